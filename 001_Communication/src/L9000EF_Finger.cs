/*
 * Talks to the fingerprint device over one serial port, using frames built as hex text: a two-byte
 * command code, a two-byte total frame count, a two-byte frame index, a two-byte payload length,
 * then the payload. StringToBytes turns that text into bytes and appends a checksum byte. Each
 * operation configures and opens the shared SerialPort, writes its frames, busy-polls BytesToRead
 * until the expected byte count arrives or the timeout passes, and then closes the port. Failures
 * set _ErrorMsg, and every wait loop stops once Dispose sets _Disposing. Results stay in fields
 * that the getters read back after the call.
 */
using ICommunication;
using Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;

namespace Communication
{
    /// <summary>
    /// 与L9000EF通讯的类
    /// </summary>
    public class L9000EF_Finger : CommService, IL9000EF_Finger
    {
        /// <summary>
        /// Creates no SerialPort and sets no port name or timeout; only the two-argument
        /// constructor creates _SerialPort, which every port operation below uses.
        /// </summary>
        public L9000EF_Finger()
        {
            _fingerString = "";
            _cardString = "";
        }
        /// <summary>
        /// Timeout is in seconds and is compared against whole elapsed seconds in the wait loops.
        /// The baud rate is fixed at 115200. The SerialPort is only created here; each operation
        /// sets its properties and opens it.
        /// </summary>
        public L9000EF_Finger(string PortName, int Timeout)
        {
            _fingerString = "";
            _cardString = "";

            this._PortName = PortName;
            this._Timeout = Timeout;
            this._BaudRate = 115200;

            this._SerialPort = new SerialPort();
        }

        /// <summary>
        /// 打开指纹仪读取指纹  cmd:B147
        /// </summary>
        /// <returns></returns>
        public override bool OpenFingerReader()
        {
            // Clearing the result first means a failed, timed-out or interrupted read leaves
            // GetFinger returning an empty string.
            _ErrorMsg = "";
            _fingerString = "";
            try
            {
                // Eight data bits, no parity and one stop bit. This block is repeated in every
                // operation because each operation closes the port when it ends, and port settings
                // are applied before Open.
                _SerialPort.PortName = _PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.BaudRate = _BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                // Any exception from Open, such as a missing port or one already in use, is caught
                // and reported as Error1. The port is then left closed.
                _ErrorMsg = ErrorMessage.Error1;
                return false;
            }

            // Stale bytes are dropped so that the 509-byte count checked below comes only from
            // data received after this call.
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();

            // No command is written here. The method only waits for the device to send a 509-byte
            // frame on its own.
            DateTime start = DateTime.Now;
            byte[] buff = new byte[509];

            // The caller's timeout is saved and replaced with 15 seconds for the finger wait. Each
            // exit path below restores it, including the timeout branch and the normal path after
            // the loop.
            int Timeout = _Timeout;
            _Timeout = 15;
            while (!_Disposing)
            {
                // The cast truncates, so the wait lasts one second longer than _Timeout. With 15,
                // an elapsed 15.9 s gives 15, which is not greater than 15, and the branch fires
                // at 16.0 s.
                if ((int)(DateTime.Now - start).TotalSeconds > _Timeout)
                {
                    _ErrorMsg = ErrorMessage.Error2;
                    _SerialPort.Close();
                    _Timeout = Timeout;
                    return false;
                }

                // This polls without sleeping and reads only once the whole frame is buffered. A
                // 1024-byte read buffer is large enough to hold the 509 bytes.
                if (_SerialPort.BytesToRead >= 509)
                {
                    _SerialPort.Read(buff, 0, 509);
                    break;
                }
            }

            _Timeout = Timeout;

            // When Dispose ends the wait, the method returns false without closing the port,
            // because Dispose closes and disposes it.
            if (_Disposing)
            {
                return false;
            }
            else
            {
                _SerialPort.Close();
                // Keeps bytes 8 to 507, which is 500 bytes and so 1000 uppercase hex characters.
                // The first eight bytes are the frame header, and the final byte at index 508 is
                // not kept.
                for (int Count = 8; Count < 508; Count++)
                {
                    _fingerString += buff[Count].ToString("X2");
                }

                return true;
            }
        }

        /// <summary>
        /// 打开指纹仪读卡片  cmd:B047
        /// </summary>
        /// <returns></returns>
        public override bool OpenCardReader()
        {
            // Meant for polling: each call returns true only when a complete 13-byte frame is
            // already waiting. Otherwise it returns false and _cardString stays empty.
            _ErrorMsg = "";
            _cardString = "";

            // The port is opened only on the first call and kept open between calls, so incoming
            // bytes keep collecting until CloseCardReader closes it.
            if (!_SerialPort.IsOpen)
            {
                try
                {
                    _SerialPort.PortName = _PortName;
                    _SerialPort.DataBits = 8;
                    _SerialPort.StopBits = StopBits.One;
                    _SerialPort.Parity = Parity.None;
                    _SerialPort.BaudRate = _BaudRate;
                    _SerialPort.ReadBufferSize = 1024;
                    _SerialPort.WriteBufferSize = 512;
                    _SerialPort.Open();

                    _SerialPort.DiscardInBuffer();
                    _SerialPort.DiscardOutBuffer();
                }
                catch (Exception ex)
                {
                    // An open failure is reported as Error1, and the next call tries to open the
                    // port again.
                    _ErrorMsg = ErrorMessage.Error1;
                    return false;
                }
            }

            byte[] buff = new byte[13];

            // The check does not block. With fewer than 13 bytes buffered it returns false at
            // once, and any partial frame stays in the buffer for a later call.
            if (_SerialPort.BytesToRead >= 13)
            {
                _SerialPort.Read(buff, 0, 13);

                // The card number is bytes 8 to 11, the four bytes after the header. For example,
                // bytes 12 34 AB CD give "1234ABCD". Byte 12 is read but not used.
                _cardString = buff[8].ToString("X2") + buff[9].ToString("X2") + buff[10].ToString("X2") + buff[11].ToString("X2");

                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 关闭指纹仪读卡片  cmd:B047
        /// </summary>
        /// <returns></returns>
        public override void CloseCardReader()
        {
            // Because of the IsOpen check, calling this when the port is already closed does
            // nothing.
            if (_SerialPort.IsOpen)
            {
                _SerialPort.Close();
            }
        }

        /// <summary>
        /// 下载人员信息 cmd:B24D
        /// </summary>
        /// <returns></returns>
        public override bool DownloadInfor(List<Down_UserModel> Users, List<Down_PlaceModel> Places, List<Down_EventModel> Events, List<Down_PlanModel> Plans)
        {
            // Sends seven stages in a fixed order: the counts (B14E), users (B24D), places (B34C),
            // events (B44B), finger templates (B946), plans (B54A) and plan details (B649). Each
            // frame must get a 00 reply before the next frame is sent. Any timeout or other reply
            // ends the whole method with false and skips the remaining stages.
            _ErrorMsg = "";
            try
            {
                _SerialPort.PortName = _PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.BaudRate = _BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                return false;
            }

            // Each frame's reply must arrive within 6 seconds, or 7 after truncation. The caller's
            // timeout is restored on every return.
            int Timeout = _Timeout;
            _Timeout = 6;

            int number = 0;
            int current = 0;
            int len = 0;

            int usercount = 0;
            int placecount = 0;
            int eventcount = 0;

            // All four lists must be non-null, because .Count and indexing are used on them
            // directly. The plan count is not part of the setup frame.
            usercount = Users.Count;
            placecount = Places.Count;
            eventcount = Events.Count;            

            string strSend = "B14E";
            //*******************发送设置下载数据命令 cmd:B14E******************
            number = 1;
            len = 6;
            // The setup frame has one frame, index 0 and a length of 6 bytes, followed by three
            // two-byte counts. For example, 20 users, 9 places and 5 events give "B14E" "0001"
            // "0000" "0006" "0014" "0009" "0005".
            strSend = strSend + number.ToString("X4") + current.ToString("X4") + len.ToString("X4") + usercount.ToString("X4") + placecount.ToString("X4") + eventcount.ToString("X4");

            // StringToBytes appends the checksum byte, so the written buffer is one byte longer
            // than the hex text describes.
            byte[] buf = StringToBytes(strSend);
            DateTime start = DateTime.Now;

            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();

            _SerialPort.Write(buf, 0, buf.Length);

            // A single reply byte decides the result: 00 means accepted, any other value gives
            // Error9, and no byte before the timeout gives Error2. The same wait pattern follows
            // every frame below.
            while (!_Disposing)
            {

                if ((int)(DateTime.Now - start).TotalSeconds > _Timeout)
                {
                    _ErrorMsg = ErrorMessage.Error2;
                    _SerialPort.Close();
                    _Timeout = Timeout;
                    return false;
                }

                if (_SerialPort.BytesToRead >= 1)
                {
                    byte[] recv = new byte[1];
                    _SerialPort.Read(recv, 0, 1);
                    if (recv[0].ToString("X2") != "00")
                    {
                        _ErrorMsg = ErrorMessage.Error9;
                        _SerialPort.Close();
                        _Timeout = Timeout;
                        return false;
                    }
                    else
                        break;
                }
            }

            //*******************发送人员信息数据命令 cmd:B24D******************
            number = (int)Math.Ceiling(usercount / 16.0);

            // Users go 16 per frame, at 16 bytes each. For example, 20 users give ceil(20/16) = 2
            // frames. Frame 0 is 256 bytes long and frame 1 is (20 - 16) * 16 = 64 bytes. An empty
            // list sends no user frames.
            for (int i = 0; i < number; i++)
            {
                if (i < number - 1)
                {
                    len = 16 * 16;
                }
                else
                {
                    len = (usercount - i * 16) * 16;
                }

                // The header carries the total frame count and this frame's zero-based index, each
                // as four hex digits.
                strSend = "B24D" + number.ToString("X4") + i.ToString("X4") + len.ToString("X4");

                string userBuf = "";

                // The break stops at the end of the list, so the last frame holds only the
                // remaining users, which matches the length worked out above.
                for (int j = i * 16; j < (i + 1) * 16; j++)
                {
                    if (j > usercount - 1) break;

                    // The user number is written as at least two hex digits, one byte in the
                    // record. Record layout: 1 number byte, 11 name bytes and 4 card bytes, 16
                    // bytes in all.
                    userBuf += Users[j].UserNumber.ToString("X2");

                    // Name bytes come from Encoding.Default, so their form depends on the host's
                    // default encoding. They are cut at 11 bytes, which can split a multi-byte
                    // character, and shorter names are padded with 00 bytes.
                    byte[] ba = Encoding.Default.GetBytes(Users[j].UserName);
                    int ExactCount = ba.Length > 11 ? 11 : ba.Length;
                    string strBa = "";
                    for (int k = 0; k < ExactCount; k++)
                    {
                        strBa += ba[k].ToString("X2");
                    }
                    strBa = strBa.PadRight(11 * 2, '0');
                    userBuf += strBa;

                    // A missing card is sent as four zero bytes. A given card is appended as text,
                    // so it must be eight hex digits for the record to stay 16 bytes long.
                    if (string.IsNullOrEmpty(Users[j].UserCard))
                        userBuf += "00000000";
                    else
                        userBuf += Users[j].UserCard;
                }

                strSend += userBuf;

                buf = StringToBytes(strSend);

                start = DateTime.Now;
                _SerialPort.DiscardInBuffer();
                _SerialPort.DiscardOutBuffer();

                // Before each frame the buffers are cleared and the method waits 300 ms, so each
                // frame adds at least that delay to the download.
                Thread.Sleep(300);

                _SerialPort.Write(buf, 0, buf.Length);

                while (!_Disposing)
                {
                    if ((int)(DateTime.Now - start).TotalSeconds > _Timeout)
                    {
                        _ErrorMsg = ErrorMessage.Error2;
                        _SerialPort.Close();
                        _Timeout = Timeout;
                        return false;
                    }

                    if (_SerialPort.BytesToRead >= 1)
                    {
                        byte[] recv = new byte[1];
                        _SerialPort.Read(recv, 0, 1);
                        if (recv[0].ToString("X2") != "00")
                        {
                            _ErrorMsg = ErrorMessage.Error9;
                            _SerialPort.Close();
                            _Timeout = Timeout;
                            return false;
                        }
                        current++;
                        break;
                    }else
                        continue;
                }
            }

            //*******************发送点位信息数据 cmd:B34C******************
            number = (int)Math.Ceiling(placecount / 4.0);
            // Places go 4 per frame, at 64 bytes each: a 4-byte card, 26 name bytes, 30 event
            // bytes, a 2-byte place number and 2 zero bytes. For example, 9 places give 3 frames,
            // and the last is (9 - 8) * 64 = 64 bytes.
            for (int i = 0; i < number; i++)
            {
                if (i < number - 1)
                {
                    len = 4 * 64;
                }
                else
                {
                    len = (placecount - i * 4) * 64;
                }

                strSend = "B34C" + number.ToString("X4") + i.ToString("X4") + len.ToString("X4");

                string placeBuf = "";

                for (int j = i * 4; j < (i + 1) * 4; j++)
                {
                    if (j > placecount - 1) break;

                    // PlaceCard is appended as text, so it must be eight hex digits to fill its
                    // four bytes.
                    placeBuf += Places[j].PlaceCard;

                    // The place name is cut or padded with zeros to exactly 26 bytes, in the same
                    // way as user names.
                    byte[] ba = Encoding.Default.GetBytes(Places[j].PlaceName);
                    int ExactCount = ba.Length > 26 ? 26 : ba.Length;
                    string strBa = "";
                    for (int k = 0; k < ExactCount; k++)
                    {
                        strBa += ba[k].ToString("X2");
                    }
                    strBa = strBa.PadRight(26 * 2, '0');
                    placeBuf += strBa;

                    strBa = "";
                    // When a place has no event list, up to the first 30 event numbers of the
                    // whole download are used instead. PadRight only lengthens a string and never
                    // cuts it, so a list longer than 60 hex characters is sent in full.
                    if (string.IsNullOrEmpty(Places[j].PlaceEventList))
                    {
                        ExactCount = Events.Count > 30 ? 30 : Events.Count;
                        for (int k = 0; k < ExactCount; k++)
                        {
                            strBa += Events[k].EventNumber.ToString("X2");
                        }
                        strBa = strBa.PadRight(30 * 2, '0');
                    }
                    else
                        strBa = Places[j].PlaceEventList.PadRight(30 * 2, '0');

                    // The place number takes two bytes (four hex digits), followed by two zero
                    // bytes that close the 64-byte record.
                    placeBuf += strBa + Places[j].PlaceNumber.ToString("X4") + "0000";
                }

                strSend += placeBuf;

                buf = StringToBytes(strSend);
                start = DateTime.Now;

                _SerialPort.DiscardInBuffer();
                _SerialPort.DiscardOutBuffer();

                Thread.Sleep(300);

                _SerialPort.Write(buf, 0, buf.Length);

                while (!_Disposing)
                {
                    if ((int)(DateTime.Now - start).TotalSeconds > _Timeout)
                    {
                        _ErrorMsg = ErrorMessage.Error2;
                        _SerialPort.Close();
                        _Timeout = Timeout;
                        return false;
                    }

                    if (_SerialPort.BytesToRead >= 1)
                    {
                        byte[] recv = new byte[1];
                        _SerialPort.Read(recv, 0, 1);
                        if (recv[0].ToString("X2") != "00")
                        {
                            _ErrorMsg = ErrorMessage.Error9;
                            _SerialPort.Close();
                            _Timeout = Timeout;
                            return false;
                        }
                        current++;
                        break;
                    }
                    else
                        continue;
                }
            }

            //*******************发送任务明细数据命令 cmd:B44B******************
            number = (int)Math.Ceiling(eventcount / 2.0);
            // Events go 2 per frame, at 128 bytes each: 1 number byte, 32 name bytes and five
            // state labels of 19 bytes. For example, 5 events give 3 frames, and the last is (5 -
            // 4) * 128 = 128 bytes.
            for (int i = 0; i < number; i++)
            {
                if (i < number - 1)
                {
                    len = 2 * 128;
                }
                else
                {
                    len = (eventcount - i * 2) * 128;
                }

                strSend = "B44B" + number.ToString("X4") + i.ToString("X4") + len.ToString("X4");

                string eventBuf = "";

                for (int j = i * 2; j < (i + 1) * 2; j++)
                {
                    if (j > eventcount - 1) break;

                    eventBuf += Events[j].EventNumber.ToString("X2");

                    byte[] ba = Encoding.Default.GetBytes(Events[j].EventName);
                    int ExactCount = ba.Length > 32 ? 32 : ba.Length;
                    string strBa = "";
                    for (int k = 0; k < ExactCount; k++)
                    {
                        strBa += ba[k].ToString("X2");
                    }
                    strBa = strBa.PadRight(32 * 2, '0');
                    eventBuf += strBa;

                    // Writes EventState1 to EventState5 in order, each cut or padded to 19 bytes.
                    for (int k = 1; k <= 5; k++)
                    {
                        strBa = "";
                        string temp = "";
                        switch (k)
                        {
                            case 1: temp = Events[j].EventState1; break;
                            case 2: temp = Events[j].EventState2; break;
                            case 3: temp = Events[j].EventState3; break;
                            case 4: temp = Events[j].EventState4; break;
                            case 5: temp = Events[j].EventState5; break;
                        }

                        // An empty state label becomes 19 zero bytes. A null label makes
                        // Encoding.GetBytes throw, so each label must be non-null.
                        ba = Encoding.Default.GetBytes(temp);
                        ExactCount = ba.Length > 19 ? 19 : ba.Length;
                        for (int m = 0; m < ExactCount; m++)
                        {
                            strBa += ba[m].ToString("X2");
                        }
                        strBa = strBa.PadRight(19 * 2, '0');
                        eventBuf += strBa;
                    }
                }

                strSend += eventBuf;

                buf = StringToBytes(strSend);
                start = DateTime.Now;

                _SerialPort.DiscardInBuffer();
                _SerialPort.DiscardOutBuffer();

                Thread.Sleep(300);

                _SerialPort.Write(buf, 0, buf.Length);

                while (!_Disposing)
                {
                    if ((int)(DateTime.Now - start).TotalSeconds > _Timeout)
                    {
                        _ErrorMsg = ErrorMessage.Error2;
                        _SerialPort.Close();
                        _Timeout = Timeout;
                        return false;
                    }

                    if (_SerialPort.BytesToRead >= 1)
                    {
                        byte[] recv = new byte[1];
                        _SerialPort.Read(recv, 0, 1);
                        if (recv[0].ToString("X2") != "00")
                        {
                            _ErrorMsg = ErrorMessage.Error9;
                            _SerialPort.Close();
                            _Timeout = Timeout;
                            return false;
                        }
                        current++;
                        break;
                    }
                    else
                        continue;
                }
            }

            //*******************发送指纹命令 cmd:B946*************************
            number = usercount * 8;

            int userindex = 0;
            int fingerindex = 0;
            // Each user gets eight frames: four fingers, each split into two 256-byte halves. For
            // example, 3 users give 24 frames with indices 0 to 23. userindex and fingerindex
            // track which user and half each frame carries.
            for (int i = 0; i < number; i++)
            {
                // Every finger frame has a fixed length of 0x0100, which is 256 bytes or 512 hex
                // characters.
                strSend = "B946" + number.ToString("X4") + i.ToString("X4") + (256).ToString("X4");
                string fingerBuf = "";
                switch (fingerindex)
                {
                    case 0:
                    case 1:
                        // A missing template becomes FF FF followed by zero bytes. A given
                        // template is uppercased and padded with '0' to 1024 hex characters, which
                        // is 512 bytes. PadRight never shortens, but the Substring calls send only
                        // the first 1024 characters.
                        if (string.IsNullOrEmpty(Users[userindex].Finger1))
                            fingerBuf = "FFFF".PadRight(1024, '0');
                        else
                            fingerBuf = Users[userindex].Finger1.ToUpper().PadRight(1024, '0');
                        // An even fingerindex sends hex characters 0 to 511, the first 256 bytes.
                        // The odd index that follows sends characters 512 to 1023.
                        if (fingerindex == 0)
                            fingerBuf = fingerBuf.Substring(0, 512);
                        else
                            fingerBuf = fingerBuf.Substring(512, 512);
                        break;
                    case 2:
                    case 3:
                        if (string.IsNullOrEmpty(Users[userindex].Finger2))
                            fingerBuf = "FFFF".PadRight(1024, '0');
                        else
                            fingerBuf = Users[userindex].Finger2.ToUpper().PadRight(1024, '0');
                        if (fingerindex == 2)
                            fingerBuf = fingerBuf.Substring(0, 512);
                        else
                            fingerBuf = fingerBuf.Substring(512, 512);
                        break;
                    case 4:
                    case 5:
                        if (string.IsNullOrEmpty(Users[userindex].Finger3))
                            fingerBuf = "FFFF".PadRight(1024, '0');
                        else
                            fingerBuf = Users[userindex].Finger3.ToUpper().PadRight(1024, '0');
                        if (fingerindex == 4)
                            fingerBuf = fingerBuf.Substring(0, 512);
                        else
                            fingerBuf = fingerBuf.Substring(512, 512);
                        break;
                    case 6:
                    case 7:
                        if (string.IsNullOrEmpty(Users[userindex].Finger4))
                            fingerBuf = "FFFF".PadRight(1024, '0');
                        else
                            fingerBuf = Users[userindex].Finger4.ToUpper().PadRight(1024, '0');
                        if (fingerindex == 6)
                            fingerBuf = fingerBuf.Substring(0, 512);
                        else
                            fingerBuf = fingerBuf.Substring(512, 512);
                        break;
                }

                strSend += fingerBuf;

                buf = StringToBytes(strSend);
                start = DateTime.Now;

                _SerialPort.DiscardInBuffer();
                _SerialPort.DiscardOutBuffer();

                Thread.Sleep(300);

                _SerialPort.Write(buf, 0, buf.Length);

                while (!_Disposing)
                {
                    if ((int)(DateTime.Now - start).TotalSeconds > _Timeout)
                    {
                        _ErrorMsg = ErrorMessage.Error2;
                        _SerialPort.Close();
                        _Timeout = Timeout;
                        return false;
                    }

                    if (_SerialPort.BytesToRead >= 1)
                    {
                        byte[] recv = new byte[1];
                        _SerialPort.Read(recv, 0, 1);
                        if (recv[0].ToString("X2") != "00")
                        {
                            _ErrorMsg = ErrorMessage.Error9;
                            _SerialPort.Close();
                            _Timeout = Timeout;
                            return false;
                        }
                        current++;
                        break;
                    }
                    else
                        continue;
                }

                // After the eighth half (index 7), the counters move to the first finger of the
                // next user.
                if (fingerindex == 7)
                {
                    fingerindex = 0;
                    userindex++;
                }
                else
                    fingerindex++;
            }


            //*******************发送计划命令 cmd:B54A*************************
            number = 0;
            current = 0;
            len = 0;

            strSend = "";

            int plancount = Plans.Count;
            // ceil(10 * 16 / 256) = ceil(0.625) = 1, so plans always go in a single frame.
            number = (int)Math.Ceiling(10 * 16 / 256.00);
            for (int i = 0; i < number; i++)
            {
                if (i < number - 1)
                {
                    len = 16 * 16;
                }
                else
                {
                    // With only frame 0, the length is (10 - 0) * 16 = 160 bytes: ten 16-byte plan
                    // slots.
                    len = (10 - i * 16) * 16;
                }

                strSend = "B54A" + number.ToString("X4") + i.ToString("X4") + len.ToString("X4");

                string planBuf = "";

                // Each plan takes a 2-byte place count and a 14-byte name. The k loop cuts the
                // name or pads it with 00 to exactly 14 bytes.
                for (int j = 0; j < Plans.Count; j++)
                {
                    planBuf += Plans[j].PlaceCount.ToString("X4");

                    byte[] ba = Encoding.Default.GetBytes(Plans[j].PlanName);
                    string strBa = "";
                    for (int k = 0; k < 14; k++)
                    {
                        if (k > ba.Length - 1)
                        {
                            strBa += "00";
                        }
                        else
                        {
                            strBa += ba[k].ToString("X2");
                        }
                    }

                    planBuf += strBa;
                }

                // Empty slots are filled with 16 zero bytes each so the payload matches the
                // 160-byte length. For example, 3 plans leave 7 zero slots.
                if (Plans.Count < 10)
                {
                    for (int j = Plans.Count; j < 10; j++)
                    {
                        for (int k = 0; k < 16; k++)
                        {
                            planBuf += "00";
                        }
                    }
                }

                strSend += planBuf;

                buf = StringToBytes(strSend);
                start = DateTime.Now;

                _SerialPort.DiscardInBuffer();
                _SerialPort.DiscardOutBuffer();                

                Thread.Sleep(300);

                _SerialPort.Write(buf, 0, buf.Length);

                while (!_Disposing)
                {
                    if ((int)(DateTime.Now - start).TotalSeconds > _Timeout)
                    {
                        _ErrorMsg = ErrorMessage.Error2;
                        _SerialPort.Close();
                        _Timeout = Timeout;
                        return false;
                    }

                    if (_SerialPort.BytesToRead >= 1)
                    {
                        byte[] recv = new byte[1];
                        _SerialPort.Read(recv, 0, 1);
                        if (recv[0].ToString("X2") != "00")
                        {
                            _ErrorMsg = ErrorMessage.Error9;
                            _SerialPort.Close();
                            _Timeout = Timeout;
                            return false;
                        }
                        current++;
                        break;
                    }
                    else
                        continue;
                }
            }

            //*******************发送任务详情 cmd:B649*************************
            List<Down_PlanDetailsModel> ls = new List<Down_PlanDetailsModel>();
            // The details of all plans are joined in plan order into one list, so each plan's
            // PlanDetails must be non-null.
            for (int i = 0; i < Plans.Count; i++)
            {
                ls.AddRange(Plans[i].PlanDetails);
            }

            // Details go 32 per frame, at 8 bytes each. For example, 70 details give 3 frames, and
            // the last is (70 - 64) * 8 = 48 bytes.
            number = (int)Math.Ceiling((ls.Count / 32.0));
            for (int i = 0; i < number; i++)
            {
                if (i < number - 1)
                {
                    len = 32 * 8;
                }
                else
                {
                    len = (ls.Count - i * 32) * 8;
                }

                strSend = "B649" + number.ToString("X4") + i.ToString("X4") + len.ToString("X4");

                string planBuf = "";

                for (int j = i * 32; j < (i + 1) * 32; j++)
                {
                    if (j > ls.Count - 1) break;

                    // Each detail holds a 2-byte place number, the alert time and the start time
                    // as HHmm, and two zero bytes. The time digits are written straight into the
                    // hex text, so 08:30 becomes the bytes 08 30. Convert.ToDateTime throws if
                    // AlertTime or StartTime cannot be parsed.
                    planBuf += ls[j].PlaceNumber.ToString("X4") + Convert.ToDateTime(ls[j].AlertTime).ToString("HHmm") + Convert.ToDateTime(ls[j].StartTime).ToString("HHmm") + "0000";
                }
                strSend += planBuf;

                buf = StringToBytes(strSend);
                start = DateTime.Now;

                _SerialPort.DiscardInBuffer();
                _SerialPort.DiscardOutBuffer();

                Thread.Sleep(300);

                _SerialPort.Write(buf, 0, buf.Length);

                while (!_Disposing)
                {
                    if ((int)(DateTime.Now - start).TotalSeconds > _Timeout)
                    {
                        _ErrorMsg = ErrorMessage.Error2;
                        _SerialPort.Close();
                        _Timeout = Timeout;
                        return false;
                    }

                    if (_SerialPort.BytesToRead >= 1)
                    {
                        byte[] recv = new byte[1];
                        _SerialPort.Read(recv, 0, 1);
                        if (recv[0].ToString("X2") != "00")
                        {
                            _ErrorMsg = ErrorMessage.Error9;
                            _SerialPort.Close();
                            _Timeout = Timeout;
                            return false;
                        }
                        current++;
                        break;
                    }
                    else
                        continue;
                }
            }

            // This is reached once every frame of every stage has been sent, unless Dispose ended
            // a wait. The port is closed and the caller's timeout restored.
            _SerialPort.Close();
            _Timeout = Timeout;
            return true;
        }

        /// <summary>
        /// 下载设备信息  cmd:B847
        /// </summary>
        /// <returns></returns>
        public override bool Download_DeviceInfor(string DeviceNumber, string DeviceName, string CompanyName)
        {
            
            // Unlike the other download methods, this one keeps the instance _Timeout for its
            // single reply.
            _ErrorMsg = "";
            try
            {
                _SerialPort.PortName = _PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.BaudRate = _BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                return false;
            }

            byte[] ba = Encoding.Default.GetBytes(CompanyName);
            byte[] ba1 = Encoding.Default.GetBytes(DeviceName);
            // The device number is left-padded with '0' to eight characters, and only those first
            // eight are used below. Each character must be a decimal digit, or Convert.ToInt32
            // throws.
            DeviceNumber = DeviceNumber.PadLeft(8, '0');
            // The header is one frame, index 0 and a length of 0x80 = 128 bytes: 32 company bytes,
            // 16 device-name bytes, 4 device-number bytes and 76 zero bytes.
            string strSend = "B847000100000080";
            string SendingContent = "";
            for (int i = 0; i < ba.Length; i++)
            {
                SendingContent += ba[i].ToString("X2");
            }
            // The company name's hex text is padded, then cut to 64 characters, so it always takes
            // exactly 32 bytes.
            strSend += SendingContent.PadRight(32 * 2, '0').Substring(0, 64);
            SendingContent = "";
            for (int i = 0; i < ba1.Length; i++)
            {
                SendingContent += ba1[i].ToString("X2");
            }
            // The device name is fitted to exactly 16 bytes in the same way.
            strSend += SendingContent.PadRight(16 * 2, '0').Substring(0, 32);
            SendingContent = "";
            // Each digit becomes one hex digit, so two digits share a byte. For example, "123"
            // becomes "00000123" and is sent as the bytes 00 00 01 23.
            for (int i = 0; i < 8; i++)
            {
                SendingContent += Convert.ToInt32(DeviceNumber.Substring(i, 1)).ToString("X");
            }
            strSend += SendingContent;
            SendingContent = "";
            // 76 zero bytes fill the payload out to the 128 bytes declared in the header.
            SendingContent = SendingContent.PadRight(76 * 2, '0');
            strSend += SendingContent;
            byte[] buf = StringToBytes(strSend);
            DateTime start = DateTime.Now;
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();

            _SerialPort.Write(buf, 0, buf.Length);

            // The reply is one byte. 00 means success, any other byte gives Error9, and no byte
            // before the timeout gives Error2.
            while (!_Disposing)
            {
                if ((int)(DateTime.Now - start).TotalSeconds > _Timeout)
                {
                    _ErrorMsg = ErrorMessage.Error2;
                    _SerialPort.Close();
                    return false;
                }

                if (_SerialPort.BytesToRead >= 1)
                {
                    byte[] recv = new byte[1];
                    _SerialPort.Read(recv, 0, 1);
                    if (recv[0].ToString("X2") != "00")
                    {
                        _ErrorMsg = ErrorMessage.Error9;
                        _SerialPort.Close();
                        return false;
                    }
                    else
                        break;
                }
            }

            _SerialPort.Close();
            return true;
            
        }
        /// <summary>
        /// 下载词库主板数据 cmd:B04F
        /// </summary>
        /// <returns></returns>
        public override bool Download_WordStock()
        {
            _ErrorMsg = "";
            try
            {
                _SerialPort.PortName = _PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.BaudRate = _BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                return false;
            }
            // The font file is read whole into memory from the application's base directory. This
            // happens after the port has been opened.
            FileStream FontFileStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "\\gb2312_j.bin", FileMode.Open, FileAccess.Read);
            BinaryReader FontBinReader = new BinaryReader(FontFileStream);
            int DataLen = (int)FontFileStream.Length;
            byte[] SrcByte = new byte[DataLen];
            FontBinReader.Read(SrcByte, 0, DataLen);
            FontBinReader.Close();
            FontFileStream.Close();
            string strSend = "";

            int Timeout = _Timeout;
            // Each frame's reply must arrive within 5 seconds, or 6 after truncation. The caller's
            // timeout is restored on every return.
            _Timeout = 5;
            // Always sends 1024 frames of 256 bytes, which is 262144 bytes; the header declares
            // 0x0400 frames and a length of 0x0100. A shorter file is padded with 00 bytes, and
            // bytes past 262144 are not sent.
            for (int i = 0; i < 1024; i++)
            {
                // _Disposing is checked before each frame as well as inside the wait, so Dispose
                // stops the transfer between frames.
                if (_Disposing)
                {
                    _Timeout = Timeout;
                    return false;
                }

                // For example, i = 5 gives the header "B04F" "0400" "0005" "0100", followed by
                // file bytes 1280 to 1535.
                strSend = "B04F0400" + i.ToString("X4") + "0100";
                for (int j = i * 256; j < i * 256 + 256; j++)
                {
                    if (j > DataLen - 1)
                    {
                        strSend += "00";
                    }
                    else
                    {
                        strSend += SrcByte[j].ToString("X2");
                    }
                }

                byte[] buf = StringToBytes(strSend);
                DateTime start = DateTime.Now;

                _SerialPort.DiscardInBuffer();
                _SerialPort.DiscardOutBuffer();

                Thread.Sleep(300);

                _SerialPort.Write(buf, 0, buf.Length);

                while (!_Disposing)
                {
                    if ((int)(DateTime.Now - start).TotalSeconds > _Timeout)
                    {
                        _ErrorMsg = ErrorMessage.Error2;
                        _SerialPort.Close();
                        _Timeout = Timeout;
                        return false;
                    }

                    if (_SerialPort.BytesToRead >= 1)
                    {
                        byte[] recv = new byte[1];
                        _SerialPort.Read(recv, 0, 1);
                        if (recv[0].ToString("X2") != "00")
                        {
                            _ErrorMsg = ErrorMessage.Error9;
                            _SerialPort.Close();
                            _Timeout = Timeout;
                            return false;
                        }
                        else
                            break;
                    }
                    else
                        continue;
                }
            }

            _Timeout = Timeout;
            _SerialPort.Close();
            return true;
        }

        /// <summary>
        /// 校正时间 cmd:B748
        /// </summary>
        /// <returns></returns>
        public override bool CorrectionTime(DateTime CorrectionTime)
        {
            _ErrorMsg = "";
            // Dropping the first two characters of yyyyMMddHHmmss leaves the 12 digits
            // yyMMddHHmmss. StringToBytes packs these into six bytes whose hex digits equal the
            // decimal pairs, so minute 45 is sent as 0x45.
            string time = CorrectionTime.ToString("yyyyMMddHHmmss").Substring(2, 12);

            try
            {
                _SerialPort.PortName = _PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.BaudRate =_BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                return false;
            }
            // The header is one frame, index 0 and a length of 6 bytes, followed by the six time
            // bytes.
            string strSend = "B748000100000006" + time;
            byte[] buf = StringToBytes(strSend);
            DateTime start = DateTime.Now;

            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();

            _SerialPort.Write(buf, 0, buf.Length);
            
            while (!_Disposing)
            {
                if ((int)(DateTime.Now - start).TotalSeconds > _Timeout)
                {
                    _ErrorMsg = ErrorMessage.Error2;
                    _SerialPort.Close();
                    return false;
                }

                if (_SerialPort.BytesToRead >= 1)
                {
                    byte[] recv = new byte[1];
                    _SerialPort.Read(recv, 0, 1);
                    if (recv[0].ToString("X2") != "00")
                    {
                        _ErrorMsg = ErrorMessage.Error9;
                        _SerialPort.Close();
                        return false;
                    }
                    else
                        break;
                }
            }

            _SerialPort.Close();
            return true;
        }

        /// <summary>
        /// 上传设备编号  cmd:A35C
        /// </summary>
        /// <returns></returns>
        public override bool Upload_DeviceNumber()
        {
            _ErrorMsg = "";
            // Clearing the stored number means an empty _DeviceNumber after this call shows that
            // no number was read, which Upload_Record checks.
            _DeviceNumber = "";
            try
            {
                _SerialPort.PortName = _PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.BaudRate = _BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;                
                return false;
            }
            
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();

            // The request has no payload, and StringToBytes adds the checksum byte.
            string strSend = "A35C000100000000";
            byte[] recData;
            byte[] buf = StringToBytes(strSend);
            // seekFor is the number of bytes the current step waits for. Step 0 waits for the
            // 1-byte reply, step 1 for the 13-byte answer, and step 2 sends the acknowledgement.
            int seekFor = 0;
            int step = 0;

            DateTime start = DateTime.Now;
            seekFor = 1;
            _SerialPort.Write(buf, 0, buf.Length);

            while (!_Disposing)
            {
                // One timeout window, started just before the write, covers all the steps
                // together.
                if ((int)(DateTime.Now - start).TotalSeconds > _Timeout)
                {
                    _ErrorMsg = ErrorMessage.Error2;
                    _SerialPort.Close();
                    return false;
                }

                switch (step)
                {
                    case 0:
                        if (_SerialPort.BytesToRead >= seekFor)
                        {
                            recData = new byte[seekFor];
                            _SerialPort.Read(recData, 0, seekFor);
                            if (recData[0].ToString("X2") != "00")
                            {
                                _ErrorMsg = ErrorMessage.Error9;
                                _SerialPort.Close();
                                return false;
                            }
                            // After the 00 reply, the device sends a 13-byte frame: an 8-byte
                            // header, 4 number bytes and one more byte.
                            seekFor = 13;
                            step = 1;
                        }
                        break;
                    case 1:
                        if (_SerialPort.BytesToRead >= seekFor)
                        {
                            recData = new byte[seekFor];
                            _SerialPort.Read(recData, 0, seekFor);

                            _DeviceNumber = "";
                            // Bytes 8 to 11 become eight hex characters. For example, 00 00 01 23
                            // gives "00000123".
                            for (int i = 8; i < 12; i++)
                            {
                                _DeviceNumber += recData[i].ToString("X2");
                            }
                            step = 2;
                        }
                        break;
                    case 2:
                        // The exchange ends by sending a single 00 byte to acknowledge the answer.
                        // The port is then closed and the method returns true.
                        _SerialPort.DiscardInBuffer();
                        _SerialPort.DiscardOutBuffer();
                        
                        byte[] buff1 = new byte[1];
                        _SerialPort.Write(buff1, 0, 1);
                        _SerialPort.Close();
                        return true;
                }
            }

            _SerialPort.Close();
            return true;
        }

        /// <summary>
        /// 上传记录 cmd:A15E
        /// </summary>
        /// <returns></returns>
        public override bool Upload_Record(DateTime CorrectionTime)
        {            
            // First reads the device number through Upload_DeviceNumber, which opens and closes
            // the port itself. That number is copied into every record. The 500 ms pause comes
            // before the port is reopened.
            if(!Upload_DeviceNumber())
                return false;

            Thread.Sleep(500);

            _ErrorMsg = "";
            // The list is replaced only after the device number step succeeds. If that step fails,
            // GetReader_Records still returns the list from the previous call, or null if there
            // was none.
            _Records = new List<RecordModel>();
            // Reached only if the number exchange returned true without filling _DeviceNumber;
            // this is reported as Error10.
            if (_DeviceNumber == "")
            {
                _ErrorMsg = ErrorMessage.Error10;
                return false;
            }

            try
            {
                _SerialPort.PortName = _PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.BaudRate = _BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                return false;
            }

            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();
            string strSend = "A15E000100000000";
            byte[] recData;
            byte[] buf = StringToBytes(strSend);
            int seekFor = 0;
            int step = 0;
            // For the frame being read: recordCount is the total number of frames,
            // recordCurrentCount is this frame's zero-based index, and recordLength is the payload
            // byte count.
            int recordCount = 0;
            int recordCurrentCount = 0;
            int recordLength = 0;
            DateTime start = DateTime.Now;
            seekFor = 1;
            _SerialPort.Write(buf, 0, buf.Length);

            while (!_Disposing)
            {
                if ((int)(DateTime.Now - start).TotalSeconds > _Timeout)
                {
                    _ErrorMsg = ErrorMessage.Error2;
                    _SerialPort.Close();
                    return false;
                }

                switch (step)
                {
                    case 0:
                        if (_SerialPort.BytesToRead >= seekFor)
                        {
                            recData = new byte[seekFor];
                            _SerialPort.Read(recData, 0, seekFor);
                            if (recData[0].ToString("X2") != "00")
                            {
                                _ErrorMsg = ErrorMessage.Error9;
                                _SerialPort.Close();
                                return false;
                            }
                            // After the 00 reply, the next step expects an 8-byte frame header.
                            seekFor = 8;
                            step = 1;
                        }
                        break;
                    case 1:
                        if (_SerialPort.BytesToRead >= seekFor)
                        {
                            recData = new byte[seekFor];
                            _SerialPort.Read(recData, 0, seekFor);
                            // Bytes 2 and 3 hold the total frame count as a big-endian value, so
                            // 00 03 gives 3. Bytes 0 and 1 are not checked.
                            recordCount = int.Parse(recData[2].ToString("X2") + recData[3].ToString("X2"),
                                System.Globalization.NumberStyles.HexNumber);
                            recordCurrentCount = int.Parse(recData[4].ToString("X2") + recData[5].ToString("X2"),
                                System.Globalization.NumberStyles.HexNumber);
                            recordLength = int.Parse(recData[6].ToString("X2") + recData[7].ToString("X2"),
                                System.Globalization.NumberStyles.HexNumber);
                            // Waits for the payload plus one trailing byte. A zero-length payload
                            // therefore leaves seekFor at 1.
                            seekFor = recordLength + 1;
                            step = 2;
                        }
                        break;
                    case 2:
                        if (_SerialPort.BytesToRead >= seekFor)
                        {
                            recData = new byte[seekFor];

                            _SerialPort.Read(recData, 0, seekFor);

                            // seekFor equal to 1 means the frame carried no records. The trailing
                            // byte at index recordLength is read in every case but never parsed.
                            if (seekFor != 1)
                            {
                                // number is this frame's record count. The progress callback gets
                                // that same value once per record, so a 64-byte payload calls it
                                // four times with 4. The payload length is expected to be a
                                // multiple of 16.
                                int number = recordLength / 16;
                                for (int i = 0; i < recordLength; i += 16)
                                {
                                    // Each 16-byte record stores its time in reverse order: byte 0
                                    // seconds, 1 minutes, 2 hours, 3 day, 4 month and 5 two-digit
                                    // year. Each byte is printed as two hex digits, so 0x59 gives
                                    // "59". Bytes 6 to 9 form Sign_ID, bytes 10 to 12 give the
                                    // user, event and state, and bytes 13 to 15 become
                                    // Input_Number. For example, 01 23 45 gives "0123.45", which
                                    // parses to 123.45.
                                    RecordModel model = new RecordModel()
                                    {
                                        Device_ID = _DeviceNumber,
                                        Sign_ID = recData[6 + i].ToString("X2") + recData[7 + i].ToString("X2") + recData[8 + i].ToString("X2") + recData[9 + i].ToString("X2"),
                                        Patrol_Time = "20" + recData[5 + i].ToString("X2") + "-" + recData[4 + i].ToString("X2") + "-" + recData[3 + i].ToString("X2")
                                                                    + " " + recData[2 + i].ToString("X2") + ":" + recData[1 + i].ToString("X2") + ":" + recData[0 + i].ToString("X2"),
                                        Create_Time = CorrectionTime,
                                        User_ID = recData[10 + i].ToString("X2"),
                                        Event_ID = recData[11 + i].ToString("X2"),
                                        State_ID = recData[12 + i].ToString("X2"),
                                        Input_Number = double.Parse(recData[13 + i].ToString("X2") + recData[14 + i].ToString("X2") + "." + recData[15 + i].ToString("X2"))
                                    };
                                    _Records.Add(model);
                                    if (showProgress != null)
                                        showProgress(number);
                                }
                            }
                            step = 3;
                        }
                        break;
                    case 3:
                        // Each frame is acknowledged with a single 00 byte before the device sends
                        // the next header.
                        _SerialPort.DiscardInBuffer();
                        _SerialPort.DiscardOutBuffer();

                        byte[] buff = new byte[1];
                        _SerialPort.Write(buff, 0, 1);
                        // Frame indices start at 0, so the last frame has index recordCount - 1.
                        // For example, with recordCount 3 the method returns after frame 2.
                        // Otherwise it goes back to waiting for the next 8-byte header.
                        if (recordCount - 1 == recordCurrentCount)
                        {
                            _SerialPort.Close();
                            return true;
                        }
                        else
                        {
                            seekFor = 8;
                            step = 1;
                            // Restarting the clock gives each frame its own timeout window instead
                            // of one window for the whole upload.
                            start = DateTime.Now;
                        }
                        break;
                }
            }

            _SerialPort.Close();
            return true;
        }

        /// <summary>
        /// 删除机器数据 cmd:A25D
        /// </summary>
        /// <returns></returns>
        public override bool DeleteDeviceData()
        {
            _ErrorMsg = "";
            try
            {
                _SerialPort.PortName = _PortName;
                _SerialPort.DataBits = 8;
                _SerialPort.StopBits = StopBits.One;
                _SerialPort.Parity = Parity.None;
                _SerialPort.BaudRate = _BaudRate;
                _SerialPort.ReadBufferSize = 1024;
                _SerialPort.WriteBufferSize = 512;
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                return false;
            }
            // The delete request has no payload, and the result rests on a single reply byte, as
            // in the download methods.
            string strSend = "A25D000100000000";
            byte[] buf = StringToBytes(strSend);

            DateTime start = DateTime.Now;
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();

            _SerialPort.Write(buf, 0, buf.Length);

            while (!_Disposing)
            {
                if ((int)(DateTime.Now - start).TotalSeconds > _Timeout)
                {
                    _ErrorMsg = ErrorMessage.Error2;
                    _SerialPort.Close();
                    return false;
                }

                if (_SerialPort.BytesToRead >= 1)
                {
                    byte[] recv = new byte[1];
                    _SerialPort.Read(recv, 0, 1);
                    if (recv[0].ToString("X2") != "00")
                    {
                        _ErrorMsg = ErrorMessage.Error9;
                        _SerialPort.Close();
                        return false;
                    }
                    else
                        break;
                }
            }

            _SerialPort.Close();
            return true;
        }

        /// <summary>
        /// 获取卡号
        /// </summary>
        /// <returns></returns>
        public override string GetCard()
        {
            // Returns the card read by the last successful OpenCardReader call, or an empty
            // string.
            return _cardString;
        }

        /// <summary>
        /// 获取指纹
        /// </summary>
        /// <returns></returns>
        public override string GetFinger()
        {
            // Returns the 1000-character hex template from the last successful OpenFingerReader
            // call, or an empty string.
            return _fingerString;
        }

        /// <summary>
        /// 字符串转化为字节数组
        /// </summary>
        /// <param name="ML"></param>
        /// <returns></returns>
        public byte[] StringToBytes(string ML)
        {
            // The buffer is one byte longer than the data to hold the checksum. ML must have an
            // even number of hex digits, because digits are read in pairs.
            byte[] buffer = new byte[(ML.Length / 2) + 1];
            int checksum = 0;
            int n = 0;
            int value = 0;
            int remainder = 0;
            while (ML.Length > 0)
            {
                value = int.Parse(ML.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                buffer[n] = (byte)value;
                // Each pass consumes the two leading characters until the string is empty, so n
                // ends up equal to the data byte count.
                ML = ML.Substring(2, ML.Length - 2);
                // The checksum adds every byte except the one at index 1, the second command byte,
                // and keeps the sum modulo 256.
                if (n != 1)
                {
                    checksum += value;
                    Math.DivRem(checksum, 0x100, out remainder);
                    checksum = remainder;
                }
                n++;
            }
            // For example, "A35C000100000000" gives A3 5C 00 01 00 00 00 00. The checksum is 0xA3
            // + 0x01 = 0xA4, because 5C is left out, and A4 becomes the ninth byte.
            buffer[n] = (byte)checksum;
            return buffer;
        }

        /// <summary>
        /// The hex result of the last finger read and of the last card read. Both are cleared at
        /// the start of their read and returned by GetFinger and GetCard.
        /// </summary>
        string _fingerString;
        string _cardString;
    }
}

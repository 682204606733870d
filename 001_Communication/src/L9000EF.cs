/*
 * Drives a serial device over an 8-N-1 link at _BaudRate. The device commands open _SerialPort,
 * frame a hex command string with StringToBytes (which appends a one-byte checksum), write it, and
 * poll BytesToRead until the expected bytes arrive, _Timeout seconds pass or _Disposing is set,
 * then close the port. Command replies begin with a status byte that must be 0x00. Uploaded data
 * comes in framed blocks, each answered with a single zero byte. Results and errors go into shared
 * fields (_ErrorMsg, _DeviceNumber, _Records, _cardString). Upload_Record runs Upload_DeviceNumber
 * first, and card polling keeps the port open until CloseCardReader.
 */
using System;
using System.IO;
using System.Threading;
using System.Text;
using System.Collections.Generic;
using System.IO.Ports;
using Models;

namespace Communication
{
    /// <summary>
    /// Every method here that opens the port sets the same line settings and buffer sizes itself,
    /// so a change to them has to be repeated in each of those methods.
    /// </summary>
    public class L9000EF : CommService, ICommunication.IL9000EF, ICommunication.ICommService
    {
        /// <summary>
        /// Last card number read by OpenCardReader, as eight uppercase hex digits; it is cleared at
        /// the start of every poll, so it is empty after a poll that found no full frame.
        /// </summary>
        private string _cardString;
        
        /// <summary>
        /// Only clears the card string; port name, timeout, baud rate and _SerialPort are not
        /// assigned here, so they must be in place before any port method runs.
        /// </summary>
        public L9000EF()
        {
            _cardString = "";
        }

        /// <summary>
        /// The baud rate is fixed at 115200 whatever is passed in; Timeout is in whole seconds and
        /// bounds every wait loop, though Download_WordStock and DownloadInfor replace it for their
        /// own duration.
        /// </summary>
        public L9000EF(string PortName, int Timeout)
        {
            this._cardString = "";
            this._PortName = PortName;
            this._Timeout = Timeout;
            this._BaudRate = 115200;
            _SerialPort = new SerialPort();
        }

        /// <summary>
        /// Asks the device for its number. It sends the fixed command, waits for a 0x00 status
        /// byte, then waits for a 13-byte frame whose bytes 8 to 11 become _DeviceNumber, and
        /// finally sends a one-byte acknowledgement. It returns false with Error1 if the port will
        /// not open, Error2 on timeout, or Error9 on a non-zero status. Once the port is open, it
        /// is closed on every return.
        /// </summary>
        public override bool Upload_DeviceNumber()
        {
            // Both outputs are reset first, so a failed call never leaves a number from an earlier
            // call behind.
            _ErrorMsg = "";
            _DeviceNumber = "";
            try
            {
                // 8 data bits, one stop bit, no parity, 1024-byte read buffer and 512-byte write
                // buffer.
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
                // Open can throw, for example when the port is missing or already in use; the
                // exception is swallowed and only Error1 is recorded.
                _ErrorMsg = ErrorMessage.Error1;
                return false;
            }
            // Stale bytes from an earlier exchange would otherwise be read as the status byte.
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();
            //上传网络帧指令
            string Instruct = "A35C000100000000";
            // Worked frame: A3 5C 00 01 00 00 00 00 plus checksum 0xA3 + 0x01 = 0xA4 (0x5C is left
            // out of the sum), nine bytes in all.
            byte[] buffer = this.StringToBytes(Instruct);
            // nLen is how many bytes the current step waits for; nStep is the parser state: 0
            // status byte, 1 data frame, 2 acknowledge and finish.
            int nLen = 0;
            int nStep = 0;
            DateTime startTime = DateTime.Now;
            nLen = 1;
            _SerialPort.Write(buffer, 0, buffer.Length);
            while (!_Disposing)
            {
                // Elapsed time is truncated to whole seconds before the compare, so with _Timeout
                // = 5 the call gives up once 6 seconds have passed.
                if ((int)(DateTime.Now - startTime).TotalSeconds > _Timeout)
                {
                    _ErrorMsg = ErrorMessage.Error2;
                    _SerialPort.Close();
                    return false;
                }
                if (nStep == 0)
                {
                    // Nothing is read until the whole expected chunk is buffered, so a partial
                    // frame is never consumed early; the loop spins without sleeping meanwhile.
                    if (_SerialPort.BytesToRead >= nLen)
                    {
                        byte[] Response = new byte[nLen];
                        _SerialPort.Read(Response, 0, nLen);
                        // Comparing the "X2" text with "00" is the same test as Response[0] != 0.
                        if (Response[0].ToString("X2") != "00")
                        {
                            _ErrorMsg = ErrorMessage.Error9;
                            _SerialPort.Close();
                            return false;
                        }
                        // After a 00 status the device's 13-byte number frame follows.
                        nLen = 13;
                        nStep = 1;
                    }
                }
                else if (nStep == 1)
                {
                    if (_SerialPort.BytesToRead >= nLen)
                    {
                        byte[] Response = new byte[nLen];
                        _SerialPort.Read(Response, 0, nLen);
                        _DeviceNumber = "";
                        // Example: bytes 8 to 11 = 12 34 56 78 give "12345678"; the other nine
                        // bytes of the frame are read and dropped.
                        for (int i = 8; i < 12; i++)
                        {
                            _DeviceNumber += Response[i].ToString("X2");
                        }
                        nStep = 2;
                    }
                }
                else if (nStep == 2)
                {
                    // Clearing the buffers here drops anything sent after the 13-byte frame before
                    // the acknowledgement goes out.
                    _SerialPort.DiscardInBuffer();
                    _SerialPort.DiscardOutBuffer();
                    //发送确认指令
                    byte[] ack = new byte[1];
                    // The acknowledgement is one raw 0x00 byte written without StringToBytes, so
                    // it carries no checksum.
                    _SerialPort.Write(ack, 0, 1);
                    break;
                }
            }
            _SerialPort.Close();
            return true;
        }

        /// <summary>
        /// Reads every stored record. It first refreshes _DeviceNumber through Upload_DeviceNumber,
        /// which closes the port, then waits 500 ms, reopens the port and sends the upload command.
        /// The device answers with a status byte and then one or more blocks. Each block is an
        /// 8-byte header plus TotalNum payload bytes and one trailing byte, and is acknowledged and
        /// parsed into 16-byte records appended to _Records. The CorrectionTime argument is only
        /// copied into each record's Create_Time.
        /// </summary>
        public override bool Upload_Record(DateTime CorrectionTime)
        {
            if (Upload_DeviceNumber() == false)
            {
                return false;
            }
            // A pause between the acknowledgement of the number exchange and the next command; the
            // port is closed at this point and reopened below.
            Thread.Sleep(500);
            _ErrorMsg = "";
            // _Records is replaced before any later failure, so callers see an empty or partial
            // list rather than records from a previous upload.
            _Records = new List<RecordModel>();
            // Upload_DeviceNumber can return true without a number when its loop ends because
            // _Disposing was set; this check turns that case into Error10.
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
            //上传纪录指令
            string Instruct = "A15E000100000000";
            byte[] buffer = this.StringToBytes(Instruct);
            int nLen = 0;
            int nStep = 0;

            // TotalFrame is the block count and nBlock the zero-based index of the block just
            // received, both taken from each header; TotalNum is that block's payload length in
            // bytes.
            int TotalFrame = 0;
            int TotalNum = 0;
            int nBlock = 0;

            DateTime startTime = DateTime.Now;
            nLen = 1;
            _SerialPort.Write(buffer, 0, buffer.Length);
            while (!_Disposing)
            {
                if ((int)(DateTime.Now - startTime).TotalSeconds > _Timeout)
                {
                    _ErrorMsg = ErrorMessage.Error2;
                    _SerialPort.Close();
                    return false;
                }
                if (nStep == 0)
                {
                    if (_SerialPort.BytesToRead >= nLen)
                    {
                        byte[] Response = new byte[nLen];
                        _SerialPort.Read(Response, 0, nLen);
                        if (Response[0].ToString("X2") != "00")
                        {
                            _ErrorMsg = ErrorMessage.Error9;
                            _SerialPort.Close();
                            return false;
                        }
                        // Every block starts with an 8-byte header; step 1 is also where the loop
                        // returns for each following block.
                        nLen = 8;
                        nStep = 1;
                    }
                }
                else if (nStep == 1)
                {
                    if (_SerialPort.BytesToRead >= nLen)
                    {
                        byte[] Response = new byte[nLen];
                        _SerialPort.Read(Response, 0, nLen);
                        // Bytes 0 and 1 of the header are not read. Each field is two big-endian
                        // bytes joined as hex and parsed back: bytes 00 03 give TotalFrame = 3.
                        TotalFrame = int.Parse(Response[2].ToString("X2") + Response[3].ToString("X2"), System.Globalization.NumberStyles.HexNumber);
                        nBlock = int.Parse(Response[4].ToString("X2") + Response[5].ToString("X2"), System.Globalization.NumberStyles.HexNumber);
                        TotalNum = int.Parse(Response[6].ToString("X2") + Response[7].ToString("X2"), System.Globalization.NumberStyles.HexNumber);
                        // The byte after the payload is read along with it but never parsed, which
                        // keeps the next header aligned.
                        nLen = TotalNum + 1;
                        nStep = 2;
                    }
                }
                else if (nStep == 2)
                {
                    if (_SerialPort.BytesToRead >= nLen)
                    {
                        byte[] Response = new byte[nLen];
                        _SerialPort.Read(Response, 0, nLen);
                        // A block with TotalNum = 0 reads only the trailing byte and adds no
                        // records, but it is still acknowledged.
                        if (nLen > 1)
                        {
                            // iMaxvalue is this block's record count, e.g. 256 / 16 = 16;
                            // showProgress receives that same value once per record, not a running
                            // index.
                            int iMaxvalue = (TotalNum) / 16;
                            //解析记录指令
                            for (int i = 0; i < TotalNum; i += 16)
                            {
                                // Record layout (16 bytes): 0 to 5 are seconds, minutes, hours,
                                // day, month and two-digit year; 6 to 9 are Sign_ID; 10 is user;
                                // 11 is event; 12 is state; 13 to 15 are the input number. Time
                                // bytes are printed as hex, so they must be BCD: 30 45 12 15 03 24
                                // gives "2024-03-15 12:45:30". Input_Number joins bytes 13 and 14,
                                // a point, then byte 15: 01 23 45 gives "0123.45" = 123.45.
                                // double.Parse accepts only decimal digits, so these bytes must be
                                // BCD as well.
                                RecordModel record = new RecordModel()
                                {
                                    Device_ID = _DeviceNumber,
                                    Sign_ID = Response[6 + i].ToString("X2") + Response[7 + i].ToString("X2") + Response[8 + i].ToString("X2") + Response[9 + i].ToString("X2"),
                                    Patrol_Time = "20" + Response[5 + i].ToString("X2") + "-" + Response[4 + i].ToString("X2") + "-" + Response[3 + i].ToString("X2") + " " + Response[2 + i].ToString("X2") + ":" + Response[1 + i].ToString("X2") + ":" + Response[i].ToString("X2"),
                                    Create_Time = CorrectionTime,
                                    User_ID = Response[10 + i].ToString("X2"),
                                    Event_ID = Response[11 + i].ToString("X2"),
                                    State_ID = Response[12 + i].ToString("X2"),
                                    Input_Number = double.Parse(Response[13 + i].ToString("X2") + Response[14 + i].ToString("X2") + "." + Response[15 + i].ToString("X2"))
                                };
                                _Records.Add(record);
                                // The progress callback is optional; with no handler attached,
                                // parsing runs without reporting.
                                if (showProgress != null)
                                {
                                    showProgress(iMaxvalue);
                                }
                            }
                        }
                        nStep = 3;
                    }
                }
                else if (nStep == 3)
                {
                    // Buffered bytes are dropped before the acknowledgement, so the next header is
                    // read from an empty buffer.
                    _SerialPort.DiscardInBuffer();
                    _SerialPort.DiscardOutBuffer();
                    //发送确认指令
                    byte[] ack = new byte[1];
                    _SerialPort.Write(ack, 0, 1);
                    // nBlock counts from zero, so the last block is TotalFrame - 1: with
                    // TotalFrame = 3, blocks 0, 1 and 2 arrive, and the loop stops after
                    // acknowledging block 2.
                    if (TotalFrame - 1 == nBlock)
                    {
                        break;
                    }
                    else
                    {
                        nLen = 8;
                        nStep = 1;
                        // The timer restarts for each block, so _Timeout limits the wait per
                        // block, not the whole upload.
                        startTime = DateTime.Now;
                    }
                }
            }
            _SerialPort.Close();
            return true;
        }

        /// <summary>
        /// Sets the device clock. It sends a 6-byte payload holding the given time and waits for a
        /// single status byte. It gives Error1, Error2 and Error9 as the other commands do, and
        /// closes the port on every return after opening.
        /// </summary>
        public override bool CorrectionTime(DateTime CorrectionTime)
        {
            _ErrorMsg = "";
            // Keeps yyMMddHHmmss: 2024-03-15 12:45:30 becomes "240315124530", which StringToBytes
            // turns into the six bytes 24 03 15 12 45 30, two decimal digits per byte.
            string timeStr = CorrectionTime.ToString("yyyyMMddHHmmss").Substring(2, 12);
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
            //发送校对时间指令
            string Instruct = "B748000100000006" + timeStr;
            byte[] buffer = this.StringToBytes(Instruct);
            DateTime startTime = DateTime.Now;
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();
            _SerialPort.Write(buffer, 0, buffer.Length);
            while (!_Disposing)
            {
                if ((int)(DateTime.Now - startTime).TotalSeconds > _Timeout)
                {
                    _ErrorMsg = ErrorMessage.Error2;
                    _SerialPort.Close();
                    return false;
                }
                // The first reply byte ends the wait either way: 0x00 is success, and anything
                // else is Error9.
                if (_SerialPort.BytesToRead >= 1)
                {
                    byte[] Response = new byte[1];
                    _SerialPort.Read(Response, 0, 1);
                    if (Response[0].ToString("X2") == "00")
                    {
                        break;
                    }
                    _ErrorMsg = ErrorMessage.Error9;
                    _SerialPort.Close();
                    return false;
                }
            }
            _SerialPort.Close();
            return true;
        }

        /// <summary>
        /// Writes the company name, device name and device number as one 128-byte payload, then
        /// waits for a 0x00 status byte.
        /// </summary>
        public override bool Download_DeviceInfor(string DeviceNumber, string DeviceName, string CompanyName)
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
            //下载基础数据指令 不足的用0x00补齐
            byte[] bCompanyName = Encoding.Default.GetBytes(CompanyName);
            byte[] bDeviceName = Encoding.Default.GetBytes(DeviceName);
            // PadLeft never shortens, so only the first eight characters of a longer number are
            // used below.
            DeviceNumber = DeviceNumber.PadLeft(8, '0');
            // Length field 0x0080 = 128 bytes: 32 company bytes + 16 device-name bytes + 4
            // device-number bytes + 76 zero bytes.
            string Instruct = "B847000100000080";
            string temp = "";
            for (int i = 0; i < bCompanyName.Length; i++)
            {
                temp += bCompanyName[i].ToString("X2");
            }
            Instruct += temp.PadRight(64, '0').Substring(0, 64);
            temp = "";
            for (int i = 0; i < bDeviceName.Length; i++)
            {
                temp += bDeviceName[i].ToString("X2");
            }
            Instruct += temp.PadRight(32, '0').Substring(0, 32);
            temp = "";
            for (int i = 0; i < 8; i++)
            {
                // Each character becomes one hex digit, so the number is packed two digits per
                // byte: "123" becomes "00000123", sent as 00 00 01 23. The characters must be
                // decimal digits, because Convert.ToInt32 throws on anything else.
                temp += Convert.ToInt32(DeviceNumber.Substring(i, 1)).ToString("X");
            }
            Instruct += temp;
            temp = "";
            // 152 hex zeros fill the last 76 bytes of the payload.
            temp = temp.PadRight(152, '0');
            Instruct += temp;
            byte[] buffer = this.StringToBytes(Instruct);
            DateTime startTime = DateTime.Now;
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();
            _SerialPort.Write(buffer, 0, buffer.Length);
            while (!_Disposing)
            {
                if ((int)(DateTime.Now - startTime).TotalSeconds > _Timeout)
                {
                    _ErrorMsg = ErrorMessage.Error2;
                    _SerialPort.Close();
                    return false;
                }
                if (_SerialPort.BytesToRead >= 1)
                {
                    byte[] Response = new byte[1];
                    _SerialPort.Read(Response, 0, 1);
                    //00
                    if (Response[0].ToString("X2") == "00")
                    {
                        break;
                    }
                    _ErrorMsg = ErrorMessage.Error9;
                    _SerialPort.Close();
                    return false;
                }
            }
            _SerialPort.Close();
            return true;
        }

        /// <summary>
        /// Sends the font table in 1024 numbered frames. Each frame waits for its own 0x00 status
        /// before the next one is built, and the first failure stops the transfer.
        /// </summary>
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
            // The font file is split into 1024 frames of 256 bytes each, 256 KiB in total. A
            // shorter file is zero-filled, and bytes beyond 256 KiB are never sent. The file is
            // read before any command goes out, so if it is missing the port is closed and the
            // exception is passed on.
            int length;
            byte[] binArr;
            try
            {
                // The file is looked up as gb2312_j.bin in the application base directory, not the
                // working directory.
                FileStream FStream = new FileStream(AppDomain.CurrentDomain.BaseDirectory + "\\gb2312_j.bin", FileMode.Open, FileAccess.Read);
                BinaryReader bReader = new BinaryReader(FStream);
                length = (int)FStream.Length;
                binArr = new byte[length];
                bReader.Read(binArr, 0, length);
                bReader.Close();
                FStream.Close();
            }
            catch
            {
                _SerialPort.Close();
                throw;
            }
            //发送下载显示文字数据帧指令 一共1024帧，每帧256字节
            string Instruct = "";
            // The caller's timeout is saved and replaced by 5 seconds per frame; every return path
            // restores it.
            int timeout = _Timeout;
            _Timeout = 5;
            for (int i = 0; i < 1024; i++)
            {
                // _Disposing is checked between frames as well as inside the wait, so a shutdown
                // stops the transfer at the next frame boundary.
                if (_Disposing)
                {
                    _Timeout = timeout;
                    return false;
                }
                // Header: command B0 4F, block count 0x0400 = 1024, block index i, payload length
                // 0x0100 = 256. For i = 3 the prefix is B04F040000030100; with 256 data bytes and
                // the checksum, the frame is 265 bytes.
                Instruct = "B04F0400" + i.ToString("X4") + "0100";
                // Frame i covers file bytes i*256 to i*256+255; positions past the file length are
                // sent as 00.
                for (int j = i * 256; j < i * 256 + 256; j++)
                {
                    if (j > length - 1)
                    {
                        Instruct += "00";
                    }
                    else
                    {
                        Instruct += binArr[j].ToString("X2");
                    }
                }
                byte[] buffer = this.StringToBytes(Instruct);
                DateTime startTime = DateTime.Now;
                _SerialPort.DiscardInBuffer();
                _SerialPort.DiscardOutBuffer();
                // The 300 ms pause before every frame adds about 1024 × 0.3 ≈ 307 seconds to a
                // full transfer on its own.
                Thread.Sleep(300);
                _SerialPort.Write(buffer, 0, buffer.Length);
                while (!_Disposing)
                {
                    if ((int)(DateTime.Now - startTime).TotalSeconds > _Timeout)
                    {
                        _ErrorMsg = ErrorMessage.Error2;
                        _SerialPort.Close();
                        _Timeout = timeout;
                        return false;
                    }
                    if (_SerialPort.BytesToRead >= 1)
                    {
                        byte[] Response = new byte[1];
                        _SerialPort.Read(Response, 0, 1);
                        //00
                        if (Response[0].ToString("X2") == "00")
                        {
                            break;
                        }
                        _ErrorMsg = ErrorMessage.Error9;
                        _SerialPort.Close();
                        _Timeout = timeout;
                        return false;
                    }
                }
            }
            _Timeout = timeout;
            _SerialPort.Close();
            return true;
        }

        /// <summary>
        /// Sends a request with the user, place and event counts, then user blocks, place blocks,
        /// event blocks, the plan table and the plan-place blocks, in that order. Every message
        /// waits for a 0x00 status byte before the next is built, so a failure leaves the later
        /// tables unsent. Each section splits its items into blocks of at most 256 payload bytes,
        /// headed by the block count, the zero-based block index and that block's byte length.
        /// </summary>
        public override bool DownloadInfor(List<Down_UserModel> Users, List<Down_PlaceModel> Places, List<Down_EventModel> Events, List<Down_PlanModel> Plans)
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
            // Every wait in this method uses a 6-second timeout; the caller's value is restored on
            // every return and before each rethrow.
            int timeout = _Timeout;
            _Timeout = 6;
            int unBlock = 0;
            int unFrame = 0;
            int unlen = 0;
            int nUserCount = 0;
            int nPlaceCount = 0;
            int nEventCount = 0;
            string Instruct = "";
            nUserCount = Users.Count;
            nPlaceCount = Places.Count;
            nEventCount = Events.Count;
            //下载布撤防信息请求
            Instruct = "B14E";
            unBlock = 1;
            unlen = 6;
            Instruct = Instruct + unBlock.ToString("X4") + unFrame.ToString("X4") + unlen.ToString("X4")
                + nUserCount.ToString("X4") + nPlaceCount.ToString("X4") + nEventCount.ToString("X4");
            byte[] buffer = this.StringToBytes(Instruct);
            DateTime startTime = DateTime.Now;
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();
            _SerialPort.Write(buffer, 0, buffer.Length);
            while (!_Disposing)
            {
                if ((int)(DateTime.Now - startTime).TotalSeconds > _Timeout)
                {
                    _ErrorMsg = ErrorMessage.Error2;
                    _SerialPort.Close();
                    _Timeout = timeout;
                    return false;
                }
                if (_SerialPort.BytesToRead >= 1)
                {
                    byte[] Response = new byte[1];
                    _SerialPort.Read(Response, 0, 1);
                    //00
                    if (Response[0].ToString("X2") == "00")
                    {
                        break;
                    }
                    _ErrorMsg = ErrorMessage.Error9;
                    _SerialPort.Close();
                    _Timeout = timeout;
                    return false;
                }
            }
            #region 下载布撤防信息
            //找出有几包
            unBlock = (int)Math.Ceiling((double)nUserCount / 16.0);
            for (int j = 0; j < unBlock; j++)
            {
                //算出当前包的帧数
                if (j < unBlock - 1)
                {
                    unlen = 256;
                }
                else
                {
                    unlen = (nUserCount - j * 16) * 16;
                }
                //发送下载布撤防包指令
                Instruct = "B24D" + unBlock.ToString("X4") + j.ToString("X4") + unlen.ToString("X4");
                string str_out = "";
                //发送布撤防数据
                for (int i = j * 16; i < (j + 1) * 16; i++)
                {
                    // The last block stops at the final user instead of padding to 16 entries,
                    // which matches the shorter length computed above.
                    if (i > nUserCount - 1)
                    {
                        break;
                    }
                    //用户ID
                    str_out += Users[i].UserNumber.ToString("X2");
                    //用户名称
                    byte[] UserName = Encoding.Default.GetBytes(Users[i].UserName);
                    int nLength = UserName.Length > 11 ? 11 : UserName.Length;
                    string tempstr = "";
                    for (int k = 0; k < nLength; k++)
                    {
                        tempstr += UserName[k].ToString("X2");
                    }
                    tempstr = tempstr.PadRight(22, '0');
                    str_out += tempstr;
                    // UserCard is copied as hex text unchanged, so it must be exactly eight hex
                    // digits to keep the entry at 16 bytes; an empty card is sent as four zero
                    // bytes.
                    if (string.IsNullOrEmpty(Users[i].UserCard))
                    {
                        str_out += "00000000";
                    }
                    else
                    {
                        str_out += Users[i].UserCard;
                    }
                }
                Instruct += str_out;
                buffer = this.StringToBytes(Instruct);
                startTime = DateTime.Now;
                _SerialPort.DiscardInBuffer();
                _SerialPort.DiscardOutBuffer();
                Thread.Sleep(300);
                _SerialPort.Write(buffer, 0, buffer.Length);
                while (!_Disposing)
                {
                    if ((int)(DateTime.Now - startTime).TotalSeconds > _Timeout)
                    {
                        _ErrorMsg = ErrorMessage.Error2;
                        _SerialPort.Close();
                        _Timeout = timeout;
                        return false;
                    }
                    if (_SerialPort.BytesToRead >= 1)
                    {
                        byte[] Response = new byte[1];
                        _SerialPort.Read(Response, 0, 1);
                        //00
                        if (Response[0].ToString("X2") != "00")
                        {
                            _ErrorMsg = ErrorMessage.Error9;
                            _SerialPort.Close();
                            _Timeout = timeout;
                            return false;
                        }
                        unFrame++;
                        break;
                    }
                }
            }
            #endregion

            #region 下载位置信息
            // Places go 4 per block at 64 bytes each: 10 places give 3 blocks, and the last
            // carries (10 - 8) × 64 = 128 bytes.
            unBlock = (int)Math.Ceiling((double)nPlaceCount / 4.0);
            for (int j = 0; j < unBlock; j++)
            {
                //算出当前包的帧数
                if (j < unBlock - 1)
                {
                    unlen = 256;
                }
                else
                {
                    unlen = (nPlaceCount - j * 4) * 64;
                }
                //发送下载位置包指令
                Instruct = "B34C" + unBlock.ToString("X4") + j.ToString("X4") + unlen.ToString("X4");
                string str_out = "";
                //发送位置数据
                for (int i = j * 4; i < (j + 1) * 4; i++)
                {
                    if (i > nPlaceCount - 1)
                    {
                        break;
                    }
                    //串口卡
                    str_out += Places[i].PlaceCard;
                    //位置名称
                    byte[] PlaceName = Encoding.Default.GetBytes(Places[i].PlaceName);
                    // Place entry: PlaceCard as raw hex text (eight digits keep the entry at 64
                    // bytes), 26 name bytes, 30 event-number bytes, 2 bytes of PlaceNumber and 2
                    // zero bytes.
                    int nLength = PlaceName.Length > 26 ? 26 : PlaceName.Length;
                    string tempstr = "";
                    for (int k = 0; k < nLength; k++)
                    {
                        tempstr += PlaceName[k].ToString("X2");
                    }
                    tempstr = tempstr.PadRight(52, '0');
                    str_out += tempstr;
                    tempstr = "";
                    //事件ID
                    if (string.IsNullOrEmpty(Places[i].PlaceEventList))
                    {
                        // A place without its own event list gets the numbers of the first 30
                        // events, one byte each, zero-filled. For example, events numbered 1, 2
                        // and 5 give 010205 followed by 54 zeros.
                        int itempLen = Events.Count > 30 ? 30 : Events.Count;
                        for (int m = 0; m < itempLen; m++)
                        {
                            tempstr += Events[m].EventNumber.ToString("X2");
                        }
                        tempstr = tempstr.PadRight(60, '0');
                    }
                    else
                    {
                        // A supplied PlaceEventList is taken as hex text and only padded, never
                        // cut, so it must hold at most 60 hex digits.
                        tempstr = Places[i].PlaceEventList.PadRight(60, '0');
                    }
                    str_out = str_out + tempstr + Places[i].PlaceNumber.ToString("X4") + "0000";
                }
                Instruct += str_out;
                buffer = this.StringToBytes(Instruct);
                startTime = DateTime.Now;
                _SerialPort.DiscardInBuffer();
                _SerialPort.DiscardOutBuffer();
                Thread.Sleep(300);
                _SerialPort.Write(buffer, 0, buffer.Length);
                while (!_Disposing)
                {
                    if ((int)(DateTime.Now - startTime).TotalSeconds > _Timeout)
                    {
                        _ErrorMsg = ErrorMessage.Error2;
                        _SerialPort.Close();
                        _Timeout = timeout;
                        return false;
                    }
                    if (_SerialPort.BytesToRead >= 1)
                    {
                        byte[] Response = new byte[1];
                        _SerialPort.Read(Response, 0, 1);
                        //00
                        if (Response[0].ToString("X2") != "00")
                        {
                            _ErrorMsg = ErrorMessage.Error9;
                            _SerialPort.Close();
                            _Timeout = timeout;
                            return false;
                        }
                        unFrame++;
                        break;
                    }
                }
            }
            #endregion

            #region 下载事件信息
            // Events go 2 per block at 128 bytes each: 5 events give 3 blocks, and the last has (5
            // - 4) × 128 = 128 bytes.
            unBlock = (int)Math.Ceiling((double)nEventCount / 2.0);
            for (int j = 0; j < unBlock; j++)
            {
                //算出当前包的帧数
                if (j < unBlock - 1)
                {
                    unlen = 256;
                }
                else
                {
                    unlen = (nEventCount - j * 2) * 128;
                }
                //发送下载事件包指令
                Instruct = "B44B" + unBlock.ToString("X4") + j.ToString("X4") + unlen.ToString("X4");
                string str_out = "";
                //发送事件数据
                for (int i = j * 2; i < (j + 1) * 2; i++)
                {
                    if (i > nEventCount - 1)
                    {
                        break;
                    }
                    //事件ID
                    str_out += Events[i].EventNumber.ToString("X2");
                    //事件名称
                    byte[] EventName = Encoding.Default.GetBytes(Events[i].EventName);
                    // Event entry: one EventNumber byte, 32 name bytes, then five state texts of
                    // 19 bytes each: 1 + 32 + 95 = 128.
                    int nLength = EventName.Length > 32 ? 32 : EventName.Length;
                    string tempstr = "";
                    for (int k = 0; k < nLength; k++)
                    {
                        tempstr += EventName[k].ToString("X2");
                    }
                    tempstr = tempstr.PadRight(64, '0');
                    str_out += tempstr;
                    for (int m = 1; m <= 5; m++)
                    {
                        //事件状态
                        tempstr = "";
                        string sEventState = "";
                        // The switch takes EventState1 to EventState5 in turn, so the five fields
                        // always land in the same slots.
                        switch (m)
                        {
                            case 1:
                                {
                                    sEventState = Events[i].EventState1;
                                    break;
                                }
                            case 2:
                                {
                                    sEventState = Events[i].EventState2;
                                    break;
                                }
                            case 3:
                                {
                                    sEventState = Events[i].EventState3;
                                    break;
                                }
                            case 4:
                                {
                                    sEventState = Events[i].EventState4;
                                    break;
                                }
                            case 5:
                                {
                                    sEventState = Events[i].EventState5;
                                    break;
                                }
                        }
                        byte[] _EventState;
                        try
                        {
                            // GetBytes rejects a null state; the port is closed and the timeout
                            // restored before the exception goes on to the caller.
                            _EventState = Encoding.Default.GetBytes(sEventState);
                        }
                        catch
                        {
                            _SerialPort.Close();
                            _Timeout = timeout;
                            throw;
                        }
                        int n = _EventState.Length > 19 ? 19 : _EventState.Length;
                        for (int l = 0; l < n; l++)
                        {
                            tempstr += _EventState[l].ToString("X2");
                        }
                        tempstr = tempstr.PadRight(38, '0');
                        str_out += tempstr;
                    }
                }
                Instruct += str_out;
                buffer = this.StringToBytes(Instruct);
                startTime = DateTime.Now;
                _SerialPort.DiscardInBuffer();
                _SerialPort.DiscardOutBuffer();
                Thread.Sleep(300);
                _SerialPort.Write(buffer, 0, buffer.Length);
                while (!_Disposing)
                {
                    if ((int)(DateTime.Now - startTime).TotalSeconds > _Timeout)
                    {
                        _ErrorMsg = ErrorMessage.Error2;
                        _SerialPort.Close();
                        _Timeout = timeout;
                        return false;
                    }
                    if (_SerialPort.BytesToRead >= 1)
                    {
                        byte[] Response = new byte[1];
                        _SerialPort.Read(Response, 0, 1);
                        //00
                        if (Response[0].ToString("X2") != "00")
                        {
                            _ErrorMsg = ErrorMessage.Error9;
                            _SerialPort.Close();
                            _Timeout = timeout;
                            return false;
                        }
                        unFrame++;
                        break;
                    }
                }
            }
            #endregion

            #region 下载方案信息
            unBlock = 0;
            unFrame = 0;
            unlen = 0;
            Instruct = "";
            int nCount = Plans.Count;
            // The plan table is a single block, since ceil(10 × 16 / 256) = 1, so its header says
            // 1 block, index 0 and length (10 - 0) × 16 = 160 bytes.
            unBlock = (int)Math.Ceiling(10 * 16 / 256.0);
            for (int j = 0; j < unBlock; j++)
            {
                //发送下载方案包指令
                if (j < unBlock - 1)
                {
                    unlen = 256;
                }
                else
                {
                    unlen = (10 - j * 16) * 16;
                }
                Instruct = "B54A" + unBlock.ToString("X4") + j.ToString("X4") + unlen.ToString("X4");
                string str_out = "";
                // Each plan takes 16 bytes: 2 bytes of PlaceCount and 14 name bytes, cut or
                // zero-filled. The fixed 160-byte length assumes at most ten plans.
                for (int i = 0; i < Plans.Count; i++)
                {
                    //方案布防位置数量
                    str_out += Plans[i].PlaceCount.ToString("X4");
                    //方案名称
                    byte[] PlanName = Encoding.Default.GetBytes(Plans[i].PlanName);
                    string tempstr = "";
                    for (int m = 0; m < 14; m++)
                    {
                        if (m > PlanName.Length - 1)
                        {
                            tempstr += "00";
                        }
                        else
                        {
                            tempstr += PlanName[m].ToString("X2");
                        }
                    }
                    str_out += tempstr;
                }
                // Unused slots up to ten are sent as 16 zero bytes each, so 3 plans are followed
                // by 7 empty slots.
                for (int i = Plans.Count; i < 10; i++)
                {
                    for (int m = 0; m < 16; m++)
                    {
                        str_out += "00";
                    }
                }
                Instruct += str_out;
                buffer = this.StringToBytes(Instruct);
                startTime = DateTime.Now;
                _SerialPort.DiscardInBuffer();
                _SerialPort.DiscardOutBuffer();
                Thread.Sleep(300);
                _SerialPort.Write(buffer, 0, buffer.Length);
                while (!_Disposing)
                {
                    if ((int)(DateTime.Now - startTime).TotalSeconds > _Timeout)
                    {
                        _ErrorMsg = ErrorMessage.Error2;
                        _SerialPort.Close();
                        _Timeout = timeout;
                        return false;
                    }
                    if (_SerialPort.BytesToRead >= 1)
                    {
                        byte[] Response = new byte[1];
                        _SerialPort.Read(Response, 0, 1);
                        //00
                        if (Response[0].ToString("X2") != "00")
                        {
                            _ErrorMsg = ErrorMessage.Error9;
                            _SerialPort.Close();
                            _Timeout = timeout;
                            return false;
                        }
                        unFrame++;
                        break;
                    }
                }
            }
            #endregion

            #region 下载方案位置信息
            // The details of all plans are joined in plan order into one list; the bytes written
            // for an entry carry no plan number of their own.
            List<Down_PlanDetailsModel> model = new List<Down_PlanDetailsModel>();
            for (int i = 0; i < Plans.Count; i++)
            {
                model.AddRange(Plans[i].PlanDetails);
            }
            // 32 details go per block at 8 bytes each: 40 details give 2 blocks, and the last has
            // (40 - 32) × 8 = 64 bytes.
            unBlock = (int)Math.Ceiling((double)model.Count / 32.0);
            for (int j = 0; j < unBlock; j++)
            {
                //算出当前包的帧数
                if (j < unBlock - 1)
                {
                    unlen = 256;
                }
                else
                {
                    unlen = (model.Count - j * 32) * 8;
                }
                //发送下载位置包指令
                Instruct = "B649" + unBlock.ToString("X4") + j.ToString("X4") + unlen.ToString("X4");
                string str_out = "";
                //发送位置数据
                for (int i = j * 32; i < (j + 1) * 32; i++)
                {
                    if (i > model.Count - 1)
                    {
                        break;
                    }
                    //位置ID
                    str_out += model[i].PlaceNumber.ToString("X4");
                    //布防事件
                    DateTime AlerteTime;
                    DateTime StartTime;
                    try
                    {
                        // A value Convert.ToDateTime cannot convert closes the port, restores the
                        // timeout and rethrows.
                        AlerteTime = Convert.ToDateTime(model[i].AlertTime);
                        StartTime = Convert.ToDateTime(model[i].StartTime);
                    }
                    catch
                    {
                        _SerialPort.Close();
                        _Timeout = timeout;
                        throw;
                    }
                    // Entry: 2-byte PlaceNumber, alert time as HHmm, start time as HHmm, 2 zero
                    // bytes. For example, 08:30 is sent as the bytes 08 30, and the alert time
                    // comes before the start time.
                    str_out = str_out + AlerteTime.ToString("HHmm") + StartTime.ToString("HHmm") + "0000";
                }
                Instruct += str_out;
                buffer = this.StringToBytes(Instruct);
                startTime = DateTime.Now;
                _SerialPort.DiscardInBuffer();
                _SerialPort.DiscardOutBuffer();
                Thread.Sleep(300);
                _SerialPort.Write(buffer, 0, buffer.Length);
                while (!_Disposing)
                {
                    if ((int)(DateTime.Now - startTime).TotalSeconds > _Timeout)
                    {
                        _ErrorMsg = ErrorMessage.Error2;
                        _SerialPort.Close();
                        _Timeout = timeout;
                        return false;
                    }
                    if (_SerialPort.BytesToRead >= 1)
                    {
                        byte[] Response = new byte[1];
                        _SerialPort.Read(Response, 0, 1);
                        //00
                        if (Response[0].ToString("X2") != "00")
                        {
                            _ErrorMsg = ErrorMessage.Error9;
                            _SerialPort.Close();
                            _Timeout = timeout;
                            return false;
                        }
                        unFrame++;
                        break;
                    }
                }
            }
            #endregion
            _SerialPort.Close();
            _Timeout = timeout;
            return true;
        }

        /// <summary>
        /// Polls for a card. It opens the port only if it is closed, so it can be called repeatedly
        /// while the port stays open, and returns true only when a full 13-byte frame is waiting.
        /// No command or acknowledgement is written. False with an empty _ErrorMsg just means no
        /// frame yet, while Error1 marks a port that would not open.
        /// </summary>
        public override bool OpenCardReader()
        {
            _ErrorMsg = "";
            _cardString = "";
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
                    // Buffers are cleared only on the first open, so frames arriving between polls
                    // are kept for the next call.
                    _SerialPort.DiscardInBuffer();
                    _SerialPort.DiscardOutBuffer();
                }
                catch
                {
                    _ErrorMsg = ErrorMessage.Error1;
                    return false;
                }
            }
            byte[] Response = new byte[13];
            // With fewer than 13 bytes available they stay buffered for a later poll; reading
            // happens only in whole frames.
            if (_SerialPort.BytesToRead >= 13)
            {
                _SerialPort.Read(Response, 0, 13);
                // Bytes 8 to 11 hold the card, the same positions as the device number in
                // Upload_DeviceNumber: 00 A1 B2 C3 gives "00A1B2C3".
                _cardString = Response[8].ToString("X2") + Response[9].ToString("X2") + Response[10].ToString("X2") + Response[11].ToString("X2");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns what the last OpenCardReader call left; this is empty if that poll found no
        /// frame.
        /// </summary>
        public override string GetCard()
        {
            return _cardString;
        }

        /// <summary>
        /// Ends the polling session that OpenCardReader leaves open; it does nothing if the port is
        /// already closed.
        /// </summary>
        public override void CloseCardReader()
        {
            if (this._SerialPort.IsOpen)
            {
                _SerialPort.Close();
            }
        }

        /// <summary>
        /// Sends the clear-data command and waits for one status byte: 0x00 is success, any other
        /// byte gives Error9, and no byte within the timeout gives Error2.
        /// </summary>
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
            //发送清除数据指令
            string Instruct = "A25D000100000000";
            byte[] buffer = this.StringToBytes(Instruct);
            DateTime startTime = DateTime.Now;
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();
            _SerialPort.Write(buffer, 0, buffer.Length);
            while (!_Disposing)
            {
                if ((int)(DateTime.Now - startTime).TotalSeconds > _Timeout)
                {
                    _ErrorMsg = ErrorMessage.Error2;
                    _SerialPort.Close();
                    return false;
                }
                if (_SerialPort.BytesToRead >= 1)
                {
                    byte[] Response = new byte[1];
                    _SerialPort.Read(Response, 0, 1);
                    if (Response[0].ToString("X2") == "00")
                    {
                        break;
                    }
                    _ErrorMsg = ErrorMessage.Error9;
                    _SerialPort.Close();
                    return false;
                }
            }
            _SerialPort.Close();
            return true;
        }

        /// <summary>
        /// Turns a string of hex digit pairs into bytes and appends a checksum: the sum of every
        /// byte except the one at index 1, kept below 256 at each step. The input needs an even
        /// number of hex digits. In every command built here, byte 1 is the complement of byte 0
        /// (A3 + 5C = FF).
        /// </summary>
        public byte[] StringToBytes(string ML)
        {
            // One extra slot holds the checksum: a 16-digit command gives 8 data bytes in a 9-byte
            // array.
            byte[] Instruct = new byte[ML.Length / 2 + 1];
            int ch = 0;
            int j = 0;
            int temp = 0;
            int nTemp = 0;
            while (ML.Length > 0)
            {
                temp = int.Parse(ML.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                Instruct[j] = (byte)temp;
                // The string is consumed two digits at a time; reassigning the parameter leaves
                // the caller's string unchanged.
                ML = ML.Substring(2, ML.Length - 2);
                if (j != 1)
                {
                    ch += temp;
                    // DivRem keeps the remainder modulo 256: 0xA3 + 0xC8 = 0x16B leaves 0x6B.
                    Math.DivRem(ch, 256, out nTemp);
                    ch = nTemp;
                }
                j++;
            }
            // After the loop j equals the number of data bytes, so the checksum lands in the last
            // slot.
            Instruct[j] = (byte)ch;
            return Instruct;
        }
    }
}

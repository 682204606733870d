/*
 * Drives a serial-port device through three exchanges: writing a device number to it, reading its
 * device number back, and downloading its scan records before setting its clock. Each public
 * method configures the shared _SerialPort as 8 data bits, one stop bit and no parity at
 * _BaudRate, then opens it and closes it again before each normal return after a successful open.
 * Failures return false and leave a message from ErrorMessage in _ErrorMsg, while results go to
 * _DeviceNumber and _Records. Upload_Record first calls Upload_DeviceNumber, which opens and
 * closes the port on its own, so a record upload opens the port twice. Replies are awaited by
 * polling the input buffer against _Timeout.
 */
using ICommunication;

using Models;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO.Ports;
using System.Threading;

namespace Communication
{
    public class L9000D : CommService, IL9000D
    {
        /// <summary>
        /// Holds the reply of the latest ReadBytes call; each call replaces it with a new array of
        /// the requested length, and Upload_Record reads its bytes only after ReadBytes reports
        /// success.
        /// </summary>
        private byte[] _bytesRead;

        public L9000D()
        { }

        public L9000D(string PortName, int Timeout)
        {
            _PortName = PortName;
            _Timeout = Timeout;
            // The baud rate is fixed here; the port stays unopened until a public method sets its
            // parameters and opens it.
            _BaudRate = 9600;
            _SerialPort = new SerialPort();
        }

        #region IL9000D(StartDifferent)

        /// <summary>
        /// IL9000D下载设备ID
        /// </summary>
        /// <param name="DeviceNumber"></param>
        /// <returns></returns>
        public override Boolean Download_DeviceInfor(String DeviceNumber)
        {
            _ErrorMsg = "";

            // DeviceNumber must be an even number of hex digits, since StringToBytes turns each
            // pair into one byte; an odd length or a non-hex character throws here, before the
            // port is opened. For example "0012AB34" yields CC 77 CC 77 00 12 AB 34.
            String MessageApdu = "CC77CC77" + DeviceNumber;
            Byte[] TempByteMessageApdu = this.StringToBytes(MessageApdu);
            try
            {
                _SerialPort.PortName = _PortName;
                //设置数据位
                _SerialPort.DataBits = 8;
                //设置停止位
                _SerialPort.StopBits = StopBits.One;
                //校验位
                _SerialPort.Parity = Parity.None;
                //波特率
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

            // Stale input and pending output are dropped before the reset bytes, so nothing queued
            // earlier goes out ahead of this command.
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();

            // The reset byte 0x30 is sent twice, with a 60 ms gap after each, before the payload.
            Byte[] CResetOrderByteArray = { 0x30 };
            _SerialPort.Write(CResetOrderByteArray, 0, 1);
            Thread.Sleep(60);
            _SerialPort.Write(CResetOrderByteArray, 0, 1);
            Thread.Sleep(60);

            // Bytes go out one at a time with 10 ms pauses, and no reply is read, so a true result
            // only means the bytes were written.
            for (Int32 i = 0; i < TempByteMessageApdu.Length; i++)
            {
                _SerialPort.Write(new Byte[] { TempByteMessageApdu[i] }, 0, 1);
                Thread.Sleep(10);
            }
            _SerialPort.Close();

            return true;
        }

        #endregion

        #region IL9000D(支持方法)

        /// <summary>
        /// 读取指定数量的字节
        /// </summary>
        /// <param name="NumToRead"></param>
        /// <returns></returns>
        private Boolean ReadBytes(Int32 NumToRead)
        {
            Boolean FReadComplete = false;
            DateTime DtOldtime = System.DateTime.Now;
            DateTime DtOldtir = System.DateTime.Now;
            _bytesRead = new Byte[NumToRead];

            // Busy-polls without sleeping until enough bytes are buffered; the loop also ends with
            // false once _Disposing is set.
            while (_Disposing == false)
            {
                TimeSpan TsOldTir = System.DateTime.Now - DtOldtime;
                // Elapsed time is truncated to whole seconds before comparing, so with _Timeout 3
                // the wait ends only after a full 4 seconds.
                if ((Int32)TsOldTir.TotalSeconds > _Timeout)
                {
                    return FReadComplete;
                }
                // Reads only once the whole count is buffered, so a short reply ends in a timeout
                // rather than a partial result.
                if (_SerialPort.BytesToRead >= NumToRead)
                {
                    _SerialPort.Read(_bytesRead, 0, NumToRead);
                    return true;
                }
            }
            return FReadComplete;
        }

        /// <summary>
        /// 将命令字符串转为字节码
        /// </summary>
        /// <param name="ML"></param>
        /// <returns></returns>
        private Byte[] StringToBytes(String ML)
        {
            // The output holds Length / 2 bytes and each pass consumes two characters, e.g. "CC77"
            // becomes { 0xCC, 0x77 }.
            Byte[] ReturnBytes = new Byte[ML.Length / 2];
            Int32 Ix = 0;
            Int32 Int = 0;

            while (ML.Length > 0)
            {
                Int = Int32.Parse(ML.Substring(0, 2), NumberStyles.HexNumber);
                ReturnBytes[Ix] = (Byte)Int;
                ML = ML.Substring(2, ML.Length - 2);
                Ix++;
            }
            return ReturnBytes;
        }
        #endregion

        #region IL9000D(EndDifferent)

        /// <summary>
        /// IL9000D（机具编码） 
        /// </summary>
        /// <returns></returns>
        public override Boolean Upload_DeviceNumber()
        {
            _ErrorMsg = "";
            _DeviceNumber = "";
            try
            {
                _SerialPort.PortName = _PortName;
                //设置数据位
                _SerialPort.DataBits = 8;
                //设置停止位
                _SerialPort.StopBits = StopBits.One;
                //校验位
                _SerialPort.Parity = Parity.None;
                //波特率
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

            // Unlike Download_DeviceInfor, buffers are cleared after the two reset bytes, so
            // anything the device sent in response to them is thrown away before the query.
            Byte[] CResetOrderByteArray = { 0x30 };
            _SerialPort.Write(CResetOrderByteArray, 0, 1);
            Thread.Sleep(60);
            _SerialPort.Write(CResetOrderByteArray, 0, 1);
            Thread.Sleep(60);

            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();

            Byte[] MessageApduCBytes = new Byte[64];
            Byte[] MessageApdubBytes = { 0xbb, 0x66, 0xbb, 0x66 };
            // The query BB 66 BB 66 is written byte by byte; after each 10 ms pause one pending
            // input byte, if any, is read and dropped so it does not count toward the 64-byte
            // reply.
            for (Int32 i = 0; i < MessageApdubBytes.Length; i++)
            {
                _SerialPort.Write(MessageApdubBytes, i, 1);
                Thread.Sleep(10);
                if (_SerialPort.BytesToRead > 0)
                {
                    _SerialPort.ReadByte();
                }
            }
            DateTime DtOldtime = System.DateTime.Now;
            DateTime DtOldtir = System.DateTime.Now;
            // Waits, polling without sleep, until a 64-byte reply is buffered; past _Timeout the
            // port is closed and Error2 is reported.
            do
            {
                TimeSpan TsOldTir = System.DateTime.Now - DtOldtime;
                if ((Int32)TsOldTir.TotalSeconds > _Timeout)
                {
                    //通讯超时
                    _ErrorMsg = ErrorMessage.Error2;
                    _SerialPort.Close();
                    return false;
                }
            }
            while (_SerialPort.BytesToRead < 64);
            _SerialPort.Read(MessageApduCBytes, 0, MessageApduCBytes.Length);
            _SerialPort.Close();
            // All 64 bytes become 128 hex characters, of which only the first 8, the first four
            // bytes, are kept; bytes 12 34 56 78 ... give "12345678".
            for (Int32 i = 0; i < MessageApduCBytes.Length; i++)
            {
                _DeviceNumber += MessageApduCBytes[i].ToString("X2");
            }
            _DeviceNumber = _DeviceNumber.Substring(0, 8);
            return true;
        }

        /// <summary>
        /// IL9000D（上传记录） 
        /// </summary>
        /// <returns></returns>
        public override Boolean Upload_Record(DateTime CorrectionTime)
        {
            // The device number is read first with its own open and close of the port; the 500 ms
            // pause separates that exchange from this one.
            if (Upload_DeviceNumber() == false)
            {
                return false;
            }
            Thread.Sleep(500);
            _ErrorMsg = "";

            _Records = new List<RecordModel>();
            if (_DeviceNumber == "")
            {
                _ErrorMsg = ErrorMessage.Error10;
                return false;
            }

            String SignID = "";
            String SacnTime = "";

            try
            {
                _SerialPort.PortName = _PortName;
                //设置数据位
                _SerialPort.DataBits = 8;
                //设置停止位
                _SerialPort.StopBits = StopBits.One;
                //校验位
                _SerialPort.Parity = Parity.None;
                //波特率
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

            Int32 RecordCount = 0;
            Int32 NowCount = 0;

            DateTime DtOldtime = System.DateTime.Now;
            DateTime DtOldtir = System.DateTime.Now;

            Byte[] MessageApdu帧头 = { 0xee };
            Byte[] MessageApdu = { 0xfe };

            // 0xFE is sent twice, with a 900 ms wait after the second, and input is then discarded
            // so the first 0xEE reply is read from an empty buffer.
            _SerialPort.Write(MessageApdu, 0, 1);
            Thread.Sleep(60);
            _SerialPort.Write(MessageApdu, 0, 1);
            Thread.Sleep(900);

            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();

            // Each 0xEE request is answered with nine bytes whose first byte must echo 0xEE; a
            // timeout gives Error2 and a wrong first byte gives Error9.
            _SerialPort.Write(MessageApdu帧头, 0, 1);

            if (ReadBytes(9) == false)
            {
                _ErrorMsg = ErrorMessage.Error2;
                _SerialPort.Close();
                return false;
            }
            if (_bytesRead[0] != MessageApdu帧头[0])
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            // Bytes 4 to 6 form a 24-bit big-endian length that is divided by 8 to give the record
            // count, e.g. 00 01 00 is 256, so 32 records.
            RecordCount = Convert.ToInt32(_bytesRead[4].ToString("X2") + _bytesRead[5].ToString("X2") + _bytesRead[6].ToString("X2"), 16) / 8;

            // One 0xEE request is sent per record; the loop also stops early if _Disposing is set.
            while (_Disposing == false)
            {
                if (NowCount >= RecordCount)
                {
                    break;
                }
                _SerialPort.Write(MessageApdu帧头, 0, 1);
                if (ReadBytes(9) == false)
                {
                    _ErrorMsg = ErrorMessage.Error2;
                    _SerialPort.Close();
                    return false;
                }
                if (_bytesRead[0] != MessageApdu帧头[0])
                {
                    _ErrorMsg = ErrorMessage.Error9;
                    _SerialPort.Close();
                    return false;
                }

                DateTime TempTime = DateTime.Now;
                // Fields are read as hex digits: the low nibble of byte 4 is the month, bytes 3, 2
                // and 1 are day, hour and minute, and the year is the current one. For example
                // bytes 30 08 17 05 at positions 1 to 4 give "05-17 08:30:00" after the year.
                SacnTime = DateTime.Now.Year.ToString("D4") + "-" + Convert.ToInt32(_bytesRead[4].ToString("X2").Substring(1, 1), 16).ToString("D2") + "-" + _bytesRead[3].ToString("X2").Trim() + " " + _bytesRead[2].ToString("X2").Trim() + ":" + _bytesRead[1].ToString("X2").Trim() + ":00";
                // A record whose month is later than the current month is taken as last year's and
                // reformatted; if the text does not parse, it is stored as built.
                if (DateTime.TryParse(SacnTime, out TempTime) && TempTime.Month > DateTime.Now.Month)
                {
                    //保证月日小于当前月日,年再减去1
                    SacnTime = TempTime.AddYears(-1).ToString("yyyy-MM-dd HH:mm:ss");
                }
                // The sign ID is bytes 5 to 8 as eight hex characters.
                SignID = _bytesRead[5].ToString("X2") + _bytesRead[6].ToString("X2") + _bytesRead[7].ToString("X2") + _bytesRead[8].ToString("X2");

                RecordModel TempRecord = new RecordModel { Device_ID = _DeviceNumber, Sign_ID = SignID, Patrol_Time = SacnTime, Create_Time = CorrectionTime };
                _Records.Add(TempRecord);

                NowCount++;
                // The callback receives the total RecordCount on every record, not the running
                // count.
                if (showProgress != null)
                {
                    showProgress(RecordCount);
                }
            }

            #region 校正
            // After the last record one more 0xEE request must come back with 0xFF in byte 1,
            // otherwise Error9 is reported and the clock is not written.
            _SerialPort.Write(MessageApdu帧头, 0, 1);
            if (ReadBytes(9) == false)
            {
                _ErrorMsg = ErrorMessage.Error2;
                _SerialPort.Close();
                return false;
            }
            if (_bytesRead[0] != MessageApdu帧头[0] || _bytesRead[1].ToString("X2") != "FF")
            {
                _ErrorMsg = ErrorMessage.Error9;
                _SerialPort.Close();
                return false;
            }
            // The new clock value is CorrectionTime advanced by the time elapsed since just after
            // the port was opened for this upload.
            TimeSpan LastTir = System.DateTime.Now - DtOldtime;
            String SacnTimeNew = CorrectionTime.AddSeconds(LastTir.TotalSeconds).ToString("yyMMddHHmm");
            // Each two-digit field of yyMMddHHmm is parsed as hex, turning decimal digits into BCD
            // bytes, and the bytes are sent minute first and year last; minutes 45 become 0x45.
            MessageApdu = new Byte[] { (Byte)Convert.ToInt32(SacnTimeNew.Substring(8, 2), 16), (Byte)Convert.ToInt32(SacnTimeNew.Substring(6, 2), 16), (Byte)Convert.ToInt32(SacnTimeNew.Substring(4, 2), 16), (Byte)Convert.ToInt32(SacnTimeNew.Substring(2, 2), 16), (Byte)Convert.ToInt32(SacnTimeNew.Substring(0, 2), 16) };

            _SerialPort.Write(MessageApdu, 0, MessageApdu.Length);

            // The pause leaves time for the five bytes to be sent before Close.
            Thread.Sleep(100);
            _SerialPort.Close();

            #endregion

            return true;
        }

        #endregion
    }
}

/*
 * Driver for a device that is read over a serial port with single-byte commands; it overrides
 * Upload_DeviceNumber and Upload_Record from CommService. Both methods open the port with 8 data
 * bits, one stop bit, no parity and _BaudRate. They wake the device and read a 9-byte header that
 * carries the device number and a byte count. They then request 9-byte frames until one has 0xFF
 * in its second byte, at which point they send a corrected clock and return true. Upload_Record
 * turns each frame into a RecordModel in _Records and reports progress, while Upload_DeviceNumber
 * reads the same frames without keeping them. Every exit after the port opens closes it again.
 */
using Models;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using ICommunication;
using System.Threading;

namespace Communication
{
    public class L3000EF : CommService, IL3000EF
    {
        /// <summary>
        /// This constructor leaves _SerialPort null, so both uploads then fail at the first port
        /// setting and return false with Error1.
        /// </summary>
        public L3000EF()
            : base()
        {
        }
        public L3000EF(string PortName, int Timeout)
            : base(PortName, Timeout)
        {
        }
        /// <summary>
        /// Reads the device number from the header and walks through the frames to reach the end
        /// marker. It uses that handshake to set the device clock from _ServerTime, and no records
        /// are kept.
        /// </summary>
        public override bool Upload_DeviceNumber()
        {
            #region 公共部份
            // These are reset before anything can fail, so after a false result the getters never
            // show a previous call's values.
            _ErrorMsg = "";
            _DeviceNumber = "";
            _Records = new List<RecordModel>();
            //连接串口
            try
            {
                // The settings are reapplied on every call because the same SerialPort object is
                // reused and closed at the end of each upload.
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
                // Any failure to configure or open the port lands here before a byte is sent,
                // including a null port or a port already in use.
                _ErrorMsg = ErrorMessage.Error1;
                return false;
            }
            #endregion
            try
            {
                /*工作机器为光电*/
                _SerialPort.DiscardInBuffer();
                _SerialPort.DiscardOutBuffer();
                //第一次小于9发两次命令
                DateTime timeNow = DateTime.Now;
                // One single-byte buffer carries every command. The first command is 0x30,
                // followed by 920 ms of waiting; bytes that arrived meanwhile are discarded and
                // 0x55 is sent. timeNow marks the start so the clock correction can add the
                // transfer's duration.
                byte[] bytes = new byte[1] { 0x30 };
                _SerialPort.Write(bytes, 0, 1);
                Thread.Sleep(920);
                _SerialPort.DiscardInBuffer();
                bytes[0] = 0x55;
                _SerialPort.Write(bytes, 0, 1);
                Thread.Sleep(20);
                #region 第一次等待返回数据
                /*等读数据*/
                DateTime timestart = DateTime.Now;
                // The loop polls without blocking. Each pass that finds fewer than 9 bytes resends
                // 0x55 in the else branch, and the loop ends when a full header arrives, the
                // timeout passes or Dispose sets _Disposing.
                while (!_Disposing)
                {
                    // The int cast truncates, so with _Timeout 10 this check fails only once 11
                    // whole seconds have passed. The inner waits compare the unrounded value.
                    if ((int)(DateTime.Now - timestart).TotalSeconds > _Timeout)
                    {
                        _ErrorMsg = ErrorMessage.Error2;
                        _SerialPort.Close();
                        return false;
                    }
                    if (_SerialPort.BytesToRead >= 9)
                    {
                        //得到返回数据
                        byte[] headBytes = new byte[9];
                        _SerialPort.Read(headBytes, 0, 9);
                        // Bytes 1 and 2 as two-digit uppercase hex form the device number, e.g.
                        // 0x12 and 0xAB give "12AB".
                        _DeviceNumber = headBytes[1].ToString("X2").Trim() + headBytes[2].ToString("X2").Trim();
                        int number = 0;
                        // Bytes 4 to 6 are joined as six hex digits and parsed as one number, e.g.
                        // 00 00 18 gives 0x18 = 24. Divided by 8 below, that gives 3 records.
                        number = int.Parse(headBytes[4].ToString("X2").Trim() + headBytes[5].ToString("X2").Trim() + headBytes[6].ToString("X2").Trim(), System.Globalization.NumberStyles.HexNumber);
                        //首部总字节数除以8得数据条数
                        number = number / 8;
                        // A byte count below 8 truncates to zero records, so the call ends with
                        // Error3 before any frame is requested.
                        if (number == 0)
                        {
                            _ErrorMsg = ErrorMessage.Error3;
                            _SerialPort.Close();
                            return false;
                        }
                        #region 接收数据
                        // i counts the frames read. Frame 0 is requested with 0x04 and every later
                        // frame with 0x00.
                        int i = 0;
                        while (!_Disposing)
                        {
                            if (i == 0)
                            {
                                bytes[0] = 0x04;
                                _SerialPort.Write(bytes, 0, 1);
                                timestart = DateTime.Now;
                                // Busy-waits without sleeping until a whole 9-byte frame is
                                // buffered. The wait also ends if _Disposing turns true, and it
                                // fails with Error2 after _Timeout seconds.
                                while (!_Disposing && _SerialPort.BytesToRead < 9)
                                {
                                    if ((DateTime.Now - timestart).TotalSeconds > _Timeout)
                                    {
                                        _ErrorMsg = ErrorMessage.Error2;
                                        _SerialPort.Close();
                                        return false;
                                    }
                                }
                                headBytes = new byte[9];
                                _SerialPort.Read(headBytes, 0, 9);
                                i++;
                            }
                            else
                            {
                                bytes[0] = 0x00;
                                _SerialPort.Write(bytes, 0, 1);
                                timestart = DateTime.Now;
                                while (!_Disposing && _SerialPort.BytesToRead < 9)
                                {
                                    if ((DateTime.Now - timestart).TotalSeconds > _Timeout)
                                    {
                                        _ErrorMsg = ErrorMessage.Error2;
                                        _SerialPort.Close();
                                        return false;
                                    }
                                }
                                headBytes = new byte[9];
                                _SerialPort.Read(headBytes, 0, 9);
                                // A second byte of 0xFF marks the end of the data. Only then is
                                // the clock correction sent and success reported.
                                if (headBytes[1].ToString("X2").Trim() == "FF")
                                {
                                    // The correction is _ServerTime plus the time spent since
                                    // timeNow. For example, a server time of 08:00:00 and 30 s
                                    // elapsed gives 08:00:30.
                                    TimeSpan offset = DateTime.Now - timeNow;
                                    DateTime now = _ServerTime.AddSeconds(offset.TotalSeconds);
                                    //发送校正时间
                                    bytes[0] = (byte)int.Parse(now.Minute.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(bytes, 0, 1);
                                    Thread.Sleep(20);
                                    bytes[0] = (byte)int.Parse(now.Hour.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(bytes, 0, 1);
                                    Thread.Sleep(20);
                                    bytes[0] = (byte)int.Parse(now.Day.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(bytes, 0, 1);
                                    Thread.Sleep(20);
                                    bytes[0] = (byte)int.Parse(now.Month.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(bytes, 0, 1);
                                    Thread.Sleep(20);
                                    // Year 2024 parses to 0x2024, and the byte cast keeps only
                                    // 0x24, the last two digits.
                                    bytes[0] = (byte)int.Parse(now.Year.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(bytes, 0, 1);
                                    _SerialPort.Close();
                                    return true;
                                }
                                i++;
                                // With number 3, frames one to three may be data and the fourth
                                // must be the FF marker. Otherwise i reaches 4 and the call fails
                                // with Error4.
                                if (i > number)
                                {
                                    _ErrorMsg = ErrorMessage.Error4;
                                    _SerialPort.Close();
                                    return false;
                                }
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // While fewer than 9 bytes are buffered, the partial data is dropped and
                        // 0x55 is sent again. A header is accepted only when all 9 bytes are
                        // present at one check.
                        _SerialPort.DiscardInBuffer();
                        bytes[0] = 0x55;
                        _SerialPort.Write(bytes, 0, 1);
                        Thread.Sleep(20);
                    }
                }
                #endregion
                #region 加延时因为每次火刀的时候有时会出现响两下的情形
                // This point is reached only when _Disposing ends the loops, since every other
                // path has already returned.
                System.Threading.Thread.Sleep(100);
                #endregion
                _SerialPort.Close();
                return true;
            }
            catch
            {
                // Any exception after the port opened, such as one from Read or Write, ends here
                // with Error8.
                _ErrorMsg = ErrorMessage.Error8;
                _SerialPort.Close();
                return false;
            }
        }
        /// <summary>
        /// Uses the same handshake as Upload_DeviceNumber, but every frame becomes a RecordModel.
        /// The end-marker correction uses the CorrectionTime argument instead of _ServerTime, and
        /// CorrectionTime is also stamped on each record as Create_Time.
        /// </summary>
        public override bool Upload_Record(DateTime CorrectionTime)
        {
            #region 公共部份
            // Each call starts a new list, so records from an earlier call are not kept in
            // _Records.
            _ErrorMsg = "";
            _DeviceNumber = "";
            _Records = new List<RecordModel>();
            //连接串口
            try
            {
                // Same port setup and Error1 path as in Upload_DeviceNumber.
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
            #endregion

            // These are reused for every frame and rebuilt before each record is created.
            string Sign_ID;
            string Patrol_Time;
            string Event_ID;

            try
            {
                /*工作机器为光电*/
                _SerialPort.DiscardInBuffer();
                _SerialPort.DiscardOutBuffer();
                //第一次小于9发两次命令
                DateTime timeNow = DateTime.Now;
                // Same wake sequence as in Upload_DeviceNumber: 0x30, a 920 ms pause, a discard,
                // then 0x55.
                byte[] bytes = new byte[1] { 0x30 };
                _SerialPort.Write(bytes, 0, 1);
                Thread.Sleep(920);
                _SerialPort.DiscardInBuffer();
                bytes[0] = 0x55;
                _SerialPort.Write(bytes, 0, 1);
                Thread.Sleep(20);
                #region 第一次等待返回数据
                /*等读数据*/
                DateTime timestart = DateTime.Now;
                while (!_Disposing)
                {
                    if ((int)(DateTime.Now - timestart).TotalSeconds > _Timeout)
                    {
                        _ErrorMsg = ErrorMessage.Error2;
                        _SerialPort.Close();
                        return false;
                    }
                    if (_SerialPort.BytesToRead >= 9)
                    {
                        //得到返回数据
                        byte[] headBytes = new byte[9];
                        _SerialPort.Read(headBytes, 0, 9);
                        // The header's device number is copied into every record's Device_ID.
                        _DeviceNumber = headBytes[1].ToString("X2").Trim() + headBytes[2].ToString("X2").Trim();
                        int number = 0;
                        number = int.Parse(headBytes[4].ToString("X2").Trim() + headBytes[5].ToString("X2").Trim() + headBytes[6].ToString("X2").Trim(), System.Globalization.NumberStyles.HexNumber);
                        //首部总字节数除以8得数据条数
                        number = number / 8;
                        if (number == 0)
                        {
                            _ErrorMsg = ErrorMessage.Error3;
                            _SerialPort.Close();
                            return false;
                        }
                        #region 接收数据
                        int i = 0;
                        while (!_Disposing)
                        {
                            // Frame 0 is never checked for the FF marker, so it is always stored
                            // as a record.
                            if (i == 0)
                            {
                                bytes[0] = 0x04;
                                _SerialPort.Write(bytes, 0, 1);
                                timestart = DateTime.Now;
                                while (!_Disposing && _SerialPort.BytesToRead < 9)
                                {
                                    if ((DateTime.Now - timestart).TotalSeconds > _Timeout)
                                    {
                                        _ErrorMsg = ErrorMessage.Error2;
                                        _SerialPort.Close();
                                        return false;
                                    }
                                }
                                headBytes = new byte[9];
                                _SerialPort.Read(headBytes, 0, 9);
                                i++;

                                #region 取记录数据
                                // now serves only as the out target of TryParse below, which
                                // replaces its initial value.
                                DateTime now = DateTime.Now;
                                // Bytes 5 to 8 as eight hex digits form Sign_ID, e.g. 00 01 23 45
                                // gives "00012345".
                                Sign_ID = headBytes[5].ToString("X2").Trim() + headBytes[6].ToString("X2").Trim() + headBytes[7].ToString("X2").Trim() + headBytes[8].ToString("X2").Trim();
                                // The low nibble of byte 4 is the month, and bytes 3, 2 and 1 are
                                // the day, hour and minute taken as hex digits; the year is the
                                // current one. E.g. 0x25, 0x17, 0x09, 0x30 give the current year,
                                // "-05-17 09:30:00".
                                Patrol_Time = DateTime.Now.Year.ToString("D4") + "-" + int.Parse(headBytes[4].ToString("X2").Substring(1, 1), System.Globalization.NumberStyles.HexNumber).ToString("D2") + "-" + headBytes[3].ToString("X2").Trim() + " " + headBytes[2].ToString("X2").Trim() + ":" + headBytes[1].ToString("X2").Trim() + ":00";
                                // A month later than the current one is taken as last year's, so a
                                // December record read in March moves back one year. Text that
                                // fails to parse keeps the string as built.
                                if (DateTime.TryParse(Patrol_Time, out now) && now.Month > DateTime.Now.Month)
                                {
                                    Patrol_Time = now.AddYears(-1).ToString("yyyy-MM-dd HH:mm:ss");
                                }
                                // The high nibble of byte 4, as two hex digits, is the Event_ID,
                                // e.g. 0x25 gives "02".
                                Event_ID = int.Parse(headBytes[4].ToString("X2").Substring(0, 1), System.Globalization.NumberStyles.HexNumber).ToString("X2");
                                RecordModel record = new RecordModel { Device_ID = _DeviceNumber, Sign_ID = Sign_ID, Patrol_Time = Patrol_Time, Create_Time = CorrectionTime, Event_ID = Event_ID };
                                _Records.Add(record);
                                #endregion
                                //告诉下载界面目前进度
                                if (showProgress != null) {
                                    // Receives number, the header's record count, on every record
                                    // rather than the current position.
                                    showProgress(number);
                                }
                            }
                            else
                            {
                                bytes[0] = 0x00;
                                _SerialPort.Write(bytes, 0, 1);
                                timestart = DateTime.Now;
                                while (!_Disposing && _SerialPort.BytesToRead < 9)
                                {
                                    if ((DateTime.Now - timestart).TotalSeconds > _Timeout)
                                    {
                                        _ErrorMsg = ErrorMessage.Error2;
                                        _SerialPort.Close();
                                        return false;
                                    }
                                }
                                headBytes = new byte[9];
                                _SerialPort.Read(headBytes, 0, 9);
                                // Checked before i grows, so an end marker within the allowed
                                // count returns true without a record being made from it.
                                if (headBytes[1].ToString("X2").Trim() == "FF")
                                {
                                    TimeSpan offset = DateTime.Now - timeNow;
                                    // Same elapsed-time correction as in Upload_DeviceNumber,
                                    // based on CorrectionTime.
                                    DateTime now = CorrectionTime.AddSeconds(offset.TotalSeconds);
                                    //发送校正时间
                                    bytes[0] = (byte)int.Parse(now.Minute.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(bytes, 0, 1);
                                    Thread.Sleep(20);
                                    bytes[0] = (byte)int.Parse(now.Hour.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(bytes, 0, 1);
                                    Thread.Sleep(20);
                                    bytes[0] = (byte)int.Parse(now.Day.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(bytes, 0, 1);
                                    Thread.Sleep(20);
                                    bytes[0] = (byte)int.Parse(now.Month.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(bytes, 0, 1);
                                    Thread.Sleep(20);
                                    // The byte cast keeps only the last two digits of the year, as
                                    // in Upload_DeviceNumber.
                                    bytes[0] = (byte)int.Parse(now.Year.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(bytes, 0, 1);
                                    _SerialPort.Close();
                                    return true;
                                }
                                i++;
                                // Checked before the frame is parsed, so a frame over the count is
                                // not stored. The records already read stay in _Records.
                                if (i > number)
                                {
                                    _ErrorMsg = ErrorMessage.Error4;
                                    _SerialPort.Close();
                                    return false;
                                }
                                #region 取记录数据
                                DateTime now2 = DateTime.Now;
                                // Same field layout as for frame 0 above.
                                Sign_ID = headBytes[5].ToString("X2").Trim() + headBytes[6].ToString("X2").Trim() + headBytes[7].ToString("X2").Trim() + headBytes[8].ToString("X2").Trim();
                                Patrol_Time = DateTime.Now.Year.ToString("D4") + "-" + int.Parse(headBytes[4].ToString("X2").Substring(1, 1), System.Globalization.NumberStyles.HexNumber).ToString("D2") + "-" + headBytes[3].ToString("X2").Trim() + " " + headBytes[2].ToString("X2").Trim() + ":" + headBytes[1].ToString("X2").Trim() + ":00";
                                if (DateTime.TryParse(Patrol_Time, out now2) && now2.Month > DateTime.Now.Month)
                                {
                                    Patrol_Time = now2.AddYears(-1).ToString("yyyy-MM-dd HH:mm:ss");
                                }
                                Event_ID = int.Parse(headBytes[4].ToString("X2").Substring(0, 1), System.Globalization.NumberStyles.HexNumber).ToString("X2");
                                RecordModel record = new RecordModel { Device_ID = _DeviceNumber, Sign_ID = Sign_ID, Patrol_Time = Patrol_Time, Create_Time = CorrectionTime, Event_ID = Event_ID };
                                _Records.Add(record);
                                #endregion
                                //告诉下载界面目前进度
                                if (showProgress != null) {
                                    showProgress(number);
                                }
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // Same resend of 0x55 while the header is incomplete.
                        _SerialPort.DiscardInBuffer();
                        bytes[0] = 0x55;
                        _SerialPort.Write(bytes, 0, 1);
                        Thread.Sleep(20);
                    }
                }
                #endregion
                #region 加延时因为每次火刀的时候有时会出现响两下的情形
                // Reached only when _Disposing stops the loops. The records read so far stay in
                // _Records, and true is returned.
                System.Threading.Thread.Sleep(100);
                #endregion
                _SerialPort.Close();
                return true;
            }
            catch
            {
                // On an exception the records already added remain in _Records, although the call
                // returns false.
                _ErrorMsg = ErrorMessage.Error8;
                _SerialPort.Close();
                return false;
            }
        }
    }
}

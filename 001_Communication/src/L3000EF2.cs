/*
 * Drives an L3000EF2 unit over a serial link at 9600 baud, 8 data bits, no parity and one stop
 * bit, and reads back its stored scan records. Both upload methods run the same exchange. First
 * comes a wake-up burst, then poll byte 85 repeated until a 9-byte header gives the device number
 * and record count. Byte 4 asks for the first 9-byte record and byte 0 for each next one; a reply
 * whose byte 1 is 0xFF ends the transfer with a five-byte clock write-back. Upload_DeviceNumber
 * keeps only the device number and sets the clock from _ServerTime, while Upload_Record also
 * decodes every record into _Records and reports progress. Each call opens the port itself and
 * leaves its outcome in _ErrorMsg, _DeviceNumber and _Records.
 */
using ICommunication;
using Models;
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace Communication
{
    /// <summary>
    /// L3000EF2條碼機類別
    /// </summary>
    public class L3000EF2 : CommService, IL3000EF2
    {
        /// <summary>
        /// Assigns no connection settings, so callers of the upload methods need _PortName,
        /// _Timeout, _BaudRate and _SerialPort set some other way.
        /// </summary>
        public L3000EF2() { }

        /// <summary>
        /// Timeout is in seconds, because every wait below compares elapsed TotalSeconds against
        /// it. The port object is created closed, and its remaining settings are applied at the
        /// start of each upload, just before Open.
        /// </summary>
        public L3000EF2(string PortName, int Timeout)
        {
            _PortName = PortName;
            _Timeout = Timeout;
            _BaudRate = 9600;
            _SerialPort = new SerialPort();
        }

        /// <summary>
        /// Reads the device number from the header, steps the unit through every stored record
        /// without keeping any, and ends by writing a clock value based on _ServerTime. It returns
        /// true after that write-back, or when _Disposing stops the loops. Otherwise it returns
        /// false with _ErrorMsg set to Error1 (port would not open), Error2 (timeout), Error3 (no
        /// records), Error4 (more replies than announced) or Error8 (any other exception).
        /// </summary>
        public override bool Upload_DeviceNumber()
        {
            // Clearing the outputs first means a failed call never leaves the device number or
            // records of an earlier call behind.
            _ErrorMsg = "";
            _DeviceNumber = "";
            _Records = new System.Collections.Generic.List<RecordModel>();

            try
            {
                // These settings are applied while the port is still closed. Any failure here or
                // in Open is reported as Error1 without a Close, since no port was opened.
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

            try
            {
                // Stale bytes in either direction are dropped so the header read later comes from
                // this session's exchange.
                _SerialPort.DiscardInBuffer();
                _SerialPort.DiscardOutBuffer();

                // pc_time marks the start of the session. At the end, the seconds spent since then
                // are added to the clock value so the unit is set to the time of the write-back,
                // not the time the session began.
                DateTime pc_time = DateTime.Now;
                byte[] byteArray = new byte[1];
                // Wake-up burst of 100 zero bytes, 20 ms apart, about 2 seconds in all. Each byte
                // is skipped if _Disposing is set.
                for (int n = 0; n < 100; n++) //前置100個字元
                {
                    if (!_Disposing)
                    {
                        _SerialPort.Write(byteArray, 0, byteArray.Length);
                        System.Threading.Thread.Sleep(20);
                    }
                }
                // After a 500 ms pause, anything the unit sent during the burst is thrown away so
                // it can't be taken for the header.
                System.Threading.Thread.Sleep(500);
                _SerialPort.DiscardInBuffer();

                // Byte 85 is the poll for the 9-byte header, and the timeout clock starts when it
                // is sent.
                byteArray[0] = 85;
                _SerialPort.Write(byteArray, 0, byteArray.Length);
                DateTime start = DateTime.Now;

                while (!_Disposing)
                {
                    // The int cast truncates, so with _Timeout 5 this fires only after 6 whole
                    // seconds: 5.9 s becomes 5, which is not greater than 5.
                    if ((int)(DateTime.Now - start).TotalSeconds > _Timeout)
                    {
                        _ErrorMsg = ErrorMessage.Error2;
                        _SerialPort.Close();
                        return false;
                    }

                    // Nothing is parsed until a full 9-byte header is buffered.
                    if (_SerialPort.BytesToRead >= 9)
                    {
                        byte[] readArray = new byte[9];
                        _SerialPort.Read(readArray, 0, readArray.Length);
                        // The device number is bytes 1 and 2 as two-digit upper-case hex, e.g.
                        // 0x12 and 0x3A give "123A".
                        _DeviceNumber = readArray[1].ToString("X2").Trim() + readArray[2].ToString("X2").Trim();
                        // Bytes 4 to 6 form a 24-bit big-endian value, which is integer-divided by
                        // 8. For example, 0x00 0x00 0x40 is 64, giving 8 records, while any value
                        // under 8 gives 0.
                        int TotalRecords = int.Parse(readArray[4].ToString("X2").Trim() + readArray[5].ToString("X2").Trim() + readArray[6].ToString("X2").Trim(), System.Globalization.NumberStyles.HexNumber) / 8;
                        // A unit reporting no records ends the session here with Error3, before
                        // any record is requested.
                        if (TotalRecords == 0)
                        {
                            _ErrorMsg = ErrorMessage.Error3;
                            _SerialPort.Close();
                            return false;
                        }
                        // i counts replies: 0 means the first record has not been asked for yet,
                        // and afterwards i equals the number of record replies received.
                        int i = 0;
                        while (!_Disposing)
                        {
                            // Byte 4 asks for the first record. This method reads the 9-byte reply
                            // only to move the unit on and ignores its contents.
                            if (i == 0) //我要求傳第一筆資料
                            {
                                byteArray[0] = 4;
                                _SerialPort.Write(byteArray, 0, byteArray.Length);
                                start = DateTime.Now;
                                // Polls BytesToRead without sleeping until 9 bytes are buffered.
                                // Unlike the header wait, this compares fractional seconds, so it
                                // gives up as soon as elapsed time passes _Timeout.
                                while ((!_Disposing) && (_SerialPort.BytesToRead < 9))
                                {
                                    if ((DateTime.Now - start).TotalSeconds > _Timeout)
                                    {
                                        _ErrorMsg = ErrorMessage.Error2;
                                        _SerialPort.Close();
                                        return false;
                                    }
                                }
                                readArray = new byte[9];
                                _SerialPort.Read(readArray, 0, readArray.Length);
                                i += 1;//回應狀態 = 讓我傳第一筆
                            }
                            else
                            {
                                // Byte 0 asks for the next record or, once the last one has been
                                // sent, for the end marker.
                                byteArray[0] = 0;
                                _SerialPort.Write(byteArray, 0, byteArray.Length);
                                start = DateTime.Now;
                                while ((!_Disposing) && (_SerialPort.BytesToRead < 9))
                                {
                                    if ((DateTime.Now - start).TotalSeconds > _Timeout)
                                    {
                                        _ErrorMsg = ErrorMessage.Error2;
                                        _SerialPort.Close();
                                        return false;
                                    }
                                }
                                readArray = new byte[9];
                                _SerialPort.Read(readArray, 0, readArray.Length);
                                // A byte 1 of 0xFF marks the end of the transfer, and the reply's
                                // other bytes are not used.
                                if (readArray[1].ToString("X2") == "FF")//回應狀態 = 全部資料傳送完
                                {
                                    // The clock value is _ServerTime plus the seconds since
                                    // pc_time, e.g. 10:00:00 plus 75 s gives 10:01:15.
                                    TimeSpan ts = DateTime.Now - pc_time;
                                    DateTime correction_time = this._ServerTime.AddSeconds(ts.TotalSeconds);
                                    // Each field is sent as packed BCD by reading its decimal
                                    // digits as hex: minute 15 becomes byte 0x15 (21). The order
                                    // is minute, hour, day, month, year, with 20 ms between bytes.
                                    byteArray[0] = (byte)int.Parse(correction_time.Minute.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(byteArray, 0, byteArray.Length);
                                    System.Threading.Thread.Sleep(20);
                                    byteArray[0] = (byte)int.Parse(correction_time.Hour.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(byteArray, 0, byteArray.Length);
                                    System.Threading.Thread.Sleep(20);
                                    byteArray[0] = (byte)int.Parse(correction_time.Day.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(byteArray, 0, byteArray.Length);
                                    System.Threading.Thread.Sleep(20);
                                    byteArray[0] = (byte)int.Parse(correction_time.Month.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(byteArray, 0, byteArray.Length);
                                    System.Threading.Thread.Sleep(20);
                                    // Year 2024 reads as 0x2024, and the byte cast keeps only
                                    // 0x24, so just the last two digits are sent.
                                    byteArray[0] = (byte)int.Parse(correction_time.Year.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(byteArray, 0, byteArray.Length);
                                    _SerialPort.Close();
                                    return true;
                                }
                                else
                                {
                                    // A normal reply only advances the count. With TotalRecords 8,
                                    // replies one to eight pass, and a ninth reply that is not the
                                    // end marker stops the session with Error4.
                                    i += 1;//回應狀態 = 正常資料
                                    if (i > TotalRecords)
                                    {
                                        _ErrorMsg = ErrorMessage.Error4;
                                        _SerialPort.Close();
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // While the header is incomplete, partial input is discarded and the poll
                        // is resent every 20 ms. This repeats until a whole header is waiting or
                        // the timeout above fires.
                        _SerialPort.DiscardInBuffer();
                        byteArray[0] = 85;
                        _SerialPort.Write(byteArray, 0, byteArray.Length);
                        System.Threading.Thread.Sleep(20);
                    }
                }
                // Reached only when _Disposing ends the loops; the port is closed and the call
                // still reports true.
                System.Threading.Thread.Sleep(100);
                _SerialPort.Close();
                return true;
            }
            catch
            {
                // Any exception after Open, such as a failed read or write, becomes Error8, and
                // the port is closed.
                _ErrorMsg = ErrorMessage.Error8;
                _SerialPort.Close();
                return false;
            }
        }

        /// <summary>
        /// Runs the same exchange as Upload_DeviceNumber, but decodes every record reply, including
        /// the answer to the first request, into a RecordModel added to _Records. The clock written
        /// at the end is based on CorrectionTime instead of _ServerTime. CorrectionTime is also
        /// stored as Create_Time on every record.
        /// </summary>
        public override bool Upload_Record(DateTime CorrectionTime)
        {
            _ErrorMsg = "";
            _DeviceNumber = "";
            _Records = new System.Collections.Generic.List<RecordModel>();

            // These hold the fields of the record being decoded and are overwritten for each
            // reply.
            string Sign_ID = "";
            string Patrol_Time = "";
            string Event_ID = "";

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

            try
            {
                _SerialPort.DiscardInBuffer();
                _SerialPort.DiscardOutBuffer();

                // Starting the elapsed-time measurement before the roughly 2.5 s wake-up keeps
                // that delay in the clock correction.
                DateTime pc_time = DateTime.Now;
                byte[] byteArray = new byte[1];
                // Same 100-byte, 20 ms wake-up burst and 500 ms settle as in Upload_DeviceNumber.
                for (int n = 0; n < 100; n++) //前置100個字元
                {
                    if (!_Disposing)
                    {
                        _SerialPort.Write(byteArray, 0, byteArray.Length);
                        System.Threading.Thread.Sleep(20);
                    }
                }
                System.Threading.Thread.Sleep(500);
                _SerialPort.DiscardInBuffer();

                byteArray[0] = 85;
                _SerialPort.Write(byteArray, 0, byteArray.Length);
                DateTime start = DateTime.Now;

                while (!_Disposing)
                {
                    if ((int)(DateTime.Now - start).TotalSeconds > _Timeout)
                    {
                        _ErrorMsg = ErrorMessage.Error2;
                        _SerialPort.Close();
                        return false;
                    }

                    if (_SerialPort.BytesToRead >= 9)
                    {
                        byte[] readArray = new byte[9];
                        _SerialPort.Read(readArray, 0, readArray.Length);
                        // Device_ID on every record below is taken from this header value.
                        _DeviceNumber = readArray[1].ToString("X2").Trim() + readArray[2].ToString("X2").Trim();
                        // The count limits how many record replies are accepted, e.g. a field of
                        // 0x000018 (24) allows 3 records before the end marker must come.
                        int TotalRecords = int.Parse(readArray[4].ToString("X2").Trim() + readArray[5].ToString("X2").Trim() + readArray[6].ToString("X2").Trim(), System.Globalization.NumberStyles.HexNumber) / 8;
                        if (TotalRecords == 0)
                        {
                            _ErrorMsg = ErrorMessage.Error3;
                            _SerialPort.Close();
                            return false;
                        }
                        int i = 0;
                        while (!_Disposing)
                        {
                            if (i == 0) //我要求傳第一筆資料
                            {
                                byteArray[0] = 4;
                                _SerialPort.Write(byteArray, 0, byteArray.Length);
                                start = DateTime.Now;
                                while ((!_Disposing) && (_SerialPort.BytesToRead < 9))
                                {
                                    if ((DateTime.Now - start).TotalSeconds > _Timeout)
                                    {
                                        _ErrorMsg = ErrorMessage.Error2;
                                        _SerialPort.Close();
                                        return false;
                                    }
                                }
                                readArray = new byte[9];
                                _SerialPort.Read(readArray, 0, readArray.Length);
                                // Unlike in Upload_DeviceNumber, the reply to the first request is
                                // itself a record and is decoded right away.
                                i += 1;//回應狀態 = 讓我傳第一筆
                                DateTime now = DateTime.Now;
                                // Sign_ID is bytes 5 to 8 as eight hex digits, e.g. 0x00 0x12 0xAB
                                // 0x3C gives "0012AB3C".
                                Sign_ID = readArray[5].ToString("X2").Trim() + readArray[6].ToString("X2").Trim() + readArray[7].ToString("X2").Trim() + readArray[8].ToString("X2").Trim();
                                // Bytes 1 to 3 are read as hex text, so BCD values show as decimal
                                // digits: byte 1 is the minute, 2 the hour and 3 the day. The
                                // month is the low nibble of byte 4 parsed as hex, so 0x1C gives
                                // "12". For example, bytes 0x30, 0x14, 0x25, 0x13 give "<this
                                // year>-03-25 14:30:00". No year comes from the reply, so the PC's
                                // current year is used.
                                Patrol_Time = DateTime.Now.Year.ToString("D4") + "-" + int.Parse(readArray[4].ToString("X2").Substring(1, 1), System.Globalization.NumberStyles.HexNumber).ToString("D2") + "-" + readArray[3].ToString("X2").Trim() + " " + readArray[2].ToString("X2").Trim() + ":" + readArray[1].ToString("X2").Trim() + ":00";
                                // A month later than the current one is taken to be from last
                                // year, so a December record read in March gets the previous year.
                                // The string is rewritten only in that case; otherwise, or if
                                // parsing fails, the text built above is kept as is.
                                if (DateTime.TryParse(Patrol_Time, out now))
                                {
                                    if (now.Month > DateTime.Now.Month)
                                    {
                                        Patrol_Time = now.AddYears(-1).ToString("yyyy-MM-dd HH:mm:ss");
                                    }
                                }
                                // Event_ID is the high nibble of byte 4 as two hex digits, e.g.
                                // 0x13 gives "01".
                                Event_ID = int.Parse(readArray[4].ToString("X2").Substring(0, 1), System.Globalization.NumberStyles.HexNumber).ToString("X2");

                                Models.RecordModel record = new RecordModel
                                {
                                    Device_ID = _DeviceNumber,
                                    Sign_ID = Sign_ID,
                                    Patrol_Time = Patrol_Time,
                                    Create_Time = CorrectionTime,
                                    Event_ID = Event_ID
                                };
                                _Records.Add(record);
                                // showProgress is called once per stored record and is passed the
                                // total record count, not the position of the record.
                                if (showProgress != null)
                                {
                                    showProgress(TotalRecords);
                                }
                            }
                            else
                            {
                                byteArray[0] = 0;
                                _SerialPort.Write(byteArray, 0, byteArray.Length);
                                start = DateTime.Now;
                                while ((!_Disposing) && (_SerialPort.BytesToRead < 9))
                                {
                                    if ((DateTime.Now - start).TotalSeconds > _Timeout)
                                    {
                                        _ErrorMsg = ErrorMessage.Error2;
                                        _SerialPort.Close();
                                        return false;
                                    }
                                }
                                readArray = new byte[9];
                                _SerialPort.Read(readArray, 0, readArray.Length);
                                if (readArray[1].ToString("X2") == "FF") //回應狀態 = 全部資料傳送完
                                {
                                    TimeSpan ts = DateTime.Now - pc_time;
                                    // CorrectionTime plus the seconds elapsed since pc_time is the
                                    // value written to the unit's clock.
                                    DateTime correction_time = CorrectionTime.AddSeconds(ts.TotalSeconds);
                                    byteArray[0] = (byte)int.Parse(correction_time.Minute.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(byteArray, 0, byteArray.Length);
                                    System.Threading.Thread.Sleep(20);
                                    byteArray[0] = (byte)int.Parse(correction_time.Hour.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(byteArray, 0, byteArray.Length);
                                    System.Threading.Thread.Sleep(20);
                                    byteArray[0] = (byte)int.Parse(correction_time.Day.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(byteArray, 0, byteArray.Length);
                                    System.Threading.Thread.Sleep(20);
                                    byteArray[0] = (byte)int.Parse(correction_time.Month.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(byteArray, 0, byteArray.Length);
                                    System.Threading.Thread.Sleep(20);
                                    byteArray[0] = (byte)int.Parse(correction_time.Year.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(byteArray, 0, byteArray.Length);
                                    _SerialPort.Close();
                                    return true;
                                }
                                else
                                {
                                    i += 1;//回應狀態 = 正常資料
                                    // The count is checked before decoding. With TotalRecords 3,
                                    // replies one to three are stored, and a fourth reply that is
                                    // not the end marker fails with Error4 without being added.
                                    if (i > TotalRecords)
                                    {
                                        _ErrorMsg = ErrorMessage.Error4;
                                        _SerialPort.Close();
                                        return false;
                                    }
                                    DateTime now = DateTime.Now;
                                    Sign_ID = readArray[5].ToString("X2").Trim() + readArray[6].ToString("X2").Trim() + readArray[7].ToString("X2").Trim() + readArray[8].ToString("X2").Trim();
                                    Patrol_Time = DateTime.Now.Year.ToString("D4") + "-" + int.Parse(readArray[4].ToString("X2").Substring(1, 1), System.Globalization.NumberStyles.HexNumber).ToString("D2") + "-" + readArray[3].ToString("X2").Trim() + " " + readArray[2].ToString("X2").Trim() + ":" + readArray[1].ToString("X2").Trim() + ":00";
                                    if (DateTime.TryParse(Patrol_Time, out now))
                                    {
                                        if (now.Month > DateTime.Now.Month)
                                        {
                                            Patrol_Time = now.AddYears(-1).ToString("yyyy-MM-dd HH:mm:ss");
                                        }
                                    }
                                    Event_ID = int.Parse(readArray[4].ToString("X2").Substring(0, 1), System.Globalization.NumberStyles.HexNumber).ToString("X2");

                                    Models.RecordModel record = new RecordModel
                                    {
                                        Device_ID = _DeviceNumber,
                                        Sign_ID = Sign_ID,
                                        Patrol_Time = Patrol_Time,
                                        Create_Time = CorrectionTime,
                                        Event_ID = Event_ID
                                    };
                                    _Records.Add(record);
                                    if (showProgress != null)
                                    {
                                        showProgress(TotalRecords);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        _SerialPort.DiscardInBuffer();
                        byteArray[0] = 85;
                        _SerialPort.Write(byteArray, 0, byteArray.Length);
                        System.Threading.Thread.Sleep(20);
                    }
                }
                // Only a _Disposing stop gets here; the port is closed and true is returned with
                // whatever records were collected so far.
                System.Threading.Thread.Sleep(100);
                _SerialPort.Close();
                return true;
            }
            catch
            {
                // Records already added stay in _Records even though the call reports false.
                _ErrorMsg = ErrorMessage.Error8;
                _SerialPort.Close();
                return false;
            }
        }
    }
}

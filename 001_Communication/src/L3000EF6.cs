/*
 * Drives an L3000EF6 unit over a 9600 baud, 8N1 serial link: it can write a device number to the
 * unit and read back its stored 9-byte scan records. Download_DeviceInfor only sends a command and
 * reads nothing back. The two upload methods share one exchange: a single wake-up byte and a 920
 * ms pause, then poll byte 85 until a 9-byte header gives the device number and record count. Byte
 * 4 fetches the first record and byte 0 each next one, and the 0xFF end marker is answered with a
 * BCD clock write-back. Upload_DeviceNumber keeps only the device number and takes the clock from
 * _ServerTime; Upload_Record also fills _Records and takes the clock from its argument.
 */
using ICommunication;
using Models;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

namespace Communication
{
    /// <summary>
    /// L3000EF6條碼機類別
    /// </summary>
    public class L3000EF6 : CommService, IL3000EF6
    {
        /// <summary>
        /// Sets no connection fields. Every method below reads _PortName, _BaudRate and
        /// _SerialPort, so these must be set some other way when this constructor is used.
        /// </summary>
        public L3000EF6() { }

        /// <summary>
        /// Timeout is in seconds, matching the TotalSeconds comparisons in the upload loops. The
        /// baud rate is fixed at 9600, and the port is created here but configured and opened per
        /// call.
        /// </summary>
        public L3000EF6(string PortName, int Timeout)
        {
            _PortName = PortName;
            _Timeout = Timeout;
            _BaudRate = 9600;
            _SerialPort = new SerialPort();
        }

        /// <summary>
        /// Sends the command bytes 48, 48, 80 followed by DeviceNumber as two bytes, with short
        /// pauses, and returns true without waiting for any answer from the unit. Only a failure to
        /// open becomes a false result with Error1. Exceptions from the writes or the conversion
        /// reach the caller.
        /// </summary>
        public override bool Download_DeviceInfor(string DeviceNumber)
        {
            // Only the error text is reset here, so _DeviceNumber and _Records from an earlier
            // upload are left as they were.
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
                // Opening the port is guarded here. The writes that follow close the port in the
                // finally below, whatever they throw.
                _SerialPort.Open();
            }
            catch
            {
                _ErrorMsg = ErrorMessage.Error1;
                return false;
            }
            try
            {
            // Pending input and output are dropped so the command starts on an empty line.
            _SerialPort.DiscardInBuffer();
            _SerialPort.DiscardOutBuffer();

            byte[] byteArray;
            // Command prefix: bytes 48, 48, 80, each written on its own with 20 ms after it.
            byteArray = new byte[] { 48 };
            _SerialPort.Write(byteArray, 0, byteArray.Length);
            System.Threading.Thread.Sleep(20);
            byteArray = new byte[] { 48 };
            _SerialPort.Write(byteArray, 0, byteArray.Length);
            System.Threading.Thread.Sleep(20);
            byteArray = new byte[] { 80 };
            _SerialPort.Write(byteArray, 0, byteArray.Length);
            System.Threading.Thread.Sleep(20);
            // DeviceNumber needs at least four hex characters, and any beyond the fourth are
            // ignored. The first two become one byte and the next two another, e.g. "1A2B" sends
            // 0x1A then 0x2B. Shorter input throws ArgumentOutOfRangeException, and non-hex input
            // throws FormatException; the finally still closes the port.
            byteArray = new byte[] { Convert.ToByte(DeviceNumber.Substring(0, 2), 16) };
            _SerialPort.Write(byteArray, 0, byteArray.Length);
            System.Threading.Thread.Sleep(20);
            byteArray = new byte[] { Convert.ToByte(DeviceNumber.Substring(2, 2), 16) };
            _SerialPort.Write(byteArray, 0, byteArray.Length);
            // The last byte is followed by a 50 ms pause instead of 20 ms before the finally
            // closes the port.
            System.Threading.Thread.Sleep(50);
            // true here only means every byte was handed to the port; nothing confirms the unit
            // accepted the number.
            return true;
            }
            finally
            {
                _SerialPort.Close();
            }
        }

        /// <summary>
        /// Reads the device number from the header, steps the unit through all its records without
        /// storing them, and sets its clock from _ServerTime. It returns true after the clock
        /// write-back or when _Disposing ends the loops. Otherwise it returns false with _ErrorMsg
        /// Error1 (open failed), Error2 (timeout), Error3 (no records), Error4 (too many replies)
        /// or Error8 (other exception).
        /// </summary>
        public override bool Upload_DeviceNumber()
        {
            // Outputs are cleared first so a failed call leaves no device number or records from
            // an earlier call.
            _ErrorMsg = "";
            _DeviceNumber = "";
            _Records = new System.Collections.Generic.List<RecordModel>();
            try
            {
                // The settings are applied while the port is closed. A failure here or in Open is
                // reported as Error1, with no Close, because nothing was opened.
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

                // pc_time is taken before the wake-up pause so the roughly 0.9 s it costs is
                // included in the clock correction at the end.
                DateTime pc_time = DateTime.Now;
                // Wake-up is one byte 48 and then a 920 ms wait. Whatever the unit sends during
                // that wait is discarded so it can't be read as the header.
                byte[] byteArray = new byte[] { 48 };
                _SerialPort.Write(byteArray, 0, byteArray.Length);
                System.Threading.Thread.Sleep(920);
                _SerialPort.DiscardInBuffer();

                // Byte 85 polls for the 9-byte header, and timeout counting starts after the 20 ms
                // pause that follows it.
                byteArray[0] = 85;
                _SerialPort.Write(byteArray, 0, byteArray.Length);
                System.Threading.Thread.Sleep(20);
                DateTime start = DateTime.Now;

                while (!_Disposing)
                {
                    // The int cast drops the fraction, so with _Timeout 3, 3.8 s still passes as 3
                    // and the call fails only at 4 s or later.
                    if ((int)(DateTime.Now - start).TotalSeconds > _Timeout)
                    {
                        _ErrorMsg = ErrorMessage.Error2;
                        _SerialPort.Close();
                        return false;
                    }

                    // The header is read only once all 9 bytes are buffered; a shorter buffer goes
                    // to the re-poll branch below.
                    if (_SerialPort.BytesToRead >= 9)
                    {
                        byte[] readArray = new byte[9];
                        _SerialPort.Read(readArray, 0, readArray.Length);
                        // Bytes 1 and 2 in two-digit hex make the device number, e.g. 0x00 and
                        // 0x07 give "0007".
                        _DeviceNumber = readArray[1].ToString("X2").Trim() + readArray[2].ToString("X2").Trim();
                        // Bytes 4 to 6 are one 24-bit big-endian value divided by 8 with integer
                        // division. For example, 0x00 0x01 0x00 is 256, giving 32 records, while 1
                        // to 7 give 0.
                        int TotalRecords = int.Parse(readArray[4].ToString("X2").Trim() + readArray[5].ToString("X2").Trim() + readArray[6].ToString("X2").Trim(), System.Globalization.NumberStyles.HexNumber) / 8;
                        // With no records the session ends before anything is requested, reporting
                        // Error3.
                        if (TotalRecords == 0)
                        {
                            _ErrorMsg = ErrorMessage.Error3;
                            _SerialPort.Close();
                            return false;
                        }
                        // i is 0 until the first record is requested and then counts the record
                        // replies received.
                        int i = 0;
                        while (!_Disposing)
                        {
                            // Byte 4 requests the first record. Its 9-byte reply is read only to
                            // advance the unit and is not decoded here.
                            if (i == 0) //我要求傳第一筆資料
                            {
                                byteArray[0] = 4;
                                _SerialPort.Write(byteArray, 0, byteArray.Length);
                                start = DateTime.Now;
                                // Busy-waits on BytesToRead until 9 bytes arrive. Here elapsed
                                // seconds are compared with their fraction, so the wait ends as
                                // soon as _Timeout is exceeded.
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

                                // Byte 0 requests the following record, or the end marker after
                                // the last one.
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
                                // Only byte 1 of the reply is examined; 0xFF ends the transfer.
                                if (readArray[1].ToString("X2") == "FF")//回應狀態 = 全部資料傳送完
                                {
                                    // The clock value is _ServerTime advanced by the seconds since
                                    // pc_time, e.g. 08:59:30 plus 45 s gives 09:00:15.
                                    TimeSpan ts = DateTime.Now - pc_time;
                                    DateTime correction_time = this._ServerTime.AddSeconds(ts.TotalSeconds);
                                    // Each field is written as packed BCD by parsing its decimal
                                    // text as hex: hour 23 becomes 0x23 (35). Minute, hour, day,
                                    // month and year follow one another with 20 ms gaps.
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
                                    // Year 2025 parses as 0x2025, and the byte cast keeps 0x25, so
                                    // only the last two digits reach the unit.
                                    byteArray[0] = (byte)int.Parse(correction_time.Year.ToString(), System.Globalization.NumberStyles.HexNumber);
                                    _SerialPort.Write(byteArray, 0, byteArray.Length);
                                    _SerialPort.Close();
                                    return true;
                                }
                                else
                                {
                                    // A normal reply advances the count. With TotalRecords 4, a
                                    // fifth reply that is not the end marker stops the session
                                    // with Error4.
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
                        // Partial header bytes are discarded and the poll is resent every 20 ms
                        // until 9 bytes are waiting or the timeout check fires.
                        _SerialPort.DiscardInBuffer();
                        byteArray[0] = 85;
                        _SerialPort.Write(byteArray, 0, byteArray.Length);
                        System.Threading.Thread.Sleep(20);
                    }
                }
                // Only reached when _Disposing ends the loops; the port is closed and true is
                // returned.
                System.Threading.Thread.Sleep(100);
                _SerialPort.Close();
                return true;
            }
            catch
            {
                // Any exception after Open becomes Error8, and the port is closed.
                _ErrorMsg = ErrorMessage.Error8;
                _SerialPort.Close();
                return false;
            }
        }

        /// <summary>
        /// Runs the same exchange as Upload_DeviceNumber, but decodes every record reply, the first
        /// included, into a RecordModel in _Records. The clock value written at the end is based on
        /// CorrectionTime rather than _ServerTime. CorrectionTime also becomes Create_Time on each
        /// record.
        /// </summary>
        public override bool Upload_Record(DateTime CorrectionTime)
        {
            _ErrorMsg = "";
            _DeviceNumber = "";
            _Records = new System.Collections.Generic.List<RecordModel>();
            // Working fields for the record being decoded; they are overwritten on each reply.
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

                // Measuring from here puts the 920 ms wake-up pause into the clock correction
                // written at the end.
                DateTime pc_time = DateTime.Now;
                byte[] byteArray = new byte[] { 48 };
                _SerialPort.Write(byteArray, 0, byteArray.Length);
                System.Threading.Thread.Sleep(920);
                _SerialPort.DiscardInBuffer();

                byteArray[0] = 85;
                _SerialPort.Write(byteArray, 0, byteArray.Length);
                System.Threading.Thread.Sleep(20);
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
                        // This header value becomes Device_ID on every record decoded below.
                        _DeviceNumber = readArray[1].ToString("X2").Trim() + readArray[2].ToString("X2").Trim();
                        // The count caps accepted replies: a field of 0x000028 (40) allows 5
                        // records before the end marker must come.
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
                                // The reply to the first request is a record in this method and is
                                // decoded immediately.
                                i += 1;//回應狀態 = 讓我傳第一筆
                                DateTime now = DateTime.Now;
                                // Sign_ID is bytes 5 to 8 as eight hex digits, e.g. 0x01 0x02 0x0A
                                // 0xFF gives "01020AFF".
                                Sign_ID = readArray[5].ToString("X2").Trim() + readArray[6].ToString("X2").Trim() + readArray[7].ToString("X2").Trim() + readArray[8].ToString("X2").Trim();
                                // Bytes 1 to 3 are read as hex text, so BCD values come out as
                                // decimal: byte 1 minute, 2 hour, 3 day. The month is byte 4's low
                                // nibble parsed as hex, so 0x2B gives "11". For example, bytes
                                // 0x05, 0x09, 0x01, 0x2B give "<this year>-11-01 09:05:00". The
                                // year is the PC's current year, because the reply carries none.
                                Patrol_Time = DateTime.Now.Year.ToString("D4") + "-" + int.Parse(readArray[4].ToString("X2").Substring(1, 1), System.Globalization.NumberStyles.HexNumber).ToString("D2") + "-" + readArray[3].ToString("X2").Trim() + " " + readArray[2].ToString("X2").Trim() + ":" + readArray[1].ToString("X2").Trim() + ":00";
                                // A decoded month later than the current month is moved back one
                                // year, so a November record read in February is dated last year.
                                // Otherwise, or if parsing fails, the text built above stays.
                                if (DateTime.TryParse(Patrol_Time, out now))
                                {
                                    if (now.Month > DateTime.Now.Month)
                                    {
                                        Patrol_Time = now.AddYears(-1).ToString("yyyy-MM-dd HH:mm:ss");
                                    }
                                }

                                // Event_ID is the high nibble of byte 4 as two hex digits, e.g.
                                // 0x2B gives "02".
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
                                // Each stored record triggers one call with the total record count
                                // as its argument.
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
                                if (readArray[1].ToString("X2") == "FF")//回應狀態 = 全部資料傳送完
                                {
                                    TimeSpan ts = DateTime.Now - pc_time;
                                    // The clock written to the unit is CorrectionTime plus the
                                    // seconds since pc_time.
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
                                    // The count is checked before decoding, so a reply past the
                                    // announced total fails with Error4 and is not added.
                                    if (i > TotalRecords)
                                    {
                                        _ErrorMsg = ErrorMessage.Error4;
                                        _SerialPort.Close();
                                        return false;
                                    }
                                }
                                // Reached only for a normal reply that passed the count check,
                                // since the end-marker branch returns. It is decoded the same way
                                // as the first record.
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
                    else
                    {
                        _SerialPort.DiscardInBuffer();
                        byteArray[0] = 85;
                        _SerialPort.Write(byteArray, 0, byteArray.Length);
                        System.Threading.Thread.Sleep(20);
                    }
                }
                // Only a _Disposing stop gets here; the port is closed and true is returned with
                // the records gathered so far.
                System.Threading.Thread.Sleep(100);
                _SerialPort.Close();
                return true;
            }
            catch
            {
                // Records added before the exception remain in _Records although the call reports
                // false.
                _ErrorMsg = ErrorMessage.Error8;
                _SerialPort.Close();
                return false;
            }
        }
    }
}

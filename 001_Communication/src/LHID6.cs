/*
 * Drives a reader through the HID service classes. Most operations follow one pattern: create a
 * fresh HIDService, or HIDServiceShort for warning data, and fail with Error22 when deviceByOne is
 * 0. They then bracket one device command with open and close, and map a return of 1 to success
 * and anything else to an error message. Results travel through inherited fields: _ErrorMsg,
 * _DeviceNumber, _Records and _Version. Upload_Record merges normal records with warning records
 * into one time-sorted list. Upload_Power reads numbered power entries and turns each raw reading
 * into a percentage.
 */
using System;
using System.Timers;
using System.IO.Ports;
using Communication.HID;
using System.Threading;
using System.Collections.Generic;

namespace Communication
{
    /// <summary>
    /// St6卡与设备的通信
    /// </summary>
    public class LHID6 : CommService, ICommunication.ILHID
    {
        public LHID6()
        { }

        /// <summary>
        /// Sets the timeout, a baud rate of 0 and a new SerialPort instance on the inherited
        /// fields. The device operations below reach the reader through the HID service classes
        /// rather than through this port.
        /// </summary>
        public LHID6(string PortName, int Timeout)
        {
            _Timeout = Timeout;
            _BaudRate = 0;
            _SerialPort = new SerialPort();
        }

        public override bool CorrectionTime(DateTime CorrectionTime)
        {
            _ErrorMsg = "";
            // Packs the time into seven bytes in this order: year modulo 2000, month, day, a fixed
            // 0, hour, minute, second. A year from 2000 to 2255 gives a first byte of 0 to 255.
            // Any other year makes Convert.ToByte throw OverflowException before a service is even
            // created.
            byte[] sendData = new byte[] { Convert.ToByte(CorrectionTime.Year % 2000), Convert.ToByte(CorrectionTime.Month), Convert.ToByte(CorrectionTime.Day), 0, Convert.ToByte(CorrectionTime.Hour), Convert.ToByte(CorrectionTime.Minute), Convert.ToByte(CorrectionTime.Second) };

            HIDService service = new HIDService();
            // A deviceByOne of 0 ends the call with Error22 before open is called, so no command
            // is sent.
            if (service.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }
            service.open();
            // set_time signals success with 1. Every other value becomes Error9, reported after
            // the service has already been closed.
            int result = service.set_time(sendData);
            service.close();

            if (result == 1)
                return true;
            else
            {
                _ErrorMsg = ErrorMessage.Error9;
                return false;
            }
        }

        public override bool DeleteDeviceData()
        {
            _ErrorMsg = "";
            HIDService service = new HIDService();
            if (service.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }

            service.open();
            int result = service.delete_record();
            service.close();

            // DeleteWarning runs even when delete_record failed, because it is called before
            // either result is tested. If either step fails, any message DeleteWarning set, such
            // as Error22, is overwritten with Error9.
            bool resultW = DeleteWarning();

            if (result == 1 & resultW)
                return true;
            else
            {
                _ErrorMsg = ErrorMessage.Error9;
                return false;
            }
        }

        /// <summary>
        /// Clears the warning store through HIDServiceShort. Unlike the other operations it does
        /// not reset _ErrorMsg first, so on success it leaves the previous message as it was.
        /// </summary>
        public bool DeleteWarning()
        {
            HIDServiceShort service = new HIDServiceShort();
            if (service.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }

            service.open();
            int result = service.delete_warning();
            service.close();

            if (result == 1)
                return true;
            else
            {
                _ErrorMsg = ErrorMessage.Error9;
                return false;
            }
        }

        /// <summary>
        /// Sends the device number, display text and card type in one set_device call. Any result
        /// other than 1 becomes Error9.
        /// </summary>
        public override bool Download_DeviceInfor(string DeviceNumber, string ShowInfo, int CardType)
        {
            _ErrorMsg = "";
            HIDService service = new HIDService();
            if (service.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }


            service.open();
            int result = service.set_device(DeviceNumber, ShowInfo, CardType);
            service.close();

            if (result == 1)
                return true;
            else
            {
                _ErrorMsg = ErrorMessage.Error9;
                return false;
            }
        }

        /// <summary>
        /// Passes the extra IP, port and flag arguments unchanged to set_device_gprs. The outcome
        /// is reported the same way as in the shorter overload.
        /// </summary>
        public override bool Download_DeviceInfor(string DeviceNumber, string CompanyNameCN, int CardType, string IP, int PortName, int LongConn, int Flag_GPRS, int Wellcome)
        {
            _ErrorMsg = "";
            HIDService service = new HIDService();
            if (service.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }

            service.open();
            int result = service.set_device_gprs(DeviceNumber, CompanyNameCN, CardType, IP, PortName, LongConn, Flag_GPRS, Wellcome);
            service.close();
            
            if (result == 1)
                return true;
            else
            {
                _ErrorMsg = ErrorMessage.Error9;
                return false;
            }
        }

        public override bool Download_WordStock()
        {
            _ErrorMsg = "";
            HIDService service = new HIDService();
            if (service.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }

            service.open();
            // The word stock is written in two sessions: set_word(1), then set_word(0) only if the
            // first returned 1. result2 stays 0 when the first step fails, so that case also ends
            // in Error9.
            int result = service.set_word(1);
            service.close();

            int result2 = 0;
            if (result == 1)
            {
                service.open();
                result2 = service.set_word(0);
                service.close();
            }

            if (result2 == 1)
                return true;
            else
            {
                _ErrorMsg = ErrorMessage.Error9;
                return false;
            }
        }

        /// <summary>
        /// Converts the caller's lists into device models before the reader is checked, so a null
        /// list throws NullReferenceException even when no device is present. Users become
        /// Models.User entries, and places and events both go into one address list. Each
        /// constructor receives 1 as its first argument, the position in its source list as its
        /// second, and the card value twice.
        /// </summary>
        public override bool DownloadInfor(List<Models.Down_UserModel> Users, List<Models.Down_PlaceModel> Places, List<Models.Down_EventModel> Events, List<Models.Down_PlanModel> Plans)
        {
            List<Models.User> hidUsers = new List<Models.User>();
            List<Models.Address> hidAddresses = new List<Models.Address>();

            for (int i = 0; i < Users.Count; i++)
            {
                hidUsers.Add(new Models.User(1, i, Users[i].UserCard, Users[i].UserCard, Users[i].UserName));
            }

            for (int i = 0; i < Places.Count; i++)
            {
                hidAddresses.Add(new Models.Address(1, i, Places[i].PlaceCard, Places[i].PlaceCard, Places[i].PlaceName));
            }

            // The index restarts at 0 for events, so an event can carry the same position number
            // as a place. For example, with 2 places and 2 events the second arguments run 0, 1,
            // 0, 1.
            for (int i = 0; i < Events.Count; i++)
            {
                hidAddresses.Add(new Models.Address(1, i, Events[i].EventCard, Events[i].EventCard, Events[i].EventName));
            }

            _ErrorMsg = "";
            HIDService service = new HIDService();
            if (service.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }

            service.open();
            // Users are written first. Addresses are sent in a second session only if set_users
            // returns 1, so a failed user upload means set_address is never called.
            int result = service.set_users(hidUsers);
            service.close();

            if (result == 1)
            {
                service.open();
                result = service.set_address(hidAddresses);
                service.close();

                if (result == 1)
                    return true;
                else
                {
                    _ErrorMsg = ErrorMessage.Error9;
                    return false;
                }
            }
            else
            {
                _ErrorMsg = ErrorMessage.Error9;
                return false;
            }
        }

        /// <summary>
        /// _Version is cleared up front and filled by reference from get_version. If the result is
        /// not 1, the method fails with Error24 and _Version holds whatever get_version left in it.
        /// </summary>
        public override bool GetHardwareVersion()
        {
            _ErrorMsg = "";
            _Version = "";

            int result = 0;
            HIDService service = new HIDService();
            if (service.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }
            service.open();
            result = service.get_version(ref _Version);
            service.close();
            if (result != 1)
            {
                _ErrorMsg = ErrorMessage.Error24;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Maps a voltage to a percentage by linear interpolation inside fixed bands from 3.0 to
        /// 4.2. For example, 4.13 falls in the 4.06–4.2 band: (0.07 / 0.14) × 10 = 5, giving 95.
        /// Math.Round uses round-half-to-even by default. Inputs at or above 4.2 return 100.
        /// Anything below 3.45 uses the last band, so values well under 3.0 give negatives; for
        /// example, 2.9 gives -1.
        /// </summary>
        private int GetPercent(double _v)
        {
            if (_v >= 4.2)
            {
                return 100;
            }
            else if (_v < 4.2 && _v >= 4.06)//90-100
            {
                return Convert.ToInt32(Math.Round(((_v - 4.06) / (4.2 - 4.06)) * (100 - 90), 0)) + 90;
            }
            else if (_v < 4.06 && _v >= 3.98)//80-90
            {
                return Convert.ToInt32(Math.Round(((_v - 3.98) / (4.06 - 3.98)) * (90 - 80), 0)) + 80;
            }
            else if (_v < 3.98 && _v >= 3.92)//70-80
            {
                return Convert.ToInt32(Math.Round(((_v - 3.92) / (3.98 - 3.92)) * (80 - 70), 0)) + 70;
            }
            else if (_v < 3.92 && _v >= 3.87)//60-70
            {
                return Convert.ToInt32(Math.Round(((_v - 3.87) / (3.92 - 3.87)) * (70 - 60), 0)) + 60;
            }
            else if (_v < 3.87 && _v >= 3.82)//50-60
            {
                return Convert.ToInt32(Math.Round(((_v - 3.82) / (3.87 - 3.82)) * (60 - 50), 0)) + 50;
            }
            else if (_v < 3.82 && _v >= 3.79)//40-50
            {
                return Convert.ToInt32(Math.Round(((_v - 3.79) / (3.82 - 3.79)) * (50 - 40), 0)) + 40;
            }
            else if (_v < 3.79 && _v >= 3.77)//30-40
            {
                return Convert.ToInt32(Math.Round(((_v - 3.77) / (3.79 - 3.77)) * (40 - 30), 0)) + 30;
            }
            else if (_v < 3.77 && _v >= 3.74)//20-30
            {
                return Convert.ToInt32(Math.Round(((_v - 3.74) / (3.77 - 3.74)) * (30 - 20), 0)) + 20;
            }
            else if (_v < 3.74 && _v >= 3.68)//10-20
            {
                return Convert.ToInt32(Math.Round(((_v - 3.68) / (3.74 - 3.68)) * (20 - 10), 0)) + 10;
            }
            else if (_v < 3.68 && _v >= 3.45)//5-10
            {
                return Convert.ToInt32(Math.Round(((_v - 3.45) / (3.68 - 3.45)) * (10 - 5), 0)) + 5;
            }
            else//0-5
            {
                return Convert.ToInt32(Math.Round(((_v - 3) / (3.45 - 3)) * (5 - 0), 0)) + 0;
            }
        }

        /// <summary>
        /// Divides the reading by 4096, then multiplies by 3 and by 1.56 to get the value passed to
        /// GetPercent. For example, AD 3600 gives 3600 / 4096 × 3 × 1.56 ≈ 4.113. That lands in the
        /// 90–100 band: 0.053 / 0.14 × 10 ≈ 3.8, rounded to 4, so 94.
        /// </summary>
        private int GetPowerPercent(int AD)
        {
            double _v = 1.56 * ((double)AD / 4096) * 3;
            return GetPercent(_v);
        }

        /// <summary>
        /// The results of get_pc and get_device are not tested. Success therefore means a reader
        /// was found and the get_pc reply passed the length and content checks.
        /// </summary>
        public override bool Upload_DeviceNumber()
        {
            _ErrorMsg = "";
            _DeviceNumber = "";
            string _PatrolTime = "";
            int _PatrolCount = 0;
            HIDService service = new HIDService();
            if (service.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }

            service.open();
            service.get_pc(ref _DeviceNumber);
            service.close();

            // Only the first 72 characters are kept and at least 60 are required. Characters 28–59
            // must match a fixed 32-character block, so the tail from position 60 on is 0 to 12
            // characters long.
            if (_DeviceNumber.Length > 72)
            {
                _DeviceNumber = _DeviceNumber.Substring(0, 72);
            }

            // A short or empty reply fails with Error21 followed by the text received, so the
            // reply itself appears in the message.
            if (string.IsNullOrEmpty(_DeviceNumber) || _DeviceNumber.Length < 60)
            {
                _ErrorMsg = ErrorMessage.Error21 + " " + _DeviceNumber;
                return false;
            }

            // The two Substring calls drop the first 28 characters and then the next 32, leaving
            // everything from position 60 on. For a 72-character reply that is 12 characters.
            string newContent2 = _DeviceNumber.Substring(28, _DeviceNumber.Length - 28);
            newContent2 = newContent2.Substring(32, newContent2.Length - 32);
            // Rejects the reply with Error21 unless the fixed block matches and the test on the
            // tail's first two characters passes.
            if (_DeviceNumber.Substring(28, 32) != "7ED2D140AD213B43BFF8585584323ED2" || (newContent2.Substring(0, 1) != "B" && (newContent2.Substring(1, 1) != "A" || newContent2.Substring(1, 1) != "B")))
            {
                _ErrorMsg = ErrorMessage.Error21 + " " + _DeviceNumber;
                return false;
            }

            _DeviceNumber = newContent2.Substring(Math.Max(0, newContent2.Length - 12));
            // The device number becomes the last 8 characters of the tail, or the whole tail if it
            // is shorter.
            _DeviceNumber = newContent2.Substring(Math.Max(0, newContent2.Length - 8));
            //不是的话读卡机编号
            service.open();
            // _DeviceNumber is passed by reference, so the number left on the instance is whatever
            // remains after get_device.
            service.get_device(ref _DeviceNumber, ref _PatrolTime, ref _PatrolCount);
            service.close();

            return true;
        }

        /// <summary>
        /// 上传设备数据
        /// </summary>
        /// <returns></returns>
        public override bool Upload_Power(DateTime startTime)
        {
            // Replacing _Records discards earlier upload results. Each entry's Device_ID comes
            // from _DeviceNumber as left by an earlier call such as Upload_DeviceNumber, because
            // this method never sets it.
            _ErrorMsg = "";
            _Records = new List<Models.RecordModel>();

            string _PatrolTime = "";
            int _SignID = 0;
            int resultPower = 0;

            HIDService service = new HIDService();
            if (service.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }

            service.open();
            string _Data = "";
            int _PatrolCount = 1;
            // Entries are fetched one at a time, starting at index 1 and stopping below 15000, all
            // within a single open session. Reading stops at the first empty slot or at the first
            // entry older than startTime. It also stops with Error23 when get_power does not
            // return 1; the entries gathered so far remain in _Records.
            while (_PatrolCount < 15000)
            {
                _Data = "";
                resultPower = service.get_power(_PatrolCount, ref _Data);
                if (resultPower != 1)
                {
                    _ErrorMsg = ErrorMessage.Error23;
                    return false;
                }

                // Characters 2–13 hold year, month, day, hour, minute and second as two-character
                // pairs, and the year is prefixed with 20. A slot whose pairs are all FF yields
                // 20FF-FF-FF FF:FF:FF and marks the end of data.
                _PatrolTime = "20" + _Data.Substring(2, 2) + "-" + _Data.Substring(4, 2) + "-" + _Data.Substring(6, 2) + " " + _Data.Substring(8, 2) + ":" + _Data.Substring(10, 2) + ":" + _Data.Substring(12, 2);

                if (_PatrolTime != "20FF-FF-FF FF:FF:FF")
                {
                    // Characters 14–17 form a 16-bit value stored low byte first. For example,
                    // 100E is reordered to 0E10 and parsed as hex to give 3600. The raw value goes
                    // into Sign_ID and its percentage, 94 for 3600, into Club_ID.
                    _SignID = Convert.ToInt32(_Data.Substring(16, 2) + _Data.Substring(14, 2), 16);
                    Models.RecordModel model = new Models.RecordModel
                    {
                        Device_ID = _DeviceNumber,
                        Sign_ID = _SignID.ToString(),
                        Club_ID = GetPowerPercent(_SignID).ToString(),
                        Patrol_Time = _PatrolTime
                    };
                    _Records.Add(model);
                    // The entry is added before the time check, so the first entry older than
                    // startTime is still included. A timestamp that does not parse is kept, and
                    // reading continues.
                    if (DateTime.TryParse(_PatrolTime, out DateTime result) && Convert.ToDateTime(_PatrolTime) < startTime) break;
                }
                else break;
                _PatrolCount++;
            }
            service.close();

            return true;
        }

        /// <summary>
        /// 上传设备数据
        /// </summary>
        /// <returns></returns>
        public override bool Upload_Record(DateTime CorrectionTime)
        {
            // Resets the error, device number and record list. It then repeats the reply
            // validation of Upload_DeviceNumber before any records are downloaded, so Device_ID is
            // known when records are built.
            _ErrorMsg = "";
            _DeviceNumber = "";
            _Records = new List<Models.RecordModel>();

            string _PatrolTime = "";
            string _PatrolUser = "";
            string _SignID = "";
            string _NumberCar = "";
            // get_record fills this 65535-slot buffer by reference and sets _PatrolCount. Only the
            // first _PatrolCount slots are parsed below.
            string[] _Data = new string[65535];
            int _PatrolCount = 0;
            int _CardType = 0;

            HIDService service = new HIDService();
            if (service.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }

            service.open();
            service.get_pc(ref _DeviceNumber);
            service.close();

            if (_DeviceNumber.Length > 72)
            {
                _DeviceNumber = _DeviceNumber.Substring(0, 72);
            }

            if (string.IsNullOrEmpty(_DeviceNumber) || _DeviceNumber.Length < 60)
            {
                _ErrorMsg = ErrorMessage.Error21 + " " + _DeviceNumber;
                return false;
            }

            string newContent2 = _DeviceNumber.Substring(28, _DeviceNumber.Length - 28);
            newContent2 = newContent2.Substring(32, newContent2.Length - 32);
            if (_DeviceNumber.Substring(28, 32) != "7ED2D140AD213B43BFF8585584323ED2" || (newContent2.Substring(0, 1) != "B" && (newContent2.Substring(1, 1) != "A" || newContent2.Substring(1, 1) != "B")))
            {
                _ErrorMsg = ErrorMessage.Error21 + " " + _DeviceNumber;
                return false;
            }

            _DeviceNumber = newContent2.Substring(Math.Max(0, newContent2.Length - 12));
            _DeviceNumber = newContent2.Substring(Math.Max(0, newContent2.Length - 8));
            //不是的话读卡机编号
            service.open();
            service.get_device(ref _DeviceNumber, ref _PatrolTime, ref _CardType);
            service.close();

            service.open();
            // showProgress is copied onto the service before get_record, so the caller's setting
            // applies during the record download.
            service.showProgress = showProgress;
            service.get_record(ref _Data, ref _PatrolCount);
            service.close();

            DateTime ctime = DateTime.Now;

            for (int i = 0; i < _PatrolCount; i++)
            {
                // Each record string is split at fixed positions: characters 2–13 hold the time
                // pairs, 14–21 Sign_ID, and 22–29 User_ID. Characters 30–31 hold a two-character
                // code stored as Club_ID, with FF stored as 64.
                _NumberCar = _Data[i].Substring(30, 2);
                _PatrolUser = _Data[i].Substring(22, 8);
                _SignID = _Data[i].Substring(14, 8);
                _PatrolTime = "20" + _Data[i].Substring(2, 2) + "-" + _Data[i].Substring(4, 2) + "-" + _Data[i].Substring(6, 2) + " " + _Data[i].Substring(8, 2) + ":" + _Data[i].Substring(10, 2) + ":" + _Data[i].Substring(12, 2);
                Models.RecordModel model = new Models.RecordModel
                {
                    Device_ID = _DeviceNumber,
                    Club_ID = _NumberCar == "FF" ? "64" : _NumberCar,
                    Sign_ID = _SignID,
                    Patrol_Time = _PatrolTime,
                    User_ID = _PatrolUser,
                    Create_Time = CorrectionTime
                };
                _Records.Add(model);
            }

            // Warning records are appended to the same _Records list. If that step fails, the
            // method returns false with the normal records already in the list.
            if (!Upload_Warning(CorrectionTime)) return false;

            // Every Patrol_Time shares the fixed-width 20YY-MM-DD hh:mm:ss layout. Comparing them
            // as strings therefore puts records and warnings together in time order.
            _Records.Sort(delegate (Models.RecordModel x, Models.RecordModel y) { return x.Patrol_Time.CompareTo(y.Patrol_Time); });

            return true;
        }

        /// <summary>
        /// Reads warnings through HIDServiceShort and appends them to _Records, which must already
        /// exist, as Upload_Record ensures; it does not reset _ErrorMsg. Warnings use the same
        /// character positions as records but get no User_ID, and they take Device_ID from the
        /// current _DeviceNumber.
        /// </summary>
        public bool Upload_Warning(DateTime CorrectionTime)
        {
            string _SignID = "";
            string _PatrolTime = "";
            string _NumberCar = "";
            string[] _Data = new string[65535];
            int _PatrolCount = 0;

            HIDServiceShort service = new HIDServiceShort();
            if (service.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }

            service.open();
            service.get_warning(ref _Data, ref _PatrolCount);
            service.close();

            DateTime ctime = DateTime.Now;
            for (int i = 0; i < _PatrolCount; i++)
            {
                _NumberCar = _Data[i].Substring(30, 2);
                _SignID = _Data[i].Substring(14, 8);
                _PatrolTime = "20" + _Data[i].Substring(2, 2) + "-" + _Data[i].Substring(4, 2) + "-" + _Data[i].Substring(6, 2) + " " + _Data[i].Substring(8, 2) + ":" + _Data[i].Substring(10, 2) + ":" + _Data[i].Substring(12, 2);
                Models.RecordModel model = new Models.RecordModel
                {
                    Device_ID = _DeviceNumber,
                    Club_ID = _NumberCar == "FF" ? "64" : _NumberCar,
                    Sign_ID = _SignID,
                    Patrol_Time = _PatrolTime,
                    Create_Time = CorrectionTime
                };
                _Records.Add(model);
            }

            return true;
        }
    }
}

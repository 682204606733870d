/*
 * Drives a USB HID data collector through the operations inherited from CommService: setting its
 * clock, downloading users, places, events, device settings and a word list, reading its
 * identification, power history, records and warnings, and erasing stored data. Each device
 * operation creates a fresh HIDService, or HIDServiceShort for warnings, and reports Error22 when
 * deviceByOne is zero. Otherwise it wraps each device call in open and close and treats a return
 * of 1 as success. Results go into inherited fields (_ErrorMsg, _Version, _DeviceNumber, _Records)
 * rather than return values, so callers read those fields after a call returns true or false.
 */
using System;
using System.Collections.Generic;

using System.Threading;
using Communication.HID;
using ICommunication;
using Models;

namespace Communication
{
    /// <summary>
    /// Each operation returns a bool and leaves any failure text in _ErrorMsg, so the caller must
    /// read that field to learn why a call failed.
    /// </summary>
    public class LHID : CommService, ILHID
    {
        public LHID()
        { 
        }
        /// <summary>
        /// Stores the timeout, sets the baud rate to zero and creates a serial port object, all in
        /// inherited fields.
        /// </summary>
        public LHID(String PortName, int Timeout)
        {
            this._Timeout = Timeout;
            this._BaudRate = 0;
            this._SerialPort = new System.IO.Ports.SerialPort();
        }

        #region   实现 ICommunication 的方法

        /// <summary>
        /// 校正收集器的时间
        /// </summary>
        /// <returns></returns>

        public override bool CorrectionTime( DateTime CorrectionTime)
        {
            _ErrorMsg = "";
            // The seven-byte time packet holds a two-digit year, month, day, a zero byte, hour,
            // minute and second. Year % 2000 turns 2025 into 25, and Convert.ToByte throws
            // OverflowException when the remainder exceeds 255, as it does for 1999.
            Byte[] T = new Byte[7];
            T[0] = Convert.ToByte(CorrectionTime.Year % 2000);
            T[1] = Convert.ToByte(CorrectionTime.Month);
            T[2] = Convert.ToByte(CorrectionTime.Day);
            T[3] = Convert.ToByte(0);
            T[4] = Convert.ToByte(CorrectionTime.Hour);
            T[5] = Convert.ToByte(CorrectionTime.Minute);
            T[6] = Convert.ToByte(CorrectionTime.Second);

            HIDService HID = new HIDService();
            
            // A deviceByOne of zero means no collector was found, so the method reports Error22
            // without opening anything.
            if (HID.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false ;
            }
            else
            {
                HID.open();
                int R = HID.set_time(T);
                HID.close();

                // set_time signals success with 1, and any other value is reported as Error9.
                if (R == 1)
                {
                    return true ;
                }
                else
                {
                    _ErrorMsg = ErrorMessage.Error9;
                    return false;
                }

            }


        }

        /// <summary>
        /// 删除收集器中的巡更记录
        /// </summary>
        /// <returns></returns>
        public override bool DeleteDeviceData()
        {
            _ErrorMsg = "";
            HIDService HID = new HIDService();

            if (HID.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }
            else
            {
                HID.open();
                int R = HID.delete_record();
                HID.close();

                // DeleteWarning runs even when delete_record failed. Whatever message it sets is
                // replaced here by Error9 whenever either step fails.
                Boolean Flag_DeleteWarning = DeleteWarning() ;

                if (R == 1 & Flag_DeleteWarning )
                    return true;
                else
                {
                    _ErrorMsg = ErrorMessage.Error9;
                    return false;
                }
            }

          
        }

        
        /// <summary>
        /// 删除报警记录
        /// </summary>
        /// <returns></returns>
        public Boolean DeleteWarning()
        {
            
            // Warnings live behind HIDServiceShort, a separate service type from the one used for
            // records, and need their own presence check.
            HIDServiceShort HID = new HIDServiceShort();

            if (HID.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }
            else
            {
                HID.open();
                int R = HID.delete_warning ();
                HID.close();


                if (R == 1)
                    return true;
                else
                {
                    _ErrorMsg = ErrorMessage.Error9;
                    return false;
                }
            }

           

        }

        /// <summary>
        /// 下载设备号、显示报警区分
        /// </summary>
        /// <returns></returns>
        public override bool Download_DeviceInfor(String DeviceNumber, string ShowInfo, int CardType)
        {
            _ErrorMsg = "";
            HIDService HID = new HIDService();

            if (HID.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }
            else
            {
                HID.open();
                // Device number, display text and card type go to the device together in a single
                // set_device call.
                int R = HID.set_device(DeviceNumber, ShowInfo,CardType);
                HID.close();

                if (R == 1)
                    return true;
                else
                {
                    _ErrorMsg = ErrorMessage.Error9;
                    return false;
                }

            
            }


           
        }

        /// <summary>
        /// 下载用户活动范围词语
        /// </summary>
        /// <returns></returns>
        public override Boolean Download_WordStock()
        {
            _ErrorMsg = "";

            HIDService HID = new HIDService();
            
            if (HID.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false ;
            }
            else
            {
                HID.open();
                // The word list is sent in two passes, set_word(1) and then set_word(0), each with
                // its own open and close. The second pass runs only if the first returned 1.
                // Otherwise R2 stays 0 and Error9 is reported.
                int R = HID.set_word(1);
                HID.close();

                int R2 = 0;

                if (R == 1)
                {
                    HID.open();
                    R2 = HID.set_word(0);
                    HID.close();
                }

                if (R2 == 1)
                    return true;
                else
                {
                    _ErrorMsg = ErrorMessage.Error9;
                    return false;
                }
            } 

           
        }

        /// <summary>
        /// 下载用户与巡更准备信息
        /// </summary>
        /// <returns></returns>
        public override Boolean DownloadInfor(List<Down_UserModel> Users, List<Down_PlaceModel> Places, List<Down_EventModel> Events, List<Down_PlanModel> Plans)
        {
            // Each model becomes an HID entry with the card passed twice and the list position as
            // the index. Places and events share one address list, and event numbering restarts at
            // 0, so 2 places and 2 events get indices 0, 1, 0, 1. A null list throws here, before
            // the device is checked.
            List<User> hidUsers = new List<User>();
            List<Address> hidAddresss = new List<Address>();

            for (int i = 0; i < Users.Count; i++)
            {
                hidUsers.Add(new User(1, i, Users[i].UserCard, Users[i].UserCard, Users[i].UserName));
            }


            for (int i = 0; i < Places.Count; i++)
            {
                hidAddresss.Add(new Address(1, i, Places[i].PlaceCard, Places[i].PlaceCard, Places[i].PlaceName));
            }

            for (int i = 0; i < Events.Count; i++)
            {
                hidAddresss.Add(new Address(1, i, Events[i].EventCard, Events[i].EventCard, Events[i].EventName));
            }

            #region   下载人员信息
            _ErrorMsg = "";

            HIDService HID = new HIDService();

            if (HID.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }

            // Users are written first, and if that fails the addresses are never sent. The same
            // HID instance is reopened for the second transfer, and device presence is checked
            // only once.
            HID.open();
            int R = HID.set_users(hidUsers);
            HID.close();

            if (R != 1)
            {
                _ErrorMsg = ErrorMessage.Error9;
                return false;
            }
            #endregion

            #region  下载地点和事件信息


            HID.open();
            R = HID.set_address (hidAddresss);
            HID.close();

            if (R == 1)
                return true;
            else
            {
                _ErrorMsg = ErrorMessage.Error9;
                return false;
            }

            #endregion

        }
      
        /// <summary>
        /// 获取收集器的硬件号
        /// </summary>
        /// <returns></returns>
        public override bool GetHardwareVersion()
        {
            _ErrorMsg = "";
            // _Version is cleared first, so its content after the call comes only from
            // get_version. A result other than 1 is reported as Error24 rather than Error9.
            _Version = "";

            int R = 0;

            HIDService HID = new HIDService();

            if (HID.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }
            HID.open();
            R = HID.get_version (ref _Version );
            HID.close();

            if (R != 1)
            {
                _ErrorMsg = ErrorMessage.Error24;
                return false;
            }
            else
                return true;
        }
       
        //百分比
        private int GetPercent(double _v)
        {
            // A piecewise-linear table maps a cell voltage to a percentage, with each band between
            // listed voltages adding up to 10 points to its base. For example, 4.13 V falls in the
            // 4.06–4.20 band, giving round((4.13−4.06)/0.14·10)=5, plus 90, so 95. Voltages below
            // 3.00 give negative results.
            if (_v >= 4.2)
            {
                return 100;
            }
            else
                if (_v < 4.2 && _v >= 4.06)
                {
                    return (Convert.ToInt32(Math.Round(((_v - 4.06) / (4.20 - 4.06)) * 10, 0))) + 90;
                }
                else
                    if (_v < 4.06 && _v >= 3.98)
                    {
                        return (Convert.ToInt32(Math.Round(((_v - 3.98) / (4.06 - 3.98)) * 10, 0))) + 80;
                    }
                    else
                        if (_v < 3.98 && _v >= 3.92)
                        {
                            return (Convert.ToInt32(Math.Round(((_v - 3.92) / (3.98 - 3.92)) * 10, 0))) + 70;
                        }
                        else
                            if (_v < 3.92 && _v >= 3.87)
                            {
                                return (Convert.ToInt32(Math.Round(((_v - 3.87) / (3.92 - 3.87)) * 10, 0))) + 60;
                            }
                            else
                                if (_v < 3.87 && _v >= 3.82)
                                {
                                    return (Convert.ToInt32(Math.Round(((_v - 3.82) / (3.87 - 3.82)) * 10, 0))) + 50;
                                }
                                else
                                    if (_v < 3.82 && _v >= 3.79)
                                    {
                                        return (Convert.ToInt32(Math.Round(((_v - 3.79) / (3.82 - 3.79)) * 10, 0))) + 40;
                                    }
                                    else
                                        if (_v < 3.79 && _v >= 3.77)
                                        {
                                            return (Convert.ToInt32(Math.Round(((_v - 3.77) / (3.79 - 3.77)) * 10, 0))) + 30;
                                        }
                                        else
                                            if (_v < 3.77 && _v >= 3.74)
                                            {
                                                return (Convert.ToInt32(Math.Round(((_v - 3.74) / (3.77 - 3.74)) * 10, 0))) + 20;
                                            }
                                            else
                                                if (_v < 3.74 && _v >= 3.68)
                                                {
                                                    return (Convert.ToInt32(Math.Round(((_v - 3.68) / (3.74 - 3.68)) * 10, 0))) + 10;
                                                }
                                                else
                                                    if (_v < 3.68 && _v >= 3.45)
                                                    {
                                                        return (Convert.ToInt32(Math.Round(((_v - 3.45) / (3.68 - 3.45)) * 10, 0))) + 5;
                                                    }
                                                    else

                                                        return (Convert.ToInt32(Math.Round(((_v - 3.00) / (3.45 - 3.00)) * 10, 0)));
            
        }

       //电量转变为百分比
        private int GetPowerPercent(int AD) 
        {
            // Scales the raw reading as a fraction of 4096 times 3.0 and then 1.56. For example,
            // AD=3500 gives 3.999 V, which lands in the 3.98–4.06 band: round(2.375)=2, plus 80,
            // so 82.
            double _v = 1.56 * (AD / 4096.0) * 3.0;

            return GetPercent(_v);
        }

        /// <summary>
        /// 上传设备号
        /// </summary>
        /// <returns></returns>
        public override bool Upload_DeviceNumber()
        {
            _ErrorMsg = "";
            _DeviceNumber = "";
            String Battery = "";
            int Power = 0;

            HIDService HID = new HIDService();

            if (HID.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }
            HID.open();
            // get_pc fills _DeviceNumber with the raw identification string. The string is cut to
            // 72 characters and must keep at least 60 to be accepted.
            HID.get_pc(ref _DeviceNumber);
            HID.close();

            if (_DeviceNumber.Length > 72)
            { 
                _DeviceNumber = _DeviceNumber.Substring(0,72);
            }

            if (String.IsNullOrEmpty(_DeviceNumber) || _DeviceNumber.Length < 60 )
            {
                _ErrorMsg = ErrorMessage.Error21 + " " + _DeviceNumber ;
                return false;
            }

            // Tmp is everything from position 60 onward, because 28 and then 32 characters are
            // skipped. Positions 28–59 must equal the fixed 32-character constant and Tmp must
            // pass the letter test, or Error21 is reported with the raw string appended.
            String Tmp = _DeviceNumber.Substring(28, _DeviceNumber.Length - 28);
            Tmp = Tmp.Substring(32, Tmp.Length - 32) ;

            if (_DeviceNumber.Substring(28, 32) != "7ED2D140AD213B43BFF8585584323ED2" || (
                Tmp.Substring(0,1)!="B" && ( Tmp.Substring(1,1)!="A" ||   Tmp.Substring(1,1)!="B" ) 
            ) )
            {
                _ErrorMsg = ErrorMessage.Error21 + " " + _DeviceNumber ;
                return false;
            }

            // Only the last 8 characters of Tmp are kept as the device number. A shorter Tmp is
            // kept whole.
            _DeviceNumber = Tmp.Substring(Math.Max(0, Tmp.Length - 12));
            _DeviceNumber = Tmp.Substring(Math.Max(0, Tmp.Length - 8));

            // get_device receives the shortened number by reference and may replace it before the
            // method reports success.
            HID.open();
            HID.get_device(ref _DeviceNumber,ref Battery, ref Power);
            HID.close();

           

            return true;
        }

        //获取电量
        public override bool Upload_Power(DateTime startTime)
        {
            _ErrorMsg = "";
            // Assigning a new list discards records left from any earlier call.
            _Records = new List<RecordModel>();
            String PatrolTime = "";
            int ID = 0;
            int R = 0;

            HIDService HID = new HIDService();

            if (HID.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }

            else
            {
                HID.open();
                String inStr = "";
                // Power entries are read one index at a time from 1 up to 14999 while the device
                // stays open. The loop stops at the first slot whose time fields are all FF, or
                // right after adding the first entry older than startTime, so that one older entry
                // is kept.
                for (int k = 1; k < 15000; k++)
                {
                    inStr = "";
                    R = HID.get_power(k, ref inStr);
                    // A failed read returns Error23 at once, and entries already collected stay in
                    // _Records.
                    if (R != 1)
                    {
                        _ErrorMsg = ErrorMessage.Error23;
                        return false;
                    }

                    // Characters 2–13 hold year, month, day, hour, minute and second as
                    // two-character pairs, and "20" supplies the century.
                    PatrolTime = "20" + inStr.Substring(2, 2) + "-" + inStr.Substring(4, 2) + "-" + inStr.Substring(6, 2) + " " +
                                 inStr.Substring(8, 2) + ":" + inStr.Substring(10, 2) + ":" + inStr.Substring(12, 2);
                    if (PatrolTime != "20FF-FF-FF FF:FF:FF")
                    {
                        // The raw reading sits at characters 14–17 with the low byte first. For
                        // example, "AC0D" is reordered to "0DAC", which is 3500. That value is
                        // kept in Sign_ID, and its percentage (82) goes in Club_ID.
                        ID =Convert.ToInt32(( inStr.Substring(16, 2) +  inStr.Substring(14, 2)), 16) ;
                        

                        RecordModel Record = new RecordModel { Device_ID = _DeviceNumber, Sign_ID = ID.ToString(), Club_ID = GetPowerPercent(ID).ToString(), Patrol_Time = PatrolTime };
                        _Records.Add(Record);

                        DateTime d;
                        // TryParse keeps an unparseable time from ending the loop. The age test
                        // runs only after the entry has been added.
                        if (DateTime.TryParse(PatrolTime, out d) && Convert.ToDateTime(PatrolTime)<startTime)
                            break;
                    }
                    else
                        break;
                }
                HID.close();
            }

            return true;
        }

      
        public override bool Upload_Record( DateTime CorrectionTime)
        {
            _ErrorMsg = "";
            _DeviceNumber = "";
            _Records = new List<RecordModel>();
            String Index = "";
            String PatrolTime = "";
            String UserNumber = "";
            String ClubName = "";
            // get_record fills this 65535-slot buffer, and RecordCount says how many leading slots
            // hold records.
            String[] RecordString = new String[65535];
            int RecordCount = 0;
            String Battery = "";
            int Power = 0;
            HIDService HID = new HIDService();

            if (HID.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }
           
            HID.open();
            // The identification read and check repeat those in Upload_DeviceNumber step for step,
            // so a change to one must be made to both.
            HID.get_pc(ref _DeviceNumber);
            HID.close();

            if (_DeviceNumber.Length > 72)
            {
                _DeviceNumber = _DeviceNumber.Substring(0, 72);
            }

            if (String.IsNullOrEmpty(_DeviceNumber) || _DeviceNumber.Length < 60)
            {
                _ErrorMsg = ErrorMessage.Error21 + " " + _DeviceNumber;
                return false;
            }

            String Tmp = _DeviceNumber.Substring(28, _DeviceNumber.Length - 28);
            Tmp = Tmp.Substring(32, Tmp.Length - 32);

            if (_DeviceNumber.Substring(28, 32) != "7ED2D140AD213B43BFF8585584323ED2" || (
                Tmp.Substring(0, 1) != "B" && (Tmp.Substring(1, 1) != "A" || Tmp.Substring(1, 1) != "B")
            ))
            {
                _ErrorMsg = ErrorMessage.Error21 + " " + _DeviceNumber;
                return false;
            }

           
            _DeviceNumber = Tmp.Substring(Math.Max(0, Tmp.Length - 12));
            _DeviceNumber = Tmp.Substring(Math.Max(0, Tmp.Length - 8));


            HID.open();
            HID.get_device(ref _DeviceNumber, ref Battery, ref Power);
            HID.close();

            // The progress setting is copied onto the service before get_record, which is the long
            // transfer.
            HID.open();
            HID.showProgress = showProgress;
            HID.get_record(ref RecordString, ref RecordCount);
            HID.close();

            for (int i = 0; i < RecordCount; i++)
            {

                // Each record string holds the time at characters 2–13, the index at 14–21, the
                // user at 22–29 and the club at 30–31. A club of "FF" is stored as "64".
                ClubName = RecordString[i].Substring(30, 2);
                UserNumber = RecordString[i].Substring(22, 8);
                Index = RecordString[i].Substring(14, 8);
                PatrolTime = "20" + RecordString[i].Substring(2, 2) + "-" + RecordString[i].Substring(4, 2) + "-" + RecordString[i].Substring(6, 2) + " " +
                             RecordString[i].Substring(8, 2) + ":" + RecordString[i].Substring(10, 2) + ":" + RecordString[i].Substring(12, 2);

                RecordModel Record = new RecordModel { Device_ID = _DeviceNumber, Club_ID = ClubName == "FF" ? "64" : ClubName, Sign_ID = Index,  Patrol_Time = PatrolTime, User_ID = UserNumber, Create_Time = CorrectionTime };
                _Records.Add(Record);
            }


            // Warnings are appended to the same _Records list. If they fail, the whole upload
            // returns false even though the records already added stay in the list.
            if (!Upload_Warning(CorrectionTime))
                return false;



            // Patrol_Time always has the fixed-width form "20YY-MM-DD hh:mm:ss", so string
            // comparison gives chronological order. List.Sort is not stable, so entries with equal
            // times may change order.
            _Records.Sort(delegate(RecordModel x, RecordModel y)
                          {
                              return x.Patrol_Time.CompareTo(y.Patrol_Time);
                          });

            return true;
        }

        /// <summary>
        /// 上传报警记录
        /// </summary>
        /// <returns></returns>
        public Boolean Upload_Warning( DateTime CorrectionTime)
        {
            // Entries are tagged with the current _DeviceNumber and added to _Records, so this
            // relies on Upload_Record having set both. If _Records is null, Add throws.
            String[] WarningString = new String[65535];
            int WarningCount = 0;

            HIDServiceShort HID = new HIDServiceShort();

            if (HID.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }

            HID.open();
            HID.get_warning (ref WarningString, ref WarningCount);
            HID.close();

            String Index = "";
            String PatrolTime = "";
            string Type = "";
            for (int i = 0; i < WarningCount; i++)
            {

                // Warning strings follow the record layout without the user field. The type at
                // characters 30–31 maps "FF" to "64", and User_ID is left unset.
                Type = WarningString[i].Substring(30, 2);
                Index = WarningString[i].Substring(14, 8);
                PatrolTime = "20" + WarningString[i].Substring(2, 2) + "-" + WarningString[i].Substring(4, 2) + "-" + WarningString[i].Substring(6, 2) + " " +
                             WarningString[i].Substring(8, 2) + ":" + WarningString[i].Substring(10, 2) + ":" + WarningString[i].Substring(12, 2);

                RecordModel Record = new RecordModel { Device_ID = _DeviceNumber, Club_ID = Type == "FF" ? "64" : Type, Sign_ID = Index, Patrol_Time = PatrolTime, Create_Time = CorrectionTime };
                _Records.Add(Record);

            }

            return true;
        }
        #endregion
    }
}

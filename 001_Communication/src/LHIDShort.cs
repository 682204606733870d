/*
 * Performs the same reader operations, but every call goes through HIDServiceShort. Most
 * operations clear _ErrorMsg, create the service, fail with Error22 when deviceByOne is 0, and
 * bracket one command with open and close. Deleting clears records and then warnings.
 * Upload_Record merges records with warnings and sorts them by time, while Upload_DeviceNumber
 * reads the number from get_device without checking it.
 */
using System;
using System.Timers;
using System.IO.Ports;
using Communication.HID;

namespace Communication
{
    /// <summary>
    /// St机卡与设备的通信
    /// </summary>
    public class LHIDShort : CommService, ICommunication.ILHIDShort
    {
        public LHIDShort()
        { }

        /// <summary>
        /// Sets the timeout, a baud rate of 0 and a new SerialPort instance. The operations below
        /// reach the reader through HIDServiceShort.
        /// </summary>
        public LHIDShort(string PortName, int Timeout)
        {
            _Timeout = Timeout;
            _BaudRate = 0;
            _SerialPort = new SerialPort();
        }

        public override bool CorrectionTime(DateTime CorrectionTime)
        {
            _ErrorMsg = "";
            // Same seven-byte layout as the other reader classes: year modulo 2000, month, day, a
            // fixed 0, hour, minute, second. A year outside 2000–2255 throws OverflowException.
            byte[] sendData = new byte[] { Convert.ToByte(CorrectionTime.Year % 2000), Convert.ToByte(CorrectionTime.Month), Convert.ToByte(CorrectionTime.Day), 0, Convert.ToByte(CorrectionTime.Hour), Convert.ToByte(CorrectionTime.Minute), Convert.ToByte(CorrectionTime.Second)};

            HIDServiceShort service = new HIDServiceShort();
            if (service.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }
            service.open();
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
            HIDServiceShort service = new HIDServiceShort();
            if (service.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }

            service.open();
            int result = service.delete_record();
            service.close();

            // DeleteWarning runs whether or not delete_record succeeded. If either step fails,
            // Error9 replaces any message DeleteWarning set.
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
        /// Does not reset _ErrorMsg, so on success it leaves any earlier message in place.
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

        public override bool Download_DeviceInfor(string DeviceNumber, string ShowInfo, int CardType)
        {
            _ErrorMsg = "";
            HIDServiceShort service = new HIDServiceShort();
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

        public override bool Download_WordStock()
        {
            _ErrorMsg = "";
            HIDServiceShort service = new HIDServiceShort();
            if (service.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }

            service.open();
            // Two sessions: set_word(1), then set_word(0) only if the first returned 1. Otherwise
            // result2 stays 0 and the method reports Error9.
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

        public override bool DownloadInfor(System.Collections.Generic.List<Models.Down_UserModel> Users, System.Collections.Generic.List<Models.Down_PlaceModel> Places, System.Collections.Generic.List<Models.Down_EventModel> Events, System.Collections.Generic.List<Models.Down_PlanModel> Plans)
        {
            return false;
        }

        /// <summary>
        /// The return value of get_device is not tested. True means a reader was found, and
        /// _DeviceNumber holds whatever get_device wrote.
        /// </summary>
        public override bool Upload_DeviceNumber()
        {
            _ErrorMsg = "";
            _DeviceNumber = "";
            string _PatrolTime = "";
            int _PatrolCount = 0;
            HIDServiceShort service = new HIDServiceShort();
            if (service.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }

            service.open();
            service.get_device(ref _DeviceNumber, ref _PatrolTime, ref _PatrolCount);
            service.close();

            return true;
        }

        /// <summary>
        /// 上传设备数据
        /// </summary>
        /// <returns></returns>
        public override bool Upload_Record(DateTime CorrectionTime)
        {
            _ErrorMsg = "";
            _DeviceNumber = "";
            _Records = new System.Collections.Generic.List<Models.RecordModel>();

            string _PatrolTime = "";
            string _SignID = "";
            string[] _Data = new string[65535];
            int _PatrolCount = 0;

            string _PatrolTime_p = "";
            int _PatrolCount_p = 0;
            HIDServiceShort service = new HIDServiceShort();
            if (service.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }

            service.open();
            // _DeviceNumber is read first so that every record and warning below can be tagged
            // with it.
            service.get_device(ref _DeviceNumber, ref _PatrolTime_p, ref _PatrolCount_p);
            service.close();


            service.open();
            service.showProgress = showProgress;
            // showProgress is set on the service before get_record fills the 65535-slot buffer and
            // sets _PatrolCount.
            service.get_record(ref _Data, ref _PatrolCount);
            service.close();

            DateTime ctime = DateTime.Now;

            for (int i = 0; i < _PatrolCount; i++)
            {
                // Only characters 14–21 for Sign_ID and the time pairs at 2–13, prefixed with 20,
                // are taken from each record.
                _SignID = _Data[i].Substring(14, 8);
                _PatrolTime = "20" + _Data[i].Substring(2, 2) + "-" + _Data[i].Substring(4, 2) + "-" + _Data[i].Substring(6, 2) + " " + _Data[i].Substring(8, 2) + ":" + _Data[i].Substring(10, 2) + ":" + _Data[i].Substring(12, 2);
                Models.RecordModel model = new Models.RecordModel
                {
                    Device_ID = _DeviceNumber,
                    Sign_ID = _SignID,
                    Patrol_Time = _PatrolTime,
                    Create_Time = CorrectionTime
                };
                _Records.Add(model);
            }

            // Warnings are appended to the same list. A failure there returns false with the
            // records already added.
            if (!Upload_Warning(CorrectionTime)) return false;

            // The fixed-width 20YY-MM-DD hh:mm:ss strings sort by time when compared as strings,
            // interleaving records and warnings.
            _Records.Sort(delegate (Models.RecordModel x, Models.RecordModel y) { return x.Patrol_Time.CompareTo(y.Patrol_Time); });

            return true;
        }

        /// <summary>
        /// Appends warnings to _Records, so it relies on Upload_Record having created the list. It
        /// does not reset _ErrorMsg. Entries use the same positions as records and take Device_ID
        /// from the current _DeviceNumber.
        /// </summary>
        public bool Upload_Warning(DateTime CorrectionTime)
        {
            string _SignID = "";
            string _PatrolTime = "";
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
                _SignID = _Data[i].Substring(14, 8);
                // An entry whose time pairs are all FF is not filtered out here. It becomes
                // 20FF-FF-FF FF:FF:FF and sorts after real dates.
                _PatrolTime = "20" + _Data[i].Substring(2, 2) + "-" + _Data[i].Substring(4, 2) + "-" + _Data[i].Substring(6, 2) + " " + _Data[i].Substring(8, 2) + ":" + _Data[i].Substring(10, 2) + ":" + _Data[i].Substring(12, 2);
                Models.RecordModel model = new Models.RecordModel
                {
                    Device_ID = _DeviceNumber,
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

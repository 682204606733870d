/*
 * Talks to a reader through HIDService, and every operation follows the same sequence. It clears
 * _ErrorMsg, creates the service, fails with Error22 if deviceByOne is 0, then opens, sends one
 * command and closes. This class has no warning handling. Deleting clears only the record store,
 * and Upload_DeviceNumber takes the number straight from get_device without checking it.
 * Upload_Record returns records in the order of the buffer the device fills.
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
    public class LHIDNormal : CommService, ICommunication.ILHIDNormal
    {
        public LHIDNormal()
        { }

        /// <summary>
        /// Sets the timeout, a baud rate of 0 and a new SerialPort instance on the inherited
        /// fields. The operations below reach the reader through HIDService.
        /// </summary>
        public LHIDNormal(string PortName, int Timeout)
        {
            _Timeout = Timeout;
            _BaudRate = 0;
            _SerialPort = new SerialPort();
        }

        public override bool CorrectionTime(DateTime CorrectionTime)
        {
            _ErrorMsg = "";
            // Seven bytes in this order: year modulo 2000, month, day, a fixed 0, hour, minute,
            // second. Convert.ToByte throws OverflowException for any year outside 2000–2255.
            byte[] sendData = new byte[] { Convert.ToByte(CorrectionTime.Year % 2000), Convert.ToByte(CorrectionTime.Month), Convert.ToByte(CorrectionTime.Day), 0, Convert.ToByte(CorrectionTime.Hour), Convert.ToByte(CorrectionTime.Minute), Convert.ToByte(CorrectionTime.Second) };

            HIDService service = new HIDService();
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
            HIDService service = new HIDService();
            if (service.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }

            service.open();
            // Only the record store is cleared here. A result other than 1 becomes Error9.
            int result = service.delete_record();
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
        /// Success only reflects that a reader was found. The return value of get_device is not
        /// tested, and _DeviceNumber holds whatever it wrote.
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
            HIDService service = new HIDService();
            if (service.deviceByOne == 0)
            {
                _ErrorMsg = ErrorMessage.Error22;
                return false;
            }

            service.open();
            // get_device is called first so that _DeviceNumber is set before records are tagged
            // with it. Its other two outputs go into the _p locals.
            service.get_device(ref _DeviceNumber, ref _PatrolTime_p, ref _PatrolCount_p);
            service.close();


            service.open();
            service.showProgress = showProgress;
            // showProgress is handed to the service before get_record fills the 65535-slot buffer
            // and sets _PatrolCount.
            service.get_record(ref _Data, ref _PatrolCount);
            service.close();

            DateTime ctime = DateTime.Now;

            for (int i = 0; i < _PatrolCount; i++)
            {
                // Only Sign_ID, at characters 14–21, and the time pairs at 2–13, prefixed with 20,
                // are taken from each record. No User_ID or Club_ID is set.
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

            return true;
        }
    }
}

using System;

namespace ICommunication
{
    /// <summary>
    /// The USB HID reader (LHID, LHID6): alarms, battery history and hardware version beside the ICommService operations.
    /// </summary>
    public interface ILHID : ICommService
    {
        /// <summary>
        /// 上传设备编号
        /// </summary>
        /// <returns>true:成功false:失败</returns>
        bool Upload_DeviceNumber();

        /// <summary>
        /// 获取设备编号
        /// </summary>
        string GetDeviceNumber();

        /// <summary>
        /// 下载设备信息
        /// </summary>
        bool Download_DeviceInfor(string DeviceNumber, string ShowInfo, int CardType);

        /// <summary>
        /// 下载设备信息 with the GPRS settings (LHID6)
        /// </summary>
        bool Download_DeviceInfor(string DeviceNumber, string CompanyNameCN, int CardType, string IP, int PortName, int LongConn, int Flag_GPRS, int Wellcome);

        /// <summary>
        /// 删除报警记录
        /// </summary>
        bool DeleteWarning();

        /// <summary>
        /// 上传报警记录, appended to the records of Upload_Record
        /// </summary>
        bool Upload_Warning(DateTime CorrectionTime);

        /// <summary>
        /// 上传电量记录
        /// </summary>
        bool Upload_Power(DateTime startTime);

        /// <summary>
        /// 获取硬件版本, then GetVersion
        /// </summary>
        bool GetHardwareVersion();

        /// <summary>
        /// 获取版本号
        /// </summary>
        string GetVersion();
    }
}

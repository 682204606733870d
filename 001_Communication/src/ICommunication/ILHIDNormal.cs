namespace ICommunication
{
    /// <summary>
    /// The USB HID reader without alarms: clock, clear, device information and records.
    /// </summary>
    public interface ILHIDNormal : ICommService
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
    }
}

namespace ICommunication
{
    /// <summary>
    /// The "3000" reader that also takes a new device number.
    /// </summary>
    public interface IL3000EF6 : IL3000EF
    {

        /// <summary>
        /// 下载基本信息(设备编号)
        /// </summary>
        /// <param name="DeviceNumber">设备号(4位十六进制数)</param>
        bool Download_DeviceInfor(string DeviceNumber);
    }
}

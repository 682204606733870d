namespace ICommunication
{
    /// <summary>
    /// The L9000D reader: device number read and written, records uploaded.
    /// </summary>
    public interface IL9000D : ICommService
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
        /// 下载基本信息(设备编号)
        /// </summary>
        /// <param name="DeviceNumber">设备号(4位十六进制数)</param>
        bool Download_DeviceInfor(string DeviceNumber);
    }
}

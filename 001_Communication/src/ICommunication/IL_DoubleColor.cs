namespace ICommunication
{
    /// <summary>
    /// The "DoubleColor" CRC-8 framed reader: protocol settings, device parameters, clock, clear and records.
    /// </summary>
    public interface IL_DoubleColor : ICommService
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
        /// 设置协议标准
        /// </summary>
        /// <param name="OrderNum">读头顺序号</param>
        /// <param name="ReadCardType">读卡类型</param>
        void SetProtocol(string OrderNum, string ReadCardType);

        /// <summary>
        /// 下载设备参数
        /// </summary>
        bool Download_DeviceInfor(string DeviceNumber, string IP, int PortName, int UploadFrequency, int ReadInterval, string CompanyNameCN, string CompanyNameEn);

        /// <summary>
        /// 获取指纹信息
        /// </summary>
        string GetFinger();
    }
}

namespace ICommunication
{
    /// <summary>
    /// The "9000EF" framed reader: every ICommService operation plus the card reader.
    /// </summary>
    public interface IL9000EF : ICommService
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
        /// 打开指纹仪读卡片
        /// </summary>
        bool OpenCardReader();

        /// <summary>
        /// 获取卡号
        /// </summary>
        string GetCard();

        /// <summary>
        /// 关闭指纹仪读卡片
        /// </summary>
        void CloseCardReader();

        /// <summary>
        /// 字符串转化为字节
        /// </summary>
        byte[] StringToBytes(string ML);
    }
}

namespace ICommunication
{
    /// <summary>
    /// The "DoubleColor" reader with a fingerprint head: IL_DoubleColor plus the finger reader and the protocol order.
    /// </summary>
    public interface IL_DoubleColor_Finger : IL_DoubleColor
    {

        /// <summary>
        /// 打开指纹读头
        /// </summary>
        bool OpenFingerReader();

        /// <summary>
        /// 关闭指纹读头
        /// </summary>
        void CloseFingerReader();

        /// <summary>
        /// 下载读头顺序号和读卡类型
        /// </summary>
        bool DownloadProtocolOrder(string OrderNum, bool ReadNewTypeCard);
    }
}

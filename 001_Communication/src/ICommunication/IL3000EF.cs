using System;

namespace ICommunication
{
    /// <summary>
    /// The one-byte "3000" reader: its record upload also reads the device number and sets the clock from the server time.
    /// </summary>
    public interface IL3000EF : ICommService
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
        /// 设置服务器时间, which Upload_DeviceNumber writes to the device clock
        /// </summary>
        void SetServerTime(DateTime serverTime);
    }
}

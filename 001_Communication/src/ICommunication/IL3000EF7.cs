using Communication;
using System;
using System.Collections.Generic;

namespace ICommunication
{
    /// <summary>
    /// The "HEAD" framed reader: device name and number, word stock, staff, places, events and plans.
    /// </summary>
    public interface IL3000EF7 : ICommService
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
        /// 下载设备信息(设备编号 设备名称)
        /// </summary>
        bool Download_DeviceInfor(string DeviceNumber, string DeviceName);

        /// <summary>
        /// 数据通信: one HEAD exchange of the given type with its body frames
        /// </summary>
        bool Data_Communication(List<Byte[]> List_Body, DownType Type_Temp);
    }
}

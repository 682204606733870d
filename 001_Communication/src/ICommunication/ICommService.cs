using Models;
using System;
using System.Collections.Generic;

namespace ICommunication
{
    /// <summary>
    /// 指纹仪通讯接口
    /// </summary>
    public interface ICommService
    {
        /// <summary>
        /// 下载设备信息  cmd:B847
        /// </summary>
        /// <returns></returns>
        bool Download_DeviceInfor(string DeviceNumber, string DeviceName, string CompanyName);

        /// <summary>
        /// 下载词库主板数据 cmd:B04F
        /// </summary>
        /// <returns></returns>
        bool Download_WordStock();

        /// <summary>
        /// 下载人员信息
        /// </summary>
        /// <returns></returns>
        bool DownloadInfor(List<Down_UserModel> Users, List<Down_PlaceModel> Places, List<Down_EventModel> Events, List<Down_PlanModel> Plans);

        /// <summary>
        /// 校正时间 cmd:B748
        /// </summary>
        /// <returns></returns>
        bool CorrectionTime(DateTime CorrectionTime);

        /// <summary>
        /// 上传记录 cmd:A15E
        /// </summary>
        /// <param name="correcttionTime">校时时间</param>
        /// <returns></returns>
        bool Upload_Record(DateTime correcttionTime);

        /// <summary>
        /// 显示进度
        /// </summary>
        void ShowUploadRecordProcess(Action<int> _showPerfect);

        /// <summary>
        /// 获得指纹仪上传的记录
        /// </summary>
        /// <returns></returns>
        List<RecordModel> GetReader_Records();

        /// <summary>
        /// 删除机器数据 cmd:A25D
        /// </summary>
        /// <returns></returns>
        bool DeleteDeviceData();

        /// <summary>
        /// 错误消息
        /// </summary>
        string ErrorMsg { get; }

        List<RecordModel> GetResult();
        string GetError();

        /// <summary>
        /// 释放指纹仪
        /// </summary>
        void Dispose();
    }
}

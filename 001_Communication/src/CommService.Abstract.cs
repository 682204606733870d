using Models;
using System;
using System.Collections.Generic;

namespace Communication
{
    /// <summary>
    /// 指纹仪通讯接口
    /// </summary>
    public abstract class CommService: ICommunication.ICommService
    {
        /// <summary>
        /// 设备编号
        /// </summary>
        protected string _DeviceNumber;

        /// <summary>
        /// 通讯所用COM
        /// </summary>
        protected string _PortName;

        /// <summary>
        /// 通讯波特率
        /// </summary>
        protected int _BaudRate;

        /// <summary>
        /// 通讯超时
        /// </summary>
        protected int _Timeout;

        /// <summary>
        /// 错误信息
        /// </summary>
        protected string _ErrorMsg;

        /// <summary>
        /// 记录
        /// </summary>
        protected List<RecordModel> _Records;
               
        /// <summary>
        /// 打开指纹仪读取指纹  cmd:B147
        /// </summary>
        /// <returns></returns>
        public abstract bool OpenFingerReader();

        /// <summary>
        /// 打开指纹仪读卡片  cmd:B047
        /// </summary>
        /// <returns></returns>
        public abstract bool OpenCardReader();

        /// <summary>
        /// 关闭指纹仪读卡片  cmd:B047
        /// </summary>
        /// <returns></returns>
        public abstract void CloseCardReader();

        /// <summary>
        /// 下载人员信息 cmd:B24D
        /// </summary>
        /// <returns></returns>
        public abstract bool DownloadInfor(List<Down_UserModel> UserStrings, List<Down_PlaceModel> PlaceStrings, List<Down_EventModel> EventStrings, List<Down_PlanModel> PlanStrings);

        /// <summary>
        /// 下载设备信息  cmd:B847
        /// </summary>
        /// <returns></returns>
        public abstract bool Download_DeviceInfor(string DeviceNumber,string DeviceName,string CompanyName);

        /// <summary>
        /// 下载词库主板数据 cmd:B04F
        /// </summary>
        /// <returns></returns>
        public abstract bool Download_WordStock();

        /// <summary>
        /// 校正时间 cmd:B748
        /// </summary>
        /// <returns></returns>
        public abstract bool CorrectionTime(DateTime CorrectionTime);

        /// <summary>
        /// 上传设备编号  cmd:A35C
        /// </summary>
        /// <returns></returns>
        public abstract bool Upload_DeviceNumber();

        /// <summary>
        /// 上传记录 cmd:A15E
        /// </summary>
        /// <returns></returns>
        public abstract bool Upload_Record(DateTime correcttionTime);

        /// <summary>
        /// 删除机器数据 cmd:A25D
        /// </summary>
        /// <returns></returns>
        public abstract bool DeleteDeviceData();

        /// <summary>
        /// 获取卡号
        /// </summary>
        /// <returns></returns>
        public abstract string GetCard();

        /// <summary>
        /// 获取指纹
        /// </summary>
        /// <returns></returns>
        public abstract string GetFinger();

        /// <summary>
        /// 错误消息
        /// </summary>
        public string ErrorMsg
        {
            get { return _ErrorMsg; }
        }

        /// <summary>
        /// 显示进度
        /// </summary>
        public void ShowUploadRecordProcess(Action<int> _showProcess)
        {
            // The callback is stored rather than called here. Upload_Record later invokes it once
            // for each decoded record, passing the record count of the current packet.
            showProgress = _showProcess;
        }

        /// <summary>
        /// 获得指纹仪上传的记录
        /// </summary>
        /// <returns></returns>
        public List <RecordModel> GetReader_Records()
        {
            // This returns the list filled by the latest Upload_Record, which is null before the
            // first call.
            return _Records;
        }

        /// <summary>
        /// 释放指纹仪
        /// </summary>
        public void Dispose()
        {
            // The flag is set before the port is closed, so every polling loop sees it and stops.
            // Closing here also ends a wait that is still in progress on another thread.
            _Disposing = true;
            _SerialPort.Close();
            _SerialPort.Dispose();
        }

        /// <summary>
        /// 读取数据进度
        /// </summary>
        protected Action<int> showProgress;

        /// <summary>
        /// 串口对象
        /// </summary>
        protected System.IO.Ports.SerialPort _SerialPort;

        /// <summary>
        /// 是否正在释放串口
        /// </summary>
        protected bool _Disposing;
    }
}

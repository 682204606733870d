/*
 * Base class for the serial-port device drivers. It holds the port settings, one shared
 * SerialPort, the last error text, the device number, the hardware version, the downloaded records
 * and a server time. It offers the device operations as virtual methods, and by default each one
 * only sets _ErrorMsg to Error5 and returns false or an empty string. A derived driver overrides
 * the operations its device supports and fills the protected fields while it talks to the port.
 * Callers then read the results back through GetError, GetDeviceNumber, GetVersion and GetResult.
 * Dispose sets _Disposing, which the derived polling loops test, and then closes and releases the
 * port.
 */
using Models;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using ICommunication;
using System.Threading;

namespace Communication
{
    /// <summary>
    /// Results travel through fields rather than return values. An operation fills _ErrorMsg,
    /// _DeviceNumber, _Version or _Records, and the getters below only return the current field, so
    /// they show whatever the last operation left.
    /// </summary>
    public class CommService : ICommunication.ICommService
    {
        //显示进度的回调
        protected ShowProgress showProgress = null;

        //串口变量
        protected SerialPort _SerialPort;

        //终止操作
        protected bool _Disposing = false;

        //串口号
        protected string _PortName = "COM3";

        //波特率
        protected int _BaudRate = 9600;

        //超时时间
        protected int _Timeout = 10;

        //错误信息
        protected string _ErrorMsg = "";

        //设备编号
        protected string _DeviceNumber = "";

        // 硬件版本
        protected string _Version = "";

        //巡更记录
        protected List<RecordModel> _Records = new List<RecordModel>();

        //服务器时间
        protected DateTime _ServerTime = DateTime.Now;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CommService()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="PortName">串口号</param>
        /// <param name="Timeout">超时时间</param>
        public CommService(string PortName, int Timeout)
        {
            // Timeout is in seconds. The derived read loops compare the elapsed TotalSeconds
            // against _Timeout before they give up with Error2.
            _PortName = PortName;
            _Timeout = Timeout;
            // The baud rate is fixed at 9600 whatever port is given. Derived drivers copy
            // _BaudRate onto the port each time they open it.
            _BaudRate = 9600;

            // Only this constructor creates the port, and it is created unopened. After the
            // parameterless constructor _SerialPort stays null, so Dispose skips it and derived
            // code that sets port properties throws inside its own try block.
            _SerialPort = new SerialPort();
        }

        #region  每个设备下载特有的功能函数

        /// <summary>
        /// 设置协议标准
        /// </summary>
        /// <param name="OrderNum">协议类型</param>
        /// <param name="ReadCardType">卡类型</param>
        public virtual void SetProtocol(string OrderNum, string ReadCardType)
        {
            // This is the default for every unsupported operation: record Error5 and return false
            // or an empty string where there is a result. A subclass replaces it by overriding.
            _ErrorMsg = ErrorMessage.Error5;
        }

        #endregion

        #region 服务器时间

        /// <summary>
        /// 设置服务器时间
        /// </summary>
        /// <param name="serverTime"></param>
        public void SetServerTime(DateTime serverTime) 
        {
            // The value is only stored here. L3000EF.Upload_DeviceNumber adds the transfer's
            // elapsed time to it when it sends the clock correction. If this is never called, the
            // DateTime.Now taken at construction is used.
            _ServerTime = serverTime;
        }

        #endregion

        #region 打开关闭卡读卡器

        /// <summary>
        /// 打开卡读卡器
        /// </summary>
        /// <returns>true:成功false:失败</returns>
        public virtual bool OpenCardReader() 
        {
            // Reader support exists only in an overriding subclass. Here the call ends with false
            // and Error5.
            _ErrorMsg = ErrorMessage.Error5;
            return false;
        } 
        /// <summary>
        /// 关闭卡读卡器
        /// </summary>
        public virtual void CloseCardReader() 
        {
            _ErrorMsg = ErrorMessage.Error5;
        }

        #endregion

        #region 打开关闭指纹读头

        /// <summary>
        /// 打开指纹读头
        /// </summary>
        /// <returns>true:成功false:失败</returns>
        public virtual bool OpenFingerReader()
        {
            _ErrorMsg = ErrorMessage.Error5;
            return false;
        }
        /// <summary>
        /// 关闭指纹读头
        /// </summary>
        public virtual void CloseFingerReader() 
        {
            _ErrorMsg = ErrorMessage.Error5;
        }
        #endregion

        #region 打开关闭静脉读头

        /// <summary>
        /// 打开静脉读头
        /// </summary>
        /// <returns>true:成功false:失败</returns>
        public virtual bool OpenVeinReader()
        {
            _ErrorMsg = ErrorMessage.Error5;
            return false;
        }
        /// <summary>
        /// 关闭静脉读头
        /// </summary>
        public virtual void CloseVeinReader() {
            _ErrorMsg = ErrorMessage.Error5;
        }

        #endregion
        #region IDisposable 成员

        /// <summary>
        /// 释放资源
        /// </summary>
        public void Dispose()
        {
            // Dispose(bool) does the same work whatever its flag, so the port is closed and
            // released both on explicit disposal and on finalization. SuppressFinalize keeps the
            // finalizer from repeating it.
            Dispose(true);
            //通知垃圾收集器不要调用 Finalize，因为资源已经释放
            GC.SuppressFinalize(this);
        }
        protected void Dispose(bool disposing)
        {
            // Set before the port is touched, so the derived polling loops that test it stop
            // waiting instead of spinning on a port that is about to close.
            _Disposing = true;
            if (_SerialPort != null)
            {
                // Close is called only on an open port, while Dispose releases the port object
                // either way.
                if (_SerialPort.IsOpen)
                {
                    _SerialPort.Close();
                }
                _SerialPort.Dispose();
            }
        }
        //当对象被垃圾收集器收集时被调用析构函数
        ~CommService()
        {
            // Runs only if Dispose was never called, because Dispose suppresses finalization.
            Dispose(false);
        }
        #endregion
        #region  数据下载
        /// <summary>
        /// 下载基本信息(设备编号)
        /// </summary>
        /// <param name="DeviceNumber">设备号(4位十六进制数)</param>
        /// <returns>true:下载成功false:下载失败</returns>
        public virtual bool Download_DeviceInfor(string DeviceNumber)
        {
            _ErrorMsg = ErrorMessage.Error5;
            return false;
        }

        /// <summary>
        /// The overloads differ only in the device fields they accept. Each keeps the Error5
        /// default until a driver overrides the one its protocol uses.
        /// </summary>
        public virtual bool Download_DeviceInfor(string DeviceNumber, string DeviceName)
        {
            _ErrorMsg = ErrorMessage.Error5;
            return false;
        }

        public virtual bool Download_DeviceInfor(string DeviceNumber, string ShowInfo, int CardType)
        {
            _ErrorMsg = ErrorMessage.Error5;
            return false;
        }

        public virtual bool Download_DeviceInfor(string DeviceNumber, string DeviceName, string CompanyName)
        {
            _ErrorMsg = ErrorMessage.Error5;
            return false;
        }

        public virtual bool Download_DeviceInfor(string DeviceNumber, string IP, int PortName, int UploadFrequency, int ReadInterval, string CompanyNameCN, string CompanyNameEn) 
        {
            _ErrorMsg = ErrorMessage.Error5;
            return false;
        }

        public virtual bool Download_DeviceInfor(string DeviceNumber, string CompanyNameCN, int CardType, string IP, int PortName, int LongConn, int Flag_GPRS, int Wellcome) 
        {
            _ErrorMsg = ErrorMessage.Error5;
            return false;
        }

        /// <summary>
        /// 下载设备信息(设备编号 单机接口)
        /// </summary>
        /// <param name="DeviceNumber">设备编号(4位十六进制数)</param>
        /// <returns>true:下载信息成功false:下载信息失败</returns>
        public virtual bool Download_DeviceNumber(string DeviceNumber)
        {
            _ErrorMsg = ErrorMessage.Error5;
            return false;
        }
        /// <summary>
        /// 下载字库
        /// </summary>
        /// <returns>true:下载成功false:下载失败</returns>
        public virtual bool Download_WordStock()
        {
            _ErrorMsg = ErrorMessage.Error5;
            return false;
        }
        /// <summary>
        /// 下载资料
        /// </summary>
        /// <param name="Users">人员资料</param>
        /// <param name="Places">地点资料</param>
        /// <param name="Events">事件资料</param>
        /// <param name="Plans">班次资料</param>
        /// <returns>true:下载成功false:下载失败</returns>
        public virtual bool DownloadInfor(List<Down_UserModel> Users, List<Down_PlaceModel> Places, List<Down_EventModel> Events, List<Down_PlanModel> Plans)
        {
            _ErrorMsg = ErrorMessage.Error5;
            return false;
        }
        #endregion

        #region  数据上传
        /// <summary>
        /// 上传设备编号
        /// </summary>
        /// <returns>true:成功false:失败</returns>
        public virtual bool Upload_DeviceNumber()
        {
            // L3000EF overrides this method and Upload_Record; on other drivers both return false
            // with Error5.
            _ErrorMsg = ErrorMessage.Error5;
            return false;
        }
        /// <summary>
        /// 上传巡更资料
        /// </summary>
        /// <param name="CorrectionTime">矫正时间</param>
        /// <returns>true:成功false:失败</returns>
        public virtual bool Upload_Record(DateTime CorrectionTime)
        {
            _ErrorMsg = ErrorMessage.Error5;
            return false;
        }

        public virtual bool Upload_Power(DateTime startTime) 
        {
            _ErrorMsg = ErrorMessage.Error5;
            return false;
        }

        #endregion
        #region   设备操作

        /// <summary>
        /// 时间校正
        /// </summary>
        /// <param name="CorrectionTime">校正时间</param>
        /// <returns>true:成功false:失败</returns>
        public virtual bool CorrectionTime(DateTime CorrectionTime)
        {
            _ErrorMsg = ErrorMessage.Error5;
            return false;
        }
        #endregion
        #region 服务器接收数据、下载数据

        /// <summary>
        /// 获取人员信息
        /// </summary>
        /// <returns>人员信息</returns>
        public virtual string GetCard()
        {
            _ErrorMsg = ErrorMessage.Error5;
            return "";
        }
        /// <summary>
        /// 获取指纹信息
        /// </summary>
        /// <returns>指纹信息</returns>
        public virtual string GetFinger()
        {
            _ErrorMsg = ErrorMessage.Error5;
            return "";
        }
        /// <summary>
        /// 获取静脉信息
        /// </summary>
        /// <returns>静脉信息</returns>
        public virtual string GetVein() 
        {
            _ErrorMsg = ErrorMessage.Error5;
            return "";
        }

        #endregion
        #region  获取参数

        /// <summary>
        /// 获取硬件版本
        /// </summary>
        /// <returns>true:成功false:失败</returns>
        public virtual bool GetHardwareVersion()
        {
            _ErrorMsg = ErrorMessage.Error5;
            return false;
        }

        /// <summary>
        /// 获取错误信息
        /// </summary>
        /// <returns>错误信息</returns>
        public string GetError()
        {
            // Returns the text left by the last operation. L3000EF clears it at the start of each
            // upload, so it is empty after a call that returned true.
            return _ErrorMsg;
        }
        /// <summary>
        /// 获取设备编号
        /// </summary>
        /// <returns>设备编号</returns>
        public string GetDeviceNumber()
        {
            // Holds four uppercase hex digits once L3000EF has read a header frame. It is empty
            // before that, because each upload first resets it.
            return _DeviceNumber;
        }
        /// <summary>
        /// 获取版本号
        /// </summary>
        /// <returns>版本号</returns>
        public string GetVersion()
        {
            return _Version;
        }
        /// <summary>
        /// 获取巡更记录
        /// </summary>
        /// <returns>巡更记录</returns>
        public List<RecordModel> GetResult()
        {
            // Returns the live list, not a copy. Each L3000EF upload assigns a new list, so a
            // reference taken earlier keeps the earlier records.
            return _Records;
        }

        /// <summary>
        /// 获得指纹仪上传的记录
        /// </summary>
        /// <returns></returns>
        public List<RecordModel> GetReader_Records()
        {
            // Returns the same list as GetResult.
            return _Records;
        }

        /// <summary>
        /// 错误消息
        /// </summary>
        public string ErrorMsg
        {
            // Returns the same value as GetError.
            get { return _ErrorMsg; }
        }
        #endregion
        #region 其他操作

        /// <summary>
        /// 清除设备数据
        /// </summary>
        /// <returns>true:成功false失败</returns>
        public virtual bool DeleteDeviceData()
        {
            _ErrorMsg = ErrorMessage.Error5;
            return false;
        }

        /// <summary>
        /// 进度条显示的回调
        /// </summary>
        /// <param name="showProgress"></param>
        public void setShowProgress(ShowProgress showProgress) {
            // Stored callback. L3000EF.Upload_Record calls it after each record it adds, passing
            // the header's record count rather than a running index.
            this.showProgress = showProgress;
        }

        /// <summary>
        /// 显示进度
        /// </summary>
        public void ShowUploadRecordProcess(Action<int> _showProcess)
        {
            // The drivers and HIDService call a ShowProgress, so the action is wrapped in one.
            showProgress = _showProcess == null ? null : new ShowProgress(_showProcess);
        }
        #endregion
    }
}

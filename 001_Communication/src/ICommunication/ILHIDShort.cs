using System;

namespace ICommunication
{
    /// <summary>
    /// The USB HID reader with short frames: ILHIDNormal plus alarms and the word stock.
    /// </summary>
    public interface ILHIDShort : ILHIDNormal
    {

        /// <summary>
        /// 删除报警记录
        /// </summary>
        bool DeleteWarning();

        /// <summary>
        /// 上传报警记录, appended to the records of Upload_Record
        /// </summary>
        bool Upload_Warning(DateTime CorrectionTime);
    }
}

using Models;
using System.Collections.Generic;

namespace ICommunication
{
    /// <summary>
    /// The operations only the L9000EF fingerprint device supports, which are the fingerprint and
    /// card readers, the full data download, and the frame encoder, layered on the shared device
    /// contract.
    /// </summary>
    public interface IL9000EF_Finger : ICommService
    {
        /// <summary>
        /// 打开指纹仪读取指纹  cmd:B147
        /// </summary>
        /// <returns></returns>
        bool OpenFingerReader();

        /// <summary>
        /// 打开指纹仪读卡片  cmd:B047
        /// </summary>
        /// <returns></returns>
        bool OpenCardReader();

        /// <summary>
        /// 关闭指纹仪读卡片  cmd:B047
        /// </summary>
        /// <returns></returns>
        void CloseCardReader();

        /// <summary>
        /// 下载人员信息 cmd:B24D
        /// </summary>
        /// <returns></returns>
        bool DownloadInfor(List<Down_UserModel> UserStrings, List<Down_PlaceModel> PlaceStrings, List<Down_EventModel> EventStrings, List<Down_PlanModel> PlanStrings);

        /// <summary>
        /// 获取卡号
        /// </summary>
        /// <returns></returns>
        string GetCard();

        /// <summary>
        /// 获取指纹
        /// </summary>
        /// <returns></returns>
        string GetFinger();

        /// <summary>
        /// 字符串转化为字节
        /// </summary>
        /// <param name="ML"></param>
        /// <returns></returns>
        byte[] StringToBytes(string ML);
    }
}

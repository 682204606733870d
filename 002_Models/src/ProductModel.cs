/*
 * Describes one device model with its name, protocol, baud rate, a Model string, and ten on-off
 * switches named for features such as finger, vein, card reader, download and HID.
 */
using System.Web;

namespace Models
{
    /// <summary>
    /// 一个设备对应的信息
    /// </summary>
    public class ProductModel
    {
        /// <summary>
        /// 设备型号
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 配置模式
        /// </summary>
        public string Protocol { get; set; }

        /// <summary>
        /// 配置模式
        /// </summary>
        public int BaudRate { get; set; }

        /// <summary>
        /// All ten switches are false until they are set.
        /// </summary>
        public bool Finger { get; set; }

        public bool Vein { get; set; }

        public bool CardReader { get; set; }

        public bool EventState { get; set; }

        public bool PlaceEvent { get; set; }

        public bool Download { get; set; }

        public bool Monitor { get; set; }

        public bool GPRSServer { get; set; }

        public bool ShowName { get; set; }

        public bool HID { get; set; }

        public string Model { get; set; }
    }
}

using System;



namespace Models
{
    /// <summary>
    /// 自己数据做打卡数据，但是存入数据库前按照protocol实体类做转化。
    /// 因为不需要记录心跳包与事件信息包，所以均以打卡数据的方式存储。
    /// 
    /// 问题解决：设备记录的是Place和Device卡号，我们用实体类，然后转成booldean类型
    /// </summary>
    public class RecordModel
    {
        /// <summary>
        /// Check-in record read from a device, converted before it is stored.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 设备ID
        /// </summary>
        public string Device_ID { get; set; }

        /// <summary>
        /// 班组ID
        /// </summary>
        public string Club_ID { get; set; }

        /// <summary>
        /// 地点ID
        /// </summary>
        public string Sign_ID { get; set; }

        /// <summary>
        /// 计划制巡时间
        /// </summary>
        public string Patrol_Time { get; set; }

        /// <summary>
        /// 计划创建时间
        /// </summary>
        public DateTime Create_Time { get; set; }

        /// <summary>
        /// 人员ID
        /// </summary>
        public string User_ID { get; set; }

        /// <summary>
        /// 事件ID
        /// </summary>
        public string Event_ID { get; set; }

        /// <summary>
        /// State_ID is the state chosen for the event.
        /// </summary>
        public string State_ID { get; set; }

        /// <summary>
        /// 输入值
        /// </summary>
        public double Input_Number { get; set; }

        /// <summary>
        /// Light_Time is kept as read from the device.
        /// </summary>
        public int Light_Time { get; set; }

        /// <summary>
        /// 临时处理
        /// </summary>
        public string Plan_ID { get; set; }

        /// <summary>
        /// 临时处理，查询显示用
        /// </summary>
        public string Device_Name { get; set; }

        /// <summary>
        /// 临时处理
        /// </summary>
        public Boolean Bool_Read { get; set; }

        /// <summary>
        /// 显示时间格式
        /// </summary>
        /// <returns></returns>
        public string Show_Create_Time
        {
            get
            {
                // Shown as a 24-hour time in a fixed format, e.g. "2020-01-02 13:04:05".
                return Create_Time.ToString("yyyy-MM-dd HH:mm:ss");
            }
        }
    }
}

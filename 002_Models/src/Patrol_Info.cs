/*
 * Holds one downloaded check-in with its device, club, sign, user, event and state ids and its
 * patrol and creation times, all as strings.
 */
namespace Models
{
    /// <summary>
    /// 统一保存下载的打卡信息，和Record_Info结构一致
    /// </summary>
    public class Patrol_Info
    {
        public int ID { get; set; }
        public string Device_ID { get; set; }
        public string Club_ID { get; set; }
        public string Sign_ID { get; set; }
        /// <summary>
        /// Patrol_Time is a string, so Patrol_InfoComparer orders entries by its text.
        /// </summary>
        public string Patrol_Time { get; set; }
        public string Create_Time { get; set; }
        public int Dflag { get; set; }
        public string User_ID { get; set; }
        public string Event_ID { get; set; }
        public string State_ID { get; set; }
        public string Input_Number { get; set; }
    }
}

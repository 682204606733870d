/*
 * Holds one patrol check-in: when it happened, the user, team, device and place, the department,
 * Dflag, when it was created, and the Info_ID and Power_Number strings.
 */
using System;

namespace Models
{
    [Serializable]
    public class GT_PATROL_DATA
    {
        public int id { get; set; }
        /// <summary>
        /// Patrol_Time and Create_Time are separate DateTimes, and each is DateTime.MinValue when
        /// unset.
        /// </summary>
        public DateTime Patrol_Time { get; set; }
        public string User_Number { get; set; }
        public string User_Name { get; set; }
        public string Team_Name { get; set; }
        public string Device_Number { get; set; }
        public string Device_Name { get; set; }
        public string Place_Number { get; set; }
        public string Place_Name { get; set; }
        public string DepartMent_Number { get; set; }
        public int Dflag { get; set; }
        public DateTime Create_Time { get; set; }
        public string Info_ID { get; set; }
        public string Power_Number { get; set; }
    }
}

/*
 * Holds one evaluated plan point: the planned window, the patrol time, line, place, user, device
 * and team, state, stay time, order and department, and is marked Serializable.
 */
using System;

namespace Models
{
    [Serializable]
    public class GT_PLAN_EVALUATION
    {
        public int id { get; set; }
        public DateTime Plan_StartTime { get; set; }
        public DateTime Plan_EndTime { get; set; }
        public DateTime Patrol_Time { get; set; }
        public string Line_Name { get; set; }
        public string Place_Name { get; set; }
        /// <summary>
        /// Each Bind_ field sits beside a matching name field, so a record keeps Bind_User with
        /// User_Name, Bind_Device with Device_Name and Bind_Team with Team_Name.
        /// </summary>
        public string Bind_User { get; set; }
        public string User_Name { get; set; }
        public string Bind_Device { get; set; }
        public string Device_Name { get; set; }
        public string Data_ID { get; set; }
        public string Plan_State { get; set; }
        public int Stay_Time { get; set; }
        public string Bind_Team { get; set; }
        public string Team_Name { get; set; }
        public DateTime Create_Time { get; set; }
        public string DepartMent_Number { get; set; }
        public string Plan_Type { get; set; }
        public int Line_Order { get; set; }
        public int Plan_Mode { get; set; }
        /// <summary>
        /// Plan_id is a string, while GT_PLAN.id is an int.
        /// </summary>
        public string Plan_id { get; set; }
        public int Dflag { get; set; }
        public int Error_Time { get; set; }
        public string Power_Number { get; set; }
    }
}

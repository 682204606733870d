/*
 * Holds one patrol plan with its line, times, type, scheduling, class, Error_Time, execution week
 * and cycles, assigned user and device, place, events and alert time, and is marked Serializable.
 */
using System;

namespace Models
{
    [Serializable]
    public class GT_PLAN
    {
        public int id { get; set; }
        public string Plan_Name { get; set; }
        public string Line_ID { get; set; }
        /// <summary>
        /// The plan start and end times and Start_Date are strings, while Create_Time and
        /// Excute_Date are DateTimes that default to DateTime.MinValue.
        /// </summary>
        public string Plan_StartTime { get; set; }
        public string Plan_EndTime { get; set; }
        public string Plan_Type { get; set; }
        public string Scheduling_Name { get; set; }
        public string Class_ID { get; set; }
        public int Error_Time { get; set; }
        public string DepartMent_Number { get; set; }
        public DateTime Create_Time { get; set; }
        public string Excute_Week { get; set; }
        public int Excute_Cycle { get; set; }
        public int Rest_Cycle { get; set; }
        public string User_ID { get; set; }
        public string Device_ID { get; set; }
        public string Start_Date { get; set; }
        public int Plan_Mode { get; set; }
        public DateTime Excute_Date { get; set; }
        public string Place_ID { get; set; }
        public string Event_List { get; set; }
        public int First_Add { get; set; }
        public int Alert_Time { get; set; }
    }
}

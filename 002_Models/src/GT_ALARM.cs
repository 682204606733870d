/*
 * Holds one alarm record with its type, place, content, time, department number, related data id,
 * phone, handling result and flag, and is marked Serializable.
 */
using System;

namespace Models
{
    [Serializable]
    public class GT_ALARM
    {
        public int id { get; set; }
        public string Alarm_Type { get; set; }
        public string Alarm_Place { get; set; }
        public string Alarm_Content { get; set; }
        public string Alarm_Time { get; set; }
        public string DepartMent_Number { get; set; }
        public string Data_ID { get; set; }
        public string Alarm_Phone { get; set; }
        public string Alarm_Result { get; set; }
        public int Alarm_Flag { get; set; }
    }
}

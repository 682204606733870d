/*
 * Holds one alarm for display, with the department's name instead of its number and Data_ID as an
 * int where GT_ALARM uses a string.
 */
namespace Models
{
    public class View_GT_ALARM
    {
        public int id { get; set; }
        public string Alarm_Type { get; set; }
        public string Alarm_Place { get; set; }
        public string Alarm_Content { get; set; }
        public string Alarm_Time { get; set; }
        public string DepartMent_Name { get; set; }
        public int Data_ID { get; set; }
        public string Alarm_Phone { get; set; }
        public string Alarm_Result { get; set; }
        public int Alarm_Flag { get; set; }
    }
}

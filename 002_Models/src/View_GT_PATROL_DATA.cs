/*
 * Holds one patrol check-in for display. Patrol_Time and Create_Time are kept as private DateTimes
 * behind string properties that parse on set and format as yyyy-MM-dd HH:mm:ss on get.
 */
using System;

namespace Models
{
    public class View_GT_PATROL_DATA
    {
        public int id { get; set; }
        public string Patrol_Time
        {
            get
            {
                // An unset or MinValue time shows as an empty string; setting null also leads
                // here, because Convert.ToDateTime returns MinValue for a null string.
                if (this.patrol_time == DateTime.MinValue)
                {
                    return "";
                }
                else
                {
                    return this.patrol_time.ToString("yyyy-MM-dd HH:mm:ss");
                }
            }
            set
            {
                // Text that is not a valid date makes Convert.ToDateTime throw FormatException.
                this.patrol_time = Convert.ToDateTime(value);
            }
        }
        public string User_Number { get; set; }
        public string User_Name { get; set; }
        public string Team_Name { get; set; }
        public string Device_Number { get; set; }
        public string Device_Name { get; set; }
        public string Place_Number { get; set; }
        public string Place_Name { get; set; }
        public string DepartMent_Name { get; set; }
        public int Dflag { get; set; }
        public string Create_Time
        {
            get
            {
                // Unlike Patrol_Time, there is no MinValue check here, so an unset value shows as
                // 0001-01-01 00:00:00.
                return this.create_time.ToString("yyyy-MM-dd HH:mm:ss");
            }
            set
            {
                this.create_time = Convert.ToDateTime(value);
            }
        }
        public string Info_ID { get; set; }
        public int Event_Count { get; set; }
        public string Power_Number { get; set; }

        private DateTime patrol_time;
        private DateTime create_time;
    }
}

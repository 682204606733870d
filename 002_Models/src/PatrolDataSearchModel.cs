/*
 * Carries patrol data search filters: a time range, user, place and device names, search and order
 * type strings, and a No_Visible switch.
 */
using System;

namespace Models
{
    public class PatrolDataSearchModel
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string User_Name { get; set; }
        public string Place_Name { get; set; }
        public string Device_Name { get; set; }
        public string Search_Type { get; set; }
        public string Order_Type { get; set; }
        public bool No_Visible { get; set; }
    }
}

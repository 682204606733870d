/*
 * Holds one scheduling entry that pairs a team id with a class id on a date string within a
 * department.
 */
using System;

namespace Models
{
    [Serializable]
    public class GT_SCHEDULING
    {
        public int id { get; set; }
        public string Scheduling_Name { get; set; }
        public string Team_ID { get; set; }
        public string Class_ID { get; set; }
        public string Scheduling_Date { get; set; }
        public string DepartMent_Number { get; set; }
    }
}

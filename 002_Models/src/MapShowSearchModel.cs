/*
 * Carries a start and end time plus the line id, line name and place name that map display filters
 * on.
 */
using System;
using System.Web;

namespace Models
{
    public class MapShowSearchModel
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }

        public int Line_ID { get; set; }
        public string Line_Name { get; set; }
        public string Place_Name { get; set; }
    }
}

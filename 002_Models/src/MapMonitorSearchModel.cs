/*
 * Carries the line id, line name and place name that map monitoring filters on.
 */
using System.Web;

namespace Models
{
    public class MapMonitorSearchModel
    {

        public int Line_ID { get; set; }
        public string Line_Name { get; set; }
        public string Place_Name { get; set; }
    }
}

/*
 * Holds one page entry with its text, state, icon class, url, nid, sx and visibility; unlike most
 * of these records, it is not marked Serializable.
 */
using System;

namespace Models
{
    public class GT_PAGE
    {
        public int id { get; set; }
        public string text { get; set; }
        public string state { get; set; }
        public string iconCls { get; set; }
        public string url { get; set; }
        public int nid { get; set; }
        public int sx { get; set; }
        public Boolean visible { get; set; }
    }
}

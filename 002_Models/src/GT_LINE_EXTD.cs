/*
 * Links a line to a place through string ids, with the place's order, next-place and stay times as
 * ints, and map X and Y as doubles.
 */
using System;

namespace Models
{
    [Serializable]
    public class GT_LINE_EXTD
    {
        public int id { get; set; }
        public string Line_ID { get; set; }
        public string Place_ID { get; set; }
        public int Line_Order { get; set; }
        public int NextPlace_Time { get; set; }
        public int Stay_Time { get; set; }
        public Double Map_X { get; set; }
        public Double Map_Y { get; set; }
    }
}

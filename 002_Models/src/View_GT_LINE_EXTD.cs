/*
 * Holds one place on a line for display, with the line name and the check point's number, name and
 * card instead of string ids, plus its order, times and map position.
 */
using System;

namespace Models
{
    public class View_GT_LINE_EXTD
    {
        public int id { get; set; }
        public string Line_Name { get; set; }
        public int CheckPoint_Number { get; set; }
        public string CheckPoint_Name { get; set; }
        public string CheckPoint_Card { get; set; }
        public int Line_Order { get; set; }
        public int NextPlace_Time { get; set; }
        public int Stay_Time { get; set; }
        public Double Map_X { get; set; }
        public Double Map_Y { get; set; }
    }
}

/*
 * Holds one route line's id, name and department number.
 */
using System;

namespace Models
{
    [Serializable]
    public class GT_LINE
    {
        public int id { get; set; }
        public string Line_Name { get; set; }
        public string DepartMent_Number { get; set; }
    }
}

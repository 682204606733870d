/*
 * Holds raw map bytes for one department number and line id.
 */
using System;

namespace Models
{
    [Serializable]
    public class GT_MAP
    {
        public int id { get; set; }
        public string DepartMent_Number { get; set; }
        public string Line_ID { get; set; }
        public byte[] Map_Data { get; set; }
    }
}

/*
 * Holds one column entry: its column code and name, the table code it belongs to, and an int
 * SquendIndex.
 */
using System;

namespace Models
{
    [Serializable]
    public class GT_EXCELTABLE
    {
        public int id { get; set; }
        public string ColumnCode { get; set; }
        public string ColumnName { get; set; }
        public string TableCode { get; set; }
        public int SquendIndex { get; set; }
    }
}

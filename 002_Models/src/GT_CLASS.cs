/*
 * Holds one shift's id, name and the number of the department it belongs to.
 */
using System;

namespace Models
{
    /// <summary>
    /// 班次表
    /// </summary>
    [Serializable]
    public class GT_CLASS
    {
        public int id { get; set; }
        public string Class_Name { get; set; }
        public string DepartMent_Number { get; set; }
    }
}

/*
 * Holds one job title's id, name and owning department number.
 */
using System;

namespace Models
{
    /// <summary>
    /// 职务表
    /// </summary>
    [Serializable]
    public class GT_JOB
    {
        public int id { get; set; }
        public string Job_Name { get; set; }
        public string DepartMent_Number { get; set; }
    }
}

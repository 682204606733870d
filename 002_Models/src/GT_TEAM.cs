/*
 * Holds one team's id, name and owning department number, and is marked Serializable.
 */
using System;

namespace Models
{
    /// <summary>
    /// 班组表
    /// </summary>
    [Serializable]
    public class GT_TEAM
    {
        public int id { get; set; }
        public string Team_Name { get; set; }
        public string DepartMent_Number { get; set; }
    }
}

/*
 * Holds one role's id, name, state, and its page list as a single Role_Page string.
 */
using System;

namespace Models
{
    /// <summary>
    /// 角色表
    /// </summary>
    [Serializable]
    public class GT_ROLE
    {
        public int id { get; set; }
        public string Role_Name { get; set; }
        public string Role_State { get; set; }
        public string Role_Page { get; set; }
    }
}

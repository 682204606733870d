/*
 * Holds one department's id, name, number, parent as a string and a visibility flag, and is marked
 * Serializable.
 */
using System;

namespace Models
{
    [Serializable]
    public class GT_DEPARTMENT
    {
        public int id { get; set; }
        public string DepartMent_Name { get; set; }
        public string DepartMent_Number { get; set; }
        public string DepartMent_Parent { get; set; }
        public Boolean Visible { get; set; }
    }
}

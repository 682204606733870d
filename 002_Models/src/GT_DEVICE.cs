/*
 * Holds one device's name, number, department, state, bound user and visibility, plus Upload_Time,
 * which is DateTime.MinValue until it is set.
 */
using System;

namespace Models
{
    [Serializable]
    public class GT_DEVICE
    {
        public int id { get; set; }
        public string Device_Name { get; set; }
        public string Device_Number { get; set; }
        public string DepartMent_Number { get; set; }
        public string Device_State { get; set; }
        public string Bind_User { get; set; }
        public Boolean Visible { get; set; }
        public DateTime Upload_Time { get; set; }
    }
}

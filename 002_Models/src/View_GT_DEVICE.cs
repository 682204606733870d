/*
 * Holds one device for display with department and user names; unlike GT_DEVICE, it has no state
 * or upload time.
 */
using System;

namespace Models
{
    public class View_GT_DEVICE
    {
        public int id { get; set; }
        public string Device_Name { get; set; }
        public string Device_Number { get; set; }
        public string DepartMent_Name { get; set; }
        public string User_Name { get; set; }
        public Boolean Visible { get; set; }
    }
}

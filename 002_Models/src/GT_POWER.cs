/*
 * Holds one power reading for a device, with its time, number and percent all kept as strings.
 */
using System;

namespace Models
{
    [Serializable]
    public class GT_POWER
    {
        public int id { get; set; }
        public string Power_Time { get; set; }
        public string Power_Number { get; set; }
        public string Power_Percent { get; set; }
        public string Device_Number { get; set; }
    }
}

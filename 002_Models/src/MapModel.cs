/*
 * Holds one check point for map display, with its name, GPS coordinates as strings, four count
 * values, a plan state, a patrol time and a user name.
 */
using System;
using System.Web;

namespace Models
{
    /// <summary>
    /// 地图界面显示用
    /// </summary>
    public class MapModel
    {
        public int ID { get; set; }
        public string CheckPoint_Name { get; set; }
        public string GPS_Longitude { get; set; }
        public string GPS_Latitude { get; set; }
        /// <summary>
        /// Tj_All is stored on its own and is not computed from Tj_Ontime, Tj_Miss and Tj_Error.
        /// </summary>
        public int Tj_All { get; set; }
        public int Tj_Ontime { get; set; }
        public int Tj_Miss { get; set; }
        public int Tj_Error { get; set; }
        public string Plan_State { get; set; }
        public DateTime Patrol_Time { get; set; }
        public string User_Name { get; set; }
    }
}

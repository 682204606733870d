/*
 * Holds one check point for display, matching GT_CHECKPOINT but with department, place type, job
 * and team names in place of its numbers and ids.
 */
using System;

namespace Models
{
    /// <summary>
    /// Unlike GT_CHECKPOINT, this type is not marked Serializable.
    /// </summary>
    public class View_GT_CHECKPOINT
    {
        public int id { get; set; }
        public int CheckPoint_Number { get; set; }
        public string CheckPoint_Card { get; set; }
        public string CheckPoint_Name { get; set; }

        /// <summary>
        /// 废弃
        /// </summary>
        public string CheckPoint_Type { get; set; }

        /// <summary>
        /// 废弃
        /// </summary>
        public int Type_Order { get; set; }

        public string DepartMent_Name { get; set; }
        public Boolean Visible { get; set; }
        public string PlaceType_Name { get; set; }
        public string GPS_Longitude { get; set; }
        public string GPS_Latitude { get; set; }
        public string Pic_Path { get; set; }
        public string Event_List { get; set; }
        /// <summary>
        /// Finger_Count and Vein_Count are stored values, set apart from the four finger slots and
        /// two vein slots that follow them.
        /// </summary>
        public int Finger_Count { get; set; }
        public string User_Finger1 { get; set; }
        public string User_Finger2 { get; set; }
        public string User_Finger3 { get; set; }
        public string User_Finger4 { get; set; }
        public int Vein_Count { get; set; }
        public string User_Vein1 { get; set; }
        public string User_Vein2 { get; set; }
        public string Job_Name { get; set; }
        public string Team_Name { get; set; }
        /// <summary>
        /// There are five fixed event state slots, one per property.
        /// </summary>
        public string Event_State1 { get; set; }
        public string Event_State2 { get; set; }
        public string Event_State3 { get; set; }
        public string Event_State4 { get; set; }
        public string Event_State5 { get; set; }
        /// <summary>
        /// Min_Number and Max_Number are 0 until they are set.
        /// </summary>
        public double Min_Number { get; set; }
        public double Max_Number { get; set; }
    }
}

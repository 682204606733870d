/*
 * Holds one settings record with the plan creation time, a version string, and eight on-off
 * switches named for alarms, stay time, jobs, teams, reordering and similar features.
 */
using System;

namespace Models
{
    [Serializable]
    public class GT_SYSTEM
    {
        public int id { get; set; }
        public DateTime Plan_Create_Time { get; set; }
        public string System_Version { get; set; }

        /// <summary>
        /// Each switch is false until it is set.
        /// </summary>
        public bool Main_StayTime { get; set; }
        public bool Alarm_Enable { get; set; }
        public bool ErrorTime_Enable { get; set; }
        public bool PlanUserDevice_Enable { get; set; }
        public bool StayTime_Enable { get; set; }
        public bool Job_Enable { get; set; }
        public bool TeamAbout_Enable { get; set; }
        public bool Reorder_Enable { get; set; }
    }
}

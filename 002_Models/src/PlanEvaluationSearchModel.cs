/*
 * Carries plan evaluation filters: a plan time range and line, user, place, device, state, type
 * and mode strings, with Plan_Mode held as a string while GT_PLAN_EVALUATION uses an int.
 */
using System;

namespace Models
{
    public class PlanEvaluationSearchModel
    {
        public DateTime Plan_StartTime { get; set; }
        public DateTime Plan_EndTime { get; set; }
        public string Line_Name { get; set; }
        public string User_Name { get; set; }
        public string Place_Name { get; set; }
        public string Device_Name { get; set; }
        public string Plan_State { get; set; }
        public string Plan_Type { get; set; }
        public string Plan_Mode { get; set; }
    }
}

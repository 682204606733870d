/*
 * Holds one event reported with a patrol, tied to it by the Data_ID and Info_ID strings, with its
 * name, state, picture reference and result.
 */
using System;

namespace Models
{
    [Serializable]
    public class GT_PATROL_EVENT
    {
        public int id { get; set; }
        public string Data_ID { get; set; }
        public string Info_ID { get; set; }
        public string Event_Name { get; set; }
        public string Event_State { get; set; }
        public string Event_Pic { get; set; }
        public string Event_Result { get; set; }
    }
}

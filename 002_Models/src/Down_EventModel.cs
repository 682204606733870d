/*
 * Holds one event's number, name and card string, plus up to five state labels in EventState1 to
 * EventState5.
 */
namespace Models
{
    /// <summary>
    /// 事件信息
    /// </summary>
    public class Down_EventModel
    {
        public int EventNumber { get; set; }
        public string EventName { get; set; }
        public string EventCard { get; set; }
        public string EventState1 { get; set; }
        public string EventState2 { get; set; }
        public string EventState3 { get; set; }
        public string EventState4 { get; set; }
        public string EventState5 { get; set; }

    }
}

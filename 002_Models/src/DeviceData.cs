namespace Models
{
    /// <summary>
    /// One patrol event read from a reader, in text form: the reader's code, the guard, the event,
    /// the tag, the date (short date) and the time ("HH:mm").
    /// </summary>
    public class DeviceData
    {
        public string DeviceCode { get; set; }
        public string PatrolManID { get; set; }
        public string Event { get; set; }
        public string TagCode { get; set; }
        public string DateTime { get; set; }
        public string Time { get; set; }
    }
}

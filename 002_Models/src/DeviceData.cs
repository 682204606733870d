namespace Models
{
    /// <summary>
    /// One record read from a patrol reader or an import file (006 and 011).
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

namespace Models
{
    /// <summary>
    /// 人员信息
    /// </summary>
    public class Down_UserModel
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public int UserNumber { get; set; }
        /// <summary>
        /// 人员姓名
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// 人员卡号
        /// </summary>
        public string UserCard { get; set; }
        /// <summary>
        /// Up to four fingerprint templates per person, kept as text; Finger converts one into the
        /// device layout.
        /// </summary>
        public string Finger1 { get; set; }
        public string Finger2 { get; set; }
        public string Finger3 { get; set; }
        public string Finger4 { get; set; }
    }
}

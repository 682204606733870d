namespace Models
{
    /// <summary>
    /// 计划详细信息
    /// </summary>
    public class Down_PlanDetailsModel
    {
        /// <summary>
        /// 顺序
        /// </summary>
        public int PlanOrder { get; set; }
        /// <summary>
        /// 打卡点卡号
        /// </summary>
        public string PlaceCard { get; set; }
        /// <summary>
        /// 打卡点ID
        /// </summary>
        public int PlaceNumber { get; set; }
        /// <summary>
        /// 计划开始时间
        /// </summary>
        public string StartTime { get; set; }
        /// <summary>
        /// 提前提醒时间
        /// </summary>
        public string AlertTime { get; set; }
    }
}

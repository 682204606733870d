using System.Collections.Generic;

namespace Models
{
    /// <summary>
    /// 计划基本信息
    /// </summary>
    public class Down_PlanModel
    {
        /// <summary>
        /// 线路ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 线路名称
        /// </summary>
        public string PlanName { get; set; }
        /// <summary>
        /// 打卡点个数
        /// </summary>
        public int PlaceCount { get; set; }
        /// <summary>
        /// 计划详细信息
        /// </summary>
        public List<Down_PlanDetailsModel> PlanDetails { get; set; }
    }
}

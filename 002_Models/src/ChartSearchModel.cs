/*
 * Carries the time range, line name, user name and a Search_Type string that chart queries filter
 * on.
 */
using System;

namespace Models
{
    /// <summary>
    /// 图表用到的搜索条件
    /// </summary>
    public class ChartSearchModel
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string Line_Name { get; set; }
        public string User_Name { get; set; }

        /// <summary>
        /// 类型1：线路统计；2：线图统计。
        ///
        /// 1：需要根据时间和人员信息进行搜索；2：需要根据时间来搜索。
        /// </summary>
        public string Search_Type { get; set; }
    }
}

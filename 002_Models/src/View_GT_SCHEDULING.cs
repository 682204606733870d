/*
 * Carries one scheduling row with its schedule, team, class and department names. The date is held
 * as unformatted text, so no date format is enforced.
 */
namespace Models
{
	/// <summary>
	/// 班组排班视图
	/// </summary>
	public class View_GT_SCHEDULING
	{
		#region 实体属性

		public int id { get; set; }
		public string Scheduling_Name { get; set; }
		public string Team_Name { get; set; }
		public string Class_Name { get; set; }
		public string Scheduling_Date { get; set; }
		public string DepartMent_Name { get; set; }
		#endregion
	}
}

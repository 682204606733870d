/*
 * Carries one team row: its numeric id, team name and department name.
 */
namespace Models
{
	/// <summary>
	/// 班组管理视图
	/// </summary>
	public class View_GT_TEAM
	{
		#region 实体属性

		public int id { get; set; }
		public string Team_Name { get; set; }
		public string DepartMent_Name { get; set; }
		#endregion
	}
}

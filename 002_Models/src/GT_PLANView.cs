/*
 * Shapes rows for two monitoring-plan views: plan definitions and per-place check-in records. The
 * times in View_GT_PLAN are plain strings. View_GT_PLAN_EVALUATION keeps its three times as
 * DateTime fields and exposes them as strings, parsing on set with Convert.ToDateTime and
 * formatting on get as yyyy-MM-dd HH:mm:ss.
 */
using System;

namespace Models
{
	/// <summary>
	/// 实时监护计划视图
	/// </summary>
	public class View_GT_PLAN
	{
		#region 实体属性

		private string excute_Week;
		private string plan_Mode;
		public int id { get; set; }
		public string Plan_Name { get; set; }
		public string Line_Name { get; set; }
		public string Plan_StartTime { get; set; }
		public string Plan_EndTime { get; set; }
		public string Plan_Type { get; set; }
		public string Scheduling_Name { get; set; }
		public string Class_Name { get; set; }
		public int Error_Time { get; set; }
		public string DepartMent_Name { get; set; }
		public DateTime Create_Time { get; set; }
		public int Excute_Cycle { get; set; }
		public int Rest_Cycle { get; set; }
		public string User_Name { get; set; }
		public string Device_Name { get; set; }
		public string Start_Date { get; set; }
		public DateTime Excute_Date { get; set; }
		public string Place_Name { get; set; }
		public string Event_List { get; set; }
		public int First_Add { get; set; }
		public int Alert_Time { get; set; }
		#endregion

	}

	/// <summary>
	/// 实时监护签到记录视图
	/// </summary>
	public class View_GT_PLAN_EVALUATION
	{
		#region 实体属性
		/// <summary>
		/// Both fields stay DateTime.MinValue until their setters run.
		/// </summary>
		private DateTime plan_starttime, plan_endtime;
		private DateTime patrol_time;
		public int id { get; set; }
		public string Plan_StartTime
		{
			// If no value has been set, this returns 0001-01-01 00:00:00.
			get { return plan_starttime.ToString("yyyy-MM-dd HH:mm:ss"); }
			// Convert.ToDateTime throws FormatException on unparsable text, including an empty
			// string, while null stores DateTime.MinValue.
			set { plan_starttime = Convert.ToDateTime(value); }
		}
		public string Plan_EndTime
		{
			get { return plan_endtime.ToString("yyyy-MM-dd HH:mm:ss"); }
			set { plan_endtime = Convert.ToDateTime(value); }
		}
		public string Patrol_Time
		{
			// Unlike the plan times, a MinValue patrol time reads as an empty string, so a record
			// with no check-in shows blank.
			get { if (patrol_time == DateTime.MinValue)
			{
				return "";
			} return patrol_time.ToString("yyyy-MM-dd HH:mm:ss"); }
			// The round trip is asymmetric: null reads back as empty, but writing that empty
			// string back throws FormatException.
			set { patrol_time = Convert.ToDateTime(value); }
		}
		public string Line_Name { get; set; }
		public string Place_Name { get; set; }
		public string Bind_User { get; set; }
		public string User_Name { get; set; }
		public string Bind_Device { get; set; }
		public string Device_Name { get; set; }
		public string Data_ID { get; set; }
		public string Plan_State { get; set; }
		public int Stay_Time { get; set; }
		public string Bind_Team { get; set; }
		public string Team_Name { get; set; }
		public DateTime Create_Time { get; set; }
		public string DepartMent_Name { get; set; }
		public string Plan_Type { get; set; }
		public int Line_Order { get; set; }
		public int Plan_id { get; set; }
		public int Dlfag { get; set; }
		public int Error_Time { get; set; }
		public string Info_ID { get; set; }
		public int Event_Count { get; set; }
		private string plan_Mode;
		#endregion
	}
}

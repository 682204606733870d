/*
 * Reads, inserts, updates and deletes a person's previous jobs. Fetch maps each
 * vwPersonnelJobHistory row for the given person to a CJobHistory. Insert and Update pass every
 * field to stored procedures, wrapping position, employment, the dates and the day counts in
 * Methods.setValue with null or 0 as its second argument, while the company fields and leave
 * reason go as they are. EditId carries two values identifying the stored row and serves as the
 * Update and Delete criteria.
 */
using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using BaseInformationManagementBll;
using SylaDor;

namespace PersonnelManagementBll.Personnel
{
	public class CJobHistory
	{
		private string _PersonnelId;
		private string _CompanyName;
		private string _CompanyAddress;
		private string _CompanyPhone;
		private string _Position;
		private string _Employment;
		private DateTime _StartDate;
		private DateTime _EndDate;
		private string _DayOfHistory;
		private string _DayOfInsurance;
		private string _LeaveReason;
		/// <summary>
		/// Two criteria of the stored row; passed by ref to the update and delete helpers, so the
		/// array may be replaced after a call.
		/// </summary>
		public object[] EditId={"",""};

		public string PersonnelId
		{
			get{return _PersonnelId;}
			set{_PersonnelId=value;}
		}

		public string CompanyName
		{
			get{return _CompanyName;}
			set{_CompanyName=value;}
		}

		public string CompanyAddress
		{
			get{return _CompanyAddress;}
			set{_CompanyAddress=value;}
		}

		public string CompanyPhone
		{
			get{return _CompanyPhone;}
			set{_CompanyPhone=value;}
		}

		public string Position
		{
			get{return _Position;}
			set{_Position=value;}
		}

		public string Employment
		{
			get{return _Employment;}
			set{_Employment=value;}
		}

		public DateTime StartDate
		{
			get{return _StartDate;}
			set{_StartDate=value;}
		}

		public DateTime EndDate
		{
			get{return _EndDate;}
			set{_EndDate=value;}
		}

		public string DayOfHistory
		{
			get{return _DayOfHistory;}
			set{_DayOfHistory=value;}
		}

		public string DayOfInsurance
		{
			get{return _DayOfInsurance;}
			set{_DayOfInsurance=value;}
		}

		public string LeaveReason
		{
			get{return _LeaveReason;}
			set{_LeaveReason=value;}
		}

		/// <summary>
		/// Used as a loader: the items come back in a new CCollection and this object is left
		/// unchanged.
		/// </summary>
		public CCollection Fetch(string PersonnelId)
		{
			try
			{

				SqlCommand cmd=new SqlCommand(" Select * From vwPersonnelJobHistory Where PersonnelId=@PersonnelId" ,SqlClient.sqlCon);
				cmd.Parameters.AddWithValue("@PersonnelId",(object)PersonnelId ?? DBNull.Value);

				SqlDataReader rdr=cmd.ExecuteReader();
				CCollection cPersonnelJobHistory=new CCollection();

				while(rdr.Read())
				{
					CJobHistory items =new CJobHistory();
					items._PersonnelId=rdr["PersonnelId"].ToString();
					items._CompanyName=rdr["CompanyName"].ToString();
					items._CompanyAddress=rdr["CompanyAddress"].ToString();
					items._CompanyPhone=rdr["CompanyPhone"].ToString();
					items._Position=rdr["Position"].ToString(); 
					items._Employment=rdr["Employment"].ToString();
					// DayOfHistory and DayOfInsurance are kept as strings, and a DBNull becomes an
					// empty string through ToString.
					items._DayOfHistory=rdr["DayOfHistory"].ToString();
					items._DayOfInsurance=rdr["DayOfInsurance"].ToString(); 
					items._LeaveReason=rdr["LeaveReason"].ToString(); 

					// A NULL date leaves the field at DateTime's default value.
					if(!(rdr["StartDate"] is DBNull))
					{
						items._StartDate=Convert.ToDateTime(rdr["StartDate"]);
					}

					if(!(rdr["EndDate"] is DBNull))
					{
						items._EndDate=Convert.ToDateTime(rdr["EndDate"]);
					}
					
					cPersonnelJobHistory.Add(items);
				}
				// Closed before returning so the shared connection is free for the next command.
				rdr.Close();
				return cPersonnelJobHistory;
			}

			catch(SqlException SqlExc)
			{
				
				// On a SqlException the error number and state are reported and null is returned,
				// so callers must check for null before iterating.
				SqlClient.ExceptionMessage(SqlExc.Number,new byte []{SqlExc.State});
				return null;
			}
		}

		/// <summary>
		/// Returns the helper's success flag directly; nothing is caught here.
		/// </summary>
		public bool Insert()
		{
			return SqlClient.ExecuteProcedure(SqlClient.sqlCon,"spPersonnelJobHistoryInsert",
				new string[]{"@PersonnelId","@CompanyName","@CompanyAddress","@CompanyPhone",
								"@Position","@Employment","@StartDate","@EndDate","@DayOfHistory",
								"@DayOfInsurance","@LeaveReason"},
				new  object[]{_PersonnelId,_CompanyName,_CompanyAddress,_CompanyPhone,Methods.setValue(_Position,null),
								 Methods.setValue(_Employment,null),Methods.setValue(_StartDate,null),
								 Methods.setValue(_EndDate,null),Methods.setValue(_DayOfHistory,0),
								 Methods.setValue(_DayOfInsurance,0),_LeaveReason});
		}

		/// <summary>
		/// Same parameters as Insert, with the two EditId criteria appended at the end.
		/// </summary>
		public bool Update()
		{
			return SqlClient.UpdateMethod(SqlClient.sqlCon,"spPersonnelJobHistoryUpdate",
				new string[]{"@PersonnelId","@CompanyName","@CompanyAddress","@CompanyPhone",
								"@Position","@Employment","@StartDate","@EndDate","@DayOfHistory",
								"@DayOfInsurance","@LeaveReason","@Criteria1","@Criteria2"},
				new  object[]{_PersonnelId,_CompanyName,_CompanyAddress,_CompanyPhone,Methods.setValue(_Position,null),
								 Methods.setValue(_Employment,null),Methods.setValue(_StartDate,null),
								 Methods.setValue(_EndDate,null),Methods.setValue(_DayOfHistory,0),
								 Methods.setValue(_DayOfInsurance,0),_LeaveReason,EditId[0],EditId[1]},
				ref EditId);
		}

		/// <summary>
		/// Goes through PersonnelManagementDatabase.ConnectionString rather than the shared
		/// SqlClient.sqlCon used by the other methods.
		/// </summary>
		public bool Delete()
		{
			return SqlClient.DeleteMethod(PersonnelManagementDatabase.ConnectionString ,"spPersonnelJobHistoryDelete",
				new string[]{"@PersonnelId","@Criteria1","@Criteria2"},
				new  object[]{_PersonnelId,EditId[0],EditId[1]},
				ref EditId);
		}
	}
}

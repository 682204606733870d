/*
 * Reads, inserts, updates and deletes the interview records of a person. Fetch maps each
 * tblPersonnelInterview row for the given person to a CInterview, and Insert and Update send the
 * current field values to stored procedures through SqlClient helpers on the shared connection.
 * EditId holds three values identifying the stored row and is used as the criteria for Update and
 * Delete.
 */
using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using BaseInformationManagementBll;
using SylaDor;

namespace PersonnelManagementBll.Personnel
{
	public class CInterview
	{
		private string _PersonnelId;
		private string _Id;
		private string _InterviewerName;
		private string _InterviewerLastName;
		private DateTime _InterviewDate;
		private string _Opinion;
		/// <summary>
		/// Three criteria of the stored row; passed by ref to the update and delete helpers, so the
		/// array may be replaced after a call.
		/// </summary>
		public object[] EditId={"","",""};
		public string EditLastName;

		public string PersonnelId
		{
			get{return _PersonnelId;}
			set{_PersonnelId=value;}
		}

		public string Id
		{
			get{return _Id;}
			set{_Id=value;}
		}

		public string InterviewerName
		{
			get{return _InterviewerName;}
			set{_InterviewerName=value;}
		}

		public string InterviewerLastName
		{
			get{return _InterviewerLastName;}
			set{_InterviewerLastName=value;}
		}

		public DateTime InterviewDate
		{
			get{return _InterviewDate;}
			set{_InterviewDate=value;}
		}

		public string Opinion
		{
			get{return _Opinion;}
			set{_Opinion=value;}
		}

		public CCollection Fetch(string PersonnelId)
		{
			try
			{

				SqlCommand cmd=new SqlCommand(" Select * From tblPersonnelInterview Where PersonnelId=@PersonnelId" ,SqlClient.sqlCon);
				cmd.Parameters.AddWithValue("@PersonnelId",(object)PersonnelId ?? DBNull.Value);

				SqlDataReader rdr=cmd.ExecuteReader();
				CCollection cPersonnelInterview=new CCollection();

				while(rdr.Read())
				{
					// Only PersonnelId, the interviewer names, Opinion and the date are mapped, so
					// Id stays null on fetched items.
					CInterview items =new CInterview();

					items._PersonnelId=rdr["PersonnelId"].ToString();

					items._InterviewerName=rdr["InterviewerName"].ToString();

					items._InterviewerLastName=rdr["InterviewerLastName"].ToString();

					items._Opinion=rdr["Opinion"].ToString();
					
					// A NULL date leaves the field at DateTime's default value.
					if(!(rdr["InterviewDate"] is DBNull))
					{
						items._InterviewDate=Convert.ToDateTime(rdr["InterviewDate"]);
					}

					cPersonnelInterview.Add(items);
				}
				// The reader is closed before returning so the shared connection can run the next
				// command.
				rdr.Close();
				return cPersonnelInterview;
			}

			catch(SqlException SqlExc)
			{
				
				// Reports the error number and state and returns null instead of a collection.
				SqlClient.ExceptionMessage(SqlExc.Number,new byte []{SqlExc.State});
				return null;
			}
		}

		public bool Insert()
		{
			return SqlClient.ExecuteProcedure(SqlClient.sqlCon,"spPersonnelInterviewInsert",
			new string[]{"@PersonnelId","@InterviewerName","@InterviewerLastName","@InterviewDate","@Opinion"},
			new  object[]{_PersonnelId,_InterviewerName,_InterviewerLastName,Methods.setValue(_InterviewDate,null),_Opinion});

		}

		public bool Update()
		{
			return SqlClient.UpdateMethod(SqlClient.sqlCon,"spPersonnelInterviewUpdate",
				new string[]{"@PersonnelId","@InterviewerName","@InterviewerLastName","@InterviewDate","@Opinion","@Criteria1","Criteria2","Criteria3"},
				new  object[]{_PersonnelId,_InterviewerName,_InterviewerLastName,Methods.setValue(_InterviewDate,null),_Opinion,EditId[0],EditId[1],EditId[2]},
				ref EditId);
		}

		/// <summary>
		/// Unlike the other methods, Delete is given PersonnelManagementDatabase.ConnectionString
		/// rather than the shared connection.
		/// </summary>
		public bool Delete()
		{
			return SqlClient.DeleteMethod(PersonnelManagementDatabase.ConnectionString ,"spPersonnelInterviewDelete",
				new string[]{"@PersonnelId","@Criteria1","@Criteria2","@Criteria3"},
				new  object[]{_PersonnelId,EditId[0],EditId[1],EditId[2]},
				ref EditId);
		}
	}



}

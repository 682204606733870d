/*
 * Reads, inserts, updates and deletes a person's education rows. Fetch maps each row of
 * vwPersonnelEducation for the given person to a CEducation. Insert and Update first call
 * checkAssessment, which asks spPersonnelEducationAssessment for a count, and refuse to save a row
 * flagged with Assessment when that count is not zero. EditId holds a certificate and course value
 * that serve both as the check's keys and as the Update and Delete criteria. Delete is given a
 * connection string, while the other methods use the shared connection SqlClient.sqlCon.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using BaseInformationManagementBll;
using SylaDor;

namespace PersonnelManagementBll.Personnel
{
	public class CEducation
	{
		private string _PersonnelId;
		private string _Institute;
		private string _InstituteName;
		private string _InstitutePlace;
		private string _InstituteAddress;
		private string _Certificate;
		private string _Course;
		private DateTime _StartDate;
		private DateTime _EndDate;
		private string _Average;
		private bool _Assessment;
		/// <summary>
		/// Certificate and course criteria of the stored row, in that order; passed by ref to the
		/// update and delete helpers, so the array may be replaced after a call.
		/// </summary>
		public object[] EditId={"",""};

		public string PersonnelId
		{
			get{return _PersonnelId;}
			set{_PersonnelId=value;}
		}

		public string Institute
		{
			get{return _Institute;}
			set{_Institute=value;}
		}

		public string InstituteName
		{
			get{return _InstituteName;}
			set{_InstituteName=value;}
		}

		public string InstitutePlace
		{
			get{return _InstitutePlace;}
			set{_InstitutePlace=value;}
		}

		public string InstituteAddress
		{
			get{return _InstituteAddress;}
			set{_InstituteAddress=value;}
		}

		public string Certificate
		{
			get{return _Certificate;}
			set{_Certificate=value;}
		}

		public string Course
		{
			get{return _Course;}
			set{_Course=value;}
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

		public string Average
		{
			get{return _Average;}
			set{_Average=value;}
		}

		public bool Assessment
		{
			get{return _Assessment;}
			set{_Assessment=value;}
		}

		public CCollection Fetch(string PersonnelId)
		{
			try
			{

				SqlCommand cmd=new SqlCommand(" Select * From vwPersonnelEducation Where PersonnelId=@PersonnelId" ,SqlClient.sqlCon);
				cmd.Parameters.AddWithValue("@PersonnelId",(object)PersonnelId ?? DBNull.Value);

				SqlDataReader rdr=cmd.ExecuteReader();
				// The inner finally closes the reader whether mapping succeeds or throws, freeing
				// the shared connection.
				try
				{
				CCollection cPersonnelEducation=new CCollection();

				while(rdr.Read())
				{
					CEducation items =new CEducation();
					items._PersonnelId=rdr["PersonnelId"].ToString();
					items._Certificate=rdr["Certificate"].ToString(); 
					items._Course=rdr["Course"].ToString();
					// A NULL date leaves the field at DateTime's default value.
					if(!(rdr["StartDate"] is DBNull))
					{
						items._StartDate=Convert.ToDateTime(rdr["StartDate"]);
					}

					if(!(rdr["EndDate"] is DBNull))
					{
						items._EndDate=Convert.ToDateTime(rdr["EndDate"]);
					}

					items._Average=rdr["Average"].ToString(); 
					items._Assessment=Convert.ToBoolean(rdr["Assessment"]); 
					items._Institute=rdr["Institute"].ToString(); 
					items._InstituteName=rdr["InstituteName"].ToString(); 
					items._InstitutePlace=rdr["InstitutePlace"].ToString();
					items._InstituteAddress=rdr["InstituteAddress"].ToString();
					cPersonnelEducation.Add(items);
				}
				return cPersonnelEducation;
				}
				finally
				{
					rdr.Close();
				}
			}

			catch(SqlException SqlExc)
			{
				
				SqlClient.ExceptionMessage(SqlExc.Number,new byte []{SqlExc.State});
				return null;
			}
		}

		public bool Insert()
		{
			// checkAssessment runs in every case because the left side of && is evaluated before
			// _Assessment; an unflagged row is then saved whatever the count. Example: _Assessment
			// true with a count of 1 skips the save, reports message 2 and returns false.
			if((checkAssessment(0)==0 && _Assessment)||!_Assessment)
			{
				return SqlClient.ExecuteProcedure(SqlClient.sqlCon,"spPersonnelEducationInsert",
					new string[]{"@PersonnelId","@Institute","@InstituteName","@InstitutePlace",
									"@InstituteAddress","@Certificate","@Course","@StartDate","@EndDate",
									"@Average","@Assessment"},
					new  object[]{_PersonnelId,Methods.setValue(_Institute,null),_InstituteName,Methods.setValue(_InstitutePlace,null),_InstituteAddress,
									 Methods.setValue(_Certificate,null),Methods.setValue(_Course,null),Methods.setValue(_StartDate,null),
									 Methods.setValue(_EndDate,null),Methods.setValue(_Average,0),_Assessment});
			}
			SqlClient.ExceptionMessage(2);
			return false;
		}

		public bool Update()
		{
			// Same rule as Insert, but checkAssessment gets Operation 1 instead of 0.
			if((checkAssessment(1)==0 && _Assessment)||!_Assessment)
			{
				return SqlClient.UpdateMethod(SqlClient.sqlCon,"spPersonnelEducationUpdate",
					new string[]{"@PersonnelId","@Institute","@InstituteName","@InstitutePlace",
									"@InstituteAddress","@Certificate","@Course","@StartDate","@EndDate",
									"@Average","@Assessment","@Criteria1","@Criteria2"},
					new  object[]{_PersonnelId,Methods.setValue(_Institute,null),_InstituteName,Methods.setValue(_InstitutePlace,null),_InstituteAddress,
									 Methods.setValue(_Certificate,null),Methods.setValue(_Course,null),Methods.setValue(_StartDate,null),
									 Methods.setValue(_EndDate,null),Methods.setValue(_Average,0),_Assessment,EditId[0],EditId[1]},
					ref EditId);
			}
			SqlClient.ExceptionMessage(2);
			return false;
		}

		public bool Delete()
		{
			return SqlClient.DeleteMethod(PersonnelManagementDatabase.ConnectionString ,"spPersonnelEducationDelete",
				new string[]{"@PersonnelId","@Criteria1","@Criteria2"},
				new  object[]{_PersonnelId,EditId[0],EditId[1]},
				ref EditId);
		}

		private int checkAssessment(int Operation)
		{
			try
			{
				SqlCommand cmd=new SqlCommand("spPersonnelEducationAssessment",SqlClient.sqlCon);
				
				cmd.CommandType=CommandType.StoredProcedure;
				SqlClient.MakeProcedure(cmd,"spPersonnelEducationAssessment",
					new string[]{"@PersonnelId","@Certificate","@Course","@Operation"},
					new object[]{_PersonnelId,EditId[0],EditId[1],Operation});
				
				// @Count is InputOutput with a starting value of 0 and is placed at index 0 of the
				// parameter list.
				SqlParameter outPut=new SqlParameter();
				outPut.ParameterName="@Count";
				outPut.SqlDbType=SqlDbType.Int;
				outPut.Value=0;
				outPut.Direction=ParameterDirection.InputOutput;
				cmd.Parameters.Insert(0,outPut);

				cmd.ExecuteNonQuery();
				// The output is read through Convert.ToInt16, so the count must stay within Int16
				// range.
				return Convert.ToInt16(cmd.Parameters["@Count"].Value);

			}
			catch(SqlException SqlExc)
			{
				// On a database error the count is reported as 1, so Insert and Update then refuse
				// a flagged row.
				SqlClient.ExceptionMessage(SqlExc.Number,new byte[]{SqlExc.State});
				return 1;
			}		
		}
	}
}

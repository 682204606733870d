/*
 * Reads, inserts, updates and deletes the relatives recorded for a person. Fetch maps each
 * vwPersonnelRelation row for the given person to a CRelationship, turning a NULL birth date into
 * DateTime's default and reading Sponsor and Child as booleans. Insert and Update send all fields
 * to stored procedures on the shared connection SqlClient.sqlCon, with Update adding the three
 * EditId criteria. Delete goes through PersonnelManagementDatabase.ConnectionString instead.
 */
using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using BaseInformationManagementBll;
using SylaDor;

namespace PersonnelManagementBll.Personnel
{
	public class CRelationship
	{
		private string _PersonnelId;
		private string _Id;
		private string _Relation;
		private string _Name;
		private string _LastName;
		private string _FatherName;
		private string _IdentificationNumber;
		private string _NationalNumber;
		private DateTime _BirthDate;
		private string _BirthPlace;
		private string _IssuePlace;
		private string _Sex;
		private string _Marriage;
		private string _Military;
		private string _Certificate;
		private string _Course;
		private string _Job;
		private bool _Sponsor;
		private bool _Child;
		/// <summary>
		/// Three criteria of the stored row; passed by ref to the update and delete helpers, so the
		/// array may be replaced after a call.
		/// </summary>
		public object[] EditId={"","",""};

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

		public string Relation
		{
			get{return _Relation;}
			set{_Relation=value;}
		}

		public string  Name
		{
			get{return _Name;}
			set{_Name=value;}
		}

		public string LastName
		{
			get{return _LastName;}
			set{_LastName=value;}
		}

		public string FatherName
		{
			get{return _FatherName;}
			set{_FatherName=value;}
		}

		public string IdentificationNumber
		{
			get{return _IdentificationNumber;}
			set{_IdentificationNumber=value;}
		}

		public string NationalNumber
		{
			get{return _NationalNumber;}
			set{_NationalNumber=value;}
		}

		public DateTime BirthDate
		{
			get{return _BirthDate;}
			set{_BirthDate=value;}
		}

		public string BirthPlace
		{
			get{return _BirthPlace;}
			set{_BirthPlace=value;}
		}

		public string IssuePlace
		{
			get{return _IssuePlace;}
			set{_IssuePlace=value;}
		}

		public string Sex
		{
			get{return _Sex;}
			set{_Sex=value;}
		}

		public string Marriage
		{
			get{return _Marriage;}
			set{_Marriage=value;}
		}

		public string Military
		{
			get{return _Military;}
			set{_Military=value;}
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

		public string Job
		{
			get{return _Job;}
			set{_Job=value;}
		}

		public bool Sponsor
		{
			get{return _Sponsor;}
			set{_Sponsor=value;}
		}

		public bool Child
		{
			get{return _Child;}
			set{_Child=value;}
		}

		/// <summary>
		/// The PersonnelId argument selects the rows; the Id field of each item is not read from
		/// the row and stays null.
		/// </summary>
		public CCollection Fetch(string PersonnelId)
		{
			try
			{

				SqlCommand cmd=new SqlCommand(" Select * From vwPersonnelRelation Where PersonnelId=@PersonnelId" ,SqlClient.sqlCon);
				cmd.Parameters.AddWithValue("@PersonnelId",(object)PersonnelId ?? DBNull.Value);

				SqlDataReader rdr=cmd.ExecuteReader();
				CCollection cPersonnelRelation=new CCollection();

				while(rdr.Read())
				{
					CRelationship items =new CRelationship();
					items._PersonnelId=rdr["PersonnelId"].ToString();
					items._Relation=rdr["Relation"].ToString();
					items._Name=rdr["Name"].ToString();
					items._LastName=rdr["LastName"].ToString();
					items._FatherName=rdr["FatherName"].ToString();
					items._IdentificationNumber=rdr["IdentificationNumber"].ToString();
					items._NationalNumber=rdr["NationalNumber"].ToString();
					// A NULL birth date leaves the field at DateTime's default value.
					if(!(rdr["BirthDate"] is DBNull))
					{
						items._BirthDate=Convert.ToDateTime(rdr["BirthDate"]);
					}
					items._BirthPlace=rdr["BirthPlace"].ToString();
					items._IssuePlace=rdr["IssuePlace"].ToString();
					items._Marriage=rdr["Marriage"].ToString();
					items._Sex=rdr["Sex"].ToString();
					items._Military=rdr["Military"].ToString();
					items._Certificate=rdr["Certificate"].ToString();
					items._Course=rdr["Course"].ToString();
					items._Job=rdr["Job"].ToString();
					// Convert.ToBoolean is applied without a DBNull check, so Sponsor and Child
					// must be non-null in the view; a DBNull there throws InvalidCastException.
					items._Sponsor=Convert.ToBoolean(rdr["Sponsor"]);
					items._Child=Convert.ToBoolean(rdr["Child"]);
					cPersonnelRelation.Add(items);
				}
				// Closing the reader frees the shared connection, which without MARS allows a
				// single open reader.
				rdr.Close();
			
				return cPersonnelRelation;
			}

			catch(SqlException SqlExc)
			{
				
				// Reports the error number and state and returns null.
				SqlClient.ExceptionMessage(SqlExc.Number,new byte []{SqlExc.State});
				return null;
			}
		}

		public bool Insert()
		{
				// The Certificate field is sent as the @Education parameter, and the optional text
				// fields and the birth date go through Methods.setValue with null as the second
				// argument.
				return SqlClient.ExecuteProcedure(SqlClient.sqlCon,"spPersonnelRelationInsert",
					new string[]{"@PersonnelId","@Relation","@Name","@LastName","@FatherName",
									"@IdentificationNumber","@NationalNumber","@BirthDate",
									"@BirthPlace","@IssuePlace","@Sex","@Marriage","@Military",
									"@Education","@Course","@Job","@Sponsor","@Child"},
					new  object[]{_PersonnelId,_Relation,_Name,_LastName
									 ,_FatherName,_IdentificationNumber,_NationalNumber,Methods.setValue(_BirthDate,null),
									 Methods.setValue(_BirthPlace,null),Methods.setValue(_IssuePlace,null),Methods.setValue(_Sex,null),
									 Methods.setValue(_Marriage,null),Methods.setValue(_Military,null),Methods.setValue(_Certificate,null)
									 ,Methods.setValue(_Course,null),_Job,_Sponsor,_Child});
		}

		public bool Update()
		{
				// Same values as Insert, followed by the three EditId criteria that pick the
				// stored row to change.
				return SqlClient.UpdateMethod(SqlClient.sqlCon,"spPersonnelRelationUpdate",
					new string[]{"@PersonnelId","@Relation","@Name","@LastName","@FatherName",
									"@IdentificationNumber","@NationalNumber","@BirthDate",
									"@BirthPlace","@IssuePlace","@Sex","@Marriage","@Military",
									"@Education","@Course","@Job","@Sponsor","@Child",
									"Criteria1","Criteria2","Criteria3"},
					new  object[]{_PersonnelId,_Relation,_Name,_LastName
									 ,_FatherName,_IdentificationNumber,_NationalNumber,Methods.setValue(_BirthDate,null),
									 Methods.setValue(_BirthPlace,null),Methods.setValue(_IssuePlace,null),Methods.setValue(_Sex,null),
									 Methods.setValue(_Marriage,null),Methods.setValue(_Military,null),Methods.setValue(_Certificate,null)
									 ,Methods.setValue(_Course,null),_Job,(_Sponsor),(_Child),EditId[0],EditId[1],EditId[2]},
					ref EditId);
		}

		/// <summary>
		/// Passes this person's id and the three EditId criteria; EditId goes by ref, so it may be
		/// replaced after the call.
		/// </summary>
		public bool Delete()
		{
			return SqlClient.DeleteMethod(PersonnelManagementDatabase.ConnectionString ,"spPersonnelRelationDelete",
				new string[]{"@PersonnelId","@Criteria1","@Criteria2","@Criteria3"},
				new  object[]{_PersonnelId,EditId[0],EditId[1],EditId[2]},
				ref EditId);
		}
	}
}

/*
 * Builds the full medical history list for one person: one entry per row of tblMedicalHistory,
 * ordered by description, each carrying that person's Accept and Comment values for the item.
 */
using System;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using BaseInformationManagementBll;
using SylaDor;

namespace PersonnelManagementBll.Medical
{
	public class CPersonnelMedicalHistory
	{
		private string _Accept;
		private string _MedicalHistoryId;
		private string _MedicalHistory;
		private string _Comment;

		public string MedicalHistoryId
		{
			get{return _MedicalHistoryId;}
			set{_MedicalHistoryId=value;}
		}

		public string MedicalHistory
		{
			get{return _MedicalHistory;}
			set{_MedicalHistory=value;}
		}

		public string Comment
		{
			get{return _Comment;}
			set{_Comment=value;}
		}

		public string Accept
		{
			get{return _Accept;}
			set{_Accept=value;}
		}

		public CCollection Fetch(string PersonnelId)
		{
			// Each subquery must find at most one row per person and item; Accept holds the item's
			// medicalhistory value when the person has it and NULL otherwise.
			SqlCommand cmd=new SqlCommand(" Select Id,Description as MedicalHistory,(SELECT medicalhistory " +
				" From   tblPersonnelMedicalHistory   Where  PersonnelId=@PersonnelId" +
				" And    medicalhistory = m.id) As Accept,(SELECT Comment  FROM  tblPersonnelMedicalHistory  Where PersonnelId=@PersonnelId" +
				" And  medicalhistory = m.id) As Comment FROM dbGeneralData.dbo.tblMedicalHistory m Order by Description"
				,SqlClient.sqlCon);
			cmd.Parameters.AddWithValue("@PersonnelId",(object)PersonnelId ?? DBNull.Value);

			SqlDataReader rdr=cmd.ExecuteReader();
			CCollection cPersonnelMedicalHistory=new CCollection();

			while(rdr.Read())
			{
				CPersonnelMedicalHistory items =new CPersonnelMedicalHistory();
				// DBNull.ToString() gives an empty string, so Accept and Comment are empty for
				// items the person does not have.
				items._Accept=rdr["Accept"].ToString();
				items._MedicalHistoryId=rdr["Id"].ToString();
				items._MedicalHistory=rdr["MedicalHistory"].ToString(); 
				items._Comment=rdr["Comment"].ToString();
				cPersonnelMedicalHistory.Add(items);
			}
			// Closing the reader frees the shared connection for the next command, since without
			// MARS it allows only one open reader.
			rdr.Close(); 
			return cPersonnelMedicalHistory;
		}
	}
}

/*
 * Loads and saves the set of medical history entries linked to one person. Fetch builds a new
 * CPersonnelMedical whose collection comes from CPersonnelMedicalHistory.Fetch. Insert rewrites
 * the stored set for that person by running one delete and then one insert per entry, all in a
 * single transaction on the shared connection SqlClient.sqlCon.
 */
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using BaseInformationManagementBll;
using SylaDor;

namespace PersonnelManagementBll.Medical
{
	public class CPersonnelMedical
	{
		public string EditId;
		private string _PersonnelId;
		public string PersonnelId
		{
			get{return _PersonnelId;}
			set{_PersonnelId=value;}
		}

		#region properties 
		public CCollection cPersonnelMedicalHistory
		{
			get{return _cPersonnelMedicalHistory;}
			set{_cPersonnelMedicalHistory=value;}
		}//CCollection cPersonnelMedicalHistory
		#endregion

		#region Ccollection
		private CCollection _cPersonnelMedicalHistory=new CCollection();
		#endregion

		#region New
		public CPersonnelMedical()
		{
			_cPersonnelMedicalHistory=new CCollection();
		}//Public New()
		#endregion

		/// <summary>
		/// Works on a new instance and leaves this one unchanged; the result has only its
		/// collection filled, and on a SqlException the error number and state are reported and
		/// null is returned.
		/// </summary>
		public CPersonnelMedical Fetch(string PersonnelId)
		{
			try
			{
				CPersonnelMedical cPersonnelMedical=new CPersonnelMedical();
				CPersonnelMedicalHistory cPersonnelMedicalHistory=new CPersonnelMedicalHistory ();
				cPersonnelMedical._cPersonnelMedicalHistory=cPersonnelMedicalHistory.Fetch(PersonnelId);
				return cPersonnelMedical; 
			}
			catch(SqlException SqlExc)
			{
				
				SqlClient.ExceptionMessage(SqlExc.Number,new byte []{SqlExc.State});
				return null;
			}
		}

		public bool Insert()
		{
			SqlCommand cmd=new SqlCommand("",SqlClient.sqlCon) ;
			try
			{
				cmd.CommandType=CommandType.StoredProcedure;
				// The delete and every insert share this transaction, so a failure in any insert
				// also undoes the delete.
				SqlTransaction transaction=SqlClient.sqlCon.BeginTransaction();
				cmd.Transaction=transaction;
				cmd=SqlClient.MakeProcedure(cmd,"spPersonnelMedicalHistoryDelete",
					new string[]{"@Criteria"},
					new object[]{EditId});			
				cmd.ExecuteNonQuery();
				// Each entry is cast to CPersonnelMedicalHistory and inserted whatever its Accept
				// value, so the collection must hold only the entries to keep.
				for(int i=0 ; i<_cPersonnelMedicalHistory.Count;i++)
				{
					cmd=SqlClient.MakeProcedure(cmd,"spPersonnelMedicalHistoryInsert",
						new string[]{"@PersonnelId","@MedicalHistory","@Comment"},
						new  object[]{_PersonnelId,((CPersonnelMedicalHistory)_cPersonnelMedicalHistory[i]).MedicalHistoryId,((CPersonnelMedicalHistory)_cPersonnelMedicalHistory[i]).Comment});
					cmd.ExecuteNonQuery(); 
				}
				transaction.Commit();
				return true;
			}
			catch(SqlException SqlExc)
			{
				cmd.Transaction.Rollback();
				SqlClient.ExceptionMessage(SqlExc.Number);
				return false;
			}
		}

	}
}

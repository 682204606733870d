/*
 * Treats a statement as one title plus a collection of value items. Fetch builds a new CStatement
 * from CStatementTitle.Fetch and CStatementValue.Fetch for the same id. Insert, Update and Delete
 * pass a single SqlCommand through the title and value objects, and each object returns the
 * command ready to execute. Each write runs inside one transaction on SqlClient.sqlCon. Update and
 * Delete use EditId as the key, while Insert uses the @Id produced by the title insert.
 */
using BaseInformationManagementBll;
using SylaDor;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace PersonnelManagementBll.Statement
{
	public class CStatement
	{
		private CStatementTitle _cStatementTitle;
		public CStatementTitle cStatementTitle
		{
            get { return _cStatementTitle; }
            set { _cStatementTitle = value; }
		}

		private CCollection _cStatementValue;
		public CCollection cStatementValue
		{
			get { return _cStatementValue; }
			set { _cStatementValue = value; }
		}

		private long Id;

        ResourceManager rm = new ResourceManager("PersonnelManagementBLL.Properties.PersonnelManagementBLL",
                                                 Assembly.GetExecutingAssembly());

		/// <summary>
		/// Key of the statement being edited or deleted. Update converts it with Convert.ToInt64,
		/// so it must be an integer string.
		/// </summary>
		public string EditId = "";

		public CStatement()
		{
			_cStatementTitle = new CStatementTitle();
			_cStatementValue = new CCollection();		
		}

		/// <summary>
		/// Leaves this instance unchanged and returns a new one, or null after a reported SQL
		/// error.
		/// </summary>
		public CStatement Fetch(long Id)
		{
			try
			{
				CStatement cStatement = new CStatement();
				CStatementTitle cStatementTitle_p = new CStatementTitle();
				CStatementValue cStatementValue_p = new CStatementValue();					
				cStatement._cStatementTitle = cStatementTitle_p.Fetch(Id);			
				cStatement._cStatementValue = cStatementValue_p.Fetch(Id);
				return cStatement;
			}
			catch (SqlException sqlError)
			{
				SqlClient.ExceptionMessage(sqlError.Number, new byte[] { sqlError.State });
				return null;
			}
		}

		public bool Insert()
		{
			SqlTransaction tr = null;
			try
			{
				SqlCommand cmd = new SqlCommand("", SqlClient.sqlCon);
				cmd.CommandType = CommandType.StoredProcedure;
				// Every command on a connection with a pending local transaction must carry that
				// transaction, so cmd.Transaction is assigned before anything executes.
				tr = SqlClient.sqlCon.BeginTransaction();		
				cmd.Transaction = tr;
				
				cmd = _cStatementTitle.Insert(cmd, Id);					
				cmd.ExecuteNonQuery();
				// The value rows below need this id, which is why the title is inserted first.
				Id = Convert.ToInt32(cmd.Parameters["@Id"].Value);								
				for (int i =0; i < cStatementValue.Count; i++)
				{
					cmd = ((CStatementValue)cStatementValue[i]).Insert(cmd, Id);
					cmd.ExecuteNonQuery();
				}				
				tr.Commit();
				return true;				
			}
			catch(SqlException sqlError)
			{
				SqlClient.ExceptionMessage(sqlError.Number, new byte[0]);
				return false;
			}
			finally
			{
				// After Commit the transaction's Connection becomes null. Rollback therefore runs
				// only when an error stopped the code before the commit.
				if (tr != null && tr.Connection != null)
					tr.Rollback();
			}
		}

		public bool Update()
		{
			SqlTransaction tr = null;
			try
			{
				SqlCommand cmd = new SqlCommand("", SqlClient.sqlCon);
				cmd.CommandType = CommandType.StoredProcedure;
				tr = SqlClient.sqlCon.BeginTransaction();		
				cmd.Transaction = tr;
				
				// Rewrites the title, deletes all existing values, then inserts the current items.
				// A statement whose collection is empty ends up with no values.
				cmd = _cStatementTitle.Update(cmd, EditId);					
				cmd.ExecuteNonQuery();

                // A value object issues the delete of the old values under EditId, then every current item
                // is re-inserted.
                cmd = new CStatementValue().Delete(cmd, EditId);
                cmd.ExecuteNonQuery();

				for (int i =0; i < cStatementValue.Count; i++)
				{
					cmd = ((CStatementValue)cStatementValue[i]).Insert(cmd, Convert.ToInt64(EditId));
                    cmd.ExecuteNonQuery();
				}
								
				tr.Commit();
				return true;				
			}
			catch(SqlException sqlError)
			{
				SqlClient.ExceptionMessage(sqlError.Number, new byte[] {sqlError.State});
				return false;
			}
			finally
			{
				if (tr != null && tr.Connection != null)
					tr.Rollback();
			}
		}

		public bool Delete()
		{
			try
			{
				// If the user does not confirm, the method returns false without touching the
				// database. Values are deleted before the title. The connection is opened with
				// ConnectionString and closed in finally.
				if(Methods.deleteMessage() == DialogResult.Yes)
				{
					SqlCommand cmd = new SqlCommand("", SqlClient.sqlCon);
					cmd.CommandType = CommandType.StoredProcedure;
					SqlClient.OpenConnection(PersonnelManagementDatabase.ConnectionString);
					SqlTransaction tr = SqlClient.sqlCon.BeginTransaction();
					cmd.Transaction = tr;

					cmd = new CStatementValue().Delete(cmd, EditId);
					cmd.ExecuteNonQuery();
					cmd = _cStatementTitle.Delete(cmd, EditId);
					cmd.ExecuteNonQuery();

					tr.Commit();
					return true;
				}
				return false;

			}
			catch (SqlException sqlError)
			{
				SqlClient.ExceptionMessage(sqlError.Number, new byte[] { sqlError.State });
				return false;
			}
			finally
			{
				SqlClient.CloseConnection();
			}
		}
	}
}

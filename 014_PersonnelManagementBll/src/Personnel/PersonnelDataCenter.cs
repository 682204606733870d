/*
 * Copies a person's basic identity fields into a second database reached through
 * ConnectionStringForDataCenter. It extends CPersonnel and overrides Insert, Update and Delete,
 * reading the base-class fields _PersonnelNumber, _Name, _LastName, _IdentificationNumber and
 * _FatherName. Insert first looks up the highest Id in tblPersonnel of the personnel database and
 * uses it as the remote key, so the row being copied must already be there. Update and Delete key
 * the remote row by EditId[0]. A SqlException makes all three return false without showing a
 * message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using BaseTools = SylaDor;
using BaseInformationManagementBll;
namespace PersonnelManagementBll.Personnel
{
    /// <summary>
    /// پرسنل مرکزبینک و یا اداره کل
    /// </summary>
    public class PersonnelDataCenter : CPersonnel
    { 
        public override bool Insert()
        { 
            try
            {
                SqlConnection con=new SqlConnection();
                int PersonnelId = 0;

                con.ConnectionString = PersonnelManagementDatabase.ConnectionString;
                
                // This read uses its own connection to the personnel database, opened and closed
                // around this one query. It is separate from the shared connection that the
                // data-center command uses below.
                SqlCommand cmd = new SqlCommand("Select MAX(Id) from tblPersonnel", con);
                con.Open();
                PersonnelId = int.Parse(System.Convert.ToString(cmd.ExecuteScalar()));
                con.Close();

                // A highest Id of 0 sends nothing and returns false.
                if (PersonnelId != 0)
                {
                    SqlCommand cmd1 = new SqlCommand("pr_InsertPersonnel", BaseTools.SqlClient.sqlCon);
                    cmd1.CommandType = CommandType.StoredProcedure;
                    cmd1.Parameters.Add("@PersonnelId", System.Data.SqlDbType.BigInt, 8).Value = PersonnelId;
                    cmd1.Parameters.Add("@PersonnelNumber", System.Data.SqlDbType.BigInt, 8).Value = _PersonnelNumber;
                    cmd1.Parameters.Add("@Name",SqlDbType.NVarChar,50).Value=_Name;
                    cmd1.Parameters.Add("@LastName",SqlDbType.NVarChar,50).Value=_LastName;
                    cmd1.Parameters.Add("@IdentificationNumber",SqlDbType.NVarChar,15).Value=_IdentificationNumber;
                    cmd1.Parameters.Add("@FatherName",SqlDbType.NVarChar,15).Value=_FatherName;

                    // The insert runs against the data-center database, not the personnel one
                    // queried above.
                    BaseTools.SqlClient.OpenConnection(PersonnelManagementDatabase.ConnectionStringForDataCenter);

                    cmd1.ExecuteNonQuery();
                    // Reset only when the data-center insert succeeds.
                    EditId[0] = "";

                    return true;
                }
                return false;
            }
            catch (SqlException)
            {
                return false;
            }

            finally
            {
                BaseTools.SqlClient.CloseConnection();
            }

        }

        public override bool Update()
        {

            try
            {
                SqlCommand cmd = new SqlCommand("pr_UpdatePersonnel", BaseTools.SqlClient.sqlCon);


                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@PersonnelNumber", System.Data.SqlDbType.BigInt, 8).Value = _PersonnelNumber;
                cmd.Parameters.Add("@Name",SqlDbType.NVarChar,50).Value=_Name;
                cmd.Parameters.Add("@LastName",SqlDbType.NVarChar,50).Value=_LastName;
                cmd.Parameters.Add("@IdentificationNumber",SqlDbType.NVarChar,15).Value=_IdentificationNumber;
                cmd.Parameters.Add("@FatherName",SqlDbType.NVarChar,15).Value=_FatherName;
                cmd.Parameters.Add("@PersonnelId", System.Data.SqlDbType.Int, 4).Value = EditId[0];

                BaseTools.SqlClient.OpenConnection(PersonnelManagementDatabase.ConnectionStringForDataCenter);

                cmd.ExecuteNonQuery();
                EditId[0] = "";

                return true;

            }
            catch (SqlException)
            {
                return false;
            }


            finally
            {
                BaseTools.SqlClient.CloseConnection();
            }

        }

        public override bool Delete()
        {

            try
            {
                SqlCommand cmd = new SqlCommand("pr_DeletePersonnel", BaseTools.SqlClient.sqlCon);

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@PersonnelId", System.Data.SqlDbType.Int, 4).Value = EditId[0];

                BaseTools.SqlClient.OpenConnection(PersonnelManagementDatabase.ConnectionStringForDataCenter);

                cmd.ExecuteNonQuery();
                BaseTools.SqlClient.CloseConnection();
                EditId[0] = "";

                return true;

            }
            catch (SqlException)
            {
                return false;
            }


            finally
            {
                BaseTools.SqlClient.CloseConnection();
            }
        }


    }
}

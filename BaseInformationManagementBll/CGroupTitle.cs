using System.Data;
using System.Data.SqlClient;

namespace BaseInformationManagementBll
{
    /// <summary>
    /// The title of a group. Insert and Update only fill the caller's command (the caller runs it
    /// inside its transaction).
    /// </summary>
    public class CGroupTitle
    {
        private string _Description;
        public string Description
        {
            get { return this._Description; }
            set { this._Description = value; }
        }

        /// <summary>
        /// The procedure returns the new group id in the @Id parameter.
        /// </summary>
        public SqlCommand Insert(SqlCommand sqlCom, long Id, byte GroupType)
        {
            sqlCom.CommandText = "spGroupTitleInsert";
            sqlCom.Parameters.Clear();
            sqlCom.Parameters.Add("@Id", SqlDbType.BigInt).Value = Id;
            sqlCom.Parameters["@Id"].Direction = ParameterDirection.InputOutput;
            sqlCom.Parameters.Add("@GroupType", SqlDbType.TinyInt).Value = GroupType;
            sqlCom.Parameters.Add("@Description", SqlDbType.NVarChar, 50).Value = (object)this._Description ?? System.DBNull.Value;
            return sqlCom;
        }

        public SqlCommand Update(SqlCommand sqlCom, string EditId)
        {
            sqlCom.CommandText = "spGroupTitleUpdate";
            sqlCom.Parameters.Clear();
            sqlCom.Parameters.Add("@Description", SqlDbType.NVarChar, 50).Value = (object)this._Description ?? System.DBNull.Value;
            sqlCom.Parameters.Add("@Criteria", SqlDbType.BigInt).Value = long.Parse(EditId);
            return sqlCom;
        }
    }
}

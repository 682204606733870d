using System.Data;
using System.Data.SqlClient;

namespace BaseInformationManagementBll
{
    /// <summary>
    /// One filter of a group: an employee belongs to the group when, for every filter, its Field
    /// (a column of the filter group's fields, e.g. Department) holds Value.
    /// </summary>
    public class CGroupFilter
    {
        private string _Field;
        public string Field
        {
            get { return this._Field; }
            set { this._Field = value; }
        }

        private string _Value;
        public string Value
        {
            get { return this._Value; }
            set { this._Value = value; }
        }

        /// <summary>
        /// Fills the command that stores this filter as number Seq of group Id.
        /// </summary>
        public SqlCommand Insert(SqlCommand sqlCom, int Seq, long Id, byte FilterGroup)
        {
            sqlCom.CommandText = "spGroupFilterInsert";
            sqlCom.Parameters.Clear();
            sqlCom.Parameters.Add("@Id", SqlDbType.BigInt).Value = Id;
            sqlCom.Parameters.Add("@Seq", SqlDbType.Int).Value = Seq;
            sqlCom.Parameters.Add("@FilterGroup", SqlDbType.TinyInt).Value = FilterGroup;
            sqlCom.Parameters.Add("@Field", SqlDbType.NVarChar, 50).Value = this._Field;
            sqlCom.Parameters.Add("@Value", SqlDbType.NVarChar, 50).Value = this._Value;
            return sqlCom;
        }

        /// <summary>
        /// Fills the command that deletes every filter of group Id.
        /// </summary>
        public SqlCommand Delete(SqlCommand sqlCom, string Id)
        {
            sqlCom.CommandText = "spGroupFilterDelete";
            sqlCom.Parameters.Clear();
            sqlCom.Parameters.Add("@Criteria", SqlDbType.BigInt).Value = long.Parse(Id);
            return sqlCom;
        }
    }
}

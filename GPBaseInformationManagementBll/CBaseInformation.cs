using System;
using System.Data.SqlClient;
using BaseInformationManagementBll;

namespace GPBaseInformationManagementBll
{
    /// <summary>
    /// One row of a base-information table (a code and its text). Fetch reads a whole table, or a
    /// derived table such as "(Select Id,Description From X) as table1", on a connection of its
    /// own to the guard and patrol database.
    /// </summary>
    public class CBaseInformation
    {
        private int _Id;
        private string _Description;
        private string _TableName;

        public int Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        public string Description
        {
            get { return this._Description; }
            set { this._Description = value; }
        }

        public string TableName
        {
            get { return this._TableName; }
            set { this._TableName = value; }
        }

        /// <summary>
        /// The database the base information is read from (this library's setting, which the
        /// host's app.config may override; a host may also set it here).
        /// </summary>
        public static string ConnectionString
        {
            get { return Properties.Settings.Default.dbGuardAndPatrolConnectionString; }
            set { Properties.Settings.Default["dbGuardAndPatrolConnectionString"] = value; }
        }

        /// <summary>
        /// Runs "Select Fields From TableName": the first field is the Id and the second the
        /// Description. Returns null when the database reports an error. An Id that is not a
        /// number throws, so callers with text codes can read them another way.
        /// </summary>
        public CCollection Fetch(params string[] Fields)
        {
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(ConnectionString))
                {
                    sqlCon.Open();
                    return CBase.Read(sqlCon, this._TableName, Fields, (id, description) =>
                        new CBaseInformation { _Id = Convert.ToInt32(id), _Description = description, _TableName = this._TableName });
                }
            }
            catch (SqlException)
            {
                return null;
            }
        }
    }
}

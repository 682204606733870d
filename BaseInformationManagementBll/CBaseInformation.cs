using System;
using System.Data.SqlClient;

namespace BaseInformationManagementBll
{
    /// <summary>
    /// One row of a base-information table: a numeric code and its text. Fetch reads a whole table,
    /// or a derived table such as "(Select Id,Description From X) as table1"; the first field is the
    /// Id and the second the Description.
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
        /// Reads on the caller's connection, which must be open (it is left open). Returns null when
        /// the database reports an error.
        /// </summary>
        public CCollection Fetch(SqlConnection sqlCon, params string[] Fields)
        {
            return CBase.Read(sqlCon, this._TableName, Fields, (id, description) =>
                new CBaseInformation { _Id = Convert.ToInt32(id), _Description = description, _TableName = this._TableName });
        }

        /// <summary>
        /// Reads on a connection of its own to the given database, closed again afterwards.
        /// </summary>
        public CCollection Fetch(string connectionString, params string[] Fields)
        {
            try
            {
                using (SqlConnection sqlCon = new SqlConnection(connectionString))
                {
                    sqlCon.Open();
                    return Fetch(sqlCon, Fields);
                }
            }
            catch (SqlException)
            {
                return null;
            }
        }
    }
}

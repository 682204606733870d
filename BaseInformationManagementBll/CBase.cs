using System;
using System.Data.SqlClient;

namespace BaseInformationManagementBll
{
    /// <summary>
    /// One row of a base-information table whose code is text. Fetch reads as CBaseInformation does;
    /// the first field is the Id and the second the Description.
    /// </summary>
    public class CBase
    {
        private string _Id;
        private string _Description;
        private string _TableName;

        public string Id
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
            return Read(sqlCon, this._TableName, Fields, (id, description) =>
                new CBase { _Id = Convert.ToString(id), _Description = description, _TableName = this._TableName });
        }

        /// <summary>
        /// Runs "Select Fields From TableName" and makes one object per row from its first field and
        /// its second (the first again when only one is named).
        /// </summary>
        public static CCollection Read(SqlConnection sqlCon, string TableName, string[] Fields, Func<object, string, object> make)
        {
            try
            {
                SqlCommand sqlCom = new SqlCommand("Select " + string.Join(",", Fields) + " From " + TableName, sqlCon);
                CCollection cCollection = new CCollection();
                using (SqlDataReader dbReader = sqlCom.ExecuteReader())
                {
                    while (dbReader.Read())
                        cCollection.Add(make(dbReader[0], dbReader[dbReader.FieldCount > 1 ? 1 : 0].ToString()));
                }
                return cCollection;
            }
            catch (SqlException)
            {
                return null;
            }
        }
    }
}

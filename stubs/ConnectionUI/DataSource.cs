// Stand-in for Microsoft.Data.ConnectionUI.DataSource of the Microsoft Data Connection Dialog: a kind
// of data source the dialog offers. Only the SQL Server source (System.Data.SqlClient) is here.
namespace Microsoft.Data.ConnectionUI
{
    public class DataSource
    {
        private static readonly DataSource sqlDataSource = new DataSource();

        private DataSource()
        {
        }

        /// <summary>
        /// SQL Server, reached through System.Data.SqlClient.
        /// </summary>
        public static DataSource SqlDataSource
        {
            get { return sqlDataSource; }
        }
    }
}

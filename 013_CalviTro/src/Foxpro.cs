/*
 * Opens an ODBC connection through the Visual FoxPro driver to the data source named by filePath.
 * It then creates a table named disk with one ten-character column for each grid row whose Show
 * cell reads true, naming each column from that row's MainField cell. Finally it builds a unique
 * index on the Row field, so one of the chosen fields must be named Row.
 */
using System;
using System.Data.Odbc;
using Janus.Windows.GridEX;

namespace CalviTro
{
    class Foxpro
    {
        public static void CreateFoxPro(string filePath, GridEX grid)
        {
            OdbcConnection fileConn = new OdbcConnection();
            string connString =
                "Provider=MSDASQL/SQLServer ODBC;" +
                "Driver={Microsoft Visual FoxPro Driver};" +
                "SourceType=DBF;" +
                "SourceDB=" + filePath.Trim() + ";" +
                "InternetTimeout=300000;" +
                "Transact Updates=True";
            fileConn.ConnectionString = connString;
            fileConn.Open();

            OdbcCommand sqlComm = new OdbcCommand("", fileConn);
            var strCreate = "Create Table disk (";
            for (int i = 0; i < grid.RowCount; i++)
            {
                var grdRow = grid.GetRow(i);
                if (Convert.ToBoolean(grdRow.Cells["Show"].Text)==true)
                    strCreate = strCreate + grdRow.Cells["MainField"].Text + " C(10)" +" ,";
            }
            // Drops the trailing comma and closes the list, so shown fields Row and Name give
            // Create Table disk (Row C(10) ,Name C(10) ).
            strCreate = strCreate.Substring(0, strCreate.Length - 1) + ")";
            sqlComm.CommandText = strCreate;
            int Result = sqlComm.ExecuteNonQuery();

            var sqlComm1 = new OdbcCommand("INDEX ON Row TO disk.idx UNIQUE", fileConn);
            Result = sqlComm1.ExecuteNonQuery();


            fileConn.Close();
            
        }
    }
}

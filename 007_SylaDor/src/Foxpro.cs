/*
 * Creates a FoxPro table named disk over ODBC with one ten-character column, named by its
 * MainField cell, for each GridEX row whose Show cell reads true, then adds a unique index on Row.
 */
using System.Data.Odbc;
using Janus.Windows.GridEX;

namespace SylaDor
{
   public class Foxpro
    {
       public static void CreateFoxPro(string filePath , GridEX grid)
       {
           OdbcConnection objCn = new OdbcConnection();

           string sConnectionString = "Provider=MSDASQL/SQLServer ODBC;Driver={Microsoft Visual FoxPro Driver};SourceType=DBF;SourceDB=" + filePath.Trim() + ";InternetTimeout=300000;Transact Updates=True";
           objCn.ConnectionString = sConnectionString;
           objCn.Open();
           OdbcCommand objCmd = new OdbcCommand("", objCn);
           string strCmd = "Create Table disk (";
           for (int i = 0; i < grid.RowCount; i++)
           {
               GridEXRow row = grid.GetRow(i);
               // Convert.ToBoolean throws on Show text other than true or false.
               if (System.Convert.ToBoolean(row.Cells["Show"].Text))
                   strCmd += row.Cells["MainField"].Text + " C(10) ,";
           }
           // Drops the trailing comma; with no shown rows it removes the opening parenthesis
           // instead.
           strCmd = strCmd.Substring(0, strCmd.Length - 1) + ")";
           objCmd.CommandText = strCmd;
           int result = objCmd.ExecuteNonQuery();
           // Needs a shown row whose MainField is Row, because the index is built on that column.
           OdbcCommand Cmd = new OdbcCommand(@"INDEX ON Row TO disk.idx UNIQUE", objCn);
           result = Cmd.ExecuteNonQuery();
           
           objCn.Close();
       }
    }
}

/*
 * Static helpers that run SQL Server stored procedures and queries over one shared SqlConnection
 * and report SQL errors to the user through localized message boxes. Methods that run a command
 * from a connection string load it into the shared connection, open it, and close it again in a
 * finally block, so only one such call can be in progress at a time. Overloads taking a
 * SqlConnection run without opening or closing anything. Every SqlException is routed to
 * ExceptionMessage, which maps the error number to a resource key, and callers then receive false,
 * null or 0. Delete and update wrappers sit on top of the execute methods, and a last group pulls
 * values out of connection strings by plain text search.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Globalization;
using System.Threading;
namespace CalviTro
{
   public class SqlClient
    {
       //resources
       public static int msgNumber = 0;
       /// <summary>
       /// Every message box text comes from this manager; GetString returns null for a key the
       /// resources lack.
       /// </summary>
       public static ResourceManager rm = new ResourceManager("CalviTro.Properties.CalviTro", Assembly.GetExecutingAssembly());

       //objects     
       public static SqlConnection sqlCon = new SqlConnection();

       public static int MaxValue;

       /// <summary>
       /// Closing an already closed SqlConnection does nothing, so the finally blocks may call this
       /// even when OpenConnection threw.
       /// </summary>
       public static void CloseConnection()
       {
           sqlCon.Close();
       }

        /// <summary>
        /// Asks for confirmation first, and a No leaves the database untouched and returns false.
        /// Runs through ExecuteProcedure, so any rows the procedure returns are ignored and only a
        /// SqlException counts as failure, unlike deleteMethod.
        /// </summary>
        public static bool DeleteMethod(string connectionString, string ProcedureName, string[] paramName,
                            object[] value, ref object[] EditId)
        {
            if (Methods.deleteMessage() == DialogResult.Yes)
            {
                if (ExecuteProcedure(connectionString, ProcedureName, paramName, value))
                {
                    for (int i = 0; i < EditId.Length; i++)
                        EditId[i] = "";
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Same confirmation flow, but through executeProcedure, where a procedure that returns
        /// rows refuses the delete: the table names in those rows are shown to the user and false
        /// is returned with EditId unchanged.
        /// </summary>
        public static bool deleteMethod(string connectionString, string ProcedureName, string[] paramName,
                             object[] value, ref object[] EditId)
        {
            if (Methods.deleteMessage() == DialogResult.Yes)
            {
                if (executeProcedure(connectionString, ProcedureName, paramName, value))
                {
                    for (int i = 0; i < EditId.Length; i++)
                        EditId[i] = "";
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Runs on the shared connection, which must already be open; nothing is opened or closed
        /// here.
        /// </summary>
        public static bool deleteMethod(SqlConnection sqlCon, string ProcedureName, string[] paramName,
                            object[] value, ref object[] EditId)
        {
            if (Methods.deleteMessage() == DialogResult.Yes)
            {
                if (executeProcedure(sqlCon, ProcedureName, paramName, value))
                {
                    for (int i = 0; i < EditId.Length; i++)
                        EditId[i] = "";
                    return true;
                }
                return false;
            }
            return false;
        }

        public static void ExceptionMessage(int exceptionNumber, params byte[] exceptionState)
        {
            rm.IgnoreCase = false;

            string messageKey = "";
            // Known SQL Server error numbers map to resource keys. Any other number leaves
            // messageKey empty, so the generic msgSqlError text is shown with the number filled
            // in; error 515, for example, shows msgSqlError formatted with 515.
            switch (exceptionNumber)
            {
                case 547:
                    {
                        messageKey = "msgDeleteConflict";
                        break;
                    }
                case 208:
                    {
                        messageKey = "msgUpdateDatabase";
                        break;
                    }
                case 2812:
                    {
                        messageKey = "msgUpdateDatabase";
                        break;
                    }
                case 156:
                    {
                        messageKey = "msgFormula";
                        break;
                    }
                case 207:
                    {
                        messageKey = "msgFormula";
                        break;
                    }
                case 170:
                    {
                        messageKey = "msgCriteria";
                        break;
                    }
                case 2627:
                    {
                        messageKey = "msgDoplicate";
                        break;
                    }
                case 4060:
                    {
                        messageKey = "msgOpenDatabase";
                        break;
                    }
                // 50000 is the number SQL Server gives errors raised with custom message text, so
                // the procedure's state byte picks the message: state 30 shows msgTime, and any
                // state not listed falls back to msgDeleteConflict. Only the first state byte is
                // read, and it must be passed for this number.
                case 50000:
                    {
                        switch (exceptionState[0])
                        {
                            case 10:
                                {
                                    messageKey = "msgCalculation";
                                    break;
                                }
                            case 20:
                                {
                                    messageKey = "msgCalculation1";
                                    break;
                                }
                            case 30:
                                {
                                    messageKey = "msgTime";
                                    break;
                                }
                            case 40:
                                {
                                    messageKey = "msgValue";
                                    break;
                                }
                            case 50:
                                {
                                    messageKey = "msgYearlyMonthNumber";
                                    break;
                                }
                            case 60:
                                {
                                    messageKey = "DuplicateInsureNumber";
                                    break;
                                }
                            default:
                                {
                                    messageKey = "msgDeleteConflict";
                                    break;
                                }
                        }
                        break;
                    }
            }
            // msgNumber is a one-way switch. The 208 or 2812 error that sets it (invalid object
            // name or missing stored procedure, both shown as msgUpdateDatabase) is still
            // displayed, but from then on every call shows nothing, whatever the error number.
            if (msgNumber == 0)
                MessageBox.Show(messageKey == "" ? string.Format(rm.GetString("msgSqlError"), exceptionNumber) : rm.GetString(messageKey), rm.GetString("msgError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            if (exceptionNumber == 208 || exceptionNumber == 2812)
                msgNumber = 1;
        }
        /// <summary>
        /// Builds the stored procedure command on the shared connection, pairing paramName[i] with
        /// value[i], so value needs at least as many entries as paramName; extra values are
        /// ignored. ExecuteScalar only runs the procedure, and its result is discarded.
        /// </summary>
        public static bool ExecuteProcedure(string connectionString, string ProcedureName, string[] paramName, object[] value)
        {
            try
            {
                //Add ProcedureTable and its parameters to command
                SqlCommand sqlComUpDel = new SqlCommand(ProcedureName, sqlCon);
                sqlComUpDel.CommandType = CommandType.StoredProcedure;
                for (int i = 0; i < paramName.Length; i++)
                {
                    SqlParameter param = new SqlParameter();
                    param.ParameterName = paramName[i];
                    param.Value = value[i];
                    sqlComUpDel.Parameters.Add(param);
                }

                //Execute
                OpenConnection(connectionString);
                sqlComUpDel.ExecuteScalar();
                return true;
            }
            catch (SqlException sqlex)
            {
                ExceptionMessage(sqlex.Number, sqlex.State);
                return false;    
            }
            finally
            {
                // Runs on success and failure alike, so the shared connection is closed before the
                // next OpenConnection assigns a new ConnectionString, which SqlConnection refuses
                // while open.
                CloseConnection();
            }
                
        }
        /// <summary>
        /// Runs on SqlClient.sqlCon, which must already be open, and leaves it open so the caller
        /// can chain several calls.
        /// </summary>
        public static bool ExecuteProcedure(SqlConnection sqlCon, string ProcedureName, string[] paramName, object[] value)
        {
            try
            {
                //Add ProcedureTable and its parameters to command
                SqlCommand sqlComUpDel = new SqlCommand(ProcedureName, SqlClient.sqlCon);
                sqlComUpDel.CommandType = CommandType.StoredProcedure;
                for (int i = 0; i < paramName.Length; i++)
                {
                    SqlParameter param = new SqlParameter();
                    param.ParameterName = paramName[i];
                    param.Value = value[i];
                    sqlComUpDel.Parameters.Add(param);
                }

                //Execute
                sqlComUpDel.ExecuteScalar();
                return true;
            }
            catch (SqlException sqlex)
            {
                ExceptionMessage(sqlex.Number, sqlex.State);
                return false;
            }
        }

        /// <summary>
        /// Treats result rows as a veto. No rows returns true. Otherwise each row's
        /// TablePersianName is collected one per line, framed by msgDelete1 and msgDelete2, and
        /// shown right-aligned, and false is returned.
        /// </summary>
        public static bool executeProcedure(string connectionString, string ProcedureName, string[] paramName,
                             object[] value)
        {
            //Add ProcedureTable and its parameters to command
            try
            {
                SqlCommand sqlComUpDel = new SqlCommand(ProcedureName, sqlCon);
                sqlComUpDel.CommandType = CommandType.StoredProcedure;
                for (int i = 0; i < paramName.Length; i++)
                {
                    SqlParameter param = new SqlParameter();
                    param.ParameterName = paramName[i];
                    param.Value = value[i];
                    sqlComUpDel.Parameters.Add(param);
                }

                //Execute
                OpenConnection(connectionString);
                SqlDataReader dr = sqlComUpDel.ExecuteReader();
                string tName = "";
                if (!(dr.HasRows)) return true;
                while (dr.Read())
                {
                    tName = tName + (string)dr["TablePersianName"] + "\n";
                }
                dr.Close();
                tName = rm.GetString("msgDelete1") + "\n\n" + tName + "\n" + rm.GetString("msgDelete2");
                MessageBox.Show(tName, rm.GetString("msgCaution"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                return false;
            }
            catch (SqlException sqlex)
            {

                ExceptionMessage(sqlex.Number, sqlex.State);
                return false;
            }
            finally
            {
                // Runs on every exit, including the early return for no rows, so the shared
                // connection is always closed.
                CloseConnection();
            }
        }
        /// <summary>
        /// Variant on the already open shared connection; the column shown depends on the current
        /// thread culture.
        /// </summary>
        public static bool executeProcedure(SqlConnection sqlCon, string ProcedureName, string[] paramName,
                            object[] value)
        {
            SqlCommand sqlComUpDel = new SqlCommand(ProcedureName, SqlClient.sqlCon);
            sqlComUpDel.CommandType = CommandType.StoredProcedure;
            for (int i = 0; i < paramName.Length; i++)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = paramName[i];
                param.Value = value[i];
                sqlComUpDel.Parameters.Add(param);
            }

            //Execute
            SqlDataReader dr = sqlComUpDel.ExecuteReader();
            string tName = "";

            try
            {
                if (!(dr.HasRows)) return true;
                while (dr.Read())
                {
                    // A right-to-left culture gets TablePersianName; any other culture gets
                    // TableEnglishName.
                    if (Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
                        tName = tName + (string)dr["TablePersianName"] + "\n";
                    else
                        tName = tName + (string)dr["TableEnglishName"] + "\n";
                }
                tName = rm.GetString("msgDelete1") + "\n\n" + tName + "\n" + rm.GetString("msgDelete2");
                MessageBox.Show(tName, rm.GetString("msgCaution"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);

                return false;
            }
            catch (SqlException sqlex)
            {
                ExceptionMessage(sqlex.Number, sqlex.State);
                return false;
            }
            finally
            {
                // The reader is closed on every exit so the shared connection can run its next
                // command; the connection itself stays open.
                dr.Close();
            }
            
        }

        /// <summary>
        /// Runs each entry of tableName as command text on the shared connection without opening
        /// it. SqlDataAdapter.Fill opens a closed connection for the fill and closes it afterwards,
        /// so the connection string must already be set, for example by checkDatabase. A
        /// SqlException returns null, and any tables already filled are lost.
        /// </summary>
        public static DataSet setData(string[] tableName)
        {
            try
            {
                //Fill DataSet
                DataSet ds = new DataSet();
                SqlCommand[] sqlComSel = new SqlCommand[tableName.Length];
                for (int i = 0; i < tableName.Length; i++)
                {
                    sqlComSel[i] = new SqlCommand(tableName[i], sqlCon);
                    SqlDataAdapter da = new SqlDataAdapter(sqlComSel[i]);
                    // Results are named by array position, so with three entries the second
                    // command's rows land in Table1.
                    da.Fill(ds, "Table" + i.ToString());
                }
                return ds;
            }
            catch (SqlException sqlex)
            {
                ExceptionMessage(sqlex.Number, sqlex.State);
                return null;
            }
        }
        public static DataSet setData(string connectionString, params string[] tableName)
        {
            try
            {
                // Opening here first means Fill finds the connection open and leaves it open
                // across all commands; the finally block closes it once, after the last fill.
                OpenConnection(connectionString);
                //Fill DataSet
                DataSet ds = new DataSet();
                SqlCommand[] sqlComSel = new SqlCommand[tableName.Length];
                for (int i = 0; i < tableName.Length; i++)
                {
                    sqlComSel[i] = new SqlCommand(tableName[i], sqlCon);
                    SqlDataAdapter da = new SqlDataAdapter(sqlComSel[i]);
                    da.Fill(ds, "Table" + i.ToString());
                }
                return ds;
            }
            catch (SqlException sqlex)
            {
                ExceptionMessage(sqlex.Number, sqlex.State);
                return null;
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Returns the highest Id in TableName. It also returns 0 when the table is empty (MAX
        /// yields NULL) and when a SQL error occurred, so callers cannot tell these cases apart.
        /// For example, Ids 3, 7 and 12 return 12. The table name is placed into the query text as
        /// given.
        /// </summary>
        public static long MaxVal(string connectionString, string TableName)
        {
            try
            {
                string sql = " Select Max(Id) From " + TableName;
                SqlCommand sqlCom = new SqlCommand(sql, sqlCon);
                OpenConnection(connectionString);

                long Max = Convert.IsDBNull(sqlCom.ExecuteScalar()) ? 0 : Convert.ToInt64(sqlCom.ExecuteScalar());
           

                return Max;
            }
            catch (SqlException sqlex)
            {
                ExceptionMessage(sqlex.Number, sqlex.State);
                return 0;
            }
            finally
            {
                CloseConnection();
            }
        }
        /// <summary>
        /// Same as the previous overload, but for FieldName instead of Id. Convert.ToInt64 rounds a
        /// fractional maximum to the nearest whole number with ties to even, so 4.5 gives 4 and 5.5
        /// gives 6.
        /// </summary>
        public static long MaxVal(string connectionString,string TableName, string FieldName)
        {
            try
            {
                string sql = " Select Max(" + FieldName + ") From " + TableName;
                SqlCommand sqlCom = new SqlCommand(sql, sqlCon);
                OpenConnection(connectionString);

                long Max = Convert.IsDBNull(sqlCom.ExecuteScalar()) ? 0 : Convert.ToInt64(sqlCom.ExecuteScalar());
                CloseConnection();
                return Max;
            }
            catch (SqlException sqlex)
            {
                ExceptionMessage(sqlex.Number, sqlex.State);
                return 0;
            }
            finally
            {
                CloseConnection();
            }
        }
        /// <summary>
        /// Uses the connection passed in, which must already be open, and leaves it open. Errors
        /// are reported without a state byte, which ExceptionMessage needs only for number 50000.
        /// </summary>
        public static long MaxVal(SqlConnection sqlCon, string TableName, string FieldName)
        {
            try
            {
                string sql = " Select Max(" + FieldName + ") From " + TableName;
                SqlCommand sqlCom = new SqlCommand(sql, sqlCon);
                if ((Convert.IsDBNull(sqlCom.ExecuteScalar()))) 
                    return 0;
                return Convert.ToInt64(sqlCom.ExecuteScalar());
            }
            catch (SqlException sqlex)
            {
                ExceptionMessage(sqlex.Number);
                return 0;
            }
        }
        /// <summary>
        /// Reuses an existing command and returns the same instance. Old parameters are cleared
        /// first so they don't pile up across calls, and new ones are paired by index as in
        /// ExecuteProcedure. CommandType and Connection are not set here, so the caller provides
        /// them.
        /// </summary>
        public static SqlCommand MakeProcedure(SqlCommand sqlCom, string ProcedureName, string[] paramName, object[] value)
        {
            sqlCom.CommandText = ProcedureName;
            sqlCom.Parameters.Clear();
            for (int i = 0; i < paramName.Length; i++)
            {
                SqlParameter param = new SqlParameter();
                param.ParameterName = paramName[i];
                param.Value = value[i];
                sqlCom.Parameters.Add(param);                
            }
            return sqlCom;
        }
        /// <summary>
        /// Setting ConnectionString while the shared connection is open throws
        /// InvalidOperationException, so each call here must be matched by CloseConnection before
        /// the next one.
        /// </summary>
        public static void OpenConnection(string ConnectionString)
        {
            sqlCon.ConnectionString = ConnectionString;
            sqlCon.Open();
        }

        /// <summary>
        /// Tests a connection string by opening and at once closing the shared connection. On a
        /// SqlException such as 4060 (database cannot be opened), the user sees msgOpenDatabase and
        /// false is returned. The string stays assigned to the shared connection, so later calls
        /// that skip OpenConnection use it.
        /// </summary>
        public static bool checkDatabase(string ConnectionString)
        {
            try
            {
                sqlCon.ConnectionString = ConnectionString;
                sqlCon.Open();
                sqlCon.Close();
                return true;
            }
            catch (SqlException sqlEx)
            {
                ExceptionMessage(sqlEx.Number);
                return false;
            }
        }

        /// <summary>
        /// Unlike DeleteMethod, asks for no confirmation. On success each EditId slot is blanked;
        /// on failure the array is left as it was.
        /// </summary>
        public static bool UpdateMethod(string connectionString, string ProcedureName, string[] paramName,
                           object[] value, ref object[] EditId)
        {
            if (ExecuteProcedure(connectionString, ProcedureName, paramName, value))
            {
                for (int i = 0; i < EditId.Length; i++)
                    EditId[i] = "";
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs through ExecuteProcedure on the already open shared connection.
        /// </summary>
        public static bool UpdateMethod(SqlConnection sqlCon, string ProcedureName, string[] paramName,
                            object[] value, ref object[] EditId)
        {
            if (ExecuteProcedure(sqlCon, ProcedureName, paramName, value))
            {
                for (int i = 0; i < EditId.Length; i++)
                    EditId[i] = "";
                return true;
            }
            return false;
        }
        /// <summary>
        /// Takes the text after "Source=" up to the next semicolon, which also matches "Data
        /// Source=". For example, "Data Source=srv1;Initial Catalog=db" gives istart 5 and returns
        /// "srv1". The value must be followed by a semicolon.
        /// </summary>
        public static string DataSource(string connectionString)
        {
            int istart = 0;
            int iend = 0;
            istart = connectionString.IndexOf("Source=", 0);
            if (istart > 0)
            {
                iend = connectionString.IndexOf(";", istart);
                return connectionString.Substring(istart + 7, iend - (istart + 7));
            }
            else
            {
                // istart here is 0 or -1, and in both cases the first seven characters are skipped
                // as the key. So "Server=srv1;Database=db;" returns "srv1", since "Server=" is
                // also seven characters long.
                iend = connectionString.IndexOf(";", 0);
                return connectionString.Substring(7, iend - 7);
            }
        }
        /// <summary>
        /// Prefers "Initial Catalog=" (16 characters) and otherwise uses "Database=" (9
        /// characters). For example, "Server=a;Database=Pay;" finds istart 9 and returns "Pay".
        /// Either value needs a trailing semicolon.
        /// </summary>
        public static string Database(string connectionString)
        {
            int istart = 0;
            int iend = 0;
            istart = connectionString.IndexOf("Initial Catalog=", 0);
            if (istart > 0)
            {
                iend = connectionString.IndexOf(";", istart);
                return connectionString.Substring(istart + 16, iend - (istart + 16));
            }
            else
            {
                istart = connectionString.IndexOf("Database=", 0);
                iend = connectionString.IndexOf(";", istart);
                return connectionString.Substring(istart + 9, iend - (istart + 9));
            }

        }
        /// <summary>
        /// The search is case-sensitive and only counts "uid=" found after the first character. A
        /// string that begins with it, or that uses "User ID=", gets an empty string. The value
        /// needs a trailing semicolon.
        /// </summary>
        public static string UserName(string connectionString)
        {
            int istart = 0;
            int iend = 0;
            istart = connectionString.IndexOf("uid=", 0);
            if (istart > 0)
            {
                iend = connectionString.IndexOf(";", istart);
                return connectionString.Substring(istart + 4, iend - (istart + 4));
            }
            return "";
        }
        /// <summary>
        /// Works like UserName for "password=", but it also accepts a final value with no trailing
        /// semicolon: "uid=sa;password=abc" returns "abc".
        /// </summary>
        public static string Password(string connectionString)
        {
            int istart = 0;
            int iend = 0;
            istart = connectionString.IndexOf("password=", 0);
            if (istart > 0)
            {
                iend = connectionString.IndexOf(";", istart);
                if (iend > 0)
                    return connectionString.Substring(istart + 9, iend - (istart + 9));
                else
                    return connectionString.Substring(istart + 9);
            }
            return "";
        }

    }
}

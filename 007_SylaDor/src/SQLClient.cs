/*
 * Wraps ADO.NET calls against SQL Server for the WinForms app: running stored procedures, loading
 * several queries into a DataSet, reading column maximums and pulling values out of a connection
 * string. Every method works through the one static SqlConnection, sqlCon. Overloads taking a
 * connection string set it, open sqlCon, run the command and close it in finally. Overloads taking
 * a SqlConnection neither open nor close anything. A SqlException is caught, shown by
 * ExceptionMessage as a localized MessageBox, and reported to the caller as false, null or 0
 * instead of being rethrown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;

namespace SylaDor
{
    public class SqlClient
    {
        /// <summary>
        /// One connection shared by all calls. Each connection-string overload overwrites its
        /// ConnectionString, so sqlCon must be closed between such calls.
        /// </summary>
        public static SqlConnection sqlCon = new SqlConnection();
        /// <summary>
        /// Set to 1 by ExceptionMessage when error 208 or 2812 arrives. Nothing in this class
        /// resets it to 0.
        /// </summary>
        public static int msgNumber = 0;
        public static int MaxValue;
        /// <summary>
        /// Looks up localized message and caption texts by key in this assembly's BaseTools
        /// resources. ExceptionMessage switches it to case-sensitive lookup.
        /// </summary>
        public static System.Resources.ResourceManager Resources = new System.Resources.ResourceManager("SylaDor.Properties.BaseTools", System.Reflection.Assembly.GetExecutingAssembly());

        /// <summary>
        /// Runs a procedure that may return rows of blocking tables. If it returns any rows, their
        /// TablePersianName values are listed between the msgDelete1 and msgDelete2 texts, shown as
        /// an error box, and false is returned; no rows means true. paramName and value are paired
        /// by index, so value needs at least as many entries as paramName. sqlCon is opened from
        /// connectionString just before execution and closed in finally on every path.
        /// </summary>
        public static bool executeProcedure(string connectionString, string ProcedureName, string[] paramName, object[] value)
        {
            try
            {
                SqlCommand Cmd = new SqlCommand(ProcedureName, sqlCon);
                Cmd.CommandType = CommandType.StoredProcedure;
                for (int i = 0; i < paramName.Length; i++)
                {
                    SqlParameter Param = new SqlParameter();
                    Param.ParameterName = paramName[i];
                    Param.Value = value[i];
                    Cmd.Parameters.Add(Param);
                }
                OpenConnection(connectionString);
                SqlDataReader Reader = Cmd.ExecuteReader();
                String sMessage = "";
                if (Reader.HasRows == true)
                {
                    while (Reader.Read())
                        sMessage = sMessage + (String)Reader["TablePersianName"] + "\n";
                    Reader.Close();
                    sMessage = Resources.GetString("msgDelete1") + "\n\n" + sMessage + "\n" + Resources.GetString("msgDelete2");
                    MessageBox.Show(sMessage, Resources.GetString("msgCaution"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }
                else
                    return true;
            }
            catch (SqlException e)
            {
                ExceptionMessage(e.Number, e.State);
                return false;
            }
            finally
            {
                CloseConnection();
            }
        }
        /// <summary>
        /// Same blocking-table check as the connection-string overload, but on the shared sqlCon,
        /// which must already be open and is not closed here; only the reader is closed. The name
        /// column follows the current thread culture: right-to-left cultures read TablePersianName,
        /// all others TableEnglishName.
        /// </summary>
        public static bool executeProcedure(SqlConnection sqlCon, string ProcedureName, string[] paramName, object[] value)
        {
            SqlCommand Cmd = new SqlCommand(ProcedureName, SqlClient.sqlCon);
            Cmd.CommandType = CommandType.StoredProcedure;
            for (int i = 0; i < paramName.Length; i++)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = paramName[i];
                Param.Value = value[i];
                Cmd.Parameters.Add(Param);
            }
            // Declared outside the try so finally can close it. A SqlException raised when the
            // procedure starts is shown by ExceptionMessage.
            SqlDataReader Reader = null;
            String sMessage = "";
            try
            {
                Reader = Cmd.ExecuteReader();
                if (Reader.HasRows == true)
                {
                    while (Reader.Read())
                        if (Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
                            sMessage = sMessage + (String)Reader["TablePersianName"] + "\n";
                        else
                            sMessage = sMessage + (String)Reader["TableEnglishName"] + "\n";
                    sMessage = Resources.GetString("msgDelete1") + "\n\n" + sMessage + "\n" + Resources.GetString("msgDelete2");
                    MessageBox.Show(sMessage, Resources.GetString("msgCaution"), MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    return false;
                }
                else
                    return true;
            }
            catch (SqlException e)
            {
                ExceptionMessage(e.Number, e.State);
                return false;
            }
            finally
            {
                if (Reader != null)
                    Reader.Close();
            }
        }
        /// <summary>
        /// Runs a procedure only for its effect. The ExecuteScalar result is discarded, so true
        /// means only that no SqlException was raised. sqlCon is opened from connectionString and
        /// closed in finally.
        /// </summary>
        public static bool ExecuteProcedure(string connectionString, string ProcedureName, string[] paramName, object[] value)
        {
            try
            {
                SqlCommand Cmd = new SqlCommand(ProcedureName, sqlCon);
                Cmd.CommandType = CommandType.StoredProcedure;
                for (int i = 0; i < paramName.Length; i++)
                {
                    SqlParameter Param = new SqlParameter();
                    Param.ParameterName = paramName[i];
                    Param.Value = value[i];
                    Cmd.Parameters.Add(Param);
                }
                OpenConnection(connectionString);
                Cmd.ExecuteScalar();
                return true;
            }
            catch (SqlException e)
            {
                ExceptionMessage(e.Number, e.State);
                return false;
            }
            finally
            {
                CloseConnection();
            }
        }
        /// <summary>
        /// Same as above on the shared sqlCon, which must already be open. It is neither opened nor
        /// closed here, so a caller can run several procedures on one open connection.
        /// </summary>
        public static bool ExecuteProcedure(SqlConnection sqlCon, string ProcedureName, string[] paramName, object[] value)
        {
            try
            {
                SqlCommand Cmd = new SqlCommand(ProcedureName, SqlClient.sqlCon);
                Cmd.CommandType = CommandType.StoredProcedure;
                for (int i = 0; i < paramName.Length; i++)
                {
                    SqlParameter Param = new SqlParameter();
                    Param.ParameterName = paramName[i];
                    Param.Value = value[i];
                    Cmd.Parameters.Add(Param);
                }
                Cmd.ExecuteScalar();
                return true;
            }
            catch (SqlException e)
            {
                ExceptionMessage(e.Number, e.State);
                return false;
            }
            finally
            {

            }
        }
        /// <summary>
        /// The string is assigned before Open. SqlConnection rejects a new ConnectionString while
        /// it is open, so sqlCon must be closed before this call.
        /// </summary>
        public static void OpenConnection(string ConnectionString)
        {
            sqlCon.ConnectionString = ConnectionString;
            sqlCon.Open();
        }
        /// <summary>
        /// Checks that the connection string can reach the server by opening sqlCon and closing it
        /// at once. Only SqlException is caught, and ExceptionMessage gets no state here.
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
            catch (SqlException e)
            {
                ExceptionMessage(e.Number);
                return false;
            }
        }
        public static void CloseConnection()
        {
            sqlCon.Close();
        }
        /// <summary>
        /// Runs each string as a text command on sqlCon and fills its result into the DataSet under
        /// a name taken from its position. For example, {"select A", "select B"} yields tables
        /// Table0 and Table1. This overload does not open sqlCon: SqlDataAdapter.Fill opens a
        /// closed connection for the fill and closes it again, so sqlCon only needs a
        /// ConnectionString. Returns null on SqlException.
        /// </summary>
        public static DataSet setData(string[] tableName)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlCommand[] cmd = new SqlCommand[tableName.Length];
                for (int i = 0; i < tableName.Length; i++)
                {
                    cmd[i] = new SqlCommand(tableName[i], sqlCon);
                    SqlDataAdapter da = new SqlDataAdapter(cmd[i]);
                    da.Fill(ds, "Table" + i.ToString());
                }
                return ds;
            }
            catch (SqlException e)
            {
                ExceptionMessage(e.Number, e.State);
                return null;
            }
        }
        /// <summary>
        /// Same loading as above, but sqlCon is opened from connectionString once for all fills and
        /// closed in finally, also on the null-return path.
        /// </summary>
        public static DataSet setData(string connectionString, string[] tableName)
        {
            try
            {
                OpenConnection(connectionString);
                DataSet ds = new DataSet();
                SqlCommand[] cmd = new SqlCommand[tableName.Length];
                for (int i = 0; i < tableName.Length; i++)
                {
                    cmd[i] = new SqlCommand(tableName[i], sqlCon);
                    SqlDataAdapter da = new SqlDataAdapter(cmd[i]);
                    da.Fill(ds, "Table" + i.ToString());
                }
                return ds;
            }
            catch (SqlException e)
            {
                ExceptionMessage(e.Number, e.State);
                return null;
            }
            finally
            {
                CloseConnection();
            }
        }
        /// <summary>
        /// Returns the largest Id in TableName. It returns 0 when the table is empty, since MAX
        /// then yields NULL and arrives as DBNull, and also when a SqlException occurs. TableName
        /// is placed into the SQL text as is.
        /// </summary>
        public static long MaxVal(string connectionString, string TableName)
        {
            try
            {
                SqlCommand cmd = new SqlCommand(" Select Max(Id) From " + TableName, sqlCon);
                OpenConnection(connectionString);
                long i;
                if (Convert.IsDBNull(cmd.ExecuteScalar()))
                    i = 0;
                else
                    i = Convert.ToInt64(cmd.ExecuteScalar());
                return i;
            }
            catch (SqlException e)
            {
                ExceptionMessage(e.Number, e.State);
                return 0;
            }
            finally
            {
                CloseConnection();
            }
        }
        /// <summary>
        /// Same as above for any column FieldName. The maximum must convert to long, so the column
        /// has to hold whole numbers.
        /// </summary>
        public static long MaxVal(string connectionString, string TableName, string FieldName)
        {
            try
            {
                SqlCommand cmd = new SqlCommand(" Select Max(" + FieldName + ") From " + TableName, sqlCon);
                OpenConnection(connectionString);
                long i;
                if (Convert.IsDBNull(cmd.ExecuteScalar()))
                    i = 0;
                else
                    i = Convert.ToInt64(cmd.ExecuteScalar());
                CloseConnection();
                return i;
            }
            catch (SqlException e)
            {
                ExceptionMessage(e.Number, e.State);
                return 0;
            }
            finally
            {
                CloseConnection();
            }
        }

        /// <summary>
        /// Uses the passed connection, which must already be open and is neither opened nor closed
        /// here. Errors are shown without a state.
        /// </summary>
        public static long MaxVal(SqlConnection sqlCon, string TableName, string FieldName)
        {
            try
            {
                SqlCommand cmd = new SqlCommand(" Select Max(" + FieldName + ") From " + TableName, sqlCon);
                if (Convert.IsDBNull(cmd.ExecuteScalar()))
                    return 0;
                else
                    return Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (SqlException e)
            {
                ExceptionMessage(e.Number);
                return 0;
            }
        }

        /// <summary>
        /// Prepares a reused command for another procedure call: it sets the text, drops the
        /// previous parameters and adds the new name/value pairs by index. CommandType is left
        /// unchanged, so the caller sets StoredProcedure. Returns the same command instance.
        /// </summary>
        public static SqlCommand MakeProcedure(SqlCommand sqlCom, string ProcedureName, string[] paramName, object[] value)
        {
            sqlCom.CommandText = ProcedureName;
            sqlCom.Parameters.Clear();
            for (int i = 0; i < paramName.Length; i++)
            {
                SqlParameter Param = new SqlParameter();
                Param.ParameterName = paramName[i];
                Param.Value = value[i];
                sqlCom.Parameters.Add(Param);
            }
            return sqlCom;
        }
        /// <summary>
        /// Maps a SQL Server error number to a resource key and shows that text in an error box. A
        /// number without a case falls back to the msgSqlError format filled with the number; for
        /// example, 9999 shows msgSqlError with {0} = 9999.
        /// </summary>
        public static void ExceptionMessage(int exceptionNumber, params byte[] exceptionState)
        {
            // Resource keys must match exactly, including odd spellings such as msgDoplicate.
            Resources.IgnoreCase = false;
            string message = "";
            switch (exceptionNumber)
            {
                case 1:
                    message = "msgLoanDuplicate";
                    break;
                case 2:
                    message = "msgAssessment";
                    break;
                case 3:
                    message = "msgPayItemDuplicate";
                    break;
                case 4:
                    message = "msgMainInsurance";
                    break;
                case 2627:
                    message = "msgDoplicate";
                    break;
                case 547:
                    message = "msgDeleteConflict";
                    break;
                case 4060:
                    message = "msgOpenDatabase";
                    break;
                case 208:
                case 2812:
                    message = "msgUpdateDatabase";
                    msgNumber = 1;
                    break;
                case 156:
                case 207:
                    message = "msgFormula";
                    break;
                case 170:
                    message = "msgCriteria";
                    break;
                // 50000 is the number SQL Server assigns to RAISERROR with a message text. The
                // procedure's state byte then picks the message, and any unlisted state falls back
                // to msgDeleteConflict. Callers must pass a state for this number, since
                // exceptionState[0] is read.
                case 50000:
                    switch (exceptionState[0])
                    {
                        case 10:
                            message = "msgCalculation";
                            break;
                        case 20:
                            message = "msgCalculation1";
                            break;
                        case 30:
                            message = "msgTime";
                            break;
                        case 40:
                            message = "msgValue";
                            break;
                        case 50:
                            message = "msgYearlyMonthNumber";
                            break;
                        case 60:
                            message = "DuplicateInsureNumber";
                            break;
                        case 70:
                            message = "msgInsurance";
                            break;
                        default:
                            message = "msgDeleteConflict";
                            break;
                    }
                    break;
            }
            MessageBox.Show(message == "" ? string.Format(Resources.GetString("msgSqlError"), exceptionNumber) : Resources.GetString(message), Resources.GetString("msgError"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Runs the procedure through ExecuteProcedure and, on success, sets every EditId slot to
        /// an empty string in place. On failure EditId keeps its values.
        /// </summary>
        public static bool UpdateMethod(string connectionString, string ProcedureName, string[] paramName, object[] value, ref object[] EditId)
        {
            if (ExecuteProcedure(connectionString, ProcedureName, paramName, value))
            {
                for (int i = 0; i < EditId.Length; i++)
                    EditId[i] = "";
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Same as above, using the shared sqlCon, which must already be open.
        /// </summary>
        public static bool UpdateMethod(SqlConnection sqlCon, string ProcedureName, string[] paramName, object[] value, ref object[] EditId)
        {
            if (ExecuteProcedure(sqlCon, ProcedureName, paramName, value))
            {
                for (int i = 0; i < EditId.Length; i++)
                    EditId[i] = "";
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Asks for confirmation through Methods.deleteMessage and runs the procedure only on
        /// DialogResult.Yes; any other answer returns false without touching the database. It uses
        /// ExecuteProcedure, so any rows the procedure returns are ignored.
        /// </summary>
        public static bool DeleteMethod(string connectionString, string ProcedureName, string[] paramName, object[] value, ref object[] EditId)
        {
            if (Methods.deleteMessage() == DialogResult.Yes)
                if (ExecuteProcedure(connectionString, ProcedureName, paramName, value))
                {
                    for (int i = 0; i < EditId.Length; i++)
                        EditId[i] = "";
                    return true;
                }
                else
                    return false;
            else
                return false;
        }

        /// <summary>
        /// Same confirmation step, but uses executeProcedure. A procedure returning rows of
        /// dependent tables therefore lists them and makes the delete return false.
        /// </summary>
        public static bool deleteMethod(string connectionString, string ProcedureName, string[] paramName, object[] value, ref object[] EditId)
        {
            if (Methods.deleteMessage() == DialogResult.Yes)
                if (executeProcedure(connectionString, ProcedureName, paramName, value))
                {
                    for (int i = 0; i < EditId.Length; i++)
                        EditId[i] = "";
                    return true;
                }
                else
                    return false;
            else
                return false;
        }
        /// <summary>
        /// Variant of the above that runs on the shared sqlCon, which must already be open.
        /// </summary>
        public static bool deleteMethod(SqlConnection sqlCon, string ProcedureName, string[] paramName, object[] value, ref object[] EditId)
        {
            if (Methods.deleteMessage() == DialogResult.Yes)
                if (executeProcedure(sqlCon, ProcedureName, paramName, value))
                {
                    for (int i = 0; i < EditId.Length; i++)
                        EditId[i] = "";
                    return true;
                }
                else
                    return false;
            else
                return false;
        }
        /// <summary>
        /// Returns the text after "Source=" up to the next semicolon. For "Data Source=srv;Initial
        /// Catalog=Db;", i = 5 and j = 15, giving "srv". When "Source=" is absent or at index 0,
        /// the value is read from index 7 to the first semicolon, which fits a leading 7-character
        /// key such as "Server=srv;". The value must be followed by a semicolon.
        /// </summary>
        public static string DataSource(string connectionString)
        {
            int i = 0;
            int j = 0;
            i = connectionString.IndexOf("Source=", 0);
            if (i > 0)
            {
                j = connectionString.IndexOf(";", i);
                return connectionString.Substring(i + 7, j - (i + 7));
            }
            else
            {
                j = connectionString.IndexOf(";", 0);
                return connectionString.Substring(7, j - 7);
            }
        }
        /// <summary>
        /// Reads the value after "Initial Catalog=" (16 characters) up to the next semicolon,
        /// falling back to "Database=" (9 characters); for example, "Database=Db;" gives "Db".
        /// "Initial Catalog=" at index 0 counts as missing, and the value needs a trailing
        /// semicolon.
        /// </summary>
        public static string Database(string connectionString)
        {
            int i = 0;
            int j = 0;
            i = connectionString.IndexOf("Initial Catalog=", 0);
            if (i > 0)
            {
                j = connectionString.IndexOf(";", i);
                return connectionString.Substring(i + 16, j - (i + 16));
            }
            else
            {
                i = connectionString.IndexOf("Database=", 0);
                j = connectionString.IndexOf(";", i);
                return connectionString.Substring(i + 9, j - (i + 9));
            }
        }
        /// <summary>
        /// Returns the value after the lowercase key "uid=" up to the next semicolon. It returns an
        /// empty string when the key is absent or starts the string. The match is case-sensitive,
        /// so "UID=" is not found.
        /// </summary>
        public static string UserName(string connectionString)
        {
            int i = 0;
            int j = 0;
            i = connectionString.IndexOf("uid=", 0);
            if (i > 0)
            {
                j = connectionString.IndexOf(";", i);
                return connectionString.Substring(i + 4, j - (i + 4));
            }
            else
                return "";
        }
        /// <summary>
        /// Same search for "password=", but a value with no semicolon after it runs to the end of
        /// the string; for example, "...;password=pw" gives "pw".
        /// </summary>
        public static string Password(string connectionString)
        {
            int i = 0;
            int j = 0;
            i = connectionString.IndexOf("password=", 0);
            if (i > 0)
            {
                j = connectionString.IndexOf(";", i);
                if (j > 0)
                    return connectionString.Substring(i + 9, j - (i + 9));
                else
                    return connectionString.Substring(i + 9);
            }
            else
                return "";
        }
    }
}

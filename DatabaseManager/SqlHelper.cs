/*
 * Runs SQL commands against a connection string, each call opening a connection of its own.
 * PrepareCommand builds the command and attaches the parameters; the public methods open the
 * connection, execute, and clear the parameters afterwards. ExecuteScalar, ExecuteNonQuery and
 * ExecuteDataset dispose the command and connection before returning. ExecuteReader instead hands
 * the open connection over to the reader it returns.
 */
using System.Data;
using System.Data.SqlClient;

namespace DatabaseManager
{
    /// <summary>
    /// Runs a command on a connection of its own: opens it, executes and closes it.
    /// </summary>
    public sealed class SqlHelper
    {
        private SqlHelper() { }

        /// <summary>
        /// A null array means no parameters, and null entries inside the array are skipped, so
        /// callers may pass sparse arrays.
        /// </summary>
        private static SqlCommand PrepareCommand(SqlConnection connection, CommandType commandType, string commandText, SqlParameter[] commandParameters)
        {
            SqlCommand command = new SqlCommand(commandText, connection);
            command.CommandType = commandType;
            if (commandParameters != null)
                foreach (SqlParameter parameter in commandParameters)
                    if (parameter != null)
                        command.Parameters.Add(parameter);
            return command;
        }

        public static object ExecuteScalar(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand command = PrepareCommand(connection, commandType, commandText, commandParameters))
                {
                    object result = command.ExecuteScalar();
                    // Clearing detaches the parameters from this command so the caller can pass
                    // the same SqlParameter objects to a later call, since a parameter already
                    // held by one command's collection cannot be added to another.
                    command.Parameters.Clear();
                    return result;
                }
            }
        }

        /// <summary>
        /// Forwards to the first overload with the text and type arguments swapped; the array is
        /// not params here, so callers pass an array or null.
        /// </summary>
        public static object ExecuteScalar(string connectionString, string commandText, CommandType commandType, SqlParameter[] commandParameters)
        {
            return ExecuteScalar(connectionString, commandType, commandText, commandParameters);
        }

        /// <summary>
        /// Runs the stored procedure spName with the given parameters.
        /// </summary>
        public static object ExecuteScalar(string connectionString, string spName, params object[] parameterValues)
        {
            // Each plain value becomes a parameter named @p plus its index, and a value that is
            // already a SqlParameter is kept as it is. For example, values ("A", 5) become @p0 =
            // "A" and @p1 = 5. The stored procedure must declare parameters with these names, and
            // a null array gives zero parameters.
            SqlParameter[] commandParameters = new SqlParameter[parameterValues == null ? 0 : parameterValues.Length];
            for (int i = 0; i < commandParameters.Length; i++)
                commandParameters[i] = parameterValues[i] as SqlParameter ?? new SqlParameter("@p" + i, parameterValues[i]);
            return ExecuteScalar(connectionString, CommandType.StoredProcedure, spName, commandParameters);
        }

        public static int ExecuteNonQuery(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand command = PrepareCommand(connection, commandType, commandText, commandParameters))
                {
                    int result = command.ExecuteNonQuery();
                    command.Parameters.Clear();
                    return result;
                }
            }
        }

        /// <summary>
        /// The reader closes its connection when it is closed.
        /// </summary>
        public static SqlDataReader ExecuteReader(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            SqlConnection connection = new SqlConnection(connectionString);
            try
            {
                connection.Open();
                SqlCommand command = PrepareCommand(connection, commandType, commandText, commandParameters);
                // With CloseConnection, closing or disposing the reader also closes the
                // connection, so the caller owns the reader and must close it.
                SqlDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                command.Parameters.Clear();
                return reader;
            }
            catch
            {
                // No reader exists yet to close the connection, so a failed Open or execute closes
                // it here before the exception is rethrown.
                connection.Close();
                throw;
            }
        }

        public static DataSet ExecuteDataset(string connectionString, CommandType commandType, string commandText, params SqlParameter[] commandParameters)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                using (SqlCommand command = PrepareCommand(connection, commandType, commandText, commandParameters))
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    DataSet dataSet = new DataSet();
                    // The connection is already open, so Fill runs the command without closing it
                    // and adds one table per result set; the using blocks close everything
                    // afterwards.
                    adapter.Fill(dataSet);
                    command.Parameters.Clear();
                    return dataSet;
                }
            }
        }
    }
}

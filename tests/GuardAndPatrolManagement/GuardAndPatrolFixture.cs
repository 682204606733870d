// What every 011 test shares: one SQL Server stand-in with dbGuardAndPatrol, the program's connection-string setting
// pointed at it, the program's own start, and SQL to put rows in and read them back. frmMain builds some hundred
// controls; under Mono, fonts made on two threads at once can stop libgdiplus (fontconfig), so these tests run alone.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using Xunit;
using frmMain = GuardAndPatrolManagement.frmMain;

namespace Tests
{
    [CollectionDefinition("GuardAndPatrol", DisableParallelization = true)]
    public class GuardAndPatrolCollection : ICollectionFixture<GuardAndPatrolFixture>
    {
    }

    public sealed class GuardAndPatrolFixture : IDisposable
    {
        public readonly SqlServerStandIn Sql = SqlServerStandIn.Start("011_GuardAndPatrolManagement/Database/dbGuardAndPatrol.sql");
        readonly List<frmMain> started = new List<frmMain>();

        public string ConnectionString { get { return Sql.ConnectionString("dbGuardAndPatrol"); } }

        public GuardAndPatrolFixture()
        {
            // The setting (Properties.Settings, internal) first: frmMain.conString is initialised from it when frmMain's
            // statics first run, and the table adapters open it by default. conString is then set in case they ran.
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(frmMain).Assembly
                .GetType("GuardAndPatrolManagement.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["dbGuardAndPatrolConnectionString"] = ConnectionString;
            frmMain.conString = ConnectionString;
        }

        /// <summary>The program's own start (Program.Start, as Main runs it): frmMain with its captions and data.</summary>
        public frmMain StartProgram()
        {
            MethodInfo start = typeof(frmMain).Assembly.GetType("GuardAndPatrolManagement.Program")
                .GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Static);
            frmMain form = (frmMain)start.Invoke(null, null);
            started.Add(form);
            return form;
        }

        /// <summary>Runs SQL with its values as @p0, @p1, ...; returns the rows it affected.</summary>
        public int Execute(string sql, params object[] values)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString))
            {
                con.Open();
                return Command(sql, con, values).ExecuteNonQuery();
            }
        }

        /// <summary>The rows a query reads, its values as @p0, @p1, ...</summary>
        public DataTable Query(string sql, params object[] values)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString))
            {
                DataTable table = new DataTable();
                new SqlDataAdapter(Command(sql, con, values)).Fill(table);
                return table;
            }
        }

        static SqlCommand Command(string sql, SqlConnection con, object[] values)
        {
            SqlCommand command = new SqlCommand(sql, con);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return command;
        }

        public void Dispose()
        {
            try
            {
                foreach (frmMain form in started)
                    form.Dispose();
            }
            finally
            {
                Sql.Dispose();
            }
        }
    }
}

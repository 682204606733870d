// Stands in for Microsoft SQL Server: the server process. It listens on 127.0.0.1, keeps each database in a SQLite
// file (<data>/<name>.sqlite) and creates databases from the schema scripts named on its command line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStandIn
{
    /// <summary>
    /// Maps database names to SQLite files found in the data folder and creates master when it is
    /// absent. It runs the schema scripts named on the command line, skipping any whose databases
    /// already exist, then serves each TCP client on a background thread, listening on the loopback
    /// address only.
    /// </summary>
    sealed class Server
    {
        public readonly string DataFolder;
        readonly object gate = new object();
        readonly Dictionary<string, string> databases = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public int Version;  // bumped whenever a view, procedure or function changes
        public readonly Dictionary<string, object> Cache = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public Server(string dataFolder)
        {
            DataFolder = Path.GetFullPath(dataFolder);
            Directory.CreateDirectory(DataFolder);
            foreach (var f in Directory.GetFiles(DataFolder, "*.sqlite"))
                databases[Path.GetFileNameWithoutExtension(f)] = f;
            if (!databases.ContainsKey("master")) CreateDatabase("master");
        }

        public string FindDatabase(string name)
        {
            lock (gate) return databases.Keys.FirstOrDefault(k => k.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        public List<string> Databases() { lock (gate) return databases.Keys.ToList(); }

        public string PathOf(string db) { lock (gate) return databases[db]; }

        public string CreateDatabase(string name)
        {
            lock (gate)
            {
                if (databases.ContainsKey(name)) throw new SqlError(1801, 3, 16, "Database '" + name + "' already exists. Choose a different database name.");
                string path = Path.Combine(DataFolder, name + ".sqlite");
                // Each database is a single SQLite file in WAL mode rather than SQL Server's data
                // and log files.
                using (var c = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=" + path))
                {
                    c.Open();
                    var cmd = c.CreateCommand();
                    cmd.CommandText = "PRAGMA journal_mode=WAL; " + Session.MetaTables("main");
                    cmd.ExecuteNonQuery();
                }
                databases[name] = path;
                return name;
            }
        }

        public void Invalidate() { lock (Cache) { Cache.Clear(); Version++; } }

        /// <summary>Runs a schema script unless the databases it creates exist already.</summary>
        public void RunScript(string path)
        {
            string text = File.ReadAllText(path);
            var created = Regex.Matches(text, @"\bCREATE\s+DATABASE\s+\[?([A-Za-z0-9_]+)\]?", RegexOptions.IgnoreCase).Select(m => m.Groups[1].Value).ToList();
            string start = "master";
            if (created.Count == 0)
            {
                string name = Path.GetFileNameWithoutExtension(path);
                if (FindDatabase(name) != null) { Console.WriteLine("database " + name + " exists: " + path + " skipped"); return; }
                CreateDatabase(name);
                start = name;
            }
            else if (created.All(n => FindDatabase(n) != null)) { Console.WriteLine("databases exist: " + path + " skipped"); return; }
            var session = new Session(this, start);
            try
            {
                var output = new ScriptOutput(path);
                foreach (var batch in Lexer.SplitBatches(text)) session.ExecuteBatch(batch, output);
                if (output.Errors > 0) Console.WriteLine(path + ": " + output.Errors + " error(s)");
                else Console.WriteLine("ran " + path);
            }
            finally { session.Close(); }
        }

        public static int Main(string[] args)
        {
            int port = 1433;
            string data = "data";
            var scripts = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
                else if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
                else scripts.Add(args[i]);
            }
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
            SQLitePCL.Batteries_V2.Init();
            var server = new Server(data);
            foreach (var s in scripts) server.RunScript(s);
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            Console.Out.Flush();
            while (true)
            {
                var client = listener.AcceptTcpClient();
                var conn = new TdsConnection(client, server);
                new Thread(conn.Run) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>Where a schema script's statements report: errors and messages go to the console.</summary>
    sealed class ScriptOutput : IOutput
    {
        readonly string script;
        public int Errors;
        public ScriptOutput(string script) { this.script = script; }
        public void ResultSet(List<ColumnInfo> cols, List<object[]> rows) { }
        public void Done(int curCmd, long count) { }
        public void Error(SqlError e) { Errors++; Console.WriteLine(script + ": line " + e.LineNo + ": error " + e.Number + ": " + e.Message); }
        public void Info(string text) => Console.WriteLine(text);
        public void Transaction(byte type, byte[] descriptor) { }
        public void ReturnStatus(int v) { }
        public void ReturnValue(int ordinal, string name, SqlType type, object clr) { }
        public void Database(string newDb, string oldDb) { }
    }

    interface IOutput
    {
        void ResultSet(List<ColumnInfo> cols, List<object[]> rows);
        void Done(int curCmd, long count);
        void Error(SqlError e);
        void Info(string text);
        void Transaction(byte type, byte[] descriptor);
        void ReturnStatus(int v);
        void ReturnValue(int ordinal, string name, SqlType type, object clr);
        void Database(string newDb, string oldDb);
    }
}

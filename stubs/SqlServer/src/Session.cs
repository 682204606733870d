// Stands in for Microsoft SQL Server: one client session. It holds a SQLite connection with every database
// attached under its name, the current database, the transaction, and the variables of the running batch or
// procedure, and runs statements: queries through the translator on SQLite, the procedural ones itself.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn
{
    sealed class Variable { public SqlType Type; public object Value; public bool TableVar; }

    /// <summary>A batch, procedure or function scope: its variables and its current database.</summary>
    sealed class Frame
    {
        public readonly Dictionary<string, Variable> Vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        public string Db;
        public string Proc = "";
        public List<Token> Tokens;
        public string Text;
        public int? ReturnValue;
        public bool Returned;
        public object ScopeIdentity;
        public object FunctionResult;
    }

    sealed class ReturnSignal : Exception { }
    sealed class LoopSignal : Exception { public bool Break; }

    sealed partial class Session
    {
        public readonly Server Server;
        readonly SqliteConnection conn;
        readonly sqlite3 db;
        readonly HashSet<string> attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        public string Database;
        readonly string loginDb;
        public int TranCount;
        long tranId;
        byte[] tranDescriptor = new byte[8];
        public bool NoCount, FmtOnly;
        object lastIdentity;
        long rowCount;
        int lastError;
        SqlError caught;
        readonly Stack<Frame> frames = new Stack<Frame>();
        Frame F => frames.Peek();
        IOutput output;
        int depth;

        public bool InTransaction => TranCount > 0;
        public SqlError CaughtError => caught;

        public object IdentCurrent(string currentDb, string table)
        {
            var parts = table.Split('.').Select(x => x.Trim('[', ']')).ToList();
            string d = parts.Count >= 3 ? Server.FindDatabase(parts[0]) ?? currentDb : currentDb;
            // The value comes from SQLite's sqlite_sequence, so a table that has never had a row
            // inserted gives null here, whereas SQL Server's IDENT_CURRENT returns the identity
            // seed in that case.
            var r = Query("SELECT seq FROM " + Translator.Quote(d) + ".sqlite_sequence WHERE name = " + Translator.Literal(parts.Last()) + " COLLATE NOCASE");
            return r.Count > 0 ? r[0][0] : null;
        }

        public Session(Server server, string database)
        {
            Server = server;
            Database = loginDb = database;
            conn = new SqliteConnection("Data Source=:memory:");
            conn.Open();
            db = conn.Handle;
            raw.sqlite3_busy_timeout(db, 10000);
            Exec("PRAGMA foreign_keys=ON");
            Functions.Register(conn, this);
            // every database is attached under its name (SQLite allows a limited number: the rest are attached when named)
            int limit = raw.sqlite3_limit(db, raw.SQLITE_LIMIT_ATTACHED, 125);
            limit = raw.sqlite3_limit(db, raw.SQLITE_LIMIT_ATTACHED, -1);
            if (Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1") Console.Error.WriteLine("session on " + database + ": up to " + limit + " databases attached");
            EnsureAttached(database);
            foreach (var d in server.Databases()) if (attached.Count < limit) EnsureAttached(d);
        }

        public static string MetaTables(string schema) =>
            "CREATE TABLE IF NOT EXISTS " + schema + ".__tsql_objects(name TEXT PRIMARY KEY COLLATE NOCASE, kind TEXT, text TEXT); " +
            "CREATE TABLE IF NOT EXISTS " + schema + ".__tsql_identity(tbl TEXT PRIMARY KEY COLLATE NOCASE, col TEXT, type TEXT);";

        public void EnsureAttached(string name)
        {
            if (attached.Contains(name)) return;
            // A database not yet attached cannot be reached once a transaction is open, because
            // SQLite cannot attach inside one. SQL Server lets a transaction touch any database,
            // so this error has no SQL Server counterpart.
            if (TranCount > 0 || raw.sqlite3_get_autocommit(db) == 0)
                throw new SqlError(50000, 1, 16, "Database '" + name + "' was created after this transaction began.");
            Exec("ATTACH DATABASE " + Translator.Literal(Server.PathOf(name)) + " AS " + Translator.Quote(name));
            attached.Add(name);
        }

        public void Close()
        {
            try { if (raw.sqlite3_get_autocommit(db) == 0) Exec("ROLLBACK"); } catch { }
            conn.Dispose();
        }

        /// <summary>What a pooled connection's reset asks: no transaction, the login's database, default options.</summary>
        public void Reset()
        {
            // Only the transaction, the database and the NOCOUNT and FMTONLY flags are reset. SQL
            // Server's connection reset also restores every other SET option.
            try { if (raw.sqlite3_get_autocommit(db) == 0) Exec("ROLLBACK"); } catch { }
            TranCount = 0;
            Database = loginDb;
            NoCount = FmtOnly = false;
        }

        void Exec(string sql)
        {
            int rc = raw.sqlite3_exec(db, sql, null, null, out string err);
            if (rc != raw.SQLITE_OK) throw MapError(rc, err ?? raw.sqlite3_errmsg(db).utf8_to_string(), null);
        }

        // ------------------------------------------------------------------ entry points

        public void ExecuteBatch(string sql, IOutput o)
        {
            output = o;
            var frame = new Frame { Db = Database };
            RunText(sql, frame, true);
        }

        /// <summary>Runs T-SQL text in a frame; errors go to the output.</summary>
        void RunText(string sql, Frame frame, bool batch)
        {
            frames.Push(frame);
            try
            {
                frame.Text = sql;
                frame.Tokens = Lexer.Lex(sql);
                var block = new Parser(frame.Tokens).ParseAll();
                RunBlock(block);
            }
            catch (ReturnSignal) { }
            catch (LoopSignal) { }
            catch (SqlError e) { Report(e); }
            finally
            {
                frames.Pop();
                // A batch run for an sp_executesql call also reaches this line with no outer
                // frame. So a USE inside that dynamic text stays in force after the call. SQL
                // Server restores the caller's database when the dynamic batch ends.
                if (batch && frames.Count == 0) Database = frame.Db;
            }
        }

        void Report(SqlError e)
        {
            if (string.IsNullOrEmpty(e.Proc) && frames.Count > 0) e.Proc = F.Proc;
            lastError = e.Number;
            output.Error(e);
            if (TranCount > 0 && raw.sqlite3_get_autocommit(db) != 0)
            {
                TranCount = 0;
                output.Transaction(10, tranDescriptor);
            }
        }

        public void ExecuteRpc(string name, List<RpcParam> pars, IOutput o)
        {
            output = o;
            try
            {
                if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    if (pars.Count == 0) throw new SqlError(201, 4, 16, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
                    string text = Convert.ToString(pars[0].Value);
                    var frame = new Frame { Db = Database };
                    var declared = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
                    if (pars.Count > 1 && pars[1].Value is string decl && decl.Trim().Length > 0)
                        foreach (var (n, ty, _) in ParseParameterList(Lexer.Lex(decl), 0, out _)) declared[n] = ty;
                    for (int i = 2; i < pars.Count; i++)
                    {
                        var p = pars[i];
                        string n = p.Name.TrimStart('@');
                        var type = declared.TryGetValue(n, out var ty) ? ty : p.Type;
                        frame.Vars[n] = new Variable { Type = type, Value = type.Coerce(SqlType.ToStorage(p.Value)) };
                    }
                    RunText(text, frame, true);
                    o.ReturnStatus(0);
                    for (int i = 2; i < pars.Count; i++)
                        if (pars[i].Output)
                            o.ReturnValue(i, pars[i].Name, pars[i].Type, pars[i].Type.ToClr(frame.Vars[pars[i].Name.TrimStart('@')].Value));
                    return;
                }
                var parts = Lexer.Lex(name).Where(k => k.Kind == Tk.Ident || k.Kind == Tk.Quoted || k.Kind == Tk.Dot).ToList();
                var chain = new List<string>();
                for (int i = 0; i < parts.Count; i++)
                {
                    if (parts[i].Kind == Tk.Dot) { if (i > 0 && parts[i - 1].Kind == Tk.Dot) chain.Add(""); continue; }
                    chain.Add(parts[i].Text);
                }
                var args = pars.Select(p => (p.Name.TrimStart('@'), SqlType.ToStorage(p.Value), p.Default, p.Output)).ToList();
                frames.Push(new Frame { Db = Database });
                try
                {
                    var (ret, outs) = CallProcedure(chain, args);
                    o.ReturnStatus(ret);
                    for (int i = 0; i < pars.Count; i++)
                        if (pars[i].Output && outs.TryGetValue(pars[i].Name.TrimStart('@'), out var v))
                            o.ReturnValue(i, pars[i].Name, pars[i].Type, pars[i].Type.ToClr(v));
                }
                finally { frames.Pop(); }
            }
            catch (SqlError e) { frames.Push(new Frame()); try { Report(e); } finally { frames.Pop(); } }
        }

        // ------------------------------------------------------------------ transactions

        public void BeginTransaction(IOutput o)
        {
            output = o;
            if (TranCount == 0)
            {
                // IMMEDIATE: the transaction takes the write lock at once, so that its first write never fails on another's commit
                Exec("BEGIN IMMEDIATE");
                tranDescriptor = BitConverter.GetBytes(++tranId);
                o.Transaction(8, tranDescriptor);
            }
            TranCount++;
        }

        public void CommitTransaction(IOutput o, bool all)
        {
            output = o;
            if (TranCount == 0) throw new SqlError(3902, 1, 16, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (all || TranCount == 1)
            {
                try { Exec("COMMIT"); }
                catch (SqlError) { if (raw.sqlite3_get_autocommit(db) != 0) { TranCount = 0; o.Transaction(10, tranDescriptor); } throw; }
                TranCount = 0;
                o.Transaction(9, tranDescriptor);
            }
            else TranCount--;
        }

        public void RollbackTransaction(IOutput o, string savepoint)
        {
            output = o;
            if (TranCount == 0) throw new SqlError(3903, 1, 16, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            // A name that is not a known savepoint falls through and rolls back the whole
            // transaction. SQL Server instead raises error 6401 when no transaction or savepoint
            // of that name exists.
            if (savepoint != null && savepoints.Contains(savepoint))
            {
                Exec("ROLLBACK TO " + Translator.Quote(savepoint));
                return;
            }
            if (raw.sqlite3_get_autocommit(db) == 0) Exec("ROLLBACK");
            TranCount = 0;
            savepoints.Clear();
            o.Transaction(10, tranDescriptor);
        }

        readonly HashSet<string> savepoints = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public void SaveTransaction(string name, IOutput o)
        {
            if (TranCount == 0) throw new SqlError(628, 1, 16, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
            Exec("SAVEPOINT " + Translator.Quote(name));
            savepoints.Add(name);
        }

        // ------------------------------------------------------------------ statements

        void RunBlock(BlockStmt b) { foreach (var s in b.Body) Run(s); }

        void Run(Stmt s)
        {
            try { RunInner(s); }
            catch (SqlError e) when (!e.BatchAbort && tryDepth == 0)
            {
                if (e.LineNo <= 1) e.LineNo = s.Line;
                Report(e);
            }
            catch (SqlError e) when (e.LineNo <= 1 && s.Line > 1) { e.LineNo = s.Line; throw; }
        }

        int tryDepth;

        void RunInner(Stmt s)
        {
            switch (s)
            {
                case BlockStmt b: RunBlock(b); return;
                case SqlStmt q: RunSql(q); return;
                case IfStmt i:
                    if (Truth(i.CondStart, i.CondEnd)) { if (i.Then != null) Run(i.Then); }
                    else if (i.Else != null) Run(i.Else);
                    return;
                case WhileStmt w:
                    for (int guard = 0; Truth(w.CondStart, w.CondEnd); guard++)
                    {
                        // After a million iterations the loop ends with an error. SQL Server puts
                        // no limit on WHILE iterations.
                        if (guard > 1000000) throw new SqlError(50000, 1, 16, "WHILE loop ran too long.");
                        try { Run(w.Body); }
                        catch (LoopSignal l) { if (l.Break) break; }
                    }
                    return;
                case TryStmt tr:
                    tryDepth++;
                    try { RunBlock(tr.Body); tryDepth--; }
                    catch (SqlError e)
                    {
                        tryDepth--;
                        caught = e;
                        lastError = e.Number;
                        RunBlock(tr.Catch);
                    }
                    return;
                case DeclareStmt d:
                    foreach (var v in d.Vars)
                    {
                        if (v.Type == null)
                        {
                            CreateTableVariable(v.Name, v.TableStart, v.TableEnd);
                            continue;
                        }
                        var value = v.InitStart >= 0 ? v.Type.Coerce(Eval(v.InitStart, v.InitEnd)) : null;
                        F.Vars[v.Name] = new Variable { Type = v.Type, Value = value };
                    }
                    return;
                case SetVarStmt sv:
                    {
                        if (!F.Vars.TryGetValue(sv.Var, out var v)) throw new SqlError(137, 1, 15, "Must declare the scalar variable \"@" + sv.Var + "\".");
                        object value = Eval(sv.Start, sv.End);
                        if (sv.Op != "=")
                        {
                            string op = sv.Op.Substring(0, 1);
                            value = op == "+" ? Functions.Add(v.Value, value) : Scalar("SELECT @a " + op + " @b", new Dictionary<string, object> { ["a"] = v.Value, ["b"] = value });
                        }
                        v.Value = v.Type.Coerce(value);
                        return;
                    }
                case SetOptionStmt so:
                    {
                        bool on = so.Value == "ON";
                        if (so.Option == "NOCOUNT") NoCount = on;
                        else if (so.Option == "FMTONLY") FmtOnly = on;
                        return;
                    }
                case ExecStmt e: RunExec(e); return;
                case ReturnStmt r:
                    if (r.End > r.Start)
                    {
                        var v = Eval(r.Start, r.End);
                        if (F.Proc == "#function") F.FunctionResult = v;
                        else F.ReturnValue = v == null ? 0 : Convert.ToInt32(SqlType.Int.Coerce(v));
                    }
                    F.Returned = true;
                    throw new ReturnSignal();
                case RaiseStmt r: RaiseError(r); return;
                case PrintStmt pr:
                    output.Info(SqlType.AsText(Eval(pr.Start, pr.End)) ?? "");
                    return;
                case TranStmt tr:
                    switch (tr.Kind)
                    {
                        case "begin": BeginTransaction(output); break;
                        case "commit": CommitTransaction(output, false); break;
                        case "rollback": RollbackTransaction(output, tr.Name); break;
                        case "save": SaveTransaction(tr.Name, output); break;
                    }
                    return;
                case UseStmt u:
                    {
                        string d = Server.FindDatabase(u.Db);
                        if (d == null) throw new SqlError(911, 1, 16, "Database '" + u.Db + "' does not exist. Make sure that the name is entered correctly.");
                        EnsureAttached(d);
                        string old = F.Db;
                        foreach (var fr in frames) fr.Db = d;
                        Database = d;
                        output.Database(d, old);
                        return;
                    }
                case LoopStmt l: throw new LoopSignal { Break = l.Break };
                case CreateObjectStmt c: CreateObject(c); return;
                case NoOpStmt _: return;
            }
            throw new SqlError(50000, 1, 16, "Statement not supported: " + s.GetType().Name);
        }

        void RaiseError(RaiseStmt r)
        {
            if (r.Args.Count < 3) throw new SqlError(102, 1, 15, "Incorrect syntax near 'RAISERROR'.");
            object msg = Eval(r.Args[0].Start, r.Args[0].End);
            int severity = Convert.ToInt32(SqlType.Int.Coerce(Eval(r.Args[1].Start, r.Args[1].End)));
            int state = Convert.ToInt32(SqlType.Int.Coerce(Eval(r.Args[2].Start, r.Args[2].End)));
            var extra = r.Args.Skip(3).Select(a => Eval(a.Start, a.End)).ToList();
            int number = 50000;
            string text;
            // A numeric message id is used as the error number, with the fixed text "Error N.".
            // SQL Server takes the text from sys.messages and raises its own error when the id is
            // not defined there.
            if (msg is long l) { number = (int)l; text = "Error " + l + "."; }
            else text = Format(SqlType.AsText(msg) ?? "", extra);
            if (severity <= 10) { output.Info(text); return; }
            throw new SqlError(number, (byte)Math.Max(1, Math.Min(255, state)), (byte)Math.Min(25, severity), text) { BatchAbort = false };
        }

        static string Format(string fmt, List<object> args)
        {
            var sb = new System.Text.StringBuilder();
            int a = 0;
            for (int i = 0; i < fmt.Length; i++)
            {
                if (fmt[i] == '%' && i + 1 < fmt.Length)
                {
                    if (fmt[i + 1] == '%') { sb.Append('%'); i++; continue; }
                    int j = i + 1;
                    while (j < fmt.Length && "-+ #0123456789.".IndexOf(fmt[j]) >= 0) j++;
                    if (j < fmt.Length && "disuxXoIlh".IndexOf(fmt[j]) >= 0)
                    {
                        while (j < fmt.Length && (fmt[j] == 'I' || fmt[j] == 'l' || fmt[j] == 'h') && j + 1 < fmt.Length) j++;
                        sb.Append(a < args.Count ? SqlType.AsText(args[a]) ?? "(null)" : "(null)");
                        a++;
                        i = j;
                        continue;
                    }
                }
                sb.Append(fmt[i]);
            }
            return sb.ToString();
        }

        public SqlType VariableType(string name)
        {
            if (frames.Count > 0 && F.Vars.TryGetValue(name, out var v)) return v.Type;
            return null;
        }

        bool Truth(int s, int e)
        {
            var v = EvalText("CASE WHEN " + Translate(s, e).Sql + " THEN 1 ELSE 0 END", lastTranslation);
            return v is long l && l == 1;
        }

        Translation lastTranslation;

        Translation Translate(int s, int e)
        {
            var tr = new Translator(this, F.Db, F.Tokens).Translate(s, e);
            lastTranslation = tr;
            return tr;
        }

        /// <summary>The value of a T-SQL expression in the current frame.</summary>
        object Eval(int s, int e)
        {
            if (e - s >= 1 && F.Tokens[s].Is("SELECT") || F.Tokens[s].Is("WITH"))
            {
                var subq = Translate(s, e);
                return EvalText("(" + subq.Sql + ")", subq);
            }
            var tr = Translate(s, e);
            return EvalText(tr.Sql, tr);
        }

        object EvalText(string expr, Translation tr)
        {
            using var q = Prepare("SELECT " + expr);
            int rc = raw.sqlite3_step(q);
            if (rc == raw.SQLITE_ROW) return ColumnValue(q, 0);
            if (rc == raw.SQLITE_DONE) return null;
            throw LastError(rc, null);
        }

        object Scalar(string sql, Dictionary<string, object> values)
        {
            int rc = raw.sqlite3_prepare_v2(db, sql, out var stmt, out _);
            if (rc != raw.SQLITE_OK) throw LastError(rc, null);
            using (stmt)
            {
                for (int i = 1; i <= raw.sqlite3_bind_parameter_count(stmt); i++)
                    Bind(stmt, i, values[raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string().Substring(1)]);
                rc = raw.sqlite3_step(stmt);
                if (rc == raw.SQLITE_ROW) return ColumnValue(stmt, 0);
                if (rc != raw.SQLITE_DONE) throw LastError(rc, null);
                return null;
            }
        }

        /// <summary>Prepares translated SQL and binds its @variables from the current frame and the session.</summary>
        sqlite3_stmt Prepare(string sql)
        {
            int rc = raw.sqlite3_prepare_v2(db, sql, out var stmt, out string tail);
            if (rc != raw.SQLITE_OK) { stmt?.Dispose(); throw LastError(rc, sql); }
            int n = raw.sqlite3_bind_parameter_count(stmt);
            for (int i = 1; i <= n; i++)
            {
                string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string().Substring(1);
                object v;
                switch (name)
                {
                    case "__identity": v = lastIdentity; break;
                    case "__scope_identity": v = F.ScopeIdentity; break;
                    case "__rowcount": v = rowCount; break;
                    case "__error": v = (long)lastError; break;
                    case "__trancount": v = (long)TranCount; break;
                    default:
                        if (!F.Vars.TryGetValue(name, out var var)) { stmt.Dispose(); throw new SqlError(137, 2, 15, "Must declare the scalar variable \"@" + name + "\"."); }
                        v = var.Value;
                        break;
                }
                Bind(stmt, i, v);
            }
            return stmt;
        }

        static void Bind(sqlite3_stmt stmt, int i, object v)
        {
            switch (v)
            {
                case null: raw.sqlite3_bind_null(stmt, i); break;
                case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
                case double d: raw.sqlite3_bind_double(stmt, i, d); break;
                case string s: raw.sqlite3_bind_text(stmt, i, s); break;
                case byte[] b: raw.sqlite3_bind_blob(stmt, i, b); break;
                default: raw.sqlite3_bind_text(stmt, i, SqlType.AsText(SqlType.ToStorage(v))); break;
            }
        }

        static object ColumnValue(sqlite3_stmt s, int i)
        {
            switch (raw.sqlite3_column_type(s, i))
            {
                case raw.SQLITE_INTEGER: return raw.sqlite3_column_int64(s, i);
                case raw.SQLITE_FLOAT: return raw.sqlite3_column_double(s, i);
                case raw.SQLITE_TEXT: return raw.sqlite3_column_text(s, i).utf8_to_string();
                case raw.SQLITE_BLOB: return raw.sqlite3_column_blob(s, i).ToArray();
            }
            return null;
        }

        SqlError LastError(int rc, string sql) => MapError(raw.sqlite3_extended_errcode(db), raw.sqlite3_errmsg(db).utf8_to_string(), sql);

        static SqlError MapError(int rc, string msg, string sql)
        {
            if (Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1") Console.Error.WriteLine("sqlite error " + rc + ": " + msg + (sql != null ? "\n  in: " + sql : ""));
            string Obj(string m) { int c = m.IndexOf(": "); return c >= 0 ? m.Substring(c + 2) : m; }
            switch (rc)
            {
                case 1555: case 2067:
                    {
                        string cols = Obj(msg);
                        string table = cols.Split(',')[0].Split('.')[0].Trim();
                        return new SqlError(2627, 1, 14, "Violation of PRIMARY KEY or UNIQUE KEY constraint on " + cols + ". Cannot insert duplicate key in object 'dbo." + table + "'.") { BatchAbort = false };
                    }
                case 787:
                    return new SqlError(547, 0, 16, "The statement conflicted with a FOREIGN KEY constraint. The statement has been terminated.") { BatchAbort = false };
                case 275:
                    return new SqlError(547, 0, 16, "The statement conflicted with the CHECK constraint \"" + Obj(msg) + "\". The statement has been terminated.") { BatchAbort = false };
                case 1299:
                    {
                        string col = Obj(msg);
                        return new SqlError(515, 2, 16, "Cannot insert the value NULL into column '" + col.Split('.').Last() + "', table '" + col.Split('.')[0] + "'; column does not allow nulls. INSERT fails.") { BatchAbort = false };
                    }
                case 5: case 6: case 517: case 261: case 262:
                    // SQLite busy and locked codes, which arrive after the 10-second busy timeout
                    // set in the constructor, are reported as deadlock error 1205. SQL Server
                    // waits on a lock without limit by default and raises 1205 only for a detected
                    // deadlock.
                    return new SqlError(1205, 45, 13, "Transaction was deadlocked on lock resources with another process and has been chosen as the deadlock victim. Rerun the transaction.");
            }
            if (msg.StartsWith("no such table: ")) return new SqlError(208, 1, 16, "Invalid object name '" + msg.Substring(15).Split('.').Last() + "'.");
            if (msg.StartsWith("no such column: ")) return new SqlError(207, 1, 16, "Invalid column name '" + msg.Substring(16) + "'.");
            if (msg.StartsWith("no such function: ")) return new SqlError(195, 10, 15, "'" + msg.Substring(18) + "' is not a recognized built-in function name.");
            if (msg.Contains("syntax error") || msg.Contains("incomplete input"))
            {
                int q = msg.IndexOf('"'), q2 = q >= 0 ? msg.IndexOf('"', q + 1) : -1;
                return new SqlError(102, 1, 15, q2 > q ? "Incorrect syntax near '" + msg.Substring(q + 1, q2 - q - 1) + "'." : "Incorrect syntax near the end of the statement.");
            }
            if (msg.Contains("already exists")) return new SqlError(2714, 6, 16, "There is already an object named '" + msg + "' in the database.");
            if (msg.StartsWith("ambiguous column name: ")) return new SqlError(209, 1, 16, "Ambiguous column name '" + msg.Substring(23) + "'.");
            // Any other SQLite failure becomes error 8180 carrying SQLite's own message text, so
            // its wording will not match SQL Server's.
            return new SqlError(8180, 1, 16, msg);
        }
    }
}

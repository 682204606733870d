// Stands in for Microsoft SQL Server: databases, tables, indexes, views, procedures and functions of a session:
// CREATE/ALTER/DROP translated for SQLite, and stored procedures, views and functions kept as T-SQL text in
// each database's __tsql_objects table and run or expanded from there.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SQLitePCL;

namespace SqlServerStandIn
{
    sealed class ProcParam { public string Name; public SqlType Type; public int DefStart = -1, DefEnd; public bool Output; }

    sealed class SqlObject
    {
        public string Db, Name, Kind, Text;
        public List<Token> Tokens;
        public List<ProcParam> Params;
        public int BodyStart, BodyEnd;
        public BlockStmt Body;
        public SqlType Returns;
    }

    sealed partial class Session
    {
        // ------------------------------------------------------------------ procedures

        void RunExec(ExecStmt e)
        {
            if (e.DynStart >= 0)
            {
                string text = SqlType.AsText(Eval(e.DynStart, e.DynEnd)) ?? "";
                RunNested(text, new Frame { Db = F.Db });
                return;
            }
            var chain = e.Proc;
            if (chain.Count == 1 && chain[0].StartsWith("@"))
            {
                var pn = SqlType.AsText(F.Vars.TryGetValue(chain[0].Substring(1), out var pv) ? pv.Value : null) ?? "";
                chain = Lexer.Lex(pn).Where(k => k.Kind == Tk.Ident || k.Kind == Tk.Quoted).Select(k => k.Text).ToList();
            }
            string name = chain.Last();
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                if (e.Args.Count == 0) throw new SqlError(201, 4, 16, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
                string text = SqlType.AsText(Eval(e.Args[0].Start, e.Args[0].End)) ?? "";
                var frame = new Frame { Db = F.Db };
                var outs = new List<(string inner, string outer)>();
                if (e.Args.Count > 1)
                {
                    string decl = SqlType.AsText(Eval(e.Args[1].Start, e.Args[1].End)) ?? "";
                    var declared = ParseParameterList(Lexer.Lex(decl), 0, out _);
                    for (int i = 2; i < e.Args.Count; i++)
                    {
                        var a = e.Args[i];
                        var p = a.Name != null ? declared.FirstOrDefault(d => d.Name.Equals(a.Name, StringComparison.OrdinalIgnoreCase)) : i - 2 < declared.Count ? declared[i - 2] : default;
                        if (p.Name == null) throw new SqlError(8178, 1, 16, "The parameterized query expects a parameter which was not supplied.");
                        frame.Vars[p.Name] = new Variable { Type = p.Type, Value = p.Type.Coerce(Eval(a.Start, a.End)) };
                        if (a.Output) outs.Add((p.Name, F.Tokens[a.Start].Text));
                    }
                }
                RunNested(text, frame);
                foreach (var (inner, outer) in outs) if (F.Vars.TryGetValue(outer, out var v)) v.Value = v.Type.Coerce(frame.Vars[inner].Value);
                return;
            }
            if (NoOpProcedures.Contains(name)) return;
            var args = new List<(string, object, bool, bool)>();
            foreach (var a in e.Args)
            {
                object v = a.Default ? null : Eval(a.Start, a.End);
                args.Add((a.Name, v, a.Default, a.Output));
            }
            var (ret, results) = CallProcedure(chain, args);
            for (int i = 0; i < e.Args.Count; i++)
            {
                var a = e.Args[i];
                if (!a.Output || F.Tokens[a.Start].Kind != Tk.Var) continue;
                string pname = a.Name ?? (i < lastParams.Count ? lastParams[i].Name : null);
                if (pname != null && results.TryGetValue(pname, out var v) && F.Vars.TryGetValue(F.Tokens[a.Start].Text, out var target))
                    target.Value = target.Type.Coerce(v);
            }
            if (e.ReturnVar != null && F.Vars.TryGetValue(e.ReturnVar, out var rv)) rv.Value = (long)ret;
        }

        /// <summary>
        /// These procedures are accepted and do nothing: no extended property, owner change or role
        /// membership is recorded, unlike SQL Server.
        /// </summary>
        static readonly HashSet<string> NoOpProcedures = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "sp_addextendedproperty", "sp_updateextendedproperty", "sp_dropextendedproperty", "sp_dboption", "sp_fulltext_database", "sp_changedbowner", "sp_addrolemember" };

        void RunNested(string text, Frame frame)
        {
            if (++depth > 32) { depth--; throw new SqlError(217, 1, 16, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32)."); }
            frames.Push(frame);
            try
            {
                frame.Text = text;
                frame.Tokens = Lexer.Lex(text);
                RunBlock(new Parser(frame.Tokens).ParseAll());
            }
            catch (ReturnSignal) { }
            finally { frames.Pop(); depth--; }
        }

        List<ProcParam> lastParams = new List<ProcParam>();

        /// <summary>Runs a stored procedure with arguments (name or position, value, DEFAULT, OUTPUT); gives its return value and parameters.</summary>
        public (int, Dictionary<string, object>) CallProcedure(List<string> chain, List<(string Name, object Value, bool Default, bool Output)> args)
        {
            var (d, name) = ResolveName(chain);
            var obj = LoadObject(d, name);
            if (obj == null || obj.Kind != "P") throw new SqlError(2812, 62, 16, "Could not find stored procedure '" + string.Join(".", chain) + "'.");
            Parse(obj);
            var frame = new Frame { Db = obj.Db, Proc = obj.Name, Tokens = obj.Tokens, Text = obj.Text };
            if (++depth > 32) { depth--; throw new SqlError(217, 1, 16, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32)."); }
            frames.Push(frame);
            bool noCount = NoCount;
            try
            {
                var given = new Dictionary<string, (object Value, bool Default)>(StringComparer.OrdinalIgnoreCase);
                for (int i = 0; i < args.Count; i++)
                {
                    var a = args[i];
                    string pn = a.Name?.TrimStart('@');
                    if (pn == null)
                    {
                        if (i >= obj.Params.Count) throw new SqlError(8144, 2, 16, "Procedure or function " + obj.Name + " has too many arguments specified.");
                        pn = obj.Params[i].Name;
                    }
                    else if (!obj.Params.Any(p => p.Name.Equals(pn, StringComparison.OrdinalIgnoreCase)))
                        throw new SqlError(8145, 2, 16, "@" + pn + " is not a parameter for procedure " + obj.Name + ".");
                    given[pn] = (a.Value, a.Default);
                }
                foreach (var p in obj.Params)
                {
                    object v;
                    if (given.TryGetValue(p.Name, out var g) && !g.Default) v = g.Value;
                    else if (p.DefStart >= 0) v = Eval(p.DefStart, p.DefEnd);
                    else if (p.Output && given.ContainsKey(p.Name)) v = null;
                    else throw new SqlError(201, 4, 16, "Procedure or function '" + obj.Name + "' expects parameter '@" + p.Name + "', which was not supplied.") { Proc = obj.Name };
                    frame.Vars[p.Name] = new Variable { Type = p.Type, Value = p.Type.Coerce(v) };
                }
                try { RunBlock(obj.Body); }
                catch (ReturnSignal) { }
                catch (SqlError e) { if (string.IsNullOrEmpty(e.Proc)) e.Proc = obj.Name; throw; }
                lastParams = obj.Params;
                var outs = obj.Params.Where(p => p.Output).ToDictionary(p => p.Name, p => frame.Vars[p.Name].Value, StringComparer.OrdinalIgnoreCase);
                return (frame.ReturnValue ?? 0, outs);
            }
            finally { frames.Pop(); depth--; NoCount = noCount; }
        }

        /// <summary>The database and name a (possibly qualified) object name denotes.</summary>
        (string, string) ResolveName(List<string> chain)
        {
            string name = chain.Last();
            string d = chain.Count >= 3 ? chain[chain.Count - 3] : F.Db;
            string found = Server.FindDatabase(d);
            if (found == null) throw new SqlError(911, 1, 16, "Database '" + d + "' does not exist. Make sure that the name is entered correctly.");
            EnsureAttached(found);
            return (found, name);
        }

        /// <summary>"@a int, @b nvarchar(50) = N'x' OUTPUT" as parameters; stops at AS, RETURNS, WITH or the end.</summary>
        List<(string Name, SqlType Type, ProcParam P)> ParseParameterList(List<Token> t, int i, out int end)
        {
            var list = new List<(string, SqlType, ProcParam)>();
            bool paren = t[i].Kind == Tk.LParen;
            if (paren) i++;
            var parser = new Parser(t);
            while (t[i].Kind == Tk.Var)
            {
                var p = new ProcParam { Name = t[i].Text };
                i++;
                if (t[i].Is("AS")) i++;
                p.Type = parser.ParseTypeAt(ref i);
                if (t[i].Is("VARYING")) i++;
                if (t[i].IsOp("="))
                {
                    i++;
                    p.DefStart = i;
                    int depth = 0;
                    while (t[i].Kind != Tk.End && !(depth == 0 && (t[i].Kind == Tk.Comma || t[i].Is("OUTPUT") || t[i].Is("OUT") || t[i].Is("AS") || t[i].Is("READONLY") || t[i].Kind == Tk.RParen)))
                    {
                        if (t[i].Kind == Tk.LParen) depth++;
                        if (t[i].Kind == Tk.RParen) depth--;
                        i++;
                    }
                    p.DefEnd = i;
                }
                while (t[i].Is("OUTPUT") || t[i].Is("OUT") || t[i].Is("READONLY")) { if (!t[i].Is("READONLY")) p.Output = true; i++; }
                list.Add((p.Name, p.Type, p));
                if (t[i].Kind == Tk.Comma) i++;
            }
            if (paren && t[i].Kind == Tk.RParen) i++;
            end = i;
            return list;
        }

        SqlObject LoadObject(string d, string name)
        {
            string key = "obj|" + d + "|" + name;
            lock (Server.Cache) if (Server.Cache.TryGetValue(key, out var o)) return (SqlObject)o;
            SqlObject obj = null;
            if (d != "temp")
            {
                var rows = Query("SELECT name, kind, text FROM " + Translator.Quote(d) + ".__tsql_objects WHERE name = " + Translator.Literal(name));
                if (rows.Count > 0) obj = new SqlObject { Db = d, Name = (string)rows[0][0], Kind = (string)rows[0][1], Text = (string)rows[0][2] };
            }
            lock (Server.Cache) Server.Cache[key] = obj;
            return obj;
        }

        /// <summary>Parses a stored object's header (name, parameters) and finds its body.</summary>
        void Parse(SqlObject obj)
        {
            lock (obj)
            {
                if (obj.Tokens != null) return;
                var t = Lexer.Lex(obj.Text);
                int i = 0;
                while (!(t[i].Is("PROC") || t[i].Is("PROCEDURE") || t[i].Is("FUNCTION") || t[i].Is("VIEW"))) i++;
                i++;
                while (t[i].Kind == Tk.Ident || t[i].Kind == Tk.Quoted || t[i].Kind == Tk.Dot) { i++; if (t[i - 1].Kind != Tk.Dot && t[i].Kind != Tk.Dot) break; }
                if (t[i].Kind == Tk.Semi && t[i + 1].Kind == Tk.Num) i += 2;
                var pars = obj.Kind == "V" ? new List<(string, SqlType, ProcParam)>() : ParseParameterList(t, i, out i);
                // A view's column name list is skipped, so its columns keep the names from the
                // SELECT, whereas SQL Server renames them to the listed names.
                if (obj.Kind == "V" && t[i].Kind == Tk.LParen) { int parenDepth = 0; do { if (t[i].Kind == Tk.LParen) parenDepth++; if (t[i].Kind == Tk.RParen) parenDepth--; i++; } while (parenDepth > 0); }
                obj.Params = pars.Select(x => x.Item3 ?? new ProcParam { Name = x.Item1, Type = x.Item2 }).ToList();
                // Multi-statement table-valued functions, which SQL Server supports, raise error
                // 50000 here.
                if (t[i].Is("RETURNS"))
                {
                    i++;
                    if (t[i].Is("TABLE")) i++;
                    else if (t[i].Kind == Tk.Var) throw new SqlError(50000, 1, 16, "Multi-statement table-valued functions are not supported by this server.");
                    else obj.Returns = new Parser(t).ParseTypeAt(ref i);
                }
                // Options such as SCHEMABINDING or EXECUTE AS are skipped without effect, unlike
                // SQL Server, where they bind referenced tables or change the security context.
                while (t[i].Is("WITH")) { i++; while (t[i].Kind == Tk.Ident && !t[i].Is("AS") || t[i].Kind == Tk.Comma) i++; }
                if (!t[i].Is("AS")) throw Parser.Syntax(t[i]);
                i++;
                obj.BodyStart = i;
                obj.BodyEnd = t.Count - 1;
                if (obj.Kind == "IF")
                {
                    if (t[i].Is("RETURN")) i++;
                    obj.BodyStart = i;
                    int e = t.Count - 1;
                    while (e > i && t[e - 1].Kind == Tk.Semi) e--;
                    if (t[i].Kind == Tk.LParen && t[e - 1].Kind == Tk.RParen) { obj.BodyStart = i + 1; e--; }
                    obj.BodyEnd = e;
                }
                else if (obj.Kind == "V")
                {
                    int e = t.Count - 1;
                    while (e > i && t[e - 1].Kind == Tk.Semi) e--;
                    // WITH CHECK OPTION is stripped and never enforced, whereas SQL Server rejects
                    // changes made through the view that the view would not return.
                    if (e - 3 > i && t[e - 3].Is("WITH") && t[e - 2].Is("CHECK") && t[e - 1].Is("OPTION")) e -= 3;
                    obj.BodyEnd = e;
                }
                else obj.Body = new Parser(t.Take(t.Count).ToList()).ParseFrom(i);
                obj.Tokens = t;
            }
        }

        public string ExpandView(string d, string name, int expansions)
        {
            var obj = LoadObject(d, name);
            if (obj == null || obj.Kind != "V") return null;
            if (expansions > 16) throw new SqlError(217, 1, 16, "Maximum view nesting level exceeded (limit 16).");
            Parse(obj);
            return new Translator(this, obj.Db, obj.Tokens, null, null, expansions).Translate(obj.BodyStart, obj.BodyEnd).Sql;
        }

        public string ExpandFunction(string d, string name, List<string> args, int expansions)
        {
            var obj = LoadObject(d, name);
            if (obj == null || obj.Kind != "IF") throw new SqlError(208, 1, 16, "Invalid object name '" + name + "'.");
            if (expansions > 16) throw new SqlError(217, 1, 16, "Maximum function nesting level exceeded (limit 16).");
            Parse(obj);
            var subst = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < obj.Params.Count; i++)
            {
                var p = obj.Params[i];
                string a = i < args.Count && !args[i].Equals("DEFAULT", StringComparison.OrdinalIgnoreCase) ? args[i] : null;
                if (a == null)
                {
                    if (p.DefStart < 0) throw new SqlError(313, 3, 16, "An insufficient number of arguments were supplied for the procedure or function " + name + ".");
                    a = new Translator(this, obj.Db, obj.Tokens).Translate(p.DefStart, p.DefEnd).Sql;
                }
                subst[p.Name.ToLowerInvariant()] = "tsconvert(" + Translator.Literal(p.Type.ToString()) + ", " + a + ")";
            }
            return new Translator(this, obj.Db, obj.Tokens, subst, null, expansions).Translate(obj.BodyStart, obj.BodyEnd).Sql;
        }

        public bool HasFunction(string d, string name) => LoadObject(d, name)?.Kind == "FN";

        /// <summary>Runs a scalar user-defined function (called from SQLite through tsudf).</summary>
        public object CallScalarFunction(string qualified, object[] args)
        {
            int dot = qualified.IndexOf('.');
            var obj = LoadObject(qualified.Substring(0, dot), qualified.Substring(dot + 1));
            if (obj == null || obj.Kind != "FN") throw new SqlError(4121, 1, 16, "Cannot find the function \"" + qualified + "\".");
            Parse(obj);
            var frame = new Frame { Db = obj.Db, Proc = "#function", Tokens = obj.Tokens, Text = obj.Text };
            // Missing arguments silently become NULL, whereas SQL Server raises error 313 when a
            // scalar function gets too few arguments.
            for (int i = 0; i < obj.Params.Count; i++)
                frame.Vars[obj.Params[i].Name] = new Variable { Type = obj.Params[i].Type, Value = obj.Params[i].Type.Coerce(i < args.Length ? args[i] : null) };
            if (++depth > 32) { depth--; throw new SqlError(217, 1, 16, "Maximum function nesting level exceeded (limit 32)."); }
            frames.Push(frame);
            try { RunBlock(obj.Body); }
            catch (ReturnSignal) { }
            finally { frames.Pop(); depth--; }
            return obj.Returns != null ? obj.Returns.Coerce(frame.FunctionResult) : frame.FunctionResult;
        }

        void CreateObject(CreateObjectStmt c)
        {
            if (c.Kind == "DATABASE")
            {
                string created = Server.CreateDatabase(c.Name[0]);
                EnsureAttached(created);
                return;
            }
            var (d, name) = ResolveName(c.Name);
            string text = F.Text.Substring(F.Tokens[c.Start].Pos).TrimEnd();
            string kind = c.Kind == "PROC" ? "P" : c.Kind == "VIEW" ? "V" : c.Kind == "TRIGGER" ? "TR" : null;
            if (c.Kind == "FUNCTION")
            {
                int i = c.Start;
                while (!F.Tokens[i].Is("RETURNS") && F.Tokens[i].Kind != Tk.End) i++;
                kind = F.Tokens[i + 1].Is("TABLE") ? "IF" : F.Tokens[i + 1].Kind == Tk.Var ? "TF" : "FN";
            }
            // ALTER of an object that does not exist simply creates it here, while SQL Server
            // fails with an invalid object name error.
            if (c.Alter) text = "CREATE" + text.Substring(5);
            var existing = LoadObject(d, name);
            if (existing != null && !c.Alter) throw new SqlError(2714, 3, 16, "There is already an object named '" + name + "' in the database.");
            if (existing == null && Query("SELECT 1 FROM " + Translator.Quote(d) + ".sqlite_master WHERE type = 'table' AND name = " + Translator.Literal(name) + " COLLATE NOCASE").Count > 0)
                throw new SqlError(2714, 3, 16, "There is already an object named '" + name + "' in the database.");
            var probe = new SqlObject { Db = d, Name = name, Kind = kind, Text = text };
            if (kind != "TR") Parse(probe);
            Exec("INSERT OR REPLACE INTO " + Translator.Quote(d) + ".__tsql_objects(name, kind, text) VALUES (" + Translator.Literal(name) + ", '" + kind + "', " + Translator.Literal(text) + ")");
            Server.Invalidate();
        }
    }
}

// Stands in for Microsoft SQL Server: rewrites one T-SQL query (SELECT, INSERT, UPDATE, DELETE) into SQLite's
// dialect: [names], db.dbo.names across databases, TOP, T-SQL functions, string +, views and inline table-valued
// functions (expanded in place), @variables (bound by the session), SCOPE_IDENTITY and the other @@ values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>What the session needs to know about one select-list item: how it is named and what type it has.</summary>
    sealed class ItemHint
    {
        public string Name;           // alias or column name; "" for an unnamed expression
        public SqlType Type;          // explicit (CAST, CONVERT, COUNT, @variable ...)
        public string Probe;          // an expression whose declared column type is the item's type
        public string AssignVar;      // SELECT @v = expr
        public bool Star;
    }

    sealed class Translation
    {
        public string Sql;
        public List<ItemHint> Items;
        public string ProbeSql;
        public string TargetDb, TargetTable;
        public HashSet<string> Vars = new HashSet<string>();
    }

    sealed class Translator
    {
        enum U { Operand, Plus, Minus, Mul, Other, Marker }
        sealed class Unit { public string Text; public U Kind; public Unit(string text, U kind) { Text = text; Kind = kind; } }

        readonly Session session;
        readonly string db;
        readonly List<Token> t;
        readonly Dictionary<string, string> subst;
        readonly Translation result;
        int expansions;

        public Translator(Session session, string db, List<Token> tokens, Dictionary<string, string> subst = null, Translation result = null, int expansions = 0)
        {
            this.session = session; this.db = db; t = tokens; this.subst = subst;
            this.result = result ?? new Translation();
            this.expansions = expansions;
        }

        public Translation Translate(int start, int end)
        {
            var units = Seq(start, end, true);
            result.Sql = Join(units);
            result.ProbeSql = Probe();
            return result;
        }

        static string Join(List<Unit> units, int from = 0, int to = -1)
        {
            var sb = new StringBuilder();
            if (to < 0) to = units.Count;
            for (int i = from; i < to; i++)
            {
                if (units[i].Kind == U.Marker) continue;
                if (sb.Length > 0) sb.Append(' ');
                sb.Append(units[i].Text);
            }
            return sb.ToString();
        }

        public static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
        public static string Literal(string s) => "'" + s.Replace("'", "''") + "'";

        int Match(int i, int end)
        {
            int depth = 0;
            for (; i < end; i++)
            {
                if (t[i].Kind == Tk.LParen) depth++;
                else if (t[i].Kind == Tk.RParen) { depth--; if (depth == 0) return i; }
            }
            throw Parser.Syntax(t[Math.Min(end, t.Count - 1)]);
        }

        int MatchCase(int i, int end)
        {
            int depth = 0;
            for (; i < end; i++)
            {
                if (t[i].Is("CASE")) depth++;
                else if (t[i].Is("END")) { depth--; if (depth == 0) return i; }
            }
            throw Parser.Syntax(t[Math.Min(end, t.Count - 1)]);
        }

        List<(int, int)> SplitArgs(int open, int close)
        {
            var list = new List<(int, int)>();
            if (close == open + 1) return list;
            int depth = 0, s = open + 1, caseDepth = 0;
            for (int i = open + 1; i < close; i++)
            {
                if (t[i].Kind == Tk.LParen) depth++;
                else if (t[i].Kind == Tk.RParen) depth--;
                else if (t[i].Is("CASE")) caseDepth++;
                else if (t[i].Is("END") && caseDepth > 0) caseDepth--;
                else if (t[i].Kind == Tk.Comma && depth == 0 && caseDepth == 0) { list.Add((s, i)); s = i + 1; }
            }
            list.Add((s, close));
            return list;
        }

        string Expr(int s, int e) => Join(Seq(s, e, false));

        bool IsName(int i) => t[i].Kind == Tk.Quoted || (t[i].Kind == Tk.Ident && !Keywords.IsKeyword(t[i].Text));

        /// <summary>Reads a dotted name at i (a.b.c, a..c, [a].[b]); returns the parts and the index after it.</summary>
        List<string> Chain(ref int i, int end)
        {
            var parts = new List<string>();
            while (i < end)
            {
                if (t[i].Kind == Tk.Ident || t[i].Kind == Tk.Quoted) { parts.Add(t[i].Text); i++; }
                else break;
                if (i < end && t[i].Kind == Tk.Dot)
                {
                    int j = i + 1;
                    while (j < end && t[j].Kind == Tk.Dot) { parts.Add(""); j++; }
                    if (j < end && (t[j].Kind == Tk.Ident || t[j].Kind == Tk.Quoted)) { i = j; continue; }
                    break;
                }
                break;
            }
            return parts;
        }

        /// <summary>The database and object a name denotes: [db.][dbo.]name.</summary>
        (string Db, string Name) Resolve(List<string> parts)
        {
            var p = new List<string>(parts);
            string name = p[p.Count - 1];
            p.RemoveAt(p.Count - 1);
            if (p.Count > 0) p.RemoveAt(p.Count - 1);  // schema (dbo or empty)
            string d = p.Count > 0 ? p[p.Count - 1] : db;
            if (name.StartsWith("#")) return ("temp", name);
            if (d.Equals("tempdb", StringComparison.OrdinalIgnoreCase)) return ("temp", name);
            string found = session.Server.FindDatabase(d);
            if (found == null) throw new SqlError(911, 1, 16, "Database '" + d + "' does not exist. Make sure that the name is entered correctly.");
            session.EnsureAttached(found);
            return (found, name);
        }

        static readonly HashSet<string> NotAlias = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "WHERE","INNER","LEFT","RIGHT","FULL","CROSS","OUTER","JOIN","ON","GROUP","ORDER","HAVING","UNION","EXCEPT","INTERSECT","SET",
          "VALUES","SELECT","OUTPUT","WITH","OPTION","FOR","DEFAULT","EXEC","EXECUTE" };

        enum Expect { None, From, Target }

        List<Unit> Seq(int i, int end, bool top)
        {
            var u = new List<Unit>();
            var expect = Expect.None;
            bool inFrom = false;
            string limit = null;
            bool first = true;
            while (i < end)
            {
                var k = t[i];
                bool wasFirst = first;
                first = false;
                if (expect != Expect.None && (k.Kind == Tk.Ident || k.Kind == Tk.Quoted || k.Kind == Tk.Var) && (k.Kind != Tk.Ident || !Keywords.IsKeyword(k.Text)))
                {
                    i = TableRef(i, end, u, expect == Expect.Target);
                    expect = Expect.None;
                    continue;
                }
                if (expect == Expect.From && k.Kind == Tk.LParen) expect = Expect.None;
                switch (k.Kind)
                {
                    case Tk.Str: u.Add(new Unit(Literal(DateLiteral(i)), U.Operand)); i++; continue;
                    case Tk.Num:
                        if (k.Text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                            u.Add(new Unit(k.Text.Length == 2 ? "X''" : "X'" + (k.Text.Length % 2 == 1 ? "0" : "") + k.Text.Substring(2) + "'", U.Operand));
                        else u.Add(new Unit(k.Text, U.Operand));
                        i++; continue;
                    case Tk.Var: u.Add(new Unit(Variable(k.Text), U.Operand)); i++; continue;
                    case Tk.Semi: i++; continue;
                    case Tk.Comma:
                        u.Add(new Unit(",", U.Other));
                        if (inFrom) expect = Expect.From;
                        i++; continue;
                    case Tk.Dot: u.Add(new Unit(".", U.Other)); i++; continue;
                    case Tk.Op:
                        switch (k.Text)
                        {
                            case "+": u.Add(new Unit("+", U.Plus)); break;
                            case "-": u.Add(new Unit("-", U.Minus)); break;
                            case "*": case "/": case "%":
                                // "*" alone is a star, not a product
                                bool product = u.Count > 0 && u[u.Count - 1].Kind == U.Operand && !(i > 0 && t[i - 1].Kind == Tk.Dot);
                                u.Add(new Unit(k.Text, product ? U.Mul : U.Operand)); break;
                            case "!<": u.Add(new Unit(">=", U.Other)); break;
                            case "!>": u.Add(new Unit("<=", U.Other)); break;
                            default: u.Add(new Unit(k.Text, U.Other)); break;
                        }
                        i++; continue;
                    case Tk.LParen:
                        {
                            int close = Match(i, end);
                            u.Add(new Unit("(" + Join(Seq(i + 1, close, false)) + ")", U.Operand));
                            i = close + 1; continue;
                        }
                    case Tk.RParen: throw Parser.Syntax(k);
                }
                // identifiers and keywords
                string w = k.Kind == Tk.Ident ? k.Text.ToUpperInvariant() : null;
                if (w == "CASE")
                {
                    int close = MatchCase(i, end);
                    u.Add(new Unit("CASE " + Expr(i + 1, close) + " END", U.Operand));
                    i = close + 1; continue;
                }
                if (w == "SELECT")
                {
                    u.Add(new Unit("SELECT", U.Other));
                    i++;
                    if (i < end && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) { u.Add(new Unit(t[i].Text.ToUpperInvariant(), U.Other)); i++; }
                    if (i < end && t[i].Is("TOP"))
                    {
                        i++;
                        string n;
                        if (t[i].Kind == Tk.LParen) { int close = Match(i, end); n = "(" + Expr(i + 1, close) + ")"; i = close + 1; }
                        else { n = t[i].Kind == Tk.Var ? Variable(t[i].Text) : t[i].Text; i++; }
                        // TOP n PERCENT drops the limit here, so every row comes back. SQL Server
                        // returns that percentage of the rows instead.
                        if (i < end && t[i].Is("PERCENT")) { i++; n = null; }
                        // WITH TIES is stepped over, and the LIMIT keeps exactly n rows. SQL
                        // Server also returns any further rows that tie with the last one on the
                        // ORDER BY values.
                        if (i + 1 < end && t[i].Is("WITH") && t[i + 1].Is("TIES")) i += 2;
                        if (n != null) limit = n;
                    }
                    i = SelectList(i, end, u, top && result.Items == null);
                    continue;
                }
                if (w == "FROM")
                {
                    u.Add(new Unit("FROM", U.Other));
                    expect = Expect.From; inFrom = true; i++; continue;
                }
                if (w == "JOIN") { u.Add(new Unit("JOIN", U.Other)); expect = Expect.From; i++; continue; }
                // CROSS APPLY and OUTER APPLY fail here with a syntax error. SQL Server accepts
                // both and evaluates the right side once for each row of the left.
                if (w == "APPLY") throw new SqlError(102, 1, 15, "Incorrect syntax near 'APPLY'.");
                if (w == "WHERE" || w == "GROUP" || w == "ORDER" || w == "HAVING" || w == "UNION" || w == "EXCEPT" || w == "INTERSECT")
                {
                    inFrom = false;
                    u.Add(new Unit(w, U.Other)); i++; continue;
                }
                if (wasFirst && w == "INSERT")
                {
                    u.Add(new Unit("INSERT INTO", U.Other)); i++;
                    if (i < end && t[i].Is("INTO")) i++;
                    expect = Expect.Target; continue;
                }
                if (wasFirst && w == "DELETE")
                {
                    u.Add(new Unit("DELETE FROM", U.Other)); i++;
                    if (i < end && t[i].Is("FROM")) i++;
                    expect = Expect.Target; continue;
                }
                if (wasFirst && w == "UPDATE") { u.Add(new Unit("UPDATE", U.Other)); i++; expect = Expect.Target; continue; }
                if (wasFirst && w == "TRUNCATE")
                {
                    // TRUNCATE TABLE becomes a plain DELETE FROM, and the two tokens TRUNCATE and
                    // TABLE are skipped. SQL Server's TRUNCATE also resets a table's identity to
                    // its seed, and this code does nothing to the identity.
                    u.Add(new Unit("DELETE FROM", U.Other)); i += 2; expect = Expect.Target; continue;
                }
                // The COLLATE clause and its collation name are dropped, so comparisons use
                // SQLite's default. SQL Server applies the named collation to the expression.
                if (w == "COLLATE") { i += 2; continue; }
                if (w == "CURRENT_TIMESTAMP") { u.Add(new Unit(Now, U.Operand)); i++; continue; }
                if (w == "NULL") { u.Add(new Unit("NULL", U.Operand)); i++; continue; }
                if (k.Kind == Tk.Ident && Keywords.IsKeyword(k.Text) && !(i + 1 < end && t[i + 1].Kind == Tk.LParen && (w == "LEFT" || w == "RIGHT")))
                {
                    u.Add(new Unit(w, U.Other)); i++; continue;
                }
                // a name, maybe dotted, maybe a function call
                int j = i;
                var parts = Chain(ref j, end);
                if (j < end && t[j].Kind == Tk.LParen)
                {
                    int close = Match(j, end);
                    u.Add(new Unit(Function(parts, j, close), U.Operand));
                    i = close + 1; continue;
                }
                if (j + 1 < end && t[j].Kind == Tk.Dot && t[j + 1].IsOp("*"))
                {
                    u.Add(new Unit(ColumnChain(parts) + ".*", U.Operand));
                    i = j + 2; continue;
                }
                u.Add(new Unit(ColumnChain(parts), U.Operand));
                i = j;
            }
            if (limit != null) u.Add(new Unit("LIMIT " + limit, U.Other));
            Concatenations(u);
            return u;
        }

        static readonly System.Text.RegularExpressions.Regex DateRx =
            new System.Text.RegularExpressions.Regex(@"^(\d{4})[-/]\d{1,2}[-/]\d{1,2}(T| |$)(\d{1,2}:\d{2}(:\d{2}(\.\d{1,7})?)?)?$");

        /// <summary>A date literal compared with something is written as datetime values are stored, so that they compare right.</summary>
        string DateLiteral(int i)
        {
            string s = t[i].Text;
            if (s.Length < 8 || s.Length > 30 || !char.IsDigit(s[0])) return s;
            var m = DateRx.Match(s);
            if (!m.Success || int.Parse(m.Groups[1].Value) < 1753) return s;
            bool compared = i > 0 && (t[i - 1].Kind == Tk.Op && t[i - 1].Text != "+" || t[i - 1].Is("BETWEEN") || t[i - 1].Is("AND") && InBetween(i - 1)) ||
                            i + 1 < t.Count && t[i + 1].Kind == Tk.Op && t[i + 1].Text != "+";
            if (!compared || !SqlType.TryParseDate(s, out var d)) return s;
            return SqlType.FormatDate(d);
        }

        bool InBetween(int and)
        {
            for (int x = and - 1; x >= 0 && x > and - 8; x--) if (t[x].Is("BETWEEN")) return true;
            return false;
        }

        const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        string ColumnChain(List<string> parts)
        {
            var p = parts.Where(x => x.Length > 0).ToList();
            if (p.Count >= 3)
            {
                // db.dbo.table.column or dbo.table.column
                var q = new List<string>(parts);
                string col = q[q.Count - 1]; q.RemoveAt(q.Count - 1);
                var (d, table) = Resolve(q);
                bool explicitDb = q.Count >= 3;
                return (explicitDb ? Quote(d) + "." : "") + Quote(table) + "." + Quote(col);
            }
            return string.Join(".", p.Select(Quote));
        }

        string Variable(string name)
        {
            string n = name.ToLowerInvariant();
            if (n.StartsWith("@"))
            {
                switch (n)
                {
                    case "@identity": result.Vars.Add("@__identity"); return "@__identity";
                    case "@rowcount": result.Vars.Add("@__rowcount"); return "@__rowcount";
                    case "@error": result.Vars.Add("@__error"); return "@__error";
                    case "@trancount": result.Vars.Add("@__trancount"); return "@__trancount";
                    // @@FETCH_STATUS is always -1 in this stub. In SQL Server it is 0 after a
                    // successful cursor fetch.
                    case "@fetch_status": return "-1";
                    // @@SPID is fixed at 51 for every session here. SQL Server gives each
                    // connection its own session id.
                    case "@spid": return "51";
                    case "@version": return "'Microsoft SQL Server (stand-in on SQLite)'";
                    case "@servername": return "'SQLSTANDIN'";
                    case "@language": return "'us_english'";
                    // @@DATEFIRST is fixed at 7. In SQL Server, SET DATEFIRST changes the value it
                    // reports.
                    case "@datefirst": return "7";
                }
                throw new SqlError(137, 2, 15, "Must declare the scalar variable \"@" + name + "\".");
            }
            if (subst != null && subst.TryGetValue(n, out var s)) return "(" + s + ")";
            result.Vars.Add(n);
            return "@" + n;
        }

        /// <summary>The select list at i: items translated, with their names and type hints when this is the outer select.</summary>
        int SelectList(int i, int end, List<Unit> u, bool record)
        {
            var hints = new List<ItemHint>();
            while (i < end)
            {
                int s = i, depth = 0, caseDepth = 0;
                for (; i < end; i++)
                {
                    var k = t[i];
                    if (k.Kind == Tk.LParen) depth++;
                    else if (k.Kind == Tk.RParen) depth--;
                    else if (depth == 0 && k.Is("CASE")) caseDepth++;
                    else if (depth == 0 && caseDepth > 0 && k.Is("END")) caseDepth--;
                    else if (depth == 0 && caseDepth == 0 && (k.Kind == Tk.Comma || k.Is("FROM") || k.Is("INTO") || k.Is("WHERE") || k.Is("GROUP") ||
                        k.Is("ORDER") || k.Is("HAVING") || k.Is("UNION") || k.Is("EXCEPT") || k.Is("INTERSECT") || k.Is("OPTION") || k.Is("FOR")))
                        break;
                }
                int e = i;
                var h = new ItemHint();
                string alias = null;
                if (e - s >= 3 && t[s].Kind == Tk.Var && t[s + 1].IsOp("=")) { h.AssignVar = t[s].Text.ToLowerInvariant(); s += 2; }
                else if (e - s >= 3 && IsName(s) && t[s + 1].IsOp("=")) { alias = t[s].Text; s += 2; }
                else if (e - s >= 3 && t[e - 2].Is("AS") && (t[e - 1].Kind == Tk.Quoted || t[e - 1].Kind == Tk.Ident || t[e - 1].Kind == Tk.Str))
                { alias = t[e - 1].Text; e -= 2; }
                else if (e - s >= 2 && (t[e - 1].Kind == Tk.Quoted || t[e - 1].Kind == Tk.Str || (t[e - 1].Kind == Tk.Ident && !Keywords.IsKeyword(t[e - 1].Text))) &&
                         t[e - 2].Kind != Tk.Dot && !(t[e - 2].Kind == Tk.Op) && !t[e - 2].Is("CASE") && !(t[e - 2].Kind == Tk.Ident && Keywords.IsKeyword(t[e - 2].Text) && !t[e - 2].Is("END") && !t[e - 2].Is("NULL")))
                { alias = t[e - 1].Text; e -= 1; }
                string text = Expr(s, e);
                if (record) Hint(h, s, e, alias);
                u.Add(new Unit(text + (alias != null ? " AS " + Quote(alias) : ""), U.Other));
                hints.Add(h);
                if (i < end && t[i].Kind == Tk.Comma) { u.Add(new Unit(",", U.Other)); i++; continue; }
                break;
            }
            if (record)
            {
                result.Items = hints;
                u.Add(new Unit("", U.Marker));
                probeMarker = u;
            }
            return i;
        }

        List<Unit> probeMarker;

        void Hint(ItemHint h, int s, int e, string alias)
        {
            if (e - s == 1 && t[s].IsOp("*") || (e - s >= 3 && t[e - 1].IsOp("*") && t[e - 2].Kind == Tk.Dot)) { h.Star = true; return; }
            int j = s;
            var parts = (t[s].Kind == Tk.Ident || t[s].Kind == Tk.Quoted) ? Chain(ref j, e) : null;
            if (parts != null && j == e && !(t[s].Kind == Tk.Ident && Keywords.IsKeyword(t[s].Text)))
            { h.Name = alias ?? parts[parts.Count - 1]; return; }
            h.Name = alias ?? "";
            for (int x = s, depth = 0; x < e; x++)
            {
                if (t[x].Kind == Tk.LParen) depth++; else if (t[x].Kind == Tk.RParen) depth--;
                else if (t[x].IsOp("+") && (t[x - 1].Kind == Tk.Str || t[x + 1].Kind == Tk.Str)) { h.Type = SqlType.NVarCharMax; break; }
            }
            if (t[s].Kind == Tk.Var && e - s == 1)
            {
                string v = t[s].Text.ToLowerInvariant();
                if (v == "@identity") h.Type = SqlType.IdentityDecimal;
                else if (v.StartsWith("@")) h.Type = SqlType.Int;
                else h.Type = session.VariableType(v);
                return;
            }
            if (parts != null && parts.Count == 1 && j < e && t[j].Kind == Tk.LParen)
            {
                int close = Match(j, e);
                if (close != e - 1) return;
                string f = parts[0].ToUpperInvariant();
                var args = SplitArgs(j, close);
                switch (f)
                {
                    case "CAST":
                        {
                            int a = args[0].Item1, b = args[0].Item2, depth = 0;
                            for (int x = a; x < b; x++)
                            {
                                if (t[x].Kind == Tk.LParen) depth++; else if (t[x].Kind == Tk.RParen) depth--;
                                else if (depth == 0 && t[x].Is("AS")) { h.Type = TypeOf(x + 1, b); break; }
                            }
                            return;
                        }
                    case "CONVERT": h.Type = TypeOf(args[0].Item1, args[0].Item2); return;
                    case "COUNT": h.Type = SqlType.Int; return;
                    case "COUNT_BIG": h.Type = SqlType.BigInt; return;
                    case "GETDATE": case "GETUTCDATE": case "SYSDATETIME": case "DATEADD": h.Type = SqlType.DateTime; return;
                    case "LEN": case "DATALENGTH": case "CHARINDEX": case "DATEDIFF": case "DATEPART": case "YEAR": case "MONTH": case "DAY":
                    case "ASCII": case "UNICODE": case "ISNUMERIC": case "ISDATE": case "PATINDEX": case "OBJECT_ID": case "ERROR_NUMBER":
                    case "ERROR_STATE": case "ERROR_SEVERITY": case "ERROR_LINE":
                        h.Type = SqlType.Int; return;
                    case "SCOPE_IDENTITY": case "IDENT_CURRENT": h.Type = SqlType.IdentityDecimal; return;
                    case "NEWID": h.Type = new SqlType("uniqueidentifier"); return;
                    case "UPPER": case "LOWER": case "LTRIM": case "RTRIM": case "SUBSTRING": case "LEFT": case "RIGHT": case "REPLACE": case "DATENAME":
                    case "REPLICATE": case "SPACE": case "STR": case "CONCAT": case "ERROR_MESSAGE": case "DB_NAME": case "REVERSE": case "STUFF":
                        h.Type = SqlType.NVarCharMax; return;
                    case "MAX": case "MIN": case "SUM": case "AVG": case "ISNULL": case "COALESCE": case "ABS": case "ROUND": case "FLOOR": case "CEILING":
                        if (args.Count > 0 && !(f == "SUM" || f == "AVG" || f == "MAX" || f == "MIN") || args.Count == 1)
                        {
                            int a = args[0].Item1;
                            if (t[a].Is("DISTINCT")) a++;
                            h.Probe = Expr(a, args[0].Item2);
                        }
                        return;
                }
            }
        }

        SqlType TypeOf(int s, int e)
        {
            var sb = new StringBuilder();
            for (int x = s; x < e; x++)
            {
                if (t[x].Kind == Tk.Ident || t[x].Kind == Tk.Quoted) { if (sb.Length > 0 && char.IsLetter(sb[sb.Length - 1])) sb.Append(' '); sb.Append(t[x].Text); }
                else sb.Append(t[x].Text);
            }
            return SqlType.Parse(sb.ToString());
        }

        /// <summary>A table reference at i: a table, a view or inline function (expanded), a temp table; with its alias and hints.</summary>
        int TableRef(int i, int end, List<Unit> u, bool target)
        {
            if (t[i].Kind == Tk.Var)
            {
                u.Add(new Unit("temp." + Quote("@" + t[i].Text.ToLowerInvariant()), U.Operand));
                i++;
            }
            else
            {
                int j = i;
                var parts = Chain(ref j, end);
                i = j;
                string text = null, d, name;
                bool expanded = false;
                string last = parts[parts.Count - 1];
                if (!target && (parts.Count >= 2 && (parts[parts.Count - 2].Equals("sys", StringComparison.OrdinalIgnoreCase) ||
                    parts[parts.Count - 2].Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)) ||
                    last.Equals("sysobjects", StringComparison.OrdinalIgnoreCase) || last.Equals("sysdatabases", StringComparison.OrdinalIgnoreCase)))
                {
                    string cdb = parts.Count >= 3 ? session.Server.FindDatabase(parts[parts.Count - 3]) ?? db : db;
                    session.EnsureAttached(cdb);
                    d = cdb; name = last;
                    text = "(" + session.CatalogView(cdb, last) + ")";
                    expanded = true;
                }
                else (d, name) = Resolve(parts);
                if (text != null) { }
                else if (!target && i < end && t[i].Kind == Tk.LParen)
                {
                    int close = Match(i, end);
                    var args = SplitArgs(i, close).Select(a => Expr(a.Item1, a.Item2)).ToList();
                    text = "(" + session.ExpandFunction(d, name, args, expansions + 1) + ")";
                    expanded = true;
                    i = close + 1;
                }
                else if (d != "temp")
                {
                    string view = session.ExpandView(d, name, expansions + 1);
                    if (view != null) { text = "(" + view + ")"; expanded = true; }
                }
                if (text == null) text = (d == "temp" ? "temp" : Quote(d)) + "." + Quote(name);
                if (target) { result.TargetDb = d; result.TargetTable = name; }
                string alias = null;
                if (!target || i < end && t[i].Is("AS"))
                {
                    if (i + 1 < end && t[i].Is("AS")) { alias = t[i + 1].Text; i += 2; }
                    else if (i < end && (t[i].Kind == Tk.Quoted || (t[i].Kind == Tk.Ident && !Keywords.IsKeyword(t[i].Text) && !NotAlias.Contains(t[i].Text))))
                    { alias = t[i].Text; i++; }
                }
                if (alias == null && expanded) alias = name;
                u.Add(new Unit(text + (alias != null ? " AS " + Quote(alias) : ""), U.Operand));
            }
            // table hints: WITH (NOLOCK), (NOLOCK)
            if (i + 1 < end && t[i].Is("WITH") && t[i + 1].Kind == Tk.LParen) i = Match(i + 1, end) + 1;
            else if (i + 1 < end && t[i].Kind == Tk.LParen && t[i + 1].Kind == Tk.Ident &&
                     (t[i + 1].Is("NOLOCK") || t[i + 1].Is("ROWLOCK") || t[i + 1].Is("UPDLOCK") || t[i + 1].Is("HOLDLOCK") || t[i + 1].Is("READUNCOMMITTED") || t[i + 1].Is("TABLOCK")))
                i = Match(i, end) + 1;
            // Table hints such as WITH (NOLOCK) or (TABLOCK) have just been stepped over and leave
            // no trace in the SQL. SQL Server applies them to locking and isolation for that
            // table.
            return i;
        }

        /// <summary>a + b becomes tsadd(a, b): SQL Server adds numbers and joins strings with the same operator.</summary>
        static void Concatenations(List<Unit> u)
        {
            while (true)
            {
                int p = -1;
                for (int x = 1; x < u.Count - 1; x++)
                    if (u[x].Kind == U.Plus && u[x - 1].Kind == U.Operand) { p = x; break; }
                if (p < 0) break;
                int l = p - 1;
                while (l - 2 >= 0 && (u[l - 1].Kind == U.Mul || u[l - 1].Kind == U.Minus) && u[l - 2].Kind == U.Operand) l -= 2;
                if (l - 1 >= 0 && u[l - 1].Kind == U.Minus && (l - 2 < 0 || u[l - 2].Kind != U.Operand)) l--;
                int r = p + 1;
                while (r < u.Count && (u[r].Kind == U.Minus || u[r].Kind == U.Plus)) r++;
                if (r >= u.Count || u[r].Kind != U.Operand) break;
                while (r + 2 < u.Count && u[r + 1].Kind == U.Mul && u[r + 2].Kind == U.Operand) r += 2;
                string text = "tsadd(" + Join(u, l, p) + ", " + Join(u, p + 1, r + 1) + ")";
                u.RemoveRange(l, r - l + 1);
                u.Insert(l, new Unit(text, U.Operand));
            }
            // unary plus
            for (int x = 0; x < u.Count; x++) if (u[x].Kind == U.Plus) u[x] = new Unit("", U.Other);
        }

        string DatePart(int s, int e)
        {
            return Literal(t[s].Text.ToLowerInvariant());
        }

        string Function(List<string> parts, int open, int close)
        {
            var args = SplitArgs(open, close);
            string A(int n) => Expr(args[n].Item1, args[n].Item2);
            string All(int from = 0) => string.Join(", ", Enumerable.Range(from, args.Count - from).Select(A));
            if (parts.Count == 1)
            {
                string f = parts[0].ToUpperInvariant();
                switch (f)
                {
                    // GETDATE and SYSDATETIME give the same local time to milliseconds here. SQL
                    // Server's SYSDATETIME returns datetime2 with a precision of 100 nanoseconds.
                    case "GETDATE": case "SYSDATETIME": return Now;
                    case "GETUTCDATE": case "SYSUTCDATETIME": return "strftime('%Y-%m-%d %H:%M:%f','now')";
                    case "ISNULL": return "ifnull(" + All() + ")";
                    case "LEN": return "tslen(" + All() + ")";
                    case "DATALENGTH": return "tsdatalength(" + All() + ")";
                    case "SUBSTRING": return "substr(" + All() + ")";
                    case "CHARINDEX": return "tscharindex(" + All() + ")";
                    case "PATINDEX": return "tspatindex(" + All() + ")";
                    case "LEFT": return "tsleft(" + All() + ")";
                    case "RIGHT": return "tsright(" + All() + ")";
                    case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME":
                        return "ts" + f.ToLowerInvariant() + "(" + DatePart(args[0].Item1, args[0].Item2) + ", " + All(1) + ")";
                    case "YEAR": case "MONTH": case "DAY": return "tsdatepart('" + f.ToLowerInvariant() + "', " + A(0) + ")";
                    case "NEWID": return "tsnewid()";
                    case "SCOPE_IDENTITY": result.Vars.Add("@__scope_identity"); return "@__scope_identity";
                    case "IDENT_CURRENT": return "tsidentcurrent(" + Literal(db) + ", " + A(0) + ")";
                    case "OBJECT_ID": return "tsobjectid(" + Literal(db) + ", " + All() + ")";
                    // DB_NAME with an argument yields NULL in this stub. SQL Server returns the
                    // name of the database that has that id.
                    case "DB_NAME": return args.Count == 0 ? Literal(db) : "NULL";
                    // DB_ID always yields 1, whatever the argument. SQL Server returns the id of
                    // the current or named database.
                    case "DB_ID": return "1";
                    // These user functions all return 'dbo' here. SQL Server reports the actual
                    // database user or login of the connection.
                    case "USER_NAME": case "SUSER_SNAME": case "SUSER_NAME": case "CURRENT_USER": case "SYSTEM_USER": return "'dbo'";
                    // HOST_NAME is fixed at 'localhost'. SQL Server returns the workstation name
                    // the client sent.
                    case "HOST_NAME": return "'localhost'";
                    // APP_NAME is always an empty string here. SQL Server returns the application
                    // name set on the connection.
                    case "APP_NAME": return "''";
                    case "COUNT_BIG": return "count(" + All() + ")";
                    case "CONVERT":
                        {
                            var type = TypeOf(args[0].Item1, args[0].Item2);
                            if (type == null) throw new SqlError(243, 1, 16, "Type " + Expr(args[0].Item1, args[0].Item2) + " is not a defined system type.");
                            return "tsconvert(" + Literal(type.ToString()) + ", " + All(1) + ")";
                        }
                    case "CAST": case "TRY_CAST":
                        {
                            int a = args[0].Item1, b = args[0].Item2, depth = 0;
                            for (int x = a; x < b; x++)
                            {
                                if (t[x].Kind == Tk.LParen) depth++; else if (t[x].Kind == Tk.RParen) depth--;
                                else if (depth == 0 && t[x].Is("AS"))
                                {
                                    var type = TypeOf(x + 1, b);
                                    if (type == null) throw new SqlError(243, 1, 16, "Type is not a defined system type.");
                                    return "tsconvert(" + Literal(type.ToString()) + ", " + Expr(a, x) + ")";
                                }
                            }
                            throw Parser.Syntax(t[close]);
                        }
                    case "FLOOR": case "CEILING": case "POWER": case "SQRT": case "SIGN": case "ROUND": case "REPLICATE": case "SPACE": case "STR":
                    case "ISNUMERIC": case "ISDATE": case "CONCAT": case "REVERSE": case "STUFF": case "SQUARE": case "EXP": case "LOG":
                    case "ERROR_MESSAGE": case "ERROR_NUMBER": case "ERROR_STATE": case "ERROR_SEVERITY": case "ERROR_LINE": case "ERROR_PROCEDURE":
                    case "EOMONTH": case "DATEFROMPARTS": case "RAND": case "PI": case "NCHAR": case "CHAR": case "ASCII": case "UNICODE":
                        return "ts" + f.ToLowerInvariant() + "(" + All() + ")";
                    case "COUNT":
                        if (args.Count == 1 && args[0].Item2 - args[0].Item1 == 1 && t[args[0].Item1].IsOp("*")) return "count(*)";
                        break;
                }
                if (Keywords.IsKeyword(parts[0]) && f != "LEFT" && f != "RIGHT")
                    return f + " (" + All() + ")";   // IN (...), EXISTS (...), VALUES (...), OVER (...)
            }
            // user-defined scalar function: [db.]dbo.name(args)
            if (parts.Count >= 2 || session.HasFunction(db, parts[0]))
            {
                var (d, name) = Resolve(parts);
                return "tsudf(" + Literal(d + "." + name) + (args.Count > 0 ? ", " + All() : "") + ")";
            }
            string fn = parts[0].ToLowerInvariant();
            if (fn == "over") return "OVER (" + All() + ")";
            return fn + "(" + All() + ")";
        }

        /// <summary>The probe query: the same FROM and WHERE with each item replaced by an expression whose declared type is the item's.</summary>
        string Probe()
        {
            if (result.Items == null || probeMarker == null || !result.Items.Any(h => h.Probe != null)) return null;
            var u = probeMarker;
            int m = u.FindIndex(x => x.Kind == U.Marker);
            if (m < 0) return null;
            return "SELECT " + string.Join(", ", result.Items.Select(h => h.Probe ?? (h.Star ? "*" : "NULL"))) + " " + Join(u, m + 1);
        }
    }
}

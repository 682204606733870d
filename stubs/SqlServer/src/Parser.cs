// Stands in for Microsoft SQL Server: splits a T-SQL batch or procedure body into statements (the procedural
// subset: blocks, IF/ELSE, WHILE, DECLARE, SET, RETURN, RAISERROR, EXEC, transactions, TRY/CATCH) around the
// SQL statements that the translator hands to SQLite.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    /// <summary>
    /// Splits a token list into a tree of procedural statements, keeping their SQL parts as start
    /// and end token indices, with one cursor p shared by every parse method. ParseAll or ParseFrom
    /// drives ParseStatement until the end token. It does less than SQL Server's parser: SQL text
    /// inside those ranges is not checked here, cursors and GOTO are rejected, and permission and
    /// maintenance statements are read and dropped.
    /// </summary>
    abstract class Stmt { public int Line; }
    sealed class BlockStmt : Stmt { public List<Stmt> Body = new List<Stmt>(); }
    sealed class IfStmt : Stmt { public int CondStart, CondEnd; public Stmt Then, Else; }
    sealed class WhileStmt : Stmt { public int CondStart, CondEnd; public Stmt Body; }
    sealed class TryStmt : Stmt { public BlockStmt Body, Catch; }
    sealed class DeclareStmt : Stmt { public List<(string Name, SqlType Type, int InitStart, int InitEnd, int TableStart, int TableEnd)> Vars = new List<(string, SqlType, int, int, int, int)>(); }
    sealed class SetVarStmt : Stmt { public string Var; public string Op; public int Start, End; }
    sealed class SetOptionStmt : Stmt { public string Option; public string Value; public int Start, End; }
    sealed class SqlStmt : Stmt { public string Kind; public int Start, End; }
    sealed class ExecArg { public string Name; public int Start, End; public bool Output, Default; }
    sealed class ExecStmt : Stmt { public string ReturnVar; public List<string> Proc; public List<ExecArg> Args = new List<ExecArg>(); public int DynStart = -1, DynEnd; }
    sealed class ReturnStmt : Stmt { public int Start, End; }
    sealed class RaiseStmt : Stmt { public List<(int Start, int End)> Args = new List<(int, int)>(); }
    sealed class PrintStmt : Stmt { public int Start, End; }
    sealed class TranStmt : Stmt { public string Kind; public string Name; }
    sealed class UseStmt : Stmt { public string Db; }
    sealed class LoopStmt : Stmt { public bool Break; }
    sealed class CreateObjectStmt : Stmt { public string Kind; public List<string> Name; public int Start, End; public bool Alter; }
    sealed class NoOpStmt : Stmt { }

    sealed class Parser
    {
        readonly List<Token> t;
        int p;
        public Parser(List<Token> tokens) { t = tokens; }

        public static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT","INSERT","UPDATE","DELETE","DECLARE","SET","IF","ELSE","WHILE","BEGIN","END","RETURN","RAISERROR","EXEC","EXECUTE",
            "PRINT","CREATE","ALTER","DROP","USE","TRUNCATE","COMMIT","ROLLBACK","SAVE","BREAK","CONTINUE","GOTO","FETCH","OPEN","CLOSE",
            "DEALLOCATE","MERGE","GRANT","DENY","REVOKE","CHECKPOINT","DBCC","WAITFOR","THROW"
        };

        Token Cur => t[p];
        Token Peek(int k = 1) => t[Math.Min(p + k, t.Count - 1)];

        /// <summary>A procedure or function body from token i: BEGIN...END or a statement list.</summary>
        public BlockStmt ParseFrom(int i)
        {
            p = i;
            var b = new BlockStmt();
            while (Cur.Kind != Tk.End)
            {
                var s = ParseStatement();
                if (s != null) b.Body.Add(s);
            }
            return b;
        }

        public BlockStmt ParseAll()
        {
            var b = new BlockStmt();
            // a batch may start with a bare procedure name: "procname args"
            if (Cur.Kind == Tk.Ident && !Keywords.IsKeyword(Cur.Text) && !Starters.Contains(Cur.Text) && !Cur.Is("WITH"))
                b.Body.Add(ParseExec(false));
            while (Cur.Kind != Tk.End)
            {
                var s = ParseStatement();
                if (s != null) b.Body.Add(s);
            }
            return b;
        }

        bool IsStarterAt(int i)
        {
            var k = t[i];
            if (k.Kind == Tk.Semi || k.Kind == Tk.End) return true;
            if (k.Kind != Tk.Ident) return false;
            if (Starters.Contains(k.Text)) return true;
            if (k.Is("WITH"))
            {
                var n = t[Math.Min(i + 1, t.Count - 1)];
                var n2 = t[Math.Min(i + 2, t.Count - 1)];
                return (n.Kind == Tk.Ident || n.Kind == Tk.Quoted) && !Keywords.IsKeyword(n.Text) && (n2.Is("AS") || n2.Kind == Tk.LParen);
            }
            return false;
        }

        /// <summary>Advances from i over an expression or statement body to the next statement start at depth 0.</summary>
        int ScanToEnd(int i, bool selectAllowedAfterUnion = true, bool stopAtComma = false)
        {
            int depth = 0, caseDepth = 0;
            for (; i < t.Count; i++)
            {
                var k = t[i];
                if (k.Kind == Tk.End) return i;
                if (k.Kind == Tk.LParen) { depth++; continue; }
                if (k.Kind == Tk.RParen) { if (depth == 0) return i; depth--; continue; }
                if (depth > 0) continue;
                if (stopAtComma && k.Kind == Tk.Comma) return i;
                if (k.Is("CASE")) { caseDepth++; continue; }
                if (caseDepth > 0) { if (k.Is("END")) caseDepth--; continue; }
                if (k.Is("SELECT") && selectAllowedAfterUnion && i > 0 &&
                    (t[i - 1].Is("UNION") || t[i - 1].Is("ALL") || t[i - 1].Is("EXCEPT") || t[i - 1].Is("INTERSECT"))) continue;
                if (IsStarterAt(i)) return i;
            }
            return i;
        }

        int MatchParen(int i)
        {
            int depth = 0;
            for (; i < t.Count; i++)
            {
                if (t[i].Kind == Tk.LParen) depth++;
                else if (t[i].Kind == Tk.RParen) { depth--; if (depth == 0) return i; }
                else if (t[i].Kind == Tk.End) break;
            }
            throw Syntax(t.Count - 1);
        }

        /// <summary>
        /// Every syntax error here is number 102, state 1, severity 15, whereas SQL Server uses
        /// other numbers for some cases, such as 156 for a misplaced keyword.
        /// </summary>
        public static SqlError Syntax(Token k) =>
            new SqlError(102, 1, 15, k.Kind == Tk.End ? "Incorrect syntax near the end of the batch." : "Incorrect syntax near '" + k.Text + "'.") { LineNo = k.Line };
        SqlError Syntax(int i) => Syntax(t[i]);

        void Expect(string word) { if (!Cur.Is(word)) throw Syntax(p); p++; }

        public Stmt ParseStatement()
        {
            while (Cur.Kind == Tk.Semi) p++;
            if (Cur.Kind == Tk.End) return null;
            int line = Cur.Line;
            Stmt s = ParseStatementInner();
            if (s != null) s.Line = line;
            while (Cur.Kind == Tk.Semi) p++;
            return s;
        }

        Stmt ParseStatementInner()
        {
            var k = Cur;
            if (k.Kind == Tk.LParen || k.Is("SELECT") || k.Is("WITH")) return Sql("select");
            if (k.Kind != Tk.Ident) throw Syntax(p);
            switch (k.Text.ToUpperInvariant())
            {
                case "INSERT": return ParseInsert();
                case "UPDATE": case "DELETE": case "MERGE": case "TRUNCATE":
                    {
                        int s = p; p++;
                        if (k.Is("UPDATE"))
                        {
                            while (!Cur.Is("SET") && Cur.Kind != Tk.End) p++;
                            p++;
                        }
                        p = ScanToEnd(p);
                        return new SqlStmt { Kind = k.Text.ToLowerInvariant(), Start = s, End = p };
                    }
                case "BEGIN":
                    {
                        if (Peek().Is("TRAN") || Peek().Is("TRANSACTION"))
                        {
                            p += 2;
                            return new TranStmt { Kind = "begin", Name = NameIfAny() };
                        }
                        // A distributed transaction starts as a plain local one and its name is
                        // thrown away, whereas SQL Server enlists it with its distributed
                        // transaction coordinator.
                        if (Peek().Is("DISTRIBUTED")) { p += 3; NameIfAny(); return new TranStmt { Kind = "begin" }; }
                        if (Peek().Is("TRY"))
                        {
                            p += 2;
                            var body = ParseUntilEnd("TRY");
                            Expect("BEGIN"); Expect("CATCH");
                            var cat = ParseUntilEnd("CATCH");
                            return new TryStmt { Body = body, Catch = cat };
                        }
                        p++;
                        return ParseUntilEnd(null);
                    }
                case "IF":
                    {
                        p++;
                        var s = new IfStmt { CondStart = p };
                        p = ScanToEnd(p);
                        s.CondEnd = p;
                        if (s.CondEnd == s.CondStart) throw Syntax(p);
                        s.Then = ParseStatement();
                        if (Cur.Is("ELSE")) { p++; s.Else = ParseStatement(); }
                        return s;
                    }
                case "WHILE":
                    {
                        p++;
                        var s = new WhileStmt { CondStart = p };
                        p = ScanToEnd(p);
                        s.CondEnd = p;
                        s.Body = ParseStatement();
                        return s;
                    }
                case "DECLARE": return ParseDeclare();
                case "SET": return ParseSet();
                case "RETURN":
                    {
                        p++;
                        var s = new ReturnStmt { Start = p };
                        if (!IsStarterAt(p) || Cur.Is("SELECT")) p = Cur.Is("SELECT") ? p : ScanToEnd(p);
                        s.End = p;
                        return s;
                    }
                case "RAISERROR": case "THROW":
                    {
                        bool isThrow = k.Is("THROW");
                        p++;
                        var s = new RaiseStmt();
                        if (Cur.Kind == Tk.LParen)
                        {
                            int close = MatchParen(p);
                            p++;
                            while (p < close)
                            {
                                int a = p;
                                p = ScanArg(p, close);
                                s.Args.Add((a, p));
                                if (t[p].Kind == Tk.Comma) p++;
                            }
                            p = close + 1;
                        }
                        else if (isThrow)
                        {
                            while (!IsStarterAt(p))
                            {
                                int a = p; p = ScanToEnd(p, true, true); s.Args.Add((a, p));
                                if (Cur.Kind == Tk.Comma) p++;
                            }
                            if (s.Args.Count == 3) { var n = s.Args[0]; s.Args[0] = s.Args[1]; s.Args[1] = n; }
                        }
                        else throw Syntax(p);
                        if (Cur.Is("WITH")) { p++; while (Cur.Is("NOWAIT") || Cur.Is("LOG") || Cur.Is("SETERROR") || Cur.Kind == Tk.Comma) p++; }
                        return s;
                    }
                case "PRINT":
                    {
                        p++;
                        var s = new PrintStmt { Start = p };
                        p = ScanToEnd(p);
                        s.End = p;
                        return s;
                    }
                case "EXEC": case "EXECUTE": return ParseExec(true);
                case "COMMIT": case "ROLLBACK":
                    {
                        p++;
                        if (Cur.Is("TRAN") || Cur.Is("TRANSACTION") || Cur.Is("WORK")) p++;
                        return new TranStmt { Kind = k.Text.ToLowerInvariant(), Name = NameIfAny() };
                    }
                case "SAVE":
                    {
                        p++;
                        if (Cur.Is("TRAN") || Cur.Is("TRANSACTION")) p++;
                        return new TranStmt { Kind = "save", Name = NameIfAny() };
                    }
                case "USE":
                    {
                        p++;
                        var s = new UseStmt { Db = Cur.Text };
                        p++;
                        return s;
                    }
                case "BREAK": p++; return new LoopStmt { Break = true };
                case "CONTINUE": p++; return new LoopStmt { Break = false };
                case "CREATE": case "ALTER": return ParseCreate();
                case "DROP":
                    {
                        int s = p; p++;
                        p = ScanToEnd(p);
                        return new SqlStmt { Kind = "drop", Start = s, End = p };
                    }
                case "GRANT": case "DENY": case "REVOKE": case "CHECKPOINT": case "DBCC": case "WAITFOR":
                    // These are parsed and dropped, so no permission change, checkpoint, DBCC
                    // check or WAITFOR delay happens, unlike SQL Server, which carries them out.
                    p++; p = ScanToEnd(p); return new NoOpStmt();
                case "ELSE": case "END": throw Syntax(p);
            }
            // GOTO, labels, FETCH, OPEN, CLOSE and DEALLOCATE all end here as syntax errors,
            // though SQL Server accepts them.
            throw Syntax(p);
        }

        string NameIfAny()
        {
            if ((Cur.Kind == Tk.Ident && !IsStarterAt(p) && !Keywords.IsKeyword(Cur.Text)) || Cur.Kind == Tk.Quoted || Cur.Kind == Tk.Var)
            { var n = Cur.Text; p++; return n; }
            return null;
        }

        BlockStmt ParseUntilEnd(string tryOrCatch)
        {
            var b = new BlockStmt();
            while (!Cur.Is("END"))
            {
                if (Cur.Kind == Tk.End) throw Syntax(p);
                var s = ParseStatement();
                if (s != null) b.Body.Add(s);
            }
            p++;
            if (tryOrCatch != null) Expect(tryOrCatch);
            return b;
        }

        SqlStmt Sql(string kind)
        {
            int s = p;
            if (Cur.Is("WITH"))
            {
                // WITH name [(cols)] AS (query) [, ...] then the statement
                p++;
                while (true)
                {
                    p++;
                    if (Cur.Kind == Tk.LParen) p = MatchParen(p) + 1;
                    Expect("AS");
                    p = MatchParen(p) + 1;
                    if (Cur.Kind == Tk.Comma) { p++; continue; }
                    break;
                }
                if (Cur.Is("INSERT")) { var ins = ParseInsert(); ins.Start = s; return ins; }
                kind = Cur.Is("SELECT") ? "select" : Cur.Text.ToLowerInvariant();
                p++;
            }
            else p++;
            p = ScanToEnd(p);
            return new SqlStmt { Kind = kind, Start = s, End = p };
        }

        /// <summary>Skips a dotted name ([a].[b]..c, @table).</summary>
        public int SkipName()
        {
            if (Cur.Kind == Tk.Var) { p++; return p; }
            while (Cur.Kind == Tk.Ident || Cur.Kind == Tk.Quoted)
            {
                p++;
                if (Cur.Kind != Tk.Dot) break;
                while (Cur.Kind == Tk.Dot) p++;
            }
            return p;
        }

        public int SkipNameAt(int i) { p = i; return SkipName(); }

        SqlStmt ParseInsert()
        {
            int s = p;
            p++;
            if (Cur.Is("INTO")) p++;
            SkipName();
            if (Cur.Kind == Tk.LParen) p = MatchParen(p) + 1;
            if (Cur.Is("VALUES"))
            {
                p++;
                while (Cur.Kind == Tk.LParen)
                {
                    p = MatchParen(p) + 1;
                    if (Cur.Kind == Tk.Comma) p++; else break;
                }
            }
            else if (Cur.Is("DEFAULT")) p += 2;
            else if (Cur.Is("EXEC") || Cur.Is("EXECUTE"))
            {
                ParseExec(true);
                return new SqlStmt { Kind = "insertexec", Start = s, End = p };
            }
            else { p++; p = ScanToEnd(p); }
            return new SqlStmt { Kind = "insert", Start = s, End = p };
        }

        DeclareStmt ParseDeclare()
        {
            p++;
            var d = new DeclareStmt();
            while (true)
            {
                if (Cur.Kind != Tk.Var) throw Syntax(p);
                string name = Cur.Text; p++;
                if (Cur.Is("AS")) p++;
                // SQL Server allows cursor variables, but this stub refuses them with user error
                // 50000. A DECLARE name CURSOR without @ fails earlier as a syntax error.
                if (Cur.Is("CURSOR")) throw new SqlError(50000, 1, 16, "Cursors are not supported by this server.");
                if (Cur.Is("TABLE"))
                {
                    p++;
                    int ts = p; p = MatchParen(p) + 1;
                    d.Vars.Add((name, null, -1, -1, ts, p));
                }
                else
                {
                    var type = ParseType();
                    int a = -1, b = -1;
                    if (Cur.IsOp("="))
                    {
                        p++;
                        a = p;
                        p = ScanToEnd(p, true, true);
                        b = p;
                    }
                    d.Vars.Add((name, type, a, b, -1, -1));
                }
                if (Cur.Kind == Tk.Comma) { p++; continue; }
                break;
            }
            return d;
        }

        public SqlType ParseTypeAt(ref int i) { p = i; var ty = ParseType(); i = p; return ty; }

        public SqlType ParseType()
        {
            var sb = new System.Text.StringBuilder();
            while (Cur.Kind == Tk.Ident || Cur.Kind == Tk.Quoted || Cur.Kind == Tk.Dot)
            {
                if (Cur.Kind == Tk.Dot) { sb.Clear(); p++; continue; }
                if (sb.Length > 0 && !(Cur.Is("varying") || Cur.Is("precision"))) break;
                if (sb.Length > 0) sb.Append(' ');
                sb.Append(Cur.Text); p++;
            }
            if (Cur.Kind == Tk.LParen)
            {
                int close = MatchParen(p);
                sb.Append('(');
                for (int i = p + 1; i < close; i++) sb.Append(t[i].Text);
                sb.Append(')');
                p = close + 1;
            }
            var type = SqlType.Parse(sb.ToString());
            if (type == null) throw new SqlError(2715, 6, 16, "Column, parameter, or variable: cannot find data type " + sb + ".");
            return type;
        }

        Stmt ParseSet()
        {
            int s = p;
            p++;
            if (Cur.Kind == Tk.Var && Peek().Kind == Tk.Op)
            {
                var st = new SetVarStmt { Var = Cur.Text, Op = Peek().Text };
                p += 2;
                st.Start = p;
                p = ScanToEnd(p);
                st.End = p;
                return st;
            }
            var o = new SetOptionStmt { Option = Cur.Text.ToUpperInvariant(), Start = p };
            p++;
            p = ScanToEnd(p);
            o.End = p;
            o.Value = p > 0 ? t[p - 1].Text.ToUpperInvariant() : "";
            return o;
        }

        int ScanArg(int i, int close)
        {
            int depth = 0;
            for (; i < close; i++)
            {
                if (t[i].Kind == Tk.LParen) depth++;
                else if (t[i].Kind == Tk.RParen) depth--;
                else if (t[i].Kind == Tk.Comma && depth == 0) return i;
            }
            return i;
        }

        ExecStmt ParseExec(bool hasKeyword)
        {
            if (hasKeyword) p++;
            var e = new ExecStmt();
            if (Cur.Kind == Tk.LParen)
            {
                int close = MatchParen(p);
                e.DynStart = p + 1; e.DynEnd = close;
                p = close + 1;
                return e;
            }
            if (Cur.Kind == Tk.Var && Peek().IsOp("=")) { e.ReturnVar = Cur.Text; p += 2; }
            e.Proc = new List<string>();
            if (Cur.Kind == Tk.Var) { e.Proc.Add("@" + Cur.Text); p++; }
            else
            {
                while (Cur.Kind == Tk.Ident || Cur.Kind == Tk.Quoted || Cur.Kind == Tk.Dot)
                {
                    if (Cur.Kind == Tk.Dot) { if (Peek(-1).Kind == Tk.Dot) e.Proc.Add(""); p++; continue; }
                    e.Proc.Add(Cur.Text); p++;
                    if (Cur.Kind != Tk.Dot) break;
                }
            }
            // The procedure number after the semicolon is skipped and not stored, so this
            // statement cannot tell proc;2 from proc, while SQL Server keeps numbered procedures
            // apart.
            if (Cur.Kind == Tk.Semi && Peek().Kind == Tk.Num) p += 2;   // proc;1
            while (!IsStarterAt(p) && Cur.Kind != Tk.RParen)
            {
                var a = new ExecArg();
                if (Cur.Kind == Tk.Var && Peek().IsOp("=")) { a.Name = Cur.Text; p += 2; }
                a.Start = p;
                if (Cur.Is("DEFAULT")) { a.Default = true; p++; }
                else
                {
                    int depth = 0;
                    while (true)
                    {
                        var k = Cur;
                        if (k.Kind == Tk.End || k.Kind == Tk.Semi) break;
                        if (k.Kind == Tk.LParen) depth++;
                        if (k.Kind == Tk.RParen) { if (depth == 0) break; depth--; }
                        if (depth == 0 && (k.Kind == Tk.Comma || k.Is("OUTPUT") || k.Is("OUT"))) break;
                        if (depth == 0 && p > a.Start && IsStarterAt(p)) break;
                        p++;
                    }
                }
                a.End = p;
                if (Cur.Is("OUTPUT") || Cur.Is("OUT")) { a.Output = true; p++; }
                e.Args.Add(a);
                if (Cur.Kind == Tk.Comma) { p++; continue; }
                break;
            }
            if (Cur.Is("WITH") && Peek().Is("RECOMPILE")) p += 2;
            return e;
        }

        Stmt ParseCreate()
        {
            int s = p;
            bool alter = Cur.Is("ALTER");
            p++;
            if (Cur.Is("OR") && Peek().Is("ALTER")) { p += 2; alter = true; }
            string kind = Cur.Text.ToUpperInvariant();
            if (kind == "UNIQUE" || kind == "CLUSTERED" || kind == "NONCLUSTERED")
            {
                while (!Cur.Is("INDEX") && Cur.Kind != Tk.End) p++;
                kind = "INDEX";
            }
            switch (kind)
            {
                case "PROC": case "PROCEDURE": case "FUNCTION": case "VIEW": case "TRIGGER":
                    {
                        p++;
                        var name = new List<string>();
                        while (Cur.Kind == Tk.Ident || Cur.Kind == Tk.Quoted || Cur.Kind == Tk.Dot)
                        {
                            if (Cur.Kind != Tk.Dot) name.Add(Cur.Text);
                            p++;
                            if (Cur.Kind != Tk.Dot && t[p - 1].Kind != Tk.Dot) break;
                        }
                        if (Cur.Kind == Tk.Semi && Peek().Kind == Tk.Num) p += 2;
                        // The object's body runs to the end of the batch, and nothing checks that
                        // CREATE came first. SQL Server rejects a CREATE PROCEDURE, FUNCTION, VIEW
                        // or TRIGGER that is not the first statement in its batch.
                        int end = t.Count - 1;
                        var st = new CreateObjectStmt { Kind = kind == "PROCEDURE" ? "PROC" : kind, Name = name, Start = s, End = end, Alter = alter };
                        p = end;
                        return st;
                    }
                case "DATABASE":
                    {
                        p++;
                        var st = new CreateObjectStmt { Kind = "DATABASE", Name = new List<string> { Cur.Text }, Start = s, Alter = alter };
                        p++;
                        p = ScanToEnd(p);
                        st.End = p;
                        // ALTER DATABASE is read and dropped, so none of its options take effect
                        // as they would in SQL Server.
                        if (alter) return new NoOpStmt();
                        return st;
                    }
                case "TABLE": case "INDEX":
                    {
                        p = ScanToEnd(p + 1);
                        return new SqlStmt { Kind = (alter ? "alter " : "create ") + kind.ToLowerInvariant(), Start = s, End = p };
                    }
                default:
                    // schemas, users, logins, roles, statistics, types: nothing to keep
                    p = ScanToEnd(p + 1);
                    return new NoOpStmt();
            }
        }
    }

    static class Keywords
    {
        static readonly HashSet<string> Words = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT","FROM","WHERE","AND","OR","NOT","NULL","IS","IN","LIKE","BETWEEN","EXISTS","AS","ON","JOIN","INNER","LEFT","RIGHT",
            "FULL","OUTER","CROSS","GROUP","BY","ORDER","HAVING","ASC","DESC","DISTINCT","ALL","UNION","EXCEPT","INTERSECT","CASE","WHEN",
            "THEN","ELSE","END","INSERT","INTO","VALUES","UPDATE","SET","DELETE","DEFAULT","TOP","PERCENT","TIES","WITH","OVER","PARTITION",
            "ESCAPE","COLLATE","ROWS","RANGE","UNBOUNDED","PRECEDING","FOLLOWING","CURRENT","ROW","APPLY","OPTION","FOR","OUTPUT","OUT",
            "DECLARE","IF","WHILE","BEGIN","RETURN","EXEC","EXECUTE","PRINT","CREATE","ALTER","DROP","USE","TRUNCATE","COMMIT","ROLLBACK",
            "TRAN","TRANSACTION","PROCEDURE","PROC","FUNCTION","VIEW","TABLE","INDEX","PRIMARY","KEY","FOREIGN","REFERENCES","CONSTRAINT",
            "CHECK","UNIQUE","IDENTITY","CLUSTERED","NONCLUSTERED","RAISERROR","SAVE","BREAK","CONTINUE","GOTO","MERGE","USING","MATCHED",
            "NOLOCK","READUNCOMMITTED","ROWLOCK","UPDLOCK","HOLDLOCK","TABLOCK","TABLOCKX","READPAST","NOWAIT","PIVOT","UNPIVOT","TRY","CATCH",
            "FETCH","OPEN","CLOSE","DEALLOCATE","CURSOR","OFFSET","NEXT","ONLY","THROW"
        };
        public static bool IsKeyword(string w) => Words.Contains(w);
    }
}

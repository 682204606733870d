// Stands in for Microsoft SQL Server: how a session runs queries on SQLite and types their result columns as
// SQL Server would (declared column types, CAST/CONVERT, aggregates of typed columns, values).
using System;
using System.Collections.Generic;
using System.Linq;
using SQLitePCL;

namespace SqlServerStandIn
{
    sealed partial class Session
    {
        void RunSql(SqlStmt q)
        {
            switch (q.Kind)
            {
                case "create table": CreateTable(q.Start, q.End); rowCount = 0; return;
                case "alter table": AlterTable(q.Start, q.End); return;
                case "create index": CreateIndex(q.Start, q.End); return;
                case "drop": Drop(q.Start, q.End); return;
                // SQL Server runs INSERT ... EXEC and inserts the rows from the procedure's result
                // sets, but this stub always fails it with error 50000.
                case "insertexec": throw new SqlError(50000, 1, 16, "INSERT ... EXEC is not supported by this server.");
                // SQL Server supports MERGE, but this stub always rejects it with error 50000.
                case "merge": throw new SqlError(50000, 1, 16, "MERGE is not supported by this server.");
            }
            if (q.Kind == "insert" || q.Kind == "update") NormalizeDateLiterals(q);
            var tr = Translate(q.Start, q.End);
            string probe = tr.ProbeSql;
            if (FmtOnly && q.Kind != "select") { lastError = 0; return; }
            using var stmt = Prepare(tr.Sql);
            int cols = raw.sqlite3_column_count(stmt);
            bool assign = tr.Items != null && tr.Items.Any(h => h.AssignVar != null);
            if (cols > 0 && (q.Kind == "select" || assign))
            {
                var rows = new List<object[]>();
                int rc;
                while (!FmtOnly && (rc = raw.sqlite3_step(stmt)) != raw.SQLITE_DONE)
                {
                    if (rc != raw.SQLITE_ROW) throw LastError(rc, tr.Sql);
                    var row = new object[cols];
                    for (int c = 0; c < cols; c++) row[c] = ColumnValue(stmt, c);
                    rows.Add(row);
                }
                if (assign)
                {
                    if (rows.Count > 0)
                    {
                        var last = rows[rows.Count - 1];
                        for (int c = 0; c < tr.Items.Count && c < cols; c++)
                        {
                            var h = tr.Items[c];
                            if (h.AssignVar == null) continue;
                            if (!F.Vars.TryGetValue(h.AssignVar, out var v)) throw new SqlError(137, 1, 15, "Must declare the scalar variable \"@" + h.AssignVar + "\".");
                            v.Value = v.Type.Coerce(last[c]);
                        }
                    }
                    rowCount = rows.Count;
                    lastError = 0;
                    if (!NoCount) output.Done(0xC1, rows.Count);
                    return;
                }
                var info = Columns(stmt, cols, tr, probe, rows);
                var clrRows = rows.Select(r => r.Select((v, c) => info[c].Type.ToClr(v)).ToArray()).ToList();
                output.ResultSet(info, clrRows);
                rowCount = rows.Count;
                lastError = 0;
                output.Done(0xC1, NoCount ? -1 : rows.Count);
                return;
            }
            int stepResult;
            while ((stepResult = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW) { }
            if (stepResult != raw.SQLITE_DONE) throw LastError(stepResult, tr.Sql);
            long changes = raw.sqlite3_changes(db);
            if (q.Kind == "select") changes = 0;
            rowCount = changes;
            lastError = 0;
            if (q.Kind == "insert" && tr.TargetTable != null && changes > 0 && IdentityOf(tr.TargetDb, tr.TargetTable) != null)
            {
                lastIdentity = raw.sqlite3_last_insert_rowid(db);
                F.ScopeIdentity = lastIdentity;
            }
            int cmd = q.Kind == "insert" ? 0xC3 : q.Kind == "delete" || q.Kind == "truncate" ? 0xC4 : q.Kind == "update" ? 0xC5 : 0xC1;
            output.Done(cmd, NoCount ? -1 : changes);
        }

        /// <summary>The SQL Server type and name of each result column.</summary>
        List<ColumnInfo> Columns(sqlite3_stmt stmt, int cols, Translation tr, string probe, List<object[]> rows)
        {
            var hints = tr.Items != null && !tr.Items.Any(h => h.Star) && tr.Items.Count == cols ? tr.Items : null;
            string[] probeTypes = null;
            if (probe != null && hints != null)
            {
                if (raw.sqlite3_prepare_v2(db, probe, out var ps, out _) == raw.SQLITE_OK)
                    using (ps)
                    {
                        if (raw.sqlite3_column_count(ps) == cols)
                            probeTypes = Enumerable.Range(0, cols).Select(c => DeclaredType(ps, c)).ToArray();
                    }
            }
            var list = new List<ColumnInfo>();
            for (int c = 0; c < cols; c++)
            {
                var h = hints?[c];
                string decl = DeclaredType(stmt, c);
                SqlType type = h?.Type ?? SqlType.Parse(decl);
                if (type == null && probeTypes?[c] != null && h?.Probe != null) type = SqlType.Parse(probeTypes[c]);
                if (type == null)
                {
                    // This column's type is guessed from the first non-null value fetched, then
                    // widened by the checks below. SQL Server fixes an expression's type from the
                    // query alone, so here the same query can report int, bigint, float, datetime
                    // or nvarchar(max) depending on the rows it returns.
                    foreach (var r in rows) { type = SqlType.OfValue(r[c]); if (type != null) break; }
                    if (type != null && type.Name == "int" && rows.Any(r => r[c] is long l && (l > int.MaxValue || l < int.MinValue))) type = SqlType.BigInt;
                    if (type != null && type.Name == "datetime" && rows.Any(r => r[c] is string s && !SqlType.LooksLikeDate(s))) type = SqlType.NVarCharMax;
                    if (type != null && type.Name == "int" && rows.Any(r => r[c] is double)) type = SqlType.Float;
                    type ??= SqlType.Int;
                }
                string name = h?.Name ?? raw.sqlite3_column_name(stmt, c).utf8_to_string();
                list.Add(new ColumnInfo(name, type) { Identity = decl == "INTEGER" });
            }
            return list;
        }

        /// <summary>The declared type of a result column; identity columns (INTEGER in SQLite) give their T-SQL type.</summary>
        string DeclaredType(sqlite3_stmt stmt, int c)
        {
            string decl = raw.sqlite3_column_decltype(stmt, c).utf8_to_string();
            if (decl == "INTEGER")
            {
                string d = raw.sqlite3_column_database_name(stmt, c).utf8_to_string();
                string table = raw.sqlite3_column_table_name(stmt, c).utf8_to_string();
                return (d != null && table != null ? IdentityOf(d, table)?.Type : null) ?? "int";
            }
            return decl;
        }

        sealed class IdentityInfo { public string Column, Type; }

        IdentityInfo IdentityOf(string d, string table)
        {
            string key = "identity|" + d + "|" + table;
            lock (Server.Cache) if (Server.Cache.TryGetValue(key, out var o)) return (IdentityInfo)o;
            IdentityInfo info = null;
            if (d != "temp")
            {
                try
                {
                    var r = Query("SELECT col, type FROM " + Translator.Quote(d) + ".__tsql_identity WHERE tbl = " + Translator.Literal(table));
                    if (r.Count > 0) info = new IdentityInfo { Column = (string)r[0][0], Type = (string)r[0][1] };
                }
                catch (SqlError) { }
            }
            lock (Server.Cache) Server.Cache[key] = info;
            return info;
        }

        /// <summary>Runs plain SQLite SQL (no variables) and returns its rows.</summary>
        List<object[]> Query(string sql)
        {
            int rc = raw.sqlite3_prepare_v2(db, sql, out var stmt, out _);
            if (rc != raw.SQLITE_OK) { stmt?.Dispose(); throw LastError(rc, sql); }
            using (stmt)
            {
                var rows = new List<object[]>();
                int n = raw.sqlite3_column_count(stmt);
                while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                    rows.Add(Enumerable.Range(0, n).Select(c => ColumnValue(stmt, c)).ToArray());
                if (rc != raw.SQLITE_DONE) throw LastError(rc, sql);
                return rows;
            }
        }

        /// <summary>Declared column types of a table: name → T-SQL type.</summary>
        Dictionary<string, SqlType> TableColumns(string d, string table)
        {
            var map = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
            var rows = Query("PRAGMA " + (d == "temp" ? "temp" : Translator.Quote(d)) + ".table_info(" + Translator.Quote(table) + ")");
            foreach (var r in rows) map[(string)r[1]] = SqlType.Parse((string)r[2] ?? "");
            return map;
        }

        /// <summary>Date literals written into datetime columns are stored in the one form that compares right.</summary>
        void NormalizeDateLiterals(SqlStmt q)
        {
            var t = F.Tokens;
            int i = q.Start + 1;
            string verb = t[q.Start].Text.ToUpperInvariant();
            if (verb == "INSERT" && t[i].Is("INTO")) i++;
            var parts = new List<string>();
            int nameEnd = new Parser(t).SkipNameAt(i);
            for (; i < nameEnd; i++)
                if (t[i].Kind != Tk.Dot) parts.Add(t[i].Text); else if (t[i - 1].Kind == Tk.Dot) parts.Add("");
            if (parts.Count == 0) return;
            string table = parts[parts.Count - 1];
            string d = parts.Count >= 3 ? Server.FindDatabase(parts[0]) : F.Db;
            if (table.StartsWith("#")) d = "temp";
            if (d == null) return;
            Dictionary<string, SqlType> types;
            try { types = TableColumns(d, table); } catch (SqlError) { return; }
            if (!types.Values.Any(x => x != null && x.IsDate)) return;
            void Fix(int k, SqlType ty)
            {
                if (ty != null && ty.IsDate && t[k].Kind == Tk.Str && SqlType.TryParseDate(t[k].Text, out var dt))
                    t[k].Text = (string)ty.Coerce(SqlType.FormatDate(dt));
            }
            if (verb == "INSERT")
            {
                List<string> cols;
                if (t[i].Kind == Tk.LParen)
                {
                    cols = new List<string>();
                    int j = i + 1;
                    for (; j < q.End && t[j].Kind != Tk.RParen; j++) if (t[j].Kind == Tk.Ident || t[j].Kind == Tk.Quoted) cols.Add(t[j].Text);
                    i = j + 1;
                }
                else cols = types.Keys.ToList();
                if (!t[i].Is("VALUES")) return;
                i++;
                while (i < q.End && t[i].Kind == Tk.LParen)
                {
                    int c = 0, depth = 0, start = i + 1, j = i + 1;
                    for (; j < q.End; j++)
                    {
                        if (t[j].Kind == Tk.LParen) depth++;
                        else if (t[j].Kind == Tk.RParen) { if (depth == 0) break; depth--; }
                        else if (t[j].Kind == Tk.Comma && depth == 0)
                        {
                            if (j - start == 1 && c < cols.Count) Fix(start, types.GetValueOrDefault(cols[c]));
                            c++; start = j + 1;
                        }
                    }
                    if (j - start == 1 && c < cols.Count) Fix(start, types.GetValueOrDefault(cols[c]));
                    i = j + 1;
                    if (i < q.End && t[i].Kind == Tk.Comma) i++;
                }
            }
            else
            {
                for (int j = i; j + 2 < q.End; j++)
                    if ((t[j].Kind == Tk.Ident || t[j].Kind == Tk.Quoted) && t[j + 1].IsOp("=") && t[j + 2].Kind == Tk.Str &&
                        (j + 3 >= q.End || t[j + 3].Kind == Tk.Comma || t[j + 3].Is("WHERE") || t[j + 3].Is("FROM")))
                        Fix(j + 2, types.GetValueOrDefault(t[j].Text));
            }
        }
    }
}

// Stands in for Microsoft SQL Server: CREATE/ALTER/DROP TABLE and INDEX translated for SQLite. Each column keeps
// its T-SQL type as its declared type; an IDENTITY column becomes SQLite's INTEGER PRIMARY KEY AUTOINCREMENT and
// its T-SQL type is kept in __tsql_identity; text columns compare without case, as SQL Server's usual collation does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SQLitePCL;

namespace SqlServerStandIn
{
    sealed partial class Session
    {
        List<Token> T => F.Tokens;

        int MatchParen(int i)
        {
            int depth = 0;
            for (; i < T.Count; i++)
            {
                if (T[i].Kind == Tk.LParen) depth++;
                else if (T[i].Kind == Tk.RParen) { depth--; if (depth == 0) return i; }
                else if (T[i].Kind == Tk.End) break;
            }
            throw Parser.Syntax(T[T.Count - 1]);
        }

        List<string> ReadChain(ref int i)
        {
            var parts = new List<string>();
            while (T[i].Kind == Tk.Ident || T[i].Kind == Tk.Quoted || T[i].Kind == Tk.Dot)
            {
                if (T[i].Kind == Tk.Dot) { if (T[i - 1].Kind == Tk.Dot) parts.Add(""); i++; continue; }
                parts.Add(T[i].Text); i++;
                if (T[i].Kind != Tk.Dot) break;
            }
            return parts;
        }

        (string Db, string Name) TableName(ref int i)
        {
            var parts = ReadChain(ref i);
            if (parts.Count == 0) throw Parser.Syntax(T[i]);
            string name = parts.Last();
            if (name.StartsWith("#")) return ("temp", name);
            return ResolveName(parts);
        }

        static string Schema(string d) => d == "temp" ? "temp" : Translator.Quote(d);

        string ColumnList(int open, int close)
        {
            var cols = new List<string>();
            for (int i = open + 1; i < close; i++)
            {
                if (T[i].Kind == Tk.Ident || T[i].Kind == Tk.Quoted)
                {
                    if (T[i].Is("ASC") || T[i].Is("DESC")) cols[cols.Count - 1] += " " + T[i].Text.ToUpperInvariant();
                    else cols.Add(Translator.Quote(T[i].Text));
                }
            }
            return "(" + string.Join(", ", cols) + ")";
        }

        string ExprText(int s, int e) => new Translator(this, F.Db, T).Translate(s, e).Sql;

        int SkipIndexOptions(int i, int end)
        {
            while (i < end)
            {
                if (T[i].Is("WITH") && T[i + 1].Kind == Tk.LParen) { i = MatchParen(i + 1) + 1; continue; }
                if (T[i].Is("ON") && (T[i + 1].Kind == Tk.Quoted || T[i + 1].Kind == Tk.Ident) && (T[i + 1].Is("PRIMARY") || T[i + 1].Kind == Tk.Quoted)) { i += 2; continue; }
                if (T[i].Is("TEXTIMAGE_ON") || T[i].Is("FILESTREAM_ON")) { i += 2; continue; }
                if (T[i].Is("NOT") && T[i + 1].Is("FOR") && T[i + 2].Is("REPLICATION")) { i += 3; continue; }
                break;
            }
            return i;
        }

        /// <summary>A table constraint (PRIMARY KEY, UNIQUE, FOREIGN KEY, CHECK) at i, as SQLite writes it.</summary>
        string TableConstraint(ref int i, int end, string identity, out bool isPrimaryOnIdentity)
        {
            isPrimaryOnIdentity = false;
            string name = null;
            if (T[i].Is("CONSTRAINT")) { name = T[i + 1].Text; i += 2; }
            string prefix = name != null ? "CONSTRAINT " + Translator.Quote(name) + " " : "";
            if (T[i].Is("PRIMARY") || T[i].Is("UNIQUE"))
            {
                bool primary = T[i].Is("PRIMARY");
                i += primary ? 2 : 1;
                while (T[i].Is("CLUSTERED") || T[i].Is("NONCLUSTERED")) i++;
                int close = MatchParen(i);
                string cols = ColumnList(i, close);
                i = SkipIndexOptions(close + 1, end);
                if (primary && identity != null)
                {
                    // A primary key on a table with an IDENTITY column becomes UNIQUE when it
                    // names other columns. SQLite's UNIQUE lets those columns hold NULL more than
                    // once, while SQL Server's primary key makes its columns NOT NULL.
                    if (cols == "(" + Translator.Quote(identity) + ")" || cols == "(" + Translator.Quote(identity) + " ASC)") { isPrimaryOnIdentity = true; return null; }
                    return prefix + "UNIQUE " + cols;
                }
                return prefix + (primary ? "PRIMARY KEY " : "UNIQUE ") + cols;
            }
            if (T[i].Is("FOREIGN"))
            {
                i += 2;
                int close = MatchParen(i);
                string cols = ColumnList(i, close);
                i = close + 1;
                return prefix + "FOREIGN KEY " + cols + " " + References(ref i, end);
            }
            if (T[i].Is("CHECK"))
            {
                i++;
                i = SkipIndexOptions(i, end);
                int close = MatchParen(i);
                string text = prefix + "CHECK (" + ExprText(i + 1, close) + ")";
                i = close + 1;
                return text;
            }
            if (T[i].Is("DEFAULT")) return null;
            throw Parser.Syntax(T[i]);
        }

        string References(ref int i, int end)
        {
            if (!T[i].Is("REFERENCES")) throw Parser.Syntax(T[i]);
            i++;
            var parts = ReadChain(ref i);
            var sb = new StringBuilder("REFERENCES " + Translator.Quote(parts.Last()));
            if (T[i].Kind == Tk.LParen) { int close = MatchParen(i); sb.Append(" " + ColumnList(i, close)); i = close + 1; }
            while (i < end && T[i].Is("ON") && (T[i + 1].Is("DELETE") || T[i + 1].Is("UPDATE")))
            {
                sb.Append(" ON " + T[i + 1].Text.ToUpperInvariant());
                i += 2;
                if (T[i].Is("CASCADE")) { sb.Append(" CASCADE"); i++; }
                else if (T[i].Is("NO")) { sb.Append(" NO ACTION"); i += 2; }
                else if (T[i].Is("SET")) { sb.Append(" SET " + T[i + 1].Text.ToUpperInvariant()); i += 2; }
            }
            i = SkipIndexOptions(i, end);
            return sb.ToString();
        }

        /// <summary>One column definition at [i, end): name, type, IDENTITY, NULL, DEFAULT, constraints.</summary>
        string ColumnDef(int i, int end, out string identityCol, out SqlType identityType, out long seed, bool forAlter = false)
        {
            identityCol = null; identityType = null; seed = 1;
            string col = T[i].Text;
            i++;
            if (T[i].Is("AS"))
            {
                int e = end;
                if (T[e - 1].Is("PERSISTED")) e--;
                if (T[e - 2].Is("NOT") && T[e - 1].Is("NULL")) e -= 2;
                return Translator.Quote(col) + " GENERATED ALWAYS AS (" + ExprText(i + 1, e) + ") VIRTUAL";
            }
            var type = new Parser(T).ParseTypeAt(ref i);
            var sb = new StringBuilder();
            bool identity = false;
            string constraintName = null;
            while (i < end)
            {
                var k = T[i];
                if (k.Is("IDENTITY"))
                {
                    identity = true; i++;
                    if (T[i].Kind == Tk.LParen)
                    {
                        int close = MatchParen(i);
                        if (T[i + 1].Kind == Tk.Num) seed = long.Parse(T[i + 1].Text);
                        i = close + 1;
                    }
                    continue;
                }
                if (k.Is("NULL")) { i++; continue; }
                if (k.Is("NOT") && T[i + 1].Is("NULL")) { sb.Append(" NOT NULL"); i += 2; continue; }
                if (k.Is("NOT") && T[i + 1].Is("FOR")) { i += 3; continue; }
                if (k.Is("CONSTRAINT")) { constraintName = T[i + 1].Text; i += 2; continue; }
                string prefix = constraintName != null && !forAlter ? " CONSTRAINT " + Translator.Quote(constraintName) : "";
                if (k.Is("PRIMARY"))
                {
                    i += 2;
                    while (T[i].Is("CLUSTERED") || T[i].Is("NONCLUSTERED") || T[i].Is("ASC") || T[i].Is("DESC")) i++;
                    i = SkipIndexOptions(i, end);
                    if (!identity) sb.Append(prefix + " PRIMARY KEY");
                    constraintName = null; continue;
                }
                if (k.Is("UNIQUE"))
                {
                    i++;
                    while (T[i].Is("CLUSTERED") || T[i].Is("NONCLUSTERED")) i++;
                    i = SkipIndexOptions(i, end);
                    sb.Append(prefix + " UNIQUE"); constraintName = null; continue;
                }
                if (k.Is("DEFAULT"))
                {
                    i++;
                    int s = i;
                    if (T[i].Kind == Tk.LParen) i = MatchParen(i) + 1;
                    else
                    {
                        if (T[i].IsOp("-")) i++;
                        i++;
                        if (T[i].Kind == Tk.LParen) i = MatchParen(i) + 1;
                    }
                    sb.Append(" DEFAULT (" + ExprText(s, i) + ")"); constraintName = null; continue;
                }
                if (k.Is("CHECK"))
                {
                    i++;
                    i = SkipIndexOptions(i, end);
                    int close = MatchParen(i);
                    sb.Append(prefix + " CHECK (" + ExprText(i + 1, close) + ")");
                    i = close + 1; constraintName = null; continue;
                }
                if (k.Is("FOREIGN")) { i += 2; continue; }
                if (k.Is("REFERENCES")) { sb.Append(prefix + " " + References(ref i, end)); constraintName = null; continue; }
                // The column's COLLATE clause is dropped and text columns always get NOCASE below,
                // while SQL Server compares the column by the collation it was declared with.
                if (k.Is("COLLATE")) { i += 2; continue; }
                // ROWGUIDCOL, SPARSE and FILESTREAM are accepted and ignored, with no storage or
                // behaviour attached, unlike SQL Server.
                if (k.Is("ROWGUIDCOL") || k.Is("SPARSE") || k.Is("FILESTREAM")) { i++; continue; }
                throw Parser.Syntax(k);
            }
            if (identity)
            {
                identityCol = col; identityType = type;
                return Translator.Quote(col) + " INTEGER PRIMARY KEY AUTOINCREMENT" + sb;
            }
            // SQLite takes only numbers as a type's size: max is kept as -1
            return Translator.Quote(col) + " " + type.ToString().Replace("(max)", "(-1)") + sb + (type.IsString ? " COLLATE NOCASE" : "");
        }

        List<(int, int)> Elements(int open, int close)
        {
            var list = new List<(int, int)>();
            int depth = 0, s = open + 1;
            for (int i = open + 1; i < close; i++)
            {
                if (T[i].Kind == Tk.LParen) depth++;
                else if (T[i].Kind == Tk.RParen) depth--;
                else if (T[i].Kind == Tk.Comma && depth == 0) { if (i > s) list.Add((s, i)); s = i + 1; }
            }
            if (close > s) list.Add((s, close));
            return list;
        }

        static bool IsTableConstraint(Token k) => k.Is("CONSTRAINT") || k.Is("PRIMARY") || k.Is("UNIQUE") || k.Is("FOREIGN") || k.Is("CHECK") || k.Is("INDEX");

        void CreateTable(int s, int e)
        {
            int i = s + 2;
            var (d, name) = TableName(ref i);
            if (T[i].Kind != Tk.LParen) throw Parser.Syntax(T[i]);
            int close = MatchParen(i);
            var elements = Elements(i, close);
            string identity = null; SqlType identityType = null; long seed = 1;
            var defs = new List<string>();
            foreach (var (a, b) in elements)
                if (!IsTableConstraint(T[a]))
                {
                    defs.Add(ColumnDef(a, b, out var ic, out var it, out var sd));
                    if (ic != null) { identity = ic; identityType = it; seed = sd; }
                }
            // Indexes declared inline with INDEX inside CREATE TABLE are skipped here and never
            // built, whereas SQL Server creates them along with the table.
            foreach (var (a, b) in elements)
                if (IsTableConstraint(T[a]) && !T[a].Is("INDEX"))
                {
                    int j = a;
                    var c = TableConstraint(ref j, b, identity, out _);
                    if (c != null) defs.Add(c);
                }
            string sql = "CREATE " + (d == "temp" ? "TEMP " : "") + "TABLE " + (d == "temp" ? "" : Schema(d) + ".") + Translator.Quote(name) + " (\n  " + string.Join(",\n  ", defs) + "\n)";
            Exec(sql);
            if (identity != null && d != "temp")
            {
                Exec("INSERT OR REPLACE INTO " + Schema(d) + ".__tsql_identity(tbl, col, type) VALUES (" + Translator.Literal(name) + ", " +
                     Translator.Literal(identity) + ", " + Translator.Literal(identityType.ToString()) + ")");
                if (seed != 1) Exec("INSERT INTO " + Schema(d) + ".sqlite_sequence(name, seq) VALUES (" + Translator.Literal(name) + ", " + (seed - 1) + ")");
            }
            Server.Invalidate();
        }

        void CreateTableVariable(string name, int open, int end)
        {
            int close = MatchParen(open);
            var defs = new List<string>();
            foreach (var (a, b) in Elements(open, close))
            {
                if (IsTableConstraint(T[a])) { int j = a; var c = TableConstraint(ref j, b, null, out _); if (c != null) defs.Add(c); }
                else defs.Add(ColumnDef(a, b, out _, out _, out _));
            }
            string table = "temp." + Translator.Quote("@" + name.ToLowerInvariant());
            Exec("DROP TABLE IF EXISTS " + table);
            Exec("CREATE TEMP TABLE " + Translator.Quote("@" + name.ToLowerInvariant()) + " (" + string.Join(", ", defs) + ")");
            F.Vars[name] = new Variable { TableVar = true, Type = SqlType.Int };
        }

        /// <summary>Changes a table's stored definition (constraints SQLite cannot add with ALTER TABLE).</summary>
        void EditTableSql(string d, string table, Func<string, string> edit)
        {
            var rows = Query("SELECT sql, name FROM " + Schema(d) + ".sqlite_master WHERE type = 'table' AND name = " + Translator.Literal(table) + " COLLATE NOCASE");
            if (rows.Count == 0) throw new SqlError(4902, 1, 16, "Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
            string sql = edit((string)rows[0][0]);
            long version = (long)Query("PRAGMA " + Schema(d) + ".schema_version")[0][0];
            Exec("PRAGMA writable_schema=ON");
            try
            {
                Exec("UPDATE " + Schema(d) + ".sqlite_master SET sql = " + Translator.Literal(sql) + " WHERE type = 'table' AND name = " + Translator.Literal((string)rows[0][1]));
                Exec("PRAGMA " + Schema(d) + ".schema_version = " + (version + 1));
            }
            finally { Exec("PRAGMA writable_schema=OFF"); }
        }

        void AlterTable(int s, int e)
        {
            int i = s + 2;
            var (d, name) = TableName(ref i);
            if (T[i].Is("WITH") && (T[i + 1].Is("CHECK") || T[i + 1].Is("NOCHECK"))) i += 2;
            // Enabling, disabling or rechecking constraints and SET options return without
            // changing anything, whereas SQL Server turns the named constraints or table options
            // on or off.
            if (T[i].Is("CHECK") || T[i].Is("NOCHECK") || T[i].Is("ENABLE") || T[i].Is("DISABLE") || T[i].Is("SET")) return;
            // Unlike SQL Server, nothing is converted: the column keeps its old declared type,
            // nullability and size.
            if (T[i].Is("ALTER")) return;   // ALTER COLUMN: SQLite keeps any value in any column
            if (T[i].Is("DROP"))
            {
                i++;
                // DROP CONSTRAINT is accepted but the constraint stays in force, while SQL Server
                // removes it.
                if (T[i].Is("CONSTRAINT")) return;
                if (T[i].Is("COLUMN")) i++;
                Exec("ALTER TABLE " + Schema(d) + "." + Translator.Quote(name) + " DROP COLUMN " + Translator.Quote(T[i].Text));
                return;
            }
            if (!T[i].Is("ADD")) throw Parser.Syntax(T[i]);
            i++;
            foreach (var (a, b) in Elements(i - 1, e))
            {
                int j = a;
                if (T[j].Is("CONSTRAINT") && T[j + 2].Is("DEFAULT") || T[j].Is("DEFAULT"))
                {
                    if (T[j].Is("CONSTRAINT")) j += 2;
                    int ds = j + 1, de = ds;
                    while (de < b && !T[de].Is("FOR")) de++;
                    string value = ExprText(ds, de);
                    string col = T[de + 1].Text;
                    EditTableSql(d, name, sql =>
                    {
                        var lines = sql.Split('\n');
                        for (int l = 0; l < lines.Length; l++)
                            if (lines[l].TrimStart().StartsWith(Translator.Quote(col) + " ", StringComparison.OrdinalIgnoreCase))
                            {
                                bool comma = lines[l].EndsWith(",");
                                lines[l] = (comma ? lines[l].Substring(0, lines[l].Length - 1) : lines[l]) + " DEFAULT (" + value + ")" + (comma ? "," : "");
                            }
                        return string.Join("\n", lines);
                    });
                }
                else if (IsTableConstraint(T[j]))
                {
                    var idn = IdentityOf(d, name);
                    string c = TableConstraint(ref j, b, idn?.Column, out _);
                    if (c == null) continue;
                    // An added PRIMARY KEY or UNIQUE constraint becomes a separately named unique
                    // index, so the table definition gets no primary key. SQL Server adds a real
                    // primary key constraint that can later be dropped by name.
                    if (c.Contains("PRIMARY KEY ") || c.Contains("UNIQUE ("))
                    {
                        int p = c.IndexOf('(');
                        Exec("CREATE UNIQUE INDEX IF NOT EXISTS " + Schema(d) + "." + Translator.Quote(name + "$pk$" + Guid.NewGuid().ToString("N").Substring(0, 6)) +
                             " ON " + Translator.Quote(name) + " " + c.Substring(p));
                    }
                    else EditTableSql(d, name, sql => sql.Substring(0, sql.LastIndexOf(')')).TrimEnd() + ",\n  " + c + "\n)");
                }
                else
                {
                    string def = ColumnDef(j, b, out _, out _, out _, true);
                    Exec("ALTER TABLE " + Schema(d) + "." + Translator.Quote(name) + " ADD COLUMN " + def);
                }
            }
            Server.Invalidate();
        }

        void CreateIndex(int s, int e)
        {
            int i = s + 1;
            bool unique = false;
            while (!T[i].Is("INDEX")) { if (T[i].Is("UNIQUE")) unique = true; i++; }
            i++;
            string index = T[i].Text;
            i++;
            if (!T[i].Is("ON")) throw Parser.Syntax(T[i]);
            i++;
            var (d, table) = TableName(ref i);
            int close = MatchParen(i);
            // Only the key column list is used, so any INCLUDE columns, WHERE filter or WITH
            // options after it have no effect, while SQL Server builds an included or filtered
            // index.
            Exec("CREATE " + (unique ? "UNIQUE " : "") + "INDEX " + Schema(d) + "." + Translator.Quote(table + "$" + index) + " ON " + Translator.Quote(table) + " " + ColumnList(i, close));
        }

        void Drop(int s, int e)
        {
            int i = s + 1;
            string kind = T[i].Text.ToUpperInvariant();
            i++;
            bool ifExists = false;
            if (T[i].Is("IF") && T[i + 1].Is("EXISTS")) { ifExists = true; i += 2; }
            while (i < e)
            {
                if (kind == "DATABASE")
                {
                    string dbName = Server.FindDatabase(T[i].Text);
                    if (dbName == null && !ifExists) throw new SqlError(3701, 1, 11, "Cannot drop the database '" + T[i].Text + "', because it does not exist.");
                    // An existing database always fails with 3702 and is never dropped, whereas
                    // SQL Server drops a database that no session is using.
                    if (dbName != null) throw new SqlError(3702, 4, 16, "Cannot drop database \"" + dbName + "\" because it is currently in use.");
                    i++;
                }
                else if (kind == "INDEX")
                {
                    var parts = ReadChain(ref i);
                    string index = parts.Last(), table;
                    string d;
                    if (T[i].Is("ON")) { i++; (d, table) = TableName(ref i); }
                    else { table = parts[parts.Count - 2]; d = F.Db; }
                    Exec("DROP INDEX " + (ifExists ? "IF EXISTS " : "") + Schema(d) + "." + Translator.Quote(table + "$" + index));
                }
                else
                {
                    var (d, name) = TableName(ref i);
                    if (kind == "TABLE")
                    {
                        if (ifExists) Exec("DROP TABLE IF EXISTS " + Schema(d) + "." + Translator.Quote(name));
                        else
                        {
                            if (Query("SELECT 1 FROM " + Schema(d) + ".sqlite_master WHERE type = 'table' AND name = " + Translator.Literal(name) + " COLLATE NOCASE").Count == 0)
                                throw new SqlError(3701, 5, 11, "Cannot drop the table '" + name + "', because it does not exist or you do not have permission.");
                            Exec("DROP TABLE " + Schema(d) + "." + Translator.Quote(name));
                        }
                        if (d != "temp") Exec("DELETE FROM " + Schema(d) + ".__tsql_identity WHERE tbl = " + Translator.Literal(name));
                    }
                    else
                    {
                        var obj = d == "temp" ? null : LoadObject(d, name);
                        // The stored object's kind is not checked against the DROP keyword, so
                        // DROP VIEW can delete a procedure, whereas SQL Server refuses with an
                        // error naming the object's real type.
                        if (obj == null && !ifExists) throw new SqlError(3701, 5, 11, "Cannot drop the " + kind.ToLowerInvariant() + " '" + name + "', because it does not exist or you do not have permission.");
                        if (obj != null) Exec("DELETE FROM " + Schema(d) + ".__tsql_objects WHERE name = " + Translator.Literal(name));
                    }
                    Server.Invalidate();
                }
                if (T[i].Kind == Tk.Comma) i++; else break;
            }
        }

        // ------------------------------------------------------------------ catalog views

        public static int ObjectId(string d, string name)
        {
            uint h = 2166136261;
            // Ids are a hash of the lowercased database and name, so a dropped and recreated
            // object gets the same id. SQL Server assigns object ids at creation.
            foreach (char c in (d + "." + name).ToLowerInvariant()) { h ^= c; h *= 16777619; }
            return (int)(h & 0x7FFFFFFF) | 0x100;
        }

        /// <summary>The objects of a database: (name, type code) with tables, views, procedures and functions.</summary>
        List<(string Name, string Type)> Objects(string d)
        {
            var list = new List<(string, string)>();
            foreach (var r in Query("SELECT name FROM " + Schema(d) + ".sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' AND name NOT LIKE '\\_\\_tsql%' ESCAPE '\\'"))
                list.Add(((string)r[0], "U"));
            if (d != "temp")
                foreach (var r in Query("SELECT name, kind FROM " + Schema(d) + ".__tsql_objects")) list.Add(((string)r[0], (string)r[1]));
            return list;
        }

        public object ObjectIdOf(string currentDb, string name, string type)
        {
            var parts = Lexer.Lex(name).Where(k => k.Kind == Tk.Ident || k.Kind == Tk.Quoted || k.Kind == Tk.Dot).ToList();
            var chain = new List<string>();
            for (int i = 0; i < parts.Count; i++)
            {
                if (parts[i].Kind == Tk.Dot) { if (i > 0 && parts[i - 1].Kind == Tk.Dot) chain.Add(""); continue; }
                chain.Add(parts[i].Text);
            }
            if (chain.Count == 0) return null;
            string obj = chain.Last();
            string d = chain.Count >= 3 ? Server.FindDatabase(chain[chain.Count - 3]) : currentDb;
            if (obj.StartsWith("#")) d = "temp";
            if (d == null) return null;
            if (d != "temp") EnsureAttached(d);
            var found = Objects(d).FirstOrDefault(o => o.Name.Equals(obj, StringComparison.OrdinalIgnoreCase));
            if (found.Name == null) return null;
            if (type != null && !found.Type.Equals(type.Trim(), StringComparison.OrdinalIgnoreCase)) return null;
            return (long)ObjectId(d, found.Name);
        }

        static string TypeDesc(string type) => type switch
        {
            "U" => "USER_TABLE", "V" => "VIEW", "P" => "SQL_STORED_PROCEDURE", "FN" => "SQL_SCALAR_FUNCTION",
            "IF" => "SQL_INLINE_TABLE_VALUED_FUNCTION", "TR" => "SQL_TRIGGER", _ => "SQL_TABLE_VALUED_FUNCTION"
        };

        /// <summary>sys.databases, sys.objects (tables, views, procedures), sysobjects and INFORMATION_SCHEMA.TABLES/ROUTINES as a subquery.</summary>
        public string CatalogView(string d, string view)
        {
            var rows = new List<string>();
            string L(string s) => Translator.Literal(s);
            string empty;
            switch (view.ToLowerInvariant())
            {
                case "databases": case "sysdatabases":
                    // database_id is a large hashed number here, unlike SQL Server's small
                    // sequential ids.
                    foreach (var n in Server.Databases()) rows.Add("SELECT " + L(n) + " AS name, " + ObjectId("", n) + " AS database_id, " + ObjectId("", n) + " AS dbid");
                    empty = "SELECT NULL AS name, NULL AS database_id, NULL AS dbid WHERE 0";
                    break;
                case "objects": case "tables": case "views": case "procedures": case "sysobjects": case "all_objects":
                    {
                        string want = view.ToLowerInvariant() switch { "tables" => "U", "views" => "V", "procedures" => "P", _ => null };
                        foreach (var o in Objects(d))
                            if (want == null || o.Type == want)
                                rows.Add("SELECT " + L(o.Name) + " AS name, " + ObjectId(d, o.Name) + " AS object_id, " + ObjectId(d, o.Name) + " AS id, " +
                                         L(o.Type) + " AS type, " + L(o.Type) + " AS xtype, " + L(TypeDesc(o.Type)) + " AS type_desc, 1 AS schema_id, 1 AS uid");
                        empty = "SELECT NULL AS name, NULL AS object_id, NULL AS id, NULL AS type, NULL AS xtype, NULL AS type_desc, NULL AS schema_id, NULL AS uid WHERE 0";
                        break;
                    }
                case "routines":
                    foreach (var o in Objects(d).Where(o => o.Type != "U" && o.Type != "V" && o.Type != "TR"))
                        rows.Add("SELECT " + L(d) + " AS ROUTINE_CATALOG, 'dbo' AS ROUTINE_SCHEMA, " + L(o.Name) + " AS ROUTINE_NAME, " + L(o.Type == "P" ? "PROCEDURE" : "FUNCTION") + " AS ROUTINE_TYPE");
                    empty = "SELECT NULL AS ROUTINE_CATALOG, NULL AS ROUTINE_SCHEMA, NULL AS ROUTINE_NAME, NULL AS ROUTINE_TYPE WHERE 0";
                    break;
                case "schemas":
                    // Only dbo is listed, while SQL Server's sys.schemas also holds built-in
                    // schemas such as sys, guest and INFORMATION_SCHEMA.
                    rows.Add("SELECT 'dbo' AS name, 1 AS schema_id");
                    empty = "";
                    break;
                default:
                    if (view.Equals("TABLES", StringComparison.OrdinalIgnoreCase)) goto case "routines";
                    throw new SqlError(208, 1, 16, "Invalid object name 'sys." + view + "'.");
            }
            if (view == "TABLES")
            {
                rows.Clear();
                foreach (var o in Objects(d).Where(o => o.Type == "U" || o.Type == "V"))
                    rows.Add("SELECT " + L(d) + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, " + L(o.Name) + " AS TABLE_NAME, " + L(o.Type == "U" ? "BASE TABLE" : "VIEW") + " AS TABLE_TYPE");
                empty = "SELECT NULL AS TABLE_CATALOG, NULL AS TABLE_SCHEMA, NULL AS TABLE_NAME, NULL AS TABLE_TYPE WHERE 0";
            }
            return rows.Count == 0 ? empty : string.Join(" UNION ALL ", rows);
        }
    }
}

// Stands in for Microsoft SQL Server: the column and parameter types of the stand-in, and the conversions between
// what SQLite stores (integer, real, text, blob) and what SQL Server hands to its clients.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    sealed class SqlType
    {
        public string Name;      // lower case base name: int, nvarchar, decimal, ...
        public int Length;       // characters or bytes; -1 = max
        public byte Precision, Scale;

        public SqlType(string name, int length = 0, byte precision = 0, byte scale = 0)
        { Name = name; Length = length; Precision = precision; Scale = scale; }

        public static readonly SqlType Int = new SqlType("int"), BigInt = new SqlType("bigint"), Float = new SqlType("float"),
            NVarCharMax = new SqlType("nvarchar", -1), VarBinaryMax = new SqlType("varbinary", -1), DateTime = new SqlType("datetime"),
            Bit = new SqlType("bit"), IdentityDecimal = new SqlType("decimal", 0, 38, 0);

        static readonly Regex TypeRx = new Regex(@"^\s*([A-Za-z_][A-Za-z0-9_ ]*?)\s*(?:\(\s*(max|-?\d+)\s*(?:,\s*(\d+)\s*)?\))?\s*$",
            RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        /// <summary>Parses "nvarchar(50)", "decimal(18, 2)", "int", ...; null if it names no known type.</summary>
        public static SqlType Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var m = TypeRx.Match(text.Replace("[", "").Replace("]", ""));
            if (!m.Success) return null;
            string name = m.Groups[1].Value.Trim().ToLowerInvariant();
            if (name.StartsWith("dbo ")) name = name.Substring(4);
            switch (name)
            {
                case "integer": name = "int"; break;
                case "character varying": case "char varying": name = "varchar"; break;
                case "national character varying": case "national char varying": name = "nvarchar"; break;
                case "dec": name = "decimal"; break;
                case "double precision": name = "float"; break;
                case "rowversion": name = "timestamp"; break;
                case "sysname": return new SqlType("nvarchar", 128);
            }
            if (!Known(name)) return null;
            var t = new SqlType(name);
            if (m.Groups[2].Success)
            {
                if (m.Groups[2].Value.Equals("max", StringComparison.OrdinalIgnoreCase)) t.Length = -1;
                else
                {
                    int a = int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture);
                    // A precision above 38 is quietly capped at 38 here, whereas SQL Server
                    // rejects such a declaration with an error.
                    if (name == "decimal" || name == "numeric") { t.Precision = (byte)Math.Min(38, a); t.Scale = m.Groups[3].Success ? byte.Parse(m.Groups[3].Value) : (byte)0; }
                    else if (name == "float") t.Length = 0;
                    else t.Length = a;
                }
            }
            else
            {
                if (name == "decimal" || name == "numeric") t.Precision = 18;
                else if (name == "char" || name == "varchar" || name == "nchar" || name == "nvarchar" || name == "binary" || name == "varbinary") t.Length = 1;
            }
            if (name == "text" || name == "ntext" || name == "image" || name == "xml") t.Length = -1;
            return t;
        }

        static bool Known(string n)
        {
            switch (n)
            {
                case "int": case "bigint": case "smallint": case "tinyint": case "bit": case "decimal": case "numeric": case "money":
                case "smallmoney": case "float": case "real": case "datetime": case "smalldatetime": case "date": case "datetime2":
                case "time": case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext": case "xml":
                case "binary": case "varbinary": case "image": case "timestamp": case "uniqueidentifier": case "sql_variant":
                case "datetimeoffset":
                    return true;
            }
            return false;
        }

        public bool IsInteger => Name == "int" || Name == "bigint" || Name == "smallint" || Name == "tinyint" || Name == "bit";
        public bool IsDecimal => Name == "decimal" || Name == "numeric" || Name == "money" || Name == "smallmoney";
        public bool IsFloat => Name == "float" || Name == "real";
        public bool IsDate => Name == "datetime" || Name == "smalldatetime" || Name == "date" || Name == "datetime2" || Name == "datetimeoffset";
        public bool IsString => Name == "char" || Name == "varchar" || Name == "nchar" || Name == "nvarchar" || Name == "text" || Name == "ntext" || Name == "xml" || Name == "time" || Name == "sql_variant";
        public bool IsBinary => Name == "binary" || Name == "varbinary" || Name == "image" || Name == "timestamp";
        public bool IsGuid => Name == "uniqueidentifier";

        public override string ToString()
        {
            if (Name == "decimal" || Name == "numeric") return Name + "(" + Precision + "," + Scale + ")";
            if (IsString && Name != "text" && Name != "ntext" && Name != "xml" || Name == "binary" || Name == "varbinary")
                return Name + "(" + (Length < 0 ? "max" : Length.ToString()) + ")";
            return Name;
        }

        // ---------------------------------------------------------------- conversions

        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        static readonly string[] DateFormats =
        {
            "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyyMMdd",
            "yyyyMMdd HH:mm:ss.FFFFFFF", "yyyy/MM/dd HH:mm:ss.FFFFFFF", "yyyy/MM/dd HH:mm", "yyyy/MM/dd", "MM/dd/yyyy HH:mm:ss.FFFFFFF",
            "MM/dd/yyyy", "M/d/yyyy", "M/d/yyyy H:mm:ss", "M/d/yyyy h:mm:ss tt", "yyyy-MM-ddTHH:mm:ss.FFFFFFFK", "HH:mm:ss.FFFFFFF", "HH:mm"
        };

        public static bool TryParseDate(string s, out DateTime d)
        {
            s = s.Trim();
            if (System.DateTime.TryParseExact(s, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d))
            {
                if (d.Year == 1 && s.Length <= 16 && s.Contains(':') && !s.Contains('-') && !s.Contains('/')) d = Zero + d.TimeOfDay;
                return true;
            }
            return System.DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d);
        }

        public static string FormatDate(DateTime d) => d.ToString(DateFormat, CultureInfo.InvariantCulture);

        static readonly DateTime Zero = new DateTime(1900, 1, 1);

        /// <summary>A CLR value (from a client parameter or a literal) as SQLite stores it: long, double, string, byte[] or null.</summary>
        public static object ToStorage(object v)
        {
            switch (v)
            {
                case null: return null;
                case DBNull _: return null;
                case bool b: return b ? 1L : 0L;
                case byte x: return (long)x;
                case sbyte x: return (long)x;
                case short x: return (long)x;
                case ushort x: return (long)x;
                case int x: return (long)x;
                case uint x: return (long)x;
                case long x: return x;
                case decimal m: return m == decimal.Truncate(m) && Math.Abs(m) < 1e17m ? (object)(long)m : (double)m;
                case float f: return (double)f;
                case double d: return d;
                case DateTime dt: return FormatDate(dt);
                case DateTimeOffset dto: return FormatDate(dto.DateTime);
                case TimeSpan ts: return ts.ToString(@"hh\:mm\:ss\.fffffff", CultureInfo.InvariantCulture);
                case Guid g: return g.ToString("D").ToUpperInvariant();
                case string s: return s;
                case byte[] bytes: return bytes;
                case char ch: return ch.ToString();
            }
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        /// <summary>Converts a stored value to this type, as stored (for variables and columns); throws 245/8114 style errors.</summary>
        public object Coerce(object v)
        {
            if (v == null || v is DBNull) return null;
            try
            {
                if (IsInteger)
                {
                    long r;
                    if (v is long l) r = l;
                    else if (v is double d) r = (long)Math.Truncate(d);
                    else if (v is string s)
                    {
                        s = s.Trim();
                        if (s.Length == 0) r = 0; // SQL Server converts '' to 0
                        else if (Name == "bit" && (s.Equals("true", StringComparison.OrdinalIgnoreCase))) r = 1;
                        else if (Name == "bit" && (s.Equals("false", StringComparison.OrdinalIgnoreCase))) r = 0;
                        else if (!long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out r))
                        {
                            // A decimal string such as '1.5' is truncated to an integer here,
                            // whereas SQL Server fails converting it to int with a conversion
                            // error.
                            if (decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var dm) && Name != "bit") r = (long)dm;
                            else throw Conversion(s);
                        }
                    }
                    else if (v is byte[] b) { r = 0; foreach (var x in b) r = (r << 8) | x; }
                    else r = Convert.ToInt64(v, CultureInfo.InvariantCulture);
                    // The range of int, smallint and tinyint is not checked here, whereas SQL
                    // Server raises an arithmetic overflow error for values outside the type. The
                    // later narrowing in ToClr then wraps such values.
                    if (Name == "bit") return r != 0 ? 1L : 0L;
                    return r;
                }
                if (IsDecimal || IsFloat)
                {
                    if (v is long || v is double) return IsDecimal && v is double dd ? Round(dd) : v;
                    if (v is string s)
                    {
                        if (long.TryParse(s.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var li)) return li;
                        if (double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var di)) return IsDecimal ? Round(di) : di;
                        throw Conversion(s);
                    }
                    return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                }
                if (IsDate)
                {
                    DateTime d;
                    if (v is string s) { if (!TryParseDate(s, out d)) throw Conversion(s); }
                    else if (v is long l) d = Zero.AddDays(l);
                    else if (v is double dbl) d = Zero.AddDays(dbl);
                    else throw Conversion(v.ToString());
                    if (Name == "date") d = d.Date;
                    if (Name == "smalldatetime") d = new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, 0).AddMinutes(d.Second >= 30 ? 1 : 0);
                    // Every date type is stored with exactly three fractional digits. SQL Server
                    // rounds datetime to .000, .003 or .007 seconds, keeps up to seven digits for
                    // datetime2 and keeps an offset for datetimeoffset.
                    return FormatDate(d);
                }
                if (IsString)
                {
                    string s = v is byte[] b ? System.Text.Encoding.Unicode.GetString(b) : AsText(v);
                    if (Length > 0 && s.Length > Length && (Name == "varchar" || Name == "nvarchar" || Name == "char" || Name == "nchar")) s = s.Substring(0, Length);
                    return s;
                }
                if (IsBinary)
                {
                    if (v is byte[]) return v;
                    if (v is string s) return System.Text.Encoding.Unicode.GetBytes(s);
                    if (v is long l) { var r = BitConverter.GetBytes(l); Array.Reverse(r); return r; }
                    return v;
                }
                if (IsGuid)
                {
                    if (v is string s && Guid.TryParse(s, out var g)) return g.ToString("D").ToUpperInvariant();
                    if (v is byte[] b && b.Length == 16) return new Guid(b).ToString("D").ToUpperInvariant();
                    throw new SqlError(8169, 2, 16, "Conversion failed when converting from a character string to uniqueidentifier.");
                }
            }
            catch (SqlError) { throw; }
            catch (Exception) { throw Conversion(v.ToString()); }
            return v;
        }

        /// <summary>
        /// Decimal values are rounded to 10 places whatever the declared Scale, whereas SQL Server
        /// rounds to the column's scale, so decimal(18,2) given 1.2345 gives 1.23 there but 1.2345
        /// here.
        /// </summary>
        static object Round(double d) => Math.Round(d, 10);

        SqlError Conversion(string s)
        {
            if (IsDate) return new SqlError(241, 1, 16, "Conversion failed when converting date and/or time from character string.");
            return new SqlError(245, 1, 16, "Conversion failed when converting the " + (s.Length > 0 && !char.IsDigit(s[0]) ? "nvarchar" : "varchar") +
                " value '" + s + "' to data type " + Name + ".");
        }

        public static string AsText(object v)
        {
            switch (v)
            {
                case null: return null;
                case string s: return s;
                case double d: return d.ToString("0.############", CultureInfo.InvariantCulture);
                case byte[] b: return "0x" + Convert.ToHexString(b);
                default: return Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>A stored value as the CLR value the client gets for this type.</summary>
        public object ToClr(object stored)
        {
            object v = Coerce(stored);
            if (v == null) return null;
            switch (Name)
            {
                case "int": return (int)(long)v;
                case "bigint": return (long)v;
                case "smallint": return (short)(long)v;
                case "tinyint": return (byte)(long)v;
                case "bit": return (long)v != 0;
                case "float": return Convert.ToDouble(v, CultureInfo.InvariantCulture);
                case "real": return Convert.ToSingle(v, CultureInfo.InvariantCulture);
                case "decimal": case "numeric": case "money": case "smallmoney":
                    return v is long l ? (decimal)l : (decimal)Convert.ToDouble(v, CultureInfo.InvariantCulture);
            }
            if (IsDate) { TryParseDate((string)v, out var d); return d; }
            if (IsGuid) return Guid.Parse((string)v);
            return v;
        }

        /// <summary>The type of a stored value when nothing declares one (expressions).</summary>
        public static SqlType OfValue(object v)
        {
            switch (v)
            {
                case long l: return l >= int.MinValue && l <= int.MaxValue ? Int : BigInt;
                case double _: return Float;
                case byte[] _: return VarBinaryMax;
                case string s: return LooksLikeDate(s) ? DateTime : NVarCharMax;
            }
            return null;
        }

        static readonly Regex DateRx = new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$");
        public static bool LooksLikeDate(string s) => s.Length == 23 && DateRx.IsMatch(s);
    }
}

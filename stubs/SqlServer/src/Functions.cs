// Stands in for Microsoft SQL Server: the T-SQL built-in functions that SQLite lacks (CONVERT/CAST, string +,
// DATEADD/DATEDIFF/DATEPART, LEN, CHARINDEX, LEFT/RIGHT, NEWID, ...), registered on each session's SQLite connection.
using System;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Values come in as SQLite gives them (long, double, string, byte[], DBNull), with dates as
    /// text, so each function acts on the runtime value rather than on SQL Server's declared types
    /// and their precedence.
    /// </summary>
    static class Functions
    {
        static object N(object v) => v is DBNull ? null : v;
        static bool IsNull(object v) => v == null || v is DBNull;
        static readonly DateTime Zero = new DateTime(1900, 1, 1);

        static DateTime Date(object v)
        {
            v = N(v);
            if (v is string s && SqlType.TryParseDate(s, out var d)) return d;
            if (v is long l) return Zero.AddDays(l);
            if (v is double x) return Zero.AddDays(x);
            throw new SqlError(241, 1, 16, "Conversion failed when converting date and/or time from character string.");
        }

        static bool IsNumber(object v) => v is long || v is double;

        /// <summary>SQL Server's +: numbers add, strings join, a date plus a number adds days.</summary>
        public static object Add(object a, object b)
        {
            a = N(a); b = N(b);
            if (a == null || b == null) return null;
            if (IsNumber(a) && IsNumber(b))
            {
                if (a is long x && b is long y) return x + y;
                return Convert.ToDouble(a, CultureInfo.InvariantCulture) + Convert.ToDouble(b, CultureInfo.InvariantCulture);
            }
            if (a is string sa && b is string sb) return sa + sb;
            if (a is byte[] ba && b is byte[] bb) return ba.Concat(bb).ToArray();
            // one string, one number: a date plus days, else the string as a number when it is one
            string s = a as string ?? b as string;
            object n = a is string ? b : a;
            // A string that looks like a date plus a number adds days, as SQL Server does for a
            // datetime, whereas SQL Server rejects a real character string here.
            if (SqlType.LooksLikeDate(s) && IsNumber(n)) return SqlType.FormatDate(Date(s).AddDays(Convert.ToDouble(n, CultureInfo.InvariantCulture)));
            if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d))
            {
                if (long.TryParse(s, out var li) && n is long ln) return li + ln;
                return d + Convert.ToDouble(n, CultureInfo.InvariantCulture);
            }
            throw new SqlError(245, 1, 16, "Conversion failed when converting the nvarchar value '" + s + "' to data type int.");
        }

        static object Convert3(string typeName, object v, object style)
        {
            v = N(v);
            var type = SqlType.Parse(typeName);
            if (v == null) return null;
            if (type.IsString && !IsNull(style))
            {
                int st = Convert.ToInt32(style);
                if (v is string s && SqlType.TryParseDate(s, out var dt) && (s.Contains('-') || s.Contains(':')))
                {
                    string f = st switch
                    {
                        1 => "MM/dd/yy", 101 => "MM/dd/yyyy", 2 => "yy.MM.dd", 102 => "yyyy.MM.dd", 3 => "dd/MM/yy", 103 => "dd/MM/yyyy",
                        4 => "dd.MM.yy", 104 => "dd.MM.yyyy", 5 => "dd-MM-yy", 105 => "dd-MM-yyyy", 8 or 108 => "HH:mm:ss",
                        10 => "MM-dd-yy", 110 => "MM-dd-yyyy", 11 => "yy/MM/dd", 111 => "yyyy/MM/dd", 12 => "yyMMdd", 112 => "yyyyMMdd",
                        20 or 120 => "yyyy-MM-dd HH:mm:ss", 21 or 121 or 25 => "yyyy-MM-dd HH:mm:ss.fff", 23 => "yyyy-MM-dd",
                        126 => "yyyy-MM-ddTHH:mm:ss.fff", 114 => "HH:mm:ss:fff", 14 => "HH:mm:ss:fff", _ => "MMM d yyyy h:mmtt"
                    };
                    return type.Coerce(dt.ToString(f, CultureInfo.InvariantCulture));
                }
            }
            if (type.IsDate && v is string ds && !IsNull(style))
            {
                int st = Convert.ToInt32(style);
                string[] f = st switch
                {
                    101 or 1 => new[] { "MM/dd/yyyy", "M/d/yyyy", "MM/dd/yy" }, 103 or 3 => new[] { "dd/MM/yyyy", "d/M/yyyy", "dd/MM/yy" },
                    111 or 11 => new[] { "yyyy/MM/dd", "yyyy/M/d" }, 112 or 12 => new[] { "yyyyMMdd" }, 104 or 4 => new[] { "dd.MM.yyyy" },
                    105 or 5 => new[] { "dd-MM-yyyy" }, _ => null
                };
                if (f != null && DateTime.TryParseExact(ds.Trim(), f, CultureInfo.InvariantCulture, DateTimeStyles.None, out var pd))
                    return type.Coerce(SqlType.FormatDate(pd));
            }
            if (type.IsString && v is double dd) return type.Coerce(dd.ToString("0.################", CultureInfo.InvariantCulture));
            if (type.IsInteger && type.Name != "bit" && v is string si && si.Trim().Contains('.'))
                throw new SqlError(245, 1, 16, "Conversion failed when converting the nvarchar value '" + si + "' to data type " + type.Name + ".");
            if ((type.Name == "decimal" || type.Name == "numeric") && IsNumber(v))
            {
                double x = Convert.ToDouble(v, CultureInfo.InvariantCulture);
                // Decimal and numeric come back as a rounded double, or as a long at scale 0, so
                // digits beyond double precision are lost, unlike SQL Server's exact decimal.
                double r = Math.Round(x, type.Scale, MidpointRounding.AwayFromZero);
                return type.Scale == 0 && Math.Abs(r) < 9e18 ? (object)(long)r : r;
            }
            return type.Coerce(v);
        }

        static int Part(string p) => p.ToLowerInvariant() switch
        {
            "year" or "yy" or "yyyy" => 1, "quarter" or "qq" or "q" => 2, "month" or "mm" or "m" => 3, "dayofyear" or "dy" or "y" => 4,
            "day" or "dd" or "d" => 5, "week" or "wk" or "ww" => 6, "weekday" or "dw" or "w" => 7, "hour" or "hh" => 8,
            "minute" or "mi" or "n" => 9, "second" or "ss" or "s" => 10, "millisecond" or "ms" => 11,
            _ => throw new SqlError(155, 1, 15, "'" + p + "' is not a recognized datepart option.")
        };

        static object DateAdd(string part, object n, object d)
        {
            if (IsNull(n) || IsNull(d)) return null;
            var dt = Date(d);
            double k = Convert.ToDouble(N(n), CultureInfo.InvariantCulture);
            int ki = (int)Math.Truncate(k);
            dt = Part(part) switch
            {
                1 => dt.AddYears(ki), 2 => dt.AddMonths(3 * ki), 3 => dt.AddMonths(ki), 4 or 5 or 7 => dt.AddDays(ki), 6 => dt.AddDays(7 * ki),
                8 => dt.AddHours(ki), 9 => dt.AddMinutes(ki), 10 => dt.AddSeconds(ki), _ => dt.AddMilliseconds(ki)
            };
            return SqlType.FormatDate(dt);
        }

        static object DateDiff(string part, object a, object b)
        {
            if (IsNull(a) || IsNull(b)) return null;
            var x = Date(a); var y = Date(b);
            long r = Part(part) switch
            {
                1 => y.Year - x.Year,
                2 => (y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3,
                3 => (y.Year - x.Year) * 12 + y.Month - x.Month,
                4 or 5 or 7 => (long)(y.Date - x.Date).TotalDays,
                6 => (long)Math.Floor(((y.Date - x.Date).TotalDays + (int)x.DayOfWeek) / 7.0 - (int)y.DayOfWeek / 7.0 + 0.0001),
                8 => (long)(Trunc(y, TimeSpan.TicksPerHour) - Trunc(x, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour,
                9 => (long)(Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute,
                10 => (long)(Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond,
                _ => (long)(y - x).TotalMilliseconds
            };
            return r;
        }

        static long Trunc(DateTime d, long unit) => d.Ticks - d.Ticks % unit;

        static object DatePart(string part, object d)
        {
            if (IsNull(d)) return null;
            var dt = Date(d);
            // Weekday and week are counted with Sunday first, as under SQL Server's default
            // DATEFIRST 7, and SET DATEFIRST has no effect here.
            return (long)(Part(part) switch
            {
                1 => dt.Year, 2 => (dt.Month - 1) / 3 + 1, 3 => dt.Month, 4 => dt.DayOfYear, 5 => dt.Day,
                6 => (dt.DayOfYear + (int)new DateTime(dt.Year, 1, 1).DayOfWeek - 1) / 7 + 1, 7 => (int)dt.DayOfWeek + 1,
                8 => dt.Hour, 9 => dt.Minute, 10 => dt.Second, _ => dt.Millisecond
            });
        }

        static string Text(object v) => SqlType.AsText(N(v));

        public static void Register(SqliteConnection c, Session session)
        {
            c.CreateFunction<object, object, object>("tsadd", Add, true);
            c.CreateFunction("tsconvert", (object[] a) => Convert3((string)a[0], a[1], a.Length > 2 ? a[2] : null), true);
            c.CreateFunction<object, object>("tslen", v => IsNull(v) ? null : (object)(long)Text(v).TrimEnd(' ').Length, true);
            c.CreateFunction<object, object>("tsdatalength", v => IsNull(v) ? null : v is byte[] b ? b.Length : v is string s ? (object)(long)(2 * s.Length) : 8L, true);
            c.CreateFunction("tscharindex", (object[] a) =>
            {
                if (IsNull(a[0]) || IsNull(a[1])) return null;
                int start = a.Length > 2 && !IsNull(a[2]) ? Math.Max(1, Convert.ToInt32(a[2])) : 1;
                string s = Text(a[1]);
                if (start > s.Length) return 0L;
                return (object)(long)(s.IndexOf(Text(a[0]), start - 1, StringComparison.OrdinalIgnoreCase) + 1);
            }, true);
            c.CreateFunction<object, object, object>("tspatindex", (p, s) =>
            {
                if (IsNull(p) || IsNull(s)) return null;
                string rx = "^" + System.Text.RegularExpressions.Regex.Escape(Text(p)).Replace("%", ".*").Replace("_", ".").Replace(@"\[", "[");
                // The pattern is anchored at neither end, so it matches anywhere as if wrapped in
                // %, while SQL Server matches it against the whole value.
                var m = System.Text.RegularExpressions.Regex.Match(Text(s), rx.TrimStart('^').TrimStart('.', '*'), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                return (long)(m.Success ? m.Index + 1 : 0);
            }, true);
            c.CreateFunction<object, object, object>("tsleft", (s, n) => IsNull(s) || IsNull(n) ? null : Text(s).Substring(0, Math.Max(0, Math.Min(Text(s).Length, Convert.ToInt32(n)))), true);
            c.CreateFunction<object, object, object>("tsright", (s, n) =>
            {
                if (IsNull(s) || IsNull(n)) return null;
                string t = Text(s); int k = Math.Max(0, Math.Min(t.Length, Convert.ToInt32(n)));
                return t.Substring(t.Length - k);
            }, true);
            c.CreateFunction<string, object, object, object>("tsdateadd", DateAdd, true);
            c.CreateFunction<string, object, object, object>("tsdatediff", DateDiff, true);
            c.CreateFunction<string, object, object>("tsdatepart", DatePart, true);
            c.CreateFunction<string, object, object>("tsdatename", (p, d) =>
            {
                if (IsNull(d)) return null;
                int k = Part(p);
                var dt = Date(d);
                if (k == 3) return dt.ToString("MMMM", CultureInfo.InvariantCulture);
                if (k == 7) return dt.DayOfWeek.ToString();
                return Text(DatePart(p, d));
            }, true);
            c.CreateFunction("tsnewid", () => Guid.NewGuid().ToString("D").ToUpperInvariant(), false);
            c.CreateFunction<object, object>("tsfloor", v => IsNull(v) ? null : v is long ? v : Math.Floor(Convert.ToDouble(v)), true);
            c.CreateFunction<object, object>("tsceiling", v => IsNull(v) ? null : v is long ? v : Math.Ceiling(Convert.ToDouble(v)), true);
            c.CreateFunction<object, object>("tssign", v => IsNull(v) ? null : (object)(long)Math.Sign(Convert.ToDouble(v)), true);
            c.CreateFunction<object, object>("tssqrt", v => IsNull(v) ? null : Math.Sqrt(Convert.ToDouble(v)), true);
            c.CreateFunction<object, object>("tssquare", v => IsNull(v) ? null : Math.Pow(Convert.ToDouble(v), 2), true);
            c.CreateFunction<object, object>("tsexp", v => IsNull(v) ? null : Math.Exp(Convert.ToDouble(v)), true);
            c.CreateFunction<object, object>("tslog", v => IsNull(v) ? null : Math.Log(Convert.ToDouble(v)), true);
            c.CreateFunction("tspi", () => Math.PI, true);
            // Any seed argument is ignored, so RAND(seed) does not repeat its values as it does in
            // SQL Server.
            c.CreateFunction("tsrand", (object[] a) => Random.Shared.NextDouble(), false);
            // The result is a double whenever either side is fractional or the exponent is
            // negative, whereas SQL Server gives POWER the type of its first argument, so POWER(2,
            // 0.5) is 1 there.
            c.CreateFunction<object, object, object>("tspower", (x, y) => IsNull(x) || IsNull(y) ? null : x is long xl && y is long yl && yl >= 0 ? (object)(long)Math.Pow(xl, yl) : Math.Pow(Convert.ToDouble(x), Convert.ToDouble(y)), true);
            c.CreateFunction("tsround", (object[] a) =>
            {
                if (IsNull(a[0])) return (object)null;
                int digits = a.Length > 1 && !IsNull(a[1]) ? Convert.ToInt32(a[1]) : 0;
                bool truncate = a.Length > 2 && !IsNull(a[2]) && Convert.ToInt64(a[2]) != 0;
                if (a[0] is long l)
                {
                    if (digits >= 0) return (object)l;
                    long p = (long)Math.Pow(10, -digits);
                    return (object)(truncate ? l / p * p : (long)Math.Round((double)l / p, MidpointRounding.AwayFromZero) * p);
                }
                double x = Convert.ToDouble(a[0]);
                double m = Math.Pow(10, digits);
                return (object)(truncate ? Math.Truncate(x * m) / m : Math.Round(x * m, MidpointRounding.AwayFromZero) / m);
            }, true);
            // A negative count gives an empty string here, where SQL Server's REPLICATE and SPACE
            // return NULL.
            c.CreateFunction<object, object, object>("tsreplicate", (s, n) => IsNull(s) || IsNull(n) ? null : string.Concat(Enumerable.Repeat(Text(s), Math.Max(0, Convert.ToInt32(n)))), true);
            c.CreateFunction<object, object>("tsspace", n => IsNull(n) ? null : new string(' ', Math.Max(0, Convert.ToInt32(n))), true);
            c.CreateFunction<object, object>("tsreverse", s => IsNull(s) ? null : new string(Text(s).Reverse().ToArray()), true);
            c.CreateFunction("tsstr", (object[] a) =>
            {
                if (IsNull(a[0])) return null;
                int len = a.Length > 1 ? Convert.ToInt32(a[1]) : 10, dec = a.Length > 2 ? Convert.ToInt32(a[2]) : 0;
                string s = Math.Round(Convert.ToDouble(a[0]), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, CultureInfo.InvariantCulture);
                return s.Length > len ? new string('*', len) : s.PadLeft(len);
            }, true);
            c.CreateFunction("tsstuff", (object[] a) =>
            {
                if (IsNull(a[0])) return null;
                string s = Text(a[0]); int start = Convert.ToInt32(a[1]) - 1, len = Convert.ToInt32(a[2]);
                // SQL Server returns NULL when start is past the last character, but here a start
                // one past the end still appends, so STUFF('abc', 4, 0, 'x') gives 'abcx'.
                if (start < 0 || start > s.Length) return null;
                return s.Substring(0, start) + Text(a[3]) + s.Substring(Math.Min(s.Length, start + len));
            }, true);
            c.CreateFunction("tsconcat", (object[] a) => string.Concat(a.Select(x => Text(x) ?? "")), true);
            // Only text that parses as a double counts, so currency signs, thousands separators or
            // a lone sign give 0 here, though SQL Server's ISNUMERIC returns 1 for them.
            c.CreateFunction<object, object>("tsisnumeric", v => (long)(IsNumber(N(v)) || v is string s && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? 1 : 0), true);
            c.CreateFunction<object, object>("tsisdate", v => (long)(v is string s && SqlType.TryParseDate(s, out _) ? 1 : 0), true);
            c.CreateFunction<object, object>("tseomonth", v => { if (IsNull(v)) return null; var d = Date(v); return SqlType.FormatDate(new DateTime(d.Year, d.Month, 1).AddMonths(1).AddDays(-1)); }, true);
            c.CreateFunction<object, object, object, object>("tsdatefromparts", (y, m, d) => IsNull(y) || IsNull(m) || IsNull(d) ? null : SqlType.FormatDate(new DateTime(Convert.ToInt32(y), Convert.ToInt32(m), Convert.ToInt32(d))), true);
            c.CreateFunction<object, object>("tschar", v => IsNull(v) ? null : ((char)Convert.ToInt32(v)).ToString(), true);
            c.CreateFunction<object, object>("tsnchar", v => IsNull(v) ? null : ((char)Convert.ToInt32(v)).ToString(), true);
            c.CreateFunction<object, object>("tsascii", v => IsNull(v) || Text(v).Length == 0 ? null : (object)(long)Text(v)[0], true);
            c.CreateFunction<object, object>("tsunicode", v => IsNull(v) || Text(v).Length == 0 ? null : (object)(long)Text(v)[0], true);
            c.CreateFunction("tserror_message", () => session.CaughtError?.Message, false);
            c.CreateFunction("tserror_number", () => (object)(long?)session.CaughtError?.Number, false);
            c.CreateFunction("tserror_state", () => (object)(long?)session.CaughtError?.State, false);
            c.CreateFunction("tserror_severity", () => (object)(long?)session.CaughtError?.Class, false);
            c.CreateFunction("tserror_line", () => (object)(long?)session.CaughtError?.LineNo, false);
            c.CreateFunction("tserror_procedure", () => session.CaughtError?.Proc, false);
            c.CreateFunction("tsobjectid", (object[] a) => session.ObjectIdOf((string)a[0], Text(a[1]), a.Length > 2 ? Text(a[2]) : null), false);
            c.CreateFunction<string, object, object>("tsidentcurrent", (d, t) => session.IdentCurrent(d, Text(t)), false);
            c.CreateFunction("tsudf", (object[] a) => session.CallScalarFunction((string)a[0], a.Skip(1).Select(N).ToArray()), false);
        }
    }
}

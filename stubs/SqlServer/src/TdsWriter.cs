// Stands in for Microsoft SQL Server: writes the tokens of a TDS 7.4 response (result sets, counts, errors,
// return values, environment changes) as SQL Server sends them to SqlClient.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    sealed class ColumnInfo
    {
        public string Name;
        public SqlType Type;
        public bool Identity;
        public ColumnInfo(string name, SqlType type) { Name = name; Type = type; }
    }

    sealed class TdsWriter
    {
        public readonly MemoryStream Buffer = new MemoryStream();
        // SQL_Latin1_General_CP1_CI_AS
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        public void Byte(int b) => Buffer.WriteByte((byte)b);
        public void UShort(int v) { Byte(v); Byte(v >> 8); }
        public void Int(int v) { UShort(v); UShort(v >> 16); }
        public void Long(long v) { Int((int)v); Int((int)(v >> 32)); }
        public void Bytes(byte[] b) => Buffer.Write(b, 0, b.Length);
        public void BVarChar(string s) { s ??= ""; Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { s ??= ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        /// <summary>Writes a token whose body is preceded by its 2-byte length.</summary>
        void WithLength(byte token, Action<TdsWriter> body)
        {
            var inner = new TdsWriter();
            body(inner);
            Byte(token);
            UShort((int)inner.Buffer.Length);
            inner.Buffer.WriteTo(Buffer);
        }

        public void EnvChange(byte type, string newValue, string oldValue) =>
            WithLength(0xE3, w => { w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue); });

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue) =>
            WithLength(0xE3, w => { w.Byte(type); w.Byte(newValue.Length); w.Bytes(newValue); w.Byte(oldValue.Length); w.Bytes(oldValue); });

        public void LoginAck() => WithLength(0xAD, w =>
        {
            w.Byte(1);
            w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            w.BVarChar("Microsoft SQL Server");
            // The version reported here is always the same, while SQL Server reports its own
            // build.
            w.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        });

        public void Message(bool error, int number, byte state, byte cls, string text, string proc, int line) =>
            WithLength(error ? (byte)0xAA : (byte)0xAB, w =>
            {
                // The server name in every message is a fixed string here, not the instance name
                // that SQL Server sends.
                w.Int(number); w.Byte(state); w.Byte(cls); w.UsVarChar(text); w.BVarChar("SQLSTANDIN"); w.BVarChar(proc ?? ""); w.Int(line);
            });

        public const int DoneMore = 1, DoneError = 2, DoneInXact = 4, DoneCount = 0x10, DoneAttn = 0x20;
        public void Done(byte token, int status, int curCmd, long count) { Byte(token); UShort(status); UShort(curCmd); Long(count); }

        public void ReturnStatus(int value) { Byte(0x79); Int(value); }

        public void ReturnValue(int ordinal, string name, SqlType type, object clrValue)
        {
            Byte(0xAC);
            UShort(ordinal);
            BVarChar(name);
            Byte(1);
            Int(0);
            UShort(0);
            TypeInfo(type, clrValue == null ? 0 : Measure(type, clrValue));
            Value(type, clrValue);
        }

        public void ColMetadata(List<ColumnInfo> cols, List<object[]> rows)
        {
            Byte(0x81);
            UShort(cols.Count);
            for (int c = 0; c < cols.Count; c++)
            {
                var col = cols[c];
                int longest = 0;
                foreach (var r in rows) if (r[c] != null) longest = Math.Max(longest, Measure(col.Type, r[c]));
                Int(0);
                // Every column is flagged nullable, with updatability unknown and user type 0. SQL
                // Server sends each column's real nullability and updatability.
                UShort(0x0001 | 0x0008 | (col.Identity ? 0x10 : 0));
                TypeInfo(col.Type, longest);
                BVarChar(col.Name);
            }
        }

        public void Row(List<ColumnInfo> cols, object[] row)
        {
            Byte(0xD1);
            for (int c = 0; c < cols.Count; c++) Value(cols[c].Type, row[c]);
        }

        static int Measure(SqlType t, object v) => v is string s ? s.Length : v is byte[] b ? b.Length : 0;

        /// <summary>True when values of this (string or binary) column go as PLP chunks (max types).</summary>
        static bool Plp(SqlType t, int longest)
        {
            if (t.IsString) return t.Length < 0 || t.Length > 4000 || longest > 4000 || longest > t.Length;
            if (t.IsBinary) return t.Length < 0 || t.Length > 8000 || longest > 8000 || longest > t.Length;
            return false;
        }

        void TypeInfo(SqlType t, int longest)
        {
            switch (t.Name)
            {
                case "tinyint": Byte(0x26); Byte(1); return;
                case "smallint": Byte(0x26); Byte(2); return;
                case "int": Byte(0x26); Byte(4); return;
                case "bigint": Byte(0x26); Byte(8); return;
                case "bit": Byte(0x68); Byte(1); return;
                case "float": Byte(0x6D); Byte(8); return;
                case "real": Byte(0x6D); Byte(4); return;
                case "money": Byte(0x6E); Byte(8); return;
                case "smallmoney": Byte(0x6E); Byte(4); return;
                case "datetime": Byte(0x6F); Byte(8); return;
                case "smalldatetime": Byte(0x6F); Byte(4); return;
                case "date": Byte(0x28); return;
                // Both types go out as datetime2 with scale 7, so a datetimeoffset carries no
                // offset here. SQL Server sends type 0x2B together with the offset.
                case "datetime2": case "datetimeoffset": Byte(0x2A); Byte(7); return;
                case "uniqueidentifier": Byte(0x24); Byte(16); return;
                case "decimal": case "numeric":
                    {
                        byte p = t.Precision == 0 ? (byte)18 : t.Precision;
                        Byte(0x6A); Byte(p <= 9 ? 5 : p <= 19 ? 9 : p <= 28 ? 13 : 17); Byte(p); Byte(t.Scale); return;
                    }
            }
            if (t.IsBinary)
            {
                // binary columns are described as varbinary here.
                Byte(0xA5);
                UShort(Plp(t, longest) ? 0xFFFF : Math.Max(1, t.Length));
                return;
            }
            // Every other type, varchar and char included, is described as nvarchar with one fixed
            // collation. SQL Server sends each column's own type and collation.
            Byte(0xE7);
            UShort(Plp(t, longest) ? 0xFFFF : Math.Max(1, t.Length) * 2);
            Bytes(Collation);
        }

        void Value(SqlType t, object v)
        {
            switch (t.Name)
            {
                case "tinyint": if (v == null) Byte(0); else { Byte(1); Byte((byte)v); } return;
                case "smallint": if (v == null) Byte(0); else { Byte(2); UShort((short)v); } return;
                case "int": if (v == null) Byte(0); else { Byte(4); Int((int)v); } return;
                case "bigint": if (v == null) Byte(0); else { Byte(8); Long((long)v); } return;
                case "bit": if (v == null) Byte(0); else { Byte(1); Byte((bool)v ? 1 : 0); } return;
                case "float": if (v == null) Byte(0); else { Byte(8); Long(BitConverter.DoubleToInt64Bits((double)v)); } return;
                case "real": if (v == null) Byte(0); else { Byte(4); Int(BitConverter.SingleToInt32Bits((float)v)); } return;
                case "money":
                    if (v == null) Byte(0);
                    else { long m = (long)Math.Round((decimal)v * 10000m); Byte(8); Int((int)(m >> 32)); Int((int)m); }
                    return;
                case "smallmoney": if (v == null) Byte(0); else { Byte(4); Int((int)Math.Round((decimal)v * 10000m)); } return;
                case "datetime":
                    if (v == null) Byte(0);
                    else
                    {
                        var d = (DateTime)v;
                        var zero = new DateTime(1900, 1, 1);
                        int days = (int)Math.Floor((d - zero).TotalDays);
                        long ticks = (long)Math.Round((d - zero.AddDays(days)).Ticks / (TimeSpan.TicksPerSecond / 300.0));
                        if (ticks >= 300L * 86400) { days++; ticks = 0; }
                        Byte(8); Int(days); Int((int)ticks);
                    }
                    return;
                case "smalldatetime":
                    if (v == null) Byte(0);
                    else
                    {
                        var d = (DateTime)v;
                        var zero = new DateTime(1900, 1, 1);
                        Byte(4); UShort((int)(d.Date - zero).TotalDays); UShort(d.Hour * 60 + d.Minute);
                    }
                    return;
                case "date":
                    if (v == null) Byte(0);
                    else { int days = (int)(((DateTime)v).Date - DateTime.MinValue).TotalDays; Byte(3); Byte(days); Byte(days >> 8); Byte(days >> 16); }
                    return;
                case "datetime2": case "datetimeoffset":
                    if (v == null) Byte(0);
                    else
                    {
                        var d = (DateTime)v;
                        long tm = d.TimeOfDay.Ticks;
                        int days = (int)(d.Date - DateTime.MinValue).TotalDays;
                        Byte(8);
                        for (int i = 0; i < 5; i++) Byte((int)(tm >> (8 * i)));
                        Byte(days); Byte(days >> 8); Byte(days >> 16);
                    }
                    return;
                case "uniqueidentifier": if (v == null) Byte(0); else { Byte(16); Bytes(((Guid)v).ToByteArray()); } return;
                case "decimal": case "numeric":
                    if (v == null) Byte(0);
                    else
                    {
                        byte p = t.Precision == 0 ? (byte)18 : t.Precision;
                        int len = p <= 9 ? 5 : p <= 19 ? 9 : p <= 28 ? 13 : 17;
                        decimal m = decimal.Round((decimal)v, t.Scale, MidpointRounding.AwayFromZero);
                        for (int i = 0; i < t.Scale; i++) m *= 10;
                        m = decimal.Truncate(m);
                        int[] bits = decimal.GetBits(m);
                        Byte(len); Byte(m >= 0 ? 1 : 0);
                        var mag = new byte[16];
                        Array.Copy(BitConverter.GetBytes(bits[0]), 0, mag, 0, 4);
                        Array.Copy(BitConverter.GetBytes(bits[1]), 0, mag, 4, 4);
                        Array.Copy(BitConverter.GetBytes(bits[2]), 0, mag, 8, 4);
                        Buffer.Write(mag, 0, len - 1);
                    }
                    return;
            }
            byte[] data = v == null ? null : v is byte[] b ? b : Encoding.Unicode.GetBytes(v is string s ? s : SqlType.AsText(v));
            bool plp = Plp(t, v == null ? 0 : Measure(t, v)) || (t.IsString ? t.Length < 0 || t.Length > 4000 : t.Length < 0 || t.Length > 8000);
            // the column's metadata decided PLP from all rows; the caller measured them, so recompute from the type as written there
            if (PlpColumns != null && PlpColumns.TryGetValue(t, out var isPlp)) plp = isPlp;
            if (plp)
            {
                if (data == null) { Long(-1); return; }
                Long(data.Length);
                if (data.Length > 0) { Int(data.Length); Bytes(data); }
                Int(0);
            }
            else
            {
                if (data == null) { UShort(0xFFFF); return; }
                UShort(data.Length); Bytes(data);
            }
        }

        Dictionary<SqlType, bool> PlpColumns;

        /// <summary>Writes a whole result set: metadata, rows and the DONE(-IN-PROC) token.</summary>
        public void ResultSet(List<ColumnInfo> cols, List<object[]> rows)
        {
            // each column gets its own type object, so that PLP or not is decided once per column
            for (int c = 0; c < cols.Count; c++) cols[c].Type = new SqlType(cols[c].Type.Name, cols[c].Type.Length, cols[c].Type.Precision, cols[c].Type.Scale);
            PlpColumns = new Dictionary<SqlType, bool>();
            for (int c = 0; c < cols.Count; c++)
            {
                int longest = 0;
                foreach (var r in rows) if (r[c] != null) longest = Math.Max(longest, Measure(cols[c].Type, r[c]));
                if (cols[c].Type.IsString || cols[c].Type.IsBinary) PlpColumns[cols[c].Type] = Plp(cols[c].Type, longest);
            }
            ColMetadata(cols, rows);
            foreach (var r in rows) Row(cols, r);
            PlpColumns = null;
        }
    }
}

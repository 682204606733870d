// Stands in for Microsoft SQL Server: one client connection speaking TDS 7.4 (pre-login without encryption,
// login, SQL batches, RPC calls, transaction manager requests, attention), handed to a Session that does the work.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>A parameter of an RPC call, with the type the client declared.</summary>
    sealed class RpcParam
    {
        public string Name;
        public bool Output, Default;
        public SqlType Type;
        public object Value;  // CLR value as the client sent it
    }

    sealed class TdsConnection
    {
        readonly TcpClient client;
        readonly Stream stream;
        readonly Server server;
        Session session;
        int packetSize = 4096;
        const int MaxOut = 4096;

        public TdsConnection(TcpClient client, Server server)
        {
            this.client = client; this.server = server;
            client.NoDelay = true;
            stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                while (true)
                {
                    var msg = ReadMessage(out byte type, out byte status);
                    if (msg == null) break;
                    if ((status & 0x18) != 0 && session != null) session.Reset();
                    var w = new TdsWriter();
                    switch (type)
                    {
                        case 0x12: PreLogin(w); break;
                        case 0x10: Login(msg, w); break;
                        case 0x01: Batch(msg, w); break;
                        case 0x03: Rpc(msg, w); break;
                        case 0x0E: TransactionManager(msg, w); break;
                        case 0x06: w.Done(0xFD, TdsWriter.DoneAttn, 0, 0); break;
                        default: throw new IOException("unsupported TDS packet type " + type);
                    }
                    Send(w);
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (Exception e) { Console.Error.WriteLine("connection error: " + e); }
            finally
            {
                try { session?.Close(); } catch { }
                client.Close();
            }
        }

        byte[] ReadMessage(out byte type, out byte status)
        {
            var all = new MemoryStream();
            type = 0; status = 0;
            var header = new byte[8];
            while (true)
            {
                if (!ReadFull(header, 8)) return null;
                type = header[0]; status = header[1];
                int len = (header[2] << 8) | header[3];
                var body = new byte[len - 8];
                if (!ReadFull(body, body.Length)) return null;
                all.Write(body, 0, body.Length);
                if ((status & 1) != 0) return all.ToArray();
            }
        }

        bool ReadFull(byte[] buf, int n)
        {
            int off = 0;
            while (off < n)
            {
                int r = stream.Read(buf, off, n - off);
                if (r <= 0) return false;
                off += r;
            }
            return true;
        }

        void Send(TdsWriter w)
        {
            var data = w.Buffer.ToArray();
            // Responses are cut into packets of at most 4096 bytes here, even when login
            // negotiated a larger size; SQL Server fills packets up to the negotiated size.
            int chunk = Math.Min(packetSize, MaxOut) - 8, off = 0;
            byte id = 1;
            var output = new MemoryStream();
            do
            {
                int n = Math.Min(chunk, data.Length - off);
                bool last = off + n >= data.Length;
                int len = n + 8;
                // Every packet goes out with SPID 0 and window 0 in this stub, whereas SQL Server
                // puts the session's SPID in bytes 4 and 5 of each packet header.
                output.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)(len >> 8), (byte)len, 0, 0, id++, 0 }, 0, 8);
                output.Write(data, off, n);
                off += n;
            } while (off < data.Length);
            output.WriteTo(stream);
            stream.Flush();
        }

        void PreLogin(TdsWriter w)
        {
            // options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off)
            byte[][] data = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0, 0, 0, 0 }, new byte[] { 0 } };
            // The reply is always the same here: ENCRYPTION is answered with 2 (not supported) and
            // MARS with 0. SQL Server answers from the client's request and its own settings, and
            // can negotiate TLS.
            int offset = data.Length * 5 + 1;
            for (int i = 0; i < data.Length; i++)
            {
                w.Byte(i); w.Byte(offset >> 8); w.Byte(offset); w.Byte(0); w.Byte(data[i].Length);
                offset += data[i].Length;
            }
            w.Byte(0xFF);
            foreach (var d in data) w.Bytes(d);
        }

        static int U16(byte[] b, int o) => b[o] | (b[o + 1] << 8);
        static int I32(byte[] b, int o) => BitConverter.ToInt32(b, o);
        static string Str(byte[] b, int offset, int chars) => Encoding.Unicode.GetString(b, offset, chars * 2);

        void Login(byte[] m, TdsWriter w)
        {
            // No credentials are checked in this stub. The user name and password in the login
            // record are ignored, and any login succeeds once the database is found; SQL Server
            // authenticates the login first.
            int requested = I32(m, 8);
            if (requested >= 512 && requested <= 32767) packetSize = requested;
            string database = Str(m, U16(m, 68), U16(m, 70));
            bool extension = (m[27] & 0x10) != 0;
            if (string.IsNullOrEmpty(database)) database = "master";
            string dbName = server.FindDatabase(database);
            if (dbName == null)
            {
                w.Message(true, 4060, 1, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed.", "", 1);
                w.Message(true, 18456, 1, 14, "Login failed for user.", "", 1);
                w.Done(0xFD, TdsWriter.DoneError, 0, 0);
                return;
            }
            session = new Session(server, dbName);
            w.EnvChange(1, dbName, "master");
            w.EnvChangeBytes(7, TdsWriter.Collation, new byte[0]);
            // The language is always us_english here, whatever the login record asked for.
            w.EnvChange(2, "us_english", "");
            w.EnvChange(4, packetSize.ToString(), packetSize.ToString());
            w.LoginAck();
            if (extension) { w.Byte(0xAE); w.Byte(0xFF); }
            w.Done(0xFD, 0, 0, 0);
        }

        static int SkipHeaders(byte[] m) => m.Length >= 4 ? I32(m, 0) : 0;

        void Batch(byte[] m, TdsWriter w)
        {
            int start = SkipHeaders(m);
            string sql = Encoding.Unicode.GetString(m, start, m.Length - start);
            var output = new TdsOutput(w, session, false);
            session.ExecuteBatch(sql, output);
            output.Finish();
        }

        void Rpc(byte[] m, TdsWriter w)
        {
            int p = SkipHeaders(m);
            while (p < m.Length)
            {
                string name;
                int len = U16(m, p); p += 2;
                if (len == 0xFFFF)
                {
                    int id = U16(m, p); p += 2;
                    name = id switch { 10 => "sp_executesql", 13 => "sp_prepexec", 12 => "sp_execute", 11 => "sp_prepare", 15 => "sp_unprepare", _ => "sp_proc" + id };
                }
                else { name = Str(m, p, len); p += len * 2; }
                p += 2; // option flags
                var pars = new List<RpcParam>();
                while (p < m.Length && m[p] != 0xFF && m[p] != 0x80)
                {
                    var par = new RpcParam();
                    int nl = m[p++];
                    par.Name = Str(m, p, nl); p += nl * 2;
                    byte st = m[p++];
                    par.Output = (st & 1) != 0;
                    par.Default = (st & 2) != 0;
                    par.Type = TdsReader.ReadTypeInfo(m, ref p, out var ti);
                    par.Value = TdsReader.ReadValue(m, ref p, ti);
                    pars.Add(par);
                }
                bool more = p < m.Length;
                if (more) p++;
                var output = new TdsOutput(w, session, true);
                session.ExecuteRpc(name, pars, output);
                output.FinishProc(more);
            }
        }

        void TransactionManager(byte[] m, TdsWriter w)
        {
            int p = SkipHeaders(m);
            int request = U16(m, p); p += 2;
            var output = new TdsOutput(w, session, false);
            try
            {
                switch (request)
                {
                    // A begin request carries an isolation level and a transaction name after the
                    // request type. This stub ignores both; SQL Server applies them.
                    case 5: session.BeginTransaction(output); break;
                    case 7:
                    case 8:
                        {
                            // The transaction name or savepoint in a commit or rollback request is
                            // read past and not passed on. SQL Server uses it, for example to roll
                            // back to a named savepoint.
                            int nl = m[p++]; p += nl * 2;
                            byte flags = p < m.Length ? m[p++] : (byte)0;
                            if (request == 7) session.CommitTransaction(output, true); else session.RollbackTransaction(output, null);
                            if ((flags & 1) != 0) session.BeginTransaction(output);
                            break;
                        }
                    case 9:
                        {
                            int nl = m[p++];
                            session.SaveTransaction(Str(m, p, nl), output);
                            break;
                        }
                    default:
                        throw new SqlError(8501, 1, 16, "Distributed transactions are not supported by this server.");
                }
            }
            catch (SqlError e) { output.Error(e); }
            output.Finish();
        }
    }

    /// <summary>Where a session's statements write what they give back, as TDS tokens.</summary>
    sealed class TdsOutput : IOutput
    {
        readonly TdsWriter w;
        readonly Session session;
        readonly bool inProc;
        bool error;
        public TdsOutput(TdsWriter w, Session session, bool inProc) { this.w = w; this.session = session; this.inProc = inProc; }

        public void ResultSet(List<ColumnInfo> cols, List<object[]> rows) => w.ResultSet(cols, rows);

        /// <summary>The end of one statement: curCmd 0xC1 select, 0xC3 insert, 0xC4 delete, 0xC5 update; count &lt; 0 for none.</summary>
        public void Done(int curCmd, long count)
        {
            int status = TdsWriter.DoneMore | (count >= 0 ? TdsWriter.DoneCount : 0) | (session.InTransaction ? TdsWriter.DoneInXact : 0);
            w.Done(inProc ? (byte)0xFF : (byte)0xFD, status, curCmd, Math.Max(0, count));
        }

        public void Error(SqlError e)
        {
            error = true;
            w.Message(true, e.Number, e.State, e.Class, e.Message, e.Proc, e.LineNo);
            w.Done(inProc ? (byte)0xFF : (byte)0xFD, TdsWriter.DoneMore | TdsWriter.DoneError, 0, 0);
        }

        public void Info(string text) => w.Message(false, 0, 1, 0, text, "", 1);

        public void Transaction(byte type, byte[] descriptor)
        {
            if (type == 8) w.EnvChangeBytes(8, descriptor, new byte[0]);
            else w.EnvChangeBytes(type, new byte[0], descriptor);
        }

        public void ReturnStatus(int v) => w.ReturnStatus(v);
        public void ReturnValue(int ordinal, string name, SqlType type, object clr) => w.ReturnValue(ordinal, name, type, clr);
        public void Database(string newDb, string oldDb) => w.EnvChange(1, newDb, oldDb);

        public void Finish() => w.Done(0xFD, (error ? TdsWriter.DoneError : 0) | (session.InTransaction ? TdsWriter.DoneInXact : 0), 0, 0);
        public void FinishProc(bool more) =>
            w.Done(0xFE, (more ? TdsWriter.DoneMore : 0) | (error ? TdsWriter.DoneError : 0) | (session.InTransaction ? TdsWriter.DoneInXact : 0), 0, 0);
    }

    static class TdsReader
    {
        public sealed class TypeInfo { public byte Type; public int MaxLen; public byte Scale; public bool Plp; public int CodePage = 1252; }

        public static SqlType ReadTypeInfo(byte[] m, ref int p, out TypeInfo ti)
        {
            ti = new TypeInfo { Type = m[p++] };
            switch (ti.Type)
            {
                case 0x30: ti.MaxLen = 1; return new SqlType("tinyint");
                case 0x32: ti.MaxLen = 1; return new SqlType("bit");
                case 0x34: ti.MaxLen = 2; return new SqlType("smallint");
                case 0x38: ti.MaxLen = 4; return new SqlType("int");
                case 0x7F: ti.MaxLen = 8; return new SqlType("bigint");
                case 0x3A: ti.MaxLen = 4; return new SqlType("smalldatetime");
                case 0x3B: ti.MaxLen = 4; return new SqlType("real");
                case 0x3C: ti.MaxLen = 8; return new SqlType("money");
                case 0x3D: ti.MaxLen = 8; return new SqlType("datetime");
                case 0x3E: ti.MaxLen = 8; return new SqlType("float");
                case 0x7A: ti.MaxLen = 4; return new SqlType("smallmoney");
                case 0x1F: ti.MaxLen = 0; return new SqlType("int");
                case 0x26: ti.MaxLen = -m[p++]; return new SqlType(ti.MaxLen == -1 ? "tinyint" : ti.MaxLen == -2 ? "smallint" : ti.MaxLen == -8 ? "bigint" : "int");
                case 0x68: ti.MaxLen = -m[p++]; return new SqlType("bit");
                case 0x6D: ti.MaxLen = -m[p++]; return new SqlType(ti.MaxLen == -4 ? "real" : "float");
                case 0x6E: ti.MaxLen = -m[p++]; return new SqlType(ti.MaxLen == -4 ? "smallmoney" : "money");
                case 0x6F: ti.MaxLen = -m[p++]; return new SqlType(ti.MaxLen == -4 ? "smalldatetime" : "datetime");
                case 0x24: ti.MaxLen = -m[p++]; return new SqlType("uniqueidentifier");
                case 0x6A: case 0x6C: case 0x37: case 0x3F:
                    {
                        ti.MaxLen = -m[p++]; byte prec = m[p++]; ti.Scale = m[p++];
                        return new SqlType("decimal", 0, prec, ti.Scale);
                    }
                case 0x28: ti.MaxLen = -1; return new SqlType("date");
                case 0x29: ti.Scale = m[p++]; ti.MaxLen = -1; return new SqlType("time");
                case 0x2A: ti.Scale = m[p++]; ti.MaxLen = -1; return new SqlType("datetime2");
                case 0x2B: ti.Scale = m[p++]; ti.MaxLen = -1; return new SqlType("datetimeoffset");
                case 0xA5: case 0xAD:
                    ti.MaxLen = m[p] | (m[p + 1] << 8); p += 2; ti.Plp = ti.MaxLen == 0xFFFF;
                    return new SqlType(ti.Type == 0xA5 ? "varbinary" : "binary", ti.Plp ? -1 : ti.MaxLen);
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    {
                        ti.MaxLen = m[p] | (m[p + 1] << 8); p += 2; ti.Plp = ti.MaxLen == 0xFFFF;
                        ti.CodePage = CodePage(m, p); p += 5;
                        bool uni = ti.Type == 0xE7 || ti.Type == 0xEF;
                        string name = ti.Type == 0xA7 ? "varchar" : ti.Type == 0xAF ? "char" : ti.Type == 0xE7 ? "nvarchar" : "nchar";
                        return new SqlType(name, ti.Plp ? -1 : uni ? ti.MaxLen / 2 : ti.MaxLen);
                    }
                case 0x22: case 0x23: case 0x63:
                    {
                        ti.MaxLen = BitConverter.ToInt32(m, p); p += 4;
                        if (ti.Type != 0x22) { ti.CodePage = CodePage(m, p); p += 5; }
                        return new SqlType(ti.Type == 0x22 ? "image" : ti.Type == 0x23 ? "text" : "ntext", -1);
                    }
                case 0xF1:
                    {
                        byte schema = m[p++];
                        if (schema != 0) throw new SqlError(8000, 1, 16, "xml schema collections are not supported");
                        ti.Plp = true; ti.MaxLen = 0xFFFF; ti.Type = 0xE7;
                        return new SqlType("xml", -1);
                    }
            }
            throw new SqlError(8009, 1, 16, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Type 0x" + ti.Type.ToString("X2") + " is not supported.");
        }

        static int CodePage(byte[] m, int p)
        {
            int lcid = m[p] | (m[p + 1] << 8) | ((m[p + 2] & 0x0F) << 16);
            byte sort = m[p + 4];
            if (sort == 0x34 || sort == 0x36 || sort == 0x33 || sort == 0x35 || sort == 0x1E || sort == 0x1F || sort == 0x20) return 1252;
            // Only code pages 1252 and 1256 are told apart in this stub. SQL Server maps each
            // collation's LCID and sort id to that collation's own code page.
            if (lcid == 0x0429 || lcid == 0x0401 || (lcid & 0x3FF) == 0x01) return 1256;
            return 1252;
        }

        public static object ReadValue(byte[] m, ref int p, TypeInfo ti)
        {
            byte[] data;
            if (ti.Plp) data = ReadPlp(m, ref p);
            else if (ti.Type == 0x22 || ti.Type == 0x23 || ti.Type == 0x63)
            {
                int len = BitConverter.ToInt32(m, p); p += 4;
                if (len == -1) return null;
                data = new byte[len]; Array.Copy(m, p, data, 0, len); p += len;
            }
            else if (ti.Type == 0xA5 || ti.Type == 0xAD || ti.Type == 0xA7 || ti.Type == 0xAF || ti.Type == 0xE7 || ti.Type == 0xEF)
            {
                int len = m[p] | (m[p + 1] << 8); p += 2;
                if (len == 0xFFFF) return null;
                data = new byte[len]; Array.Copy(m, p, data, 0, len); p += len;
            }
            else if (ti.MaxLen < 0)
            {
                int len = m[p++];
                if (len == 0) return null;
                data = new byte[len]; Array.Copy(m, p, data, 0, len); p += len;
            }
            else
            {
                data = new byte[ti.MaxLen]; Array.Copy(m, p, data, 0, ti.MaxLen); p += ti.MaxLen;
                if (ti.Type == 0x1F) return null;
            }
            if (data == null) return null;
            switch (ti.Type)
            {
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x7F: case 0x26: case 0x68:
                    {
                        long v = 0;
                        for (int i = data.Length - 1; i >= 0; i--) v = (v << 8) | data[i];
                        switch (data.Length)
                        {
                            case 1: return ti.Type == 0x68 || ti.Type == 0x32 ? (object)(data[0] != 0) : data[0];
                            case 2: return (short)v;
                            case 4: return (int)v;
                            default: return v;
                        }
                    }
                case 0x3B: case 0x3E: case 0x6D:
                    return data.Length == 4 ? (object)BitConverter.ToSingle(data, 0) : BitConverter.ToDouble(data, 0);
                case 0x3C: case 0x7A: case 0x6E:
                    if (data.Length == 4) return BitConverter.ToInt32(data, 0) / 10000m;
                    return (((long)BitConverter.ToInt32(data, 0) << 32) | BitConverter.ToUInt32(data, 4)) / 10000m;
                case 0x3A: case 0x3D: case 0x6F:
                    if (data.Length == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(data, 0)).AddMinutes(BitConverter.ToUInt16(data, 2));
                    return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(data, 0))
                        .AddTicks((long)Math.Round(BitConverter.ToUInt32(data, 4) * (TimeSpan.TicksPerSecond / 300.0) / 10000) * 10000);
                case 0x24: return new Guid(data);
                case 0x6A: case 0x6C: case 0x37: case 0x3F:
                    {
                        var mag = new byte[16];
                        Array.Copy(data, 1, mag, 0, Math.Min(16, data.Length - 1));
                        return new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), data[0] == 0, ti.Scale);
                    }
                case 0x28: return DateTime.MinValue.AddDays(data[0] | (data[1] << 8) | (data[2] << 16));
                case 0x29: case 0x2A: case 0x2B:
                    {
                        int tl = ti.Scale <= 2 ? 3 : ti.Scale <= 4 ? 4 : 5;
                        long t = 0;
                        for (int i = tl - 1; i >= 0; i--) t = (t << 8) | data[i];
                        for (int i = ti.Scale; i < 7; i++) t *= 10;
                        if (ti.Type == 0x29) return new TimeSpan(t);
                        int days = data[tl] | (data[tl + 1] << 8) | (data[tl + 2] << 16);
                        return DateTime.MinValue.AddDays(days).AddTicks(t);
                    }
                case 0xA5: case 0xAD: case 0x22: return data;
                case 0xE7: case 0xEF: case 0x63: return Encoding.Unicode.GetString(data);
                case 0xA7: case 0xAF: case 0x23: return Encoding.GetEncoding(ti.CodePage).GetString(data);
            }
            return data;
        }

        static byte[] ReadPlp(byte[] m, ref int p)
        {
            long total = BitConverter.ToInt64(m, p); p += 8;
            if (total == -1) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int len = BitConverter.ToInt32(m, p); p += 4;
                if (len == 0) break;
                ms.Write(m, p, len); p += len;
            }
            return ms.ToArray();
        }
    }
}

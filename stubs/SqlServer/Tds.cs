// Stand-in for SQL Server used to run IxreZa here: the TDS 7.4 side (PRELOGIN, LOGIN7, SQL batch, RPC, attention).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>Builds the token stream of one server response.</summary>
    sealed class TokenWriter
    {
        readonly MemoryStream ms = new MemoryStream();
        public byte[] ToArray() => ms.ToArray();
        public void U8(int v) => ms.WriteByte((byte)v);
        public void U16(int v) { U8(v); U8(v >> 8); }
        public void U32(long v) { for (int i = 0; i < 4; i++) U8((int)(v >> (8 * i))); }
        public void U64(long v) { for (int i = 0; i < 8; i++) U8((int)(v >> (8 * i))); }
        public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
        public void BVarChar(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        // Latin1_General_CI_AS style collation: LCID 0x0409, sort id 52 (code page 1252)
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        public void EnvChange(int type, string newValue, string oldValue)
        {
            U8(0xE3);
            U16(3 + 2 * (newValue.Length + oldValue.Length));
            U8(type);
            BVarChar(newValue);
            BVarChar(oldValue);
        }

        public void EnvChange(int type, byte[] newValue, byte[] oldValue)
        {
            U8(0xE3);
            U16(3 + newValue.Length + oldValue.Length);
            U8(type);
            U8(newValue.Length); Bytes(newValue);
            U8(oldValue.Length); Bytes(oldValue);
        }

        public void Done(int token, int status, int curCmd, long count)
        {
            U8(token); U16(status); U16(curCmd); U64(count);
        }

        public void Error(int number, int severity, string message)
        {
            string server = "IXREZA";
            U8(0xAA);
            U16(4 + 1 + 1 + 2 + 2 * message.Length + 1 + 2 * server.Length + 1 + 4);
            U32(number); U8(1); U8(severity);
            UsVarChar(message);
            BVarChar(server);
            BVarChar("");
            U32(1);
        }

        public void LoginAck()
        {
            string prog = "SqlServer stand-in";
            U8(0xAD);
            U16(1 + 4 + 1 + 2 * prog.Length + 4);
            U8(1);
            Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });   // TDS 7.4
            BVarChar(prog);
            Bytes(new byte[] { 15, 0, 0x07, 0xD0 });        // version 15.0.2000
        }

        public void Rows(Result r)
        {
            U8(0x81);
            U16(r.Names.Length);
            for (int i = 0; i < r.Names.Length; i++)
            {
                U32(0);          // user type
                // Every column is flagged nullable whatever the query returns, unlike SQL Server,
                // which reports each column's real nullability.
                U16(0x0001);     // nullable
                switch (r.Types[i])
                {
                    case Col.Int1: U8(0x26); U8(1); break;
                    case Col.Int2: U8(0x26); U8(2); break;
                    case Col.Int4: U8(0x26); U8(4); break;
                    case Col.Int8: U8(0x26); U8(8); break;
                    case Col.Bit: U8(0x68); U8(1); break;
                    case Col.Float: U8(0x6D); U8(8); break;
                    case Col.DateTime: U8(0x6F); U8(8); break;
                    // Text columns go out only as nvarchar(4000) or nvarchar(max) with one fixed
                    // collation. SQL Server reports each column's declared type, such as varchar,
                    // char or text, and its own collation.
                    case Col.NVarChar: U8(0xE7); U16(8000); Bytes(Collation); break;
                    default: U8(0xE7); U16(0xFFFF); Bytes(Collation); break;
                }
                BVarChar(r.Names[i]);
            }
            foreach (object[] row in r.Rows)
            {
                U8(0xD1);
                for (int i = 0; i < row.Length; i++) Value(r.Types[i], row[i]);
            }
        }

        void Value(Col type, object v)
        {
            if (v == null)
            {
                if (type == Col.NVarChar) U16(0xFFFF);
                else if (type == Col.NVarCharMax) U64(-1);
                else U8(0);
                return;
            }
            switch (type)
            {
                case Col.Int1: U8(1); U8((int)(long)v); break;
                case Col.Int2: U8(2); U16((int)(long)v); break;
                case Col.Int4: U8(4); U32((long)v); break;
                case Col.Int8: U8(8); U64((long)v); break;
                case Col.Bit: U8(1); U8((long)v != 0 ? 1 : 0); break;
                case Col.Float: U8(8); U64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v, CultureInfo.InvariantCulture))); break;
                case Col.DateTime:
                    {
                        DateTime d = Functions.ParseDate((string)v).Value;
                        long days = (long)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
                        long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                        if (ticks >= 25920000) { days++; ticks = 0; }
                        U8(8); U32(days); U32(ticks);
                        break;
                    }
                case Col.NVarChar:
                    {
                        byte[] b = Encoding.Unicode.GetBytes((string)v);
                        U16(b.Length); Bytes(b);
                        break;
                    }
                default:
                    {
                        byte[] b = Encoding.Unicode.GetBytes((string)v);
                        U64(b.Length);
                        if (b.Length > 0) { U32(b.Length); Bytes(b); }
                        U32(0);
                        break;
                    }
            }
        }
    }

    /// <summary>Reads the fields of one client message.</summary>
    sealed class MessageReader
    {
        readonly byte[] d;
        public int Pos;
        public MessageReader(byte[] data) { d = data; }
        public bool End => Pos >= d.Length;
        public int U8() => d[Pos++];
        public int U16() { int v = d[Pos] | d[Pos + 1] << 8; Pos += 2; return v; }
        public long U32() { long v = (uint)BitConverter.ToInt32(d, Pos); Pos += 4; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(d, Pos, b, 0, n); Pos += n; return b; }
        public string Ucs2(int chars) => Encoding.Unicode.GetString(Bytes(2 * chars));
        public void SkipAllHeaders() => Pos += (int)BitConverter.ToUInt32(d, Pos);

        /// <summary>Reads TYPE_INFO and value of an RPC parameter; returns the value and a T-SQL type name.</summary>
        public object Param(out string type)
        {
            int t = U8();
            switch (t)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24:
                    {
                        U8();
                        int len = U8();
                        type = t == 0x26 ? (len == 8 ? "bigint" : "int") : t == 0x68 ? "bit" : t == 0x6F ? "datetime" : t == 0x24 ? "nvarchar" : "float";
                        return len == 0 ? null : Fixed(t, len);
                    }
                case 0x30: type = "int"; return Fixed(0x26, 1);
                case 0x34: type = "int"; return Fixed(0x26, 2);
                case 0x38: type = "int"; return Fixed(0x26, 4);
                case 0x7F: type = "bigint"; return Fixed(0x26, 8);
                case 0x32: type = "bit"; return Fixed(0x68, 1);
                case 0x3E: type = "float"; return Fixed(0x6D, 8);
                case 0x3D: type = "datetime"; return Fixed(0x6F, 8);
                case 0x6A: case 0x6C:
                    {
                        U8(); U8();
                        int scale = U8(), len = U8();
                        type = "float";
                        if (len == 0) return null;
                        int sign = U8();
                        byte[] mag = Bytes(len - 1);
                        var big = new System.Numerics.BigInteger(mag, isUnsigned: true);
                        // Decimal and numeric parameters become a double here and can lose digits.
                        // SQL Server keeps them as exact decimal values of the declared precision
                        // and scale.
                        return (sign == 1 ? 1 : -1) * (double)big / Math.Pow(10, scale);
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    {
                        int max = U16();
                        bool text = t != 0xA5 && t != 0xAD;
                        if (text) Bytes(5);   // collation
                        type = text ? "nvarchar" : "varbinary";
                        byte[] b;
                        if (max == 0xFFFF)
                        {
                            long total = (long)BitConverter.ToUInt64(d, Pos);
                            Pos += 8;
                            if (total == -1) return null;
                            var ms = new MemoryStream();
                            for (int n; (n = (int)U32()) > 0;) ms.Write(Bytes(n), 0, n);
                            b = ms.ToArray();
                        }
                        else
                        {
                            int len = U16();
                            if (len == 0xFFFF) return null;
                            b = Bytes(len);
                        }
                        if (!text) return b;
                        return t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(1252).GetString(b);
                    }
                case 0x28:
                    {
                        type = "date";
                        int len = U8();
                        if (len == 0) return null;
                        byte[] b = Bytes(3);
                        return new DateTime(1, 1, 1).AddDays(b[0] | b[1] << 8 | b[2] << 16).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                    }
                case 0x2A:
                    {
                        type = "datetime";
                        int scale = U8(), len = U8();
                        if (len == 0) return null;
                        byte[] b = Bytes(len);
                        long time = 0;
                        for (int i = len - 4; i >= 0; i--) time = time << 8 | b[i];
                        int days = b[len - 3] | b[len - 2] << 8 | b[len - 1] << 16;
                        // datetime2 values come back as datetime text to the millisecond. SQL
                        // Server keeps datetime2 down to 100 nanoseconds, so finer digits are
                        // dropped here.
                        var dt = new DateTime(1, 1, 1).AddDays(days).AddTicks(time * (long)Math.Pow(10, 7 - scale));
                        return dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                    }
                default:
                    // Types with no case here fail with error 8009, while SQL Server accepts them
                    // as parameters. Examples are xml, time, datetimeoffset and table-valued
                    // parameters.
                    throw new SqlError(8009, "The parameter type 0x" + t.ToString("X2") + " is not supported by this stand-in.");
            }
        }

        object Fixed(int t, int len)
        {
            object v = FixedValue(t, len);
            return v is float f ? (double)f : v;
        }

        object FixedValue(int t, int len)
        {
            byte[] b = Bytes(len);
            switch (t)
            {
                case 0x26: return len == 1 ? b[0] : len == 2 ? BitConverter.ToInt16(b, 0) : len == 4 ? (long)BitConverter.ToInt32(b, 0) : BitConverter.ToInt64(b, 0);
                case 0x68: return b[0] != 0 ? 1L : 0L;
                case 0x6D: return len == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case 0x6E: return len == 4 ? BitConverter.ToInt32(b, 0) / 10000.0 : ((long)BitConverter.ToInt32(b, 0) << 32 | (uint)BitConverter.ToInt32(b, 4)) / 10000.0;
                // A uniqueidentifier parameter arrives as a string and is typed nvarchar here. SQL
                // Server keeps it as uniqueidentifier.
                case 0x24: return new Guid(b).ToString();
                default:
                    DateTime d = len == 4
                        ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3));
                    return d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            }
        }
    }

    /// <summary>One client connection, served on its own thread.</summary>
    sealed class Client
    {
        static int lastSpid = 50;
        readonly Stream net;
        readonly int spid = System.Threading.Interlocked.Increment(ref lastSpid);
        int packetSize = 4096;
        volatile Session session;
        volatile bool busy;
        long transactionId;

        public Client(TcpClient tcp) { net = tcp.GetStream(); }

        /// <summary>
        /// Handles the messages in order. A reader thread fills the inbox, so that an attention that
        /// arrives while a statement runs can interrupt it.
        /// </summary>
        public void Serve()
        {
            var inbox = new BlockingCollection<(int Type, int Status, byte[] Data)>();
            new Thread(() => ReadLoop(inbox)) { IsBackground = true }.Start();
            try
            {
                foreach (var (type, status, data) in inbox.GetConsumingEnumerable())
                {
                    var w = new TokenWriter();
                    if (type == 0x12) { Send(PreloginAnswer(), 0x04); continue; }
                    if (type == 0x10) { if (!Login(data)) return; continue; }
                    if (type == 0x06) { w.Done(0xFD, 0x20, 0, 0); Send(w.ToArray(), 0x04); continue; }
                    if (session == null) return;
                    busy = true;
                    try
                    {
                        if ((status & 0x18) != 0) Reset(w);
                        if (type == 0x01) Batch(new MessageReader(data), w);
                        else if (type == 0x03) Rpc(new MessageReader(data), w);
                        else if (type == 0x0E) Transaction(new MessageReader(data), w);
                        else throw new SqlError(50000, "TDS message type 0x" + type.ToString("X2") + " is not supported by this stand-in.");
                    }
                    catch (Exception e)
                    {
                        w = new TokenWriter();
                        w.Error(e is SqlError s ? s.Number : 50000, 16, e.Message);
                        w.Done(0xFD, 0x02, 0, 0);
                    }
                    busy = false;
                    Send(w.ToArray(), 0x04);
                }
            }
            catch (Exception)
            {
                // a broken or malformed connection ends only this client, never the server
            }
            finally
            {
                session?.Dispose();
                net.Dispose();
            }
        }

        void ReadLoop(BlockingCollection<(int, int, byte[])> inbox)
        {
            try
            {
                while (ReadMessage(out int type, out int status, out byte[] data))
                {
                    if (type == 0x06) Interrupt();
                    inbox.Add((type, status, data));
                }
            }
            catch (Exception) { }   // closed, broken or malformed: the client is done
            Interrupt();   // the client is gone: stop what still runs for it
            inbox.CompleteAdding();
        }

        void Interrupt()
        {
            try
            {
                SqliteConnection conn = session?.Conn;
                if (busy && conn != null) SQLitePCL.raw.sqlite3_interrupt(conn.Handle);
            }
            catch (ObjectDisposedException) { }   // the session just switched or closed its database
        }

        bool ReadMessage(out int type, out int status, out byte[] data)
        {
            type = status = 0;
            data = null;
            var ms = new MemoryStream();
            var head = new byte[8];
            bool first = true;
            while (true)
            {
                if (!Fill(head)) return false;
                int len = head[2] << 8 | head[3];
                if (len < 8) throw new IOException("bad TDS packet length");
                var body = new byte[len - 8];
                if (!Fill(body)) return false;
                ms.Write(body, 0, body.Length);
                if (first) { type = head[0]; status = head[1]; first = false; }
                if ((head[1] & 0x01) != 0) break;
            }
            data = ms.ToArray();
            return true;
        }

        bool Fill(byte[] b)
        {
            for (int n = 0; n < b.Length;)
            {
                int r = net.Read(b, n, b.Length - n);
                if (r <= 0) return false;
                n += r;
            }
            return true;
        }

        void Send(byte[] payload, int type)
        {
            int chunk = packetSize - 8, id = 1;
            for (int off = 0; off == 0 || off < payload.Length; off += chunk)
            {
                int n = Math.Min(chunk, payload.Length - off);
                bool last = off + n >= payload.Length;
                var p = new byte[n + 8];
                p[0] = (byte)type; p[1] = (byte)(last ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                p[4] = (byte)(spid >> 8); p[5] = (byte)spid;
                p[6] = (byte)id++;
                Array.Copy(payload, off, p, 8, n);
                net.Write(p, 0, p.Length);
                if (last) break;
            }
            net.Flush();
        }

        static byte[] PreloginAnswer()
        {
            // options: VERSION, ENCRYPTION = not supported, INSTOPT, THREADID (empty), MARS = off
            var w = new TokenWriter();
            byte[][] values = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int offset = values.Length * 5 + 1;
            for (int i = 0; i < values.Length; i++)
            {
                w.U8(i);
                w.U8(offset >> 8); w.U8(offset);
                w.U8(values[i].Length >> 8); w.U8(values[i].Length);
                offset += values[i].Length;
            }
            w.U8(0xFF);
            foreach (byte[] v in values) w.Bytes(v);
            return w.ToArray();
        }

        bool Login(byte[] d)
        {
            var r = new MessageReader(d);
            string Field(int at, bool password = false)
            {
                r.Pos = at;
                int off = r.U16(), len = r.U16();
                r.Pos = off;
                byte[] b = r.Bytes(2 * len);
                if (password)
                    for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)((x & 0x0F) << 4 | x >> 4); }
                return Encoding.Unicode.GetString(b);
            }
            r.Pos = 8;
            int requested = (int)r.U32();
            string user = Field(40), password = Field(44, true), database = Field(68);
            var w = new TokenWriter();
            try
            {
                if (!CheckLogin(user, password)) throw new SqlError(18456, "Login failed for user '" + user + "'.");
                session = new Session(user);
                session.LoginDatabase = session.Use(database.Length > 0 ? database : "master", 4060);
            }
            catch (SqlError e)
            {
                session?.Dispose();
                session = null;
                w.Error(e.Number, e.Number == 4060 ? 11 : 14, e.Message);
                w.Done(0xFD, 0x02, 0, 0);
                Send(w.ToArray(), 0x04);
                return false;
            }
            int size = requested >= 512 && requested <= 32767 ? requested : 4096;
            w.EnvChange(1, session.Database, "master");
            w.EnvChange(7, TokenWriter.Collation, new byte[0]);
            w.LoginAck();
            w.EnvChange(4, size.ToString(CultureInfo.InvariantCulture), packetSize.ToString(CultureInfo.InvariantCulture));
            w.Done(0xFD, 0, 0, 0);
            Send(w.ToArray(), 0x04);
            packetSize = size;
            return true;
        }

        static bool CheckLogin(string user, string password)
        {
            using var c = new SqliteConnection("Data Source=" + Path.Combine(Session.DataFolder, "master.db") + ";Mode=ReadOnly;Pooling=False");
            c.Open();
            using var cmd = c.CreateCommand();
            cmd.CommandText = "SELECT count(*) FROM logins WHERE name = $n AND password = $p";
            cmd.Parameters.AddWithValue("$n", user);
            cmd.Parameters.AddWithValue("$p", password);
            return (long)cmd.ExecuteScalar() == 1;
        }

        /// <summary>A pooled connection is reused: back to the login's database, no open transaction.</summary>
        void Reset(TokenWriter w)
        {
            if (session.InTransaction) Raw("ROLLBACK");
            if (!string.Equals(session.Database, session.LoginDatabase, StringComparison.OrdinalIgnoreCase)) session.Use(session.LoginDatabase, 4060);
            w.EnvChange(18, new byte[0], new byte[0]);
        }

        void Raw(string sql)
        {
            using var c = session.Conn.CreateCommand();
            c.CommandText = sql;
            c.ExecuteNonQuery();
        }

        /// <summary>Runs a batch; every result becomes COLMETADATA/ROW/DONE, an error ERROR + DONE(error).</summary>
        void Execute(TokenWriter w, string sql, Dictionary<string, Variable> parameters, int doneToken)
        {
            try
            {
                session.Run(sql, parameters, res =>
                {
                    if (res.Names != null) w.Rows(res);
                    w.Done(doneToken, 0x11, res.Command, res.Count);   // MORE | COUNT
                }, db => w.EnvChange(1, db, db));
            }
            catch (Exception e)
            {
                w.Error(e is SqlError s ? s.Number : 50000, 16, e.Message);
                w.Done(doneToken, 0x02, 0, 0);
                return;
            }
            if (doneToken == 0xFD) w.Done(0xFD, 0, 0, 0);
        }

        void Batch(MessageReader r, TokenWriter w)
        {
            r.SkipAllHeaders();
            var text = new StringBuilder();
            while (!r.End) text.Append((char)r.U16());
            Execute(w, text.ToString(), null, 0xFD);
        }

        /// <summary>RPC: sp_executesql (ProcID 10) with @stmt, @params and the parameter values.</summary>
        void Rpc(MessageReader r, TokenWriter w)
        {
            r.SkipAllHeaders();
            while (!r.End)
            {
                int nameLen = r.U16();
                string proc = nameLen == 0xFFFF ? "#" + r.U16() : r.Ucs2(nameLen);
                r.U16();   // option flags
                var values = new List<KeyValuePair<string, Variable>>();
                while (!r.End && r.U8() is int b && b != 0x80 && b != 0xFF)   // 0x80/0xFF: next RPC of the batch
                {
                    string name = r.Ucs2(b);
                    r.U8();   // status flags
                    object v = r.Param(out string type);
                    values.Add(new KeyValuePair<string, Variable>(name.ToLowerInvariant(), new Variable { Type = type, Value = v }));
                }
                string p = proc.ToLowerInvariant();
                // Only sp_executesql is served; any other procedure name gets error 2812 here. SQL
                // Server runs whatever stored procedure exists in the database.
                if (!(p == "#10" || p == "sp_executesql" || p == "sys.sp_executesql" || p == "dbo.sp_executesql") || values.Count == 0 || !(values[0].Value.Value is string stmt))
                {
                    w.Error(2812, 16, "Could not find stored procedure '" + proc + "'.");
                    w.Done(0xFE, 0x02, 0, 0);
                    return;
                }
                var parameters = new Dictionary<string, Variable>();
                // The @params declaration in the second value is passed over. Parameter types come
                // only from each value's TYPE_INFO, whereas SQL Server types the parameters from
                // that declaration.
                for (int i = 2; i < values.Count; i++) parameters[values[i].Key] = values[i].Value;
                Execute(w, stmt, parameters, 0xFF);
                // The return status is always 0 here, unlike SQL Server, which returns the
                // procedure's actual return value.
                w.U8(0x79); w.U32(0);   // RETURNSTATUS
                w.Done(0xFE, r.End ? 0 : 0x01, 0xE0, 0);
            }
        }

        /// <summary>Transaction manager request: begin, commit, rollback.</summary>
        void Transaction(MessageReader r, TokenWriter w)
        {
            r.SkipAllHeaders();
            int request = r.U16();
            byte[] id = BitConverter.GetBytes(transactionId);
            try
            {
                if (request == 5)
                {
                    Raw("BEGIN");
                    id = BitConverter.GetBytes(++transactionId);
                    w.EnvChange(8, id, new byte[0]);
                }
                else if (request == 7 || request == 8)
                {
                    if (session.InTransaction) Raw(request == 7 ? "COMMIT" : "ROLLBACK");
                    w.EnvChange(request == 7 ? 9 : 10, new byte[0], id);
                }
                else throw new SqlError(50000, "Transaction request " + request + " is not supported by this stand-in.");
                w.Done(0xFD, 0, 0, 0);
            }
            catch (Exception e) when (e is SqlError || e is SqliteException)
            {
                w.Error(e is SqlError s ? s.Number : 50000, 16, e.Message);
                w.Done(0xFD, 0x02, 0, 0);
            }
        }
    }
}

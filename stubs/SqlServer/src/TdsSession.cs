// Stand-in for Microsoft SQL Server: one client connection speaking TDS 7.x (MS-TDS), without encryption.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServer
{
    public sealed class Parameter
    {
        public string Name;
        public SqlType Type;
        public object Value;      // .NET value or DBNull
        public bool Output;
    }

    sealed class TdsSession : IDisposable
    {
        readonly Server server;
        readonly TcpClient client;
        readonly NetworkStream stream;
        int packetSize = 4096;
        byte packetId;
        Session sql;

        const byte PktBatch = 0x01, PktRpc = 0x03, PktAttention = 0x06, PktLogin7 = 0x10, PktTm = 0x0E, PktPrelogin = 0x12, PktReply = 0x04;

        public TdsSession(Server server, TcpClient client)
        {
            this.server = server; this.client = client;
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
                    if (msg == null) return;
                    if ((status & 0x18) != 0 && sql != null) sql.Reset();  // RESETCONNECTION from the pool
                    switch (type)
                    {
                        case PktPrelogin: Prelogin(); break;
                        case PktLogin7: if (!Login(msg)) return; break;
                        case PktBatch: Batch(msg); break;
                        case PktRpc: Rpc(msg); break;
                        case PktTm: TransactionRequest(msg); break;
                        case PktAttention:
                            // An attention only gets the acknowledging DONE back; unlike SQL
                            // Server, nothing is cancelled, because each request has already run
                            // to its end before the next message is read.
                            var w = new TdsWriter(); w.Done(0xFD, TdsWriter.DoneAttn, 0, 0); Send(w); break;
                        default: return;
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (Exception e) { Console.Error.WriteLine("SqlServer stand-in: session ended: " + e); }
            finally { Dispose(); }
        }

        public void Dispose()
        {
            try { sql?.Dispose(); } catch { }
            sql = null;
            try { client.Close(); } catch { }
            server.Forget(this);
        }

        byte[] ReadMessage(out byte type, out byte status)
        {
            var body = new MemoryStream();
            type = 0; status = 0;
            var header = new byte[8];
            while (true)
            {
                if (!ReadExact(header, 8)) return null;
                type = header[0]; status = header[1];
                int len = (header[2] << 8) | header[3];
                var data = new byte[len - 8];
                if (!ReadExact(data, data.Length)) return null;
                body.Write(data, 0, data.Length);
                if ((status & 0x01) != 0) return body.ToArray();
            }
        }

        bool ReadExact(byte[] buf, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buf, read, count - read);
                if (n <= 0) return false;
                read += n;
            }
            return true;
        }

        void Send(TdsWriter w)
        {
            var data = w.Take();
            int max = packetSize - 8, off = 0;
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                var pkt = new byte[n + 8];
                pkt[0] = PktReply; pkt[1] = (byte)(last ? 1 : 0);
                pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8);
                // Bytes 4 and 5 carry the SPID, which is fixed at 51 for every connection here,
                // whereas SQL Server reports each session's own id.
                pkt[4] = 0; pkt[5] = 51; pkt[6] = ++packetId; pkt[7] = 0;
                Buffer.BlockCopy(data, off, pkt, 8, n);
                stream.Write(pkt, 0, pkt.Length);
                off += n;
            } while (off < data.Length);
            stream.Flush();
        }

        /// <summary>
        /// The client's PRELOGIN payload is never read, so every client gets this same reply,
        /// whereas SQL Server shapes its answer to the options the client sent.
        /// </summary>
        void Prelogin()
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off)
            var opts = new List<(byte token, byte[] data)>
            {
                (0x00, new byte[] { 10, 50, 0x06, 0x40, 0, 0 }),
                (0x01, new byte[] { 0x02 }),
                (0x02, new byte[] { 0x00 }),
                (0x03, new byte[0]),
                (0x04, new byte[] { 0x00 }),
            };
            var w = new TdsWriter();
            int offset = opts.Count * 5 + 1;
            foreach (var o in opts)
            {
                w.Byte(o.token); w.Byte(offset >> 8); w.Byte(offset); w.Byte(o.data.Length >> 8); w.Byte(o.data.Length);
                offset += o.data.Length;
            }
            w.Byte(0xFF);
            foreach (var o in opts) w.Bytes(o.data);
            Send(w);
        }

        static string LoginString(byte[] m, int at, bool password = false)
        {
            int off = BitConverter.ToUInt16(m, at), len = BitConverter.ToUInt16(m, at + 2);
            if (len == 0) return "";
            var b = new byte[len * 2];
            Buffer.BlockCopy(m, off, b, 0, b.Length);
            if (password)
                for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)(((x & 0x0F) << 4) | (x >> 4)); }
            return Encoding.Unicode.GetString(b);
        }

        bool Login(byte[] m)
        {
            uint clientVersion = BitConverter.ToUInt32(m, 4);
            int requested = BitConverter.ToInt32(m, 8);
            string user = LoginString(m, 40), password = LoginString(m, 44, true), database = LoginString(m, 68);
            var w = new TdsWriter();
            // Only the one configured user name and password are accepted; there is no integrated
            // or Windows authentication as there is in SQL Server.
            if (user != server.Login || password != server.Password)
            {
                w.Message(true, 18456, 1, 14, "Login failed for user '" + user + "'.", server.Name, "", 1);
                w.Done(0xFD, TdsWriter.DoneError, 0, 0);
                Send(w);
                return false;
            }
            // An empty database name falls back to master here, while SQL Server uses the login's
            // default database.
            if (database.Length == 0) database = "master";
            if (!server.Databases.Exists(database))
            {
                w.Message(true, 4060, 1, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed.", server.Name, "", 1);
                w.Message(true, 18456, 1, 14, "Login failed for user '" + user + "'.", server.Name, "", 1);
                w.Done(0xFD, TdsWriter.DoneError, 0, 0);
                Send(w);
                return false;
            }
            sql = new Session(server, server.Databases.CanonicalName(database));
            if (requested >= 512 && requested <= 32767) packetSize = requested;
            // TDS 7.3B is answered to 7.3 and 7.4 clients; 7.2 clients get 7.2.
            uint tds = (clientVersion & 0xFF) == 0x72 || clientVersion == 0x72090002 ? 0x72090002u : 0x730B0003u;
            w.EnvChange(1, sql.Database, "master");
            w.Message(false, 5701, 2, 0, "Changed database context to '" + sql.Database + "'.", server.Name, "", 1);
            w.EnvChangeBinary(7, TdsWriter.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            w.LoginAck(tds, "Microsoft SQL Server", 10, 50, 1600);
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.Done(0xFD, 0, 0, 0);
            Send(w);
            return true;
        }

        static int SkipAllHeaders(byte[] m)
        {
            if (m.Length >= 4)
            {
                int total = BitConverter.ToInt32(m, 0);
                if (total >= 4 && total <= m.Length && total < 1024) return total;
            }
            return 0;
        }

        void Batch(byte[] m)
        {
            if (sql == null) return;
            int at = SkipAllHeaders(m);
            string text = Encoding.Unicode.GetString(m, at, m.Length - at);
            var w = new TdsWriter();
            sql.RunBatch(text, new Output(w, false, server.Name));
            Send(w);
        }

        void Rpc(byte[] m)
        {
            if (sql == null) return;
            var r = new Reader(m, SkipAllHeaders(m));
            var w = new TdsWriter();
            var output = new Output(w, true, server.Name);
            while (!r.End)
            {
                string name;
                int len = r.UShort();
                if (len == 0xFFFF)
                {
                    int id = r.UShort();
                    // Only these five procedure IDs get a name; the other IDs SQL Server defines,
                    // such as the cursor procedures, become a name of the form procN.
                    name = id == 10 ? "sp_executesql" : id == 11 ? "sp_prepare" : id == 12 ? "sp_execute" : id == 13 ? "sp_prepexec" : id == 15 ? "sp_unprepare" : "proc" + id;
                }
                else name = r.Chars(len);
                // Flags such as fNoMetaData are read past and ignored, unlike on SQL Server, which
                // honours them.
                r.UShort(); // option flags
                var pars = new List<Parameter>();
                try
                {
                    while (!r.End && r.Peek != 0x80 && r.Peek != 0xFF && r.Peek != 0xFE)
                        pars.Add(r.Param());
                }
                catch (SqlError e)
                {
                    output.Error(e);
                    output.DoneProc(TdsWriter.DoneError);
                    break;
                }
                sql.RunRpc(name, pars, output);
                if (!r.End) r.Byte(); // batch separator
            }
            Send(w);
        }

        void TransactionRequest(byte[] m)
        {
            if (sql == null) return;
            var r = new Reader(m, SkipAllHeaders(m));
            int type = r.UShort();
            var w = new TdsWriter();
            var output = new Output(w, false, server.Name);
            try
            {
                switch (type)
                {
                    case 5: sql.BeginTransaction(output); break;
                    case 7: sql.CommitTransaction(output); break;
                    case 8: sql.RollbackTransaction(output); break;
                    case 9: break; // save point: no-op
                    default: throw new SqlError(8509, 16, "Distributed transactions are not supported by this server.");
                }
                w.Done(0xFD, 0, 0, 0);
            }
            catch (SqlError e)
            {
                output.Error(e);
                w.Done(0xFD, TdsWriter.DoneError, 0, 0);
            }
            Send(w);
        }
    }

    /// <summary>Reads RPC parameters (MS-TDS 2.2.6.6, TYPE_INFO 2.2.5.6).</summary>
    sealed class Reader
    {
        readonly byte[] m; int p;
        public Reader(byte[] m, int p) { this.m = m; this.p = p; }
        public bool End => p >= m.Length;
        public byte Peek => m[p];
        public byte Byte() => m[p++];
        public int UShort() { int v = m[p] | (m[p + 1] << 8); p += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(m, p); p += 4; return v; }
        public long Long() { long v = BitConverter.ToInt64(m, p); p += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(m, p, b, 0, n); p += n; return b; }
        public string Chars(int n) { var s = Encoding.Unicode.GetString(m, p, n * 2); p += n * 2; return s; }

        byte[] Plp()
        {
            long total = Long();
            if (total == -1) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int n = Int();
                if (n == 0) break;
                ms.Write(m, p, n); p += n;
            }
            return ms.ToArray();
        }

        public Parameter Param()
        {
            var prm = new Parameter();
            prm.Name = Chars(Byte());
            prm.Output = (Byte() & 0x01) != 0;
            int type = Byte();
            object v = DBNull.Value;
            switch (type)
            {
                case 0x26: // INTN
                    {
                        int max = Byte(); int len = Byte();
                        prm.Type = SqlType.Of(Kind.Int, max, max == 1 ? "tinyint" : max == 2 ? "smallint" : max == 4 ? "int" : "bigint");
                        if (len > 0) v = ReadInt(len);
                        break;
                    }
                case 0x30: prm.Type = SqlType.Of(Kind.Int, 1, "tinyint"); v = ReadInt(1); break;
                case 0x34: prm.Type = SqlType.Of(Kind.Int, 2, "smallint"); v = ReadInt(2); break;
                case 0x38: prm.Type = SqlType.Int; v = ReadInt(4); break;
                case 0x7F: prm.Type = SqlType.Of(Kind.Int, 8, "bigint"); v = ReadInt(8); break;
                case 0x32: prm.Type = SqlType.Of(Kind.Bit, 1, "bit"); v = Byte() != 0; break;
                case 0x68: // BITN
                    { Byte(); int len = Byte(); prm.Type = SqlType.Of(Kind.Bit, 1, "bit"); if (len > 0) v = Byte() != 0; break; }
                case 0x6D: // FLTN
                    {
                        int max = Byte(); int len = Byte();
                        prm.Type = SqlType.Of(Kind.Float, max, max == 4 ? "real" : "float");
                        if (len == 4) v = BitConverter.ToSingle(Bytes(4), 0); else if (len == 8) v = BitConverter.ToDouble(Bytes(8), 0);
                        break;
                    }
                case 0x3B: prm.Type = SqlType.Of(Kind.Float, 4, "real"); v = BitConverter.ToSingle(Bytes(4), 0); break;
                case 0x3E: prm.Type = SqlType.Of(Kind.Float, 8, "float"); v = BitConverter.ToDouble(Bytes(8), 0); break;
                case 0x6E: // MONEYN
                    { Byte(); int len = Byte(); prm.Type = SqlType.Of(Kind.Money, 8, "money"); if (len > 0) v = ReadMoney(len); break; }
                case 0x3C: prm.Type = SqlType.Of(Kind.Money, 8, "money"); v = ReadMoney(8); break;
                case 0x7A: prm.Type = SqlType.Of(Kind.Money, 8, "smallmoney"); v = ReadMoney(4); break;
                case 0x6F: // DATETIMN
                    { Byte(); int len = Byte(); prm.Type = SqlType.Of(Kind.DateTime, 8, "datetime"); if (len > 0) v = ReadDateTime(len); break; }
                case 0x3D: prm.Type = SqlType.Of(Kind.DateTime, 8, "datetime"); v = ReadDateTime(8); break;
                case 0x3A: prm.Type = SqlType.Of(Kind.DateTime, 8, "smalldatetime"); v = ReadDateTime(4); break;
                case 0x28: // DATEN
                    { prm.Type = SqlType.Of(Kind.DateTime, 8, "date"); int len = Byte(); if (len > 0) v = new DateTime(1, 1, 1).AddDays(ReadUInt(3)); break; }
                case 0x29: case 0x2A: case 0x2B: // TIMEN, DATETIME2N, DATETIMEOFFSETN
                    {
                        int scale = Byte(); int len = Byte();
                        prm.Type = SqlType.Of(Kind.DateTime, 8, type == 0x29 ? "time" : type == 0x2A ? "datetime2" : "datetimeoffset");
                        if (len > 0)
                        {
                            int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                            long units = ReadUInt(tlen);
                            long ticks = units * (long)Math.Pow(10, 7 - scale);
                            if (type == 0x29) v = new DateTime(1900, 1, 1).AddTicks(ticks);
                            else
                            {
                                var d = new DateTime(1, 1, 1).AddDays(ReadUInt(3)).AddTicks(ticks);
                                // The offset is added to the stored UTC time and then dropped, so
                                // the value keeps no offset, unlike SQL Server's datetimeoffset.
                                if (type == 0x2B) { int off = (short)UShort(); d = d.AddMinutes(off); }
                                v = d;
                            }
                        }
                        break;
                    }
                case 0x24: // GUID
                    { Byte(); int len = Byte(); prm.Type = SqlType.Of(Kind.Guid, 16, "uniqueidentifier"); if (len == 16) v = new Guid(Bytes(16)); break; }
                case 0x6A: case 0x6C: // DECIMALN, NUMERICN
                    {
                        Byte(); byte prec = Byte(), scale = Byte(); int len = Byte();
                        prm.Type = new SqlType { Kind = Kind.Decimal, Name = "decimal", Precision = prec, Scale = scale };
                        if (len > 0)
                        {
                            bool positive = Byte() == 1;
                            var mag = Bytes(len - 1);
                            var ints = new int[4];
                            for (int i = 0; i < mag.Length && i < 16; i++) ints[i / 4] |= mag[i] << (8 * (i % 4));
                            v = new decimal(ints[0], ints[1], ints[2], !positive, scale);
                        }
                        break;
                    }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR, NCHAR, BIGVARCHAR, BIGCHAR
                    {
                        int max = UShort(); Bytes(5);
                        bool unicode = type == 0xE7 || type == 0xEF;
                        prm.Type = SqlType.Of(Kind.String, max == 0xFFFF ? -1 : (unicode ? max / 2 : max), unicode ? "nvarchar" : "varchar");
                        byte[] data;
                        if (max == 0xFFFF) data = Plp();
                        else { int len = UShort(); data = len == 0xFFFF ? null : Bytes(len); }
                        // Non-Unicode text is always decoded as code page 1252 and ignores the
                        // collation skipped above, whereas SQL Server decodes it by that
                        // collation.
                        if (data != null) v = unicode ? Encoding.Unicode.GetString(data) : Encoding.GetEncoding(1252).GetString(data);
                        break;
                    }
                case 0xA5: case 0xAD: // BIGVARBINARY, BIGBINARY
                    {
                        int max = UShort();
                        prm.Type = SqlType.Of(Kind.Binary, max == 0xFFFF ? -1 : max, "varbinary");
                        byte[] data;
                        if (max == 0xFFFF) data = Plp();
                        else { int len = UShort(); data = len == 0xFFFF ? null : Bytes(len); }
                        if (data != null) v = data;
                        break;
                    }
                case 0x63: case 0x23: case 0x22: // NTEXT, TEXT, IMAGE
                    {
                        Int();
                        if (type != 0x22) Bytes(5);
                        prm.Type = type == 0x22 ? SqlType.Of(Kind.Binary, -1, "image") : SqlType.Of(Kind.String, -1, type == 0x63 ? "ntext" : "text");
                        int len = Int();
                        if (len >= 0)
                        {
                            var data = Bytes(len);
                            v = type == 0x22 ? (object)data : type == 0x63 ? Encoding.Unicode.GetString(data) : Encoding.GetEncoding(1252).GetString(data);
                        }
                        break;
                    }
                case 0xF1: // XML
                    {
                        if (Byte() != 0) { Chars(Byte()); Chars(Byte()); Chars(UShort()); }
                        prm.Type = SqlType.Of(Kind.String, -1, "xml");
                        var data = Plp();
                        if (data != null) v = Encoding.Unicode.GetString(data);
                        break;
                    }
                default:
                    // Types with no case here, such as sql_variant or table-valued parameters,
                    // which SQL Server accepts, stop the RPC request with error 8016.
                    throw new SqlError(8016, 16, "The incoming RPC parameter '" + prm.Name + "' has a type (0x" + type.ToString("X2") + ") this server does not read.");
            }
            prm.Value = v;
            return prm;
        }

        long ReadInt(int len)
        {
            long v = 0;
            for (int i = 0; i < len; i++) v |= (long)m[p + i] << (8 * i);
            p += len;
            if (len == 2) return (short)v;
            if (len == 4) return (int)v;
            return v;
        }

        long ReadUInt(int len)
        {
            long v = 0;
            for (int i = 0; i < len; i++) v |= (long)m[p + i] << (8 * i);
            p += len;
            return v;
        }

        decimal ReadMoney(int len)
        {
            if (len == 4) return Int() / 10000m;
            long hi = (uint)Int(), lo = (uint)Int();
            return ((hi << 32) | lo) / 10000m;
        }

        DateTime ReadDateTime(int len)
        {
            if (len == 4) { int days = UShort(), mins = UShort(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
            int d = Int(); uint t = (uint)Int();
            return new DateTime(1900, 1, 1).AddDays(d).AddTicks((long)Math.Round(t * (TimeSpan.TicksPerSecond / 300.0)));
        }
    }
}

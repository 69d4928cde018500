// Stand-in for Microsoft SQL Server, for the upgrader's DAL/DBHelper.
// Speaks just enough TDS 7.x on 127.0.0.1 for Mono's System.Data.SqlClient (no encryption, any login)
// and hands the statements to SQLite (Mono.Data.Sqlite), rewriting only the T-SQL forms DBHelper uses.
// Usage: mono sqlserver-standin.exe <port> <database file>   (port 0 picks a free port; the first
// line printed is "listening on 127.0.0.1:<port>").
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    internal static class Program
    {
        internal static SqliteConnection Db;
        internal static readonly object DbLock = new object();

        private const string Schema =
            "CREATE TABLE IF NOT EXISTS sys_PackageTable (ISID INTEGER PRIMARY KEY AUTOINCREMENT, VersionNo nvarchar(50), " +
            "FileVersion nvarchar(50), FileName nvarchar(50), FileType nvarchar(50), FileSize decimal(18,2), FileBody image, " +
            "CreationTime datetime NULL, Remark nvarchar(500));" +
            "CREATE TABLE IF NOT EXISTS sys_UpgraderVersion (VersionNo varchar(50), UploadTime datetime, UploadUser varchar(50), " +
            "UpgraderName varchar(50), FileBody image);";

        private static int Main(string[] args)
        {
            int port;
            if (args.Length != 2 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: mono sqlserver-standin.exe <port> <database file>");
                return 2;
            }
            Db = new SqliteConnection("Data Source=" + args[1] + ";Version=3");
            Db.Open();
            using (SqliteCommand cmd = Db.CreateCommand())
            {
                cmd.CommandText = Schema;
                cmd.ExecuteNonQuery();
            }
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            Console.Out.Flush();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Thread t = new Thread(() => new Session(client).Run());
                t.IsBackground = true;
                t.Start();
            }
        }
    }

    /// <summary>One client connection: reads TDS messages and answers them.</summary>
    internal class Session
    {
        // Chinese_PRC_CI_AS (LCID 0x0804, code page 936), as a Chinese SQL Server would report.
        private static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };
        private static readonly Encoding AnsiEncoding = Encoding.GetEncoding(936);

        private readonly TcpClient _client;
        private readonly NetworkStream _stream;
        private int _packetSize = 4096, _loginPacketSize = 4096;
        private byte _packetId;

        public Session(TcpClient client)
        {
            _client = client;
            _stream = client.GetStream();
        }

        public void Run()
        {
            try
            {
                byte type, status;
                byte[] msg;
                while ((msg = ReadMessage(out type, out status)) != null)
                {
                    Tokens resp = new Tokens();
                    if ((status & 0x18) != 0)
                        resp.EnvChange(18, new byte[0], new byte[0]); // reset connection: no session state to reset
                    switch (type)
                    {
                        case 0x12: Send(PreLogin()); continue;
                        case 0x10: Login(msg, resp); break;
                        case 0x01: Batch(msg, resp); break;
                        case 0x03: Rpc(msg, resp); break;
                        case 0x06: resp.Done(0xFD, 0x20, 0); break; // attention acknowledgement
                        default:
                            resp.Error(50000, "unsupported TDS message type " + type);
                            resp.Done(0xFD, 0x02, 0);
                            break;
                    }
                    Send(resp.ToArray());
                    if (type == 0x10) _packetSize = _loginPacketSize;
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (Exception ex)
            {
                Console.Error.WriteLine("session error: " + ex);
            }
            finally
            {
                _client.Close();
            }
        }

        private byte[] ReadMessage(out byte type, out byte status)
        {
            MemoryStream ms = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            status = 0;
            while (true)
            {
                if (!ReadExactly(header, 8)) return null;
                type = header[0];
                status |= header[1];
                int len = (header[2] << 8) | header[3];
                byte[] body = new byte[len - 8];
                if (!ReadExactly(body, body.Length)) return null;
                ms.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return ms.ToArray();
            }
        }

        private bool ReadExactly(byte[] buf, int count)
        {
            int off = 0;
            while (off < count)
            {
                int n = _stream.Read(buf, off, count - off);
                if (n <= 0) return false;
                off += n;
            }
            return true;
        }

        private void Send(byte[] data)
        {
            int max = _packetSize - 8;
            int off = 0;
            do
            {
                int n = Math.Min(max, data.Length - off);
                byte[] pkt = new byte[n + 8];
                pkt[0] = 0x04;
                pkt[1] = (byte)(off + n >= data.Length ? 0x01 : 0x00);
                pkt[2] = (byte)((n + 8) >> 8);
                pkt[3] = (byte)(n + 8);
                pkt[6] = ++_packetId;
                Buffer.BlockCopy(data, off, pkt, 8, n);
                _stream.Write(pkt, 0, pkt.Length);
                off += n;
            } while (off < data.Length);
            _stream.Flush();
        }

        private static byte[] PreLogin()
        {
            // Options: VERSION(6), ENCRYPTION(1)=ENCRYPT_NOT_SUP, INSTOPT(1), THREADID(0), MARS(1); 26-byte option table.
            return new byte[]
            {
                0x00, 0, 26, 0, 6,
                0x01, 0, 32, 0, 1,
                0x02, 0, 33, 0, 1,
                0x03, 0, 34, 0, 0,
                0x04, 0, 34, 0, 1,
                0xFF,
                11, 0, 0x0B, 0xB8, 0, 0,
                0x02,
                0x00,
                0x00
            };
        }

        private void Login(byte[] msg, Tokens resp)
        {
            // Any login name and password are accepted without a check, unlike SQL Server, which
            // rejects a wrong login with error 18456.
            int requested = BitConverter.ToInt32(msg, 8);
            int dbOff = BitConverter.ToUInt16(msg, 68), dbLen = BitConverter.ToUInt16(msg, 70);
            // The database named in the login is echoed back in the ENVCHANGE without checking
            // that it exists, where SQL Server fails the login with error 4060 for an unknown
            // database. All statements go to the one SQLite file, whichever name is given.
            string db = dbLen > 0 ? Encoding.Unicode.GetString(msg, dbOff, dbLen * 2) : "master";
            _loginPacketSize = requested >= 512 && requested <= 32767 ? requested : 4096;
            resp.EnvChange(1, db, "master");
            resp.EnvChange(7, Collation, new byte[0]);
            resp.EnvChange(2, "us_english", "");
            // LOGINACK always reports TDS 7.4 whatever version the client asked for, while SQL
            // Server answers with a version no newer than the client's.
            resp.LoginAck();
            resp.EnvChange(4, _loginPacketSize.ToString(), "4096");
            resp.Done(0xFD, 0, 0);
        }

        private void Batch(byte[] msg, Tokens resp)
        {
            int start = BitConverter.ToInt32(msg, 0); // ALL_HEADERS total length
            string sql = Encoding.Unicode.GetString(msg, start, msg.Length - start);
            Execute(sql, new List<KeyValuePair<string, object>>(), resp, 0xFD);
        }

        private void Rpc(byte[] msg, Tokens resp)
        {
            Reader r = new Reader(msg, BitConverter.ToInt32(msg, 0));
            int nameLen = r.UShort();
            string proc = nameLen == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "?") : r.Chars(nameLen);
            r.UShort(); // option flags
            // Only sp_executesql is run. Any other procedure, including SQL Server's own system
            // procedures, gets error 2812 here. A procedure sent by number other than 10 is
            // reported under the name "?".
            if (!string.Equals(proc, "sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                resp.Error(2812, "Could not find stored procedure '" + proc + "'.");
                resp.Done(0xFE, 0x02, 0);
                return;
            }
            string sql = null, decl = "";
            List<KeyValuePair<string, object>> ps = new List<KeyValuePair<string, object>>();
            int index = 0;
            while (r.Pos < msg.Length)
            {
                string name = r.Chars(r.Byte());
                byte flags = r.Byte();
                object value = r.TypedValue();
                if (index == 0) sql = (string)value;
                else if (index == 1) decl = value as string ?? "";
                else if ((flags & 0x02) != 0)
                {
                    resp.Error(8178, "The parameterized query '(" + decl + ")" + sql + "' expects the parameter '" + name + "', which was not supplied.");
                    resp.Done(0xFE, 0x02, 0);
                    return;
                }
                else ps.Add(new KeyValuePair<string, object>(name, value));
                index++;
            }
            if (Execute(sql ?? "", ps, resp, 0xFF))
            {
                resp.ReturnStatus(0);
                resp.Done(0xFE, 0, 0);
            }
        }

        /// <summary>Runs one statement in SQLite and writes its result; false (error written) on failure.</summary>
        private bool Execute(string tsql, List<KeyValuePair<string, object>> ps, Tokens resp, byte doneToken)
        {
            string sql = Rewrite(tsql);
            List<Column> cols = null;
            List<object[]> rows = new List<object[]>();
            int affected;
            try
            {
                lock (Program.DbLock)
                {
                    using (SqliteCommand cmd = Program.Db.CreateCommand())
                    {
                        cmd.CommandText = sql;
                        foreach (KeyValuePair<string, object> p in ps)
                            cmd.Parameters.Add(new SqliteParameter(p.Key, p.Value is DateTime
                                ? ((DateTime)p.Value).ToString("yyyy-MM-dd HH:mm:ss.fff") : p.Value));
                        // Only the first result set of the reader is read and sent, whereas SQL
                        // Server returns one result set for each SELECT in a batch.
                        using (SqliteDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.FieldCount > 0)
                            {
                                cols = new List<Column>();
                                for (int i = 0; i < reader.FieldCount; i++)
                                    cols.Add(new Column(i, reader.GetName(i), reader.GetDataTypeName(i)));
                                while (reader.Read())
                                {
                                    object[] row = new object[reader.FieldCount];
                                    reader.GetValues(row);
                                    rows.Add(row);
                                }
                            }
                            reader.Close();
                            affected = cols != null ? rows.Count : reader.RecordsAffected;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every SQLite failure is reported as error 50000 with SQLite's own message,
                // instead of the specific error number SQL Server would give for the same fault.
                resp.Error(50000, ex.Message);
                resp.Done(doneToken == 0xFF ? (byte)0xFE : doneToken, 0x02, 0);
                return false;
            }
            if (cols != null)
            {
                Match from = Regex.Match(sql, @"\bFROM\s+(\w+)", RegexOptions.IgnoreCase);
                foreach (Column c in cols) c.Settle(rows, from.Success ? from.Groups[1].Value : "");
                // Column metadata is derived from SQLite's declared type name, or else from the
                // first non-null value. SQL Server reports the exact declared type, length,
                // nullability and precision of each column.
                resp.ColMetadata(cols);
                foreach (object[] row in rows) resp.Row(cols, row);
            }
            // CurCmd tells SqlClient whether the count is rows read (SELECT) or rows affected.
            string verb = Regex.Match(sql, @"^\s*(\w+)").Groups[1].Value.ToUpperInvariant();
            ushort curCmd = (ushort)(cols != null ? 0xC1 : verb == "INSERT" ? 0xC3 : verb == "DELETE" ? 0xC4 : verb == "UPDATE" ? 0xC5 : 0);
            resp.Done(doneToken, (ushort)(0x10 | (doneToken == 0xFF ? 0x01 : 0)), affected < 0 ? 0 : affected, curCmd);
            return true;
        }

        /// <summary>The T-SQL forms of DBHelper's statements, in SQLite's dialect.</summary>
        internal static string Rewrite(string sql)
        {
            const RegexOptions I = RegexOptions.IgnoreCase;
            string s = Regex.Replace(sql, @"\[([^\]]*)\]", "$1");
            s = Regex.Replace(s, @"\bdbo\.", "", I);
            s = Regex.Replace(s, @"\bISNULL\s*\(", "IFNULL(", I);
            s = Regex.Replace(s, @"\bGETDATE\s*\(\s*\)", "strftime('%Y-%m-%d %H:%M:%f','now','localtime')", I);
            s = Regex.Replace(s, @"^\s*DELETE\s+(?!FROM\b)", "DELETE FROM ", I);
            Match top = Regex.Match(s, @"^\s*SELECT\s+TOP\s+(\d+)\s+", I);
            if (top.Success)
                s = "SELECT " + s.Substring(top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[1].Value;
            return s;
        }

        /// <summary>Reads RPC parameter values (TYPE_INFO + TYPE_VARBYTE).</summary>
        private class Reader
        {
            private readonly byte[] _b;
            public int Pos;

            public Reader(byte[] b, int pos) { _b = b; Pos = pos; }

            public byte Byte() { return _b[Pos++]; }
            public int UShort() { int v = BitConverter.ToUInt16(_b, Pos); Pos += 2; return v; }
            public int Int() { int v = BitConverter.ToInt32(_b, Pos); Pos += 4; return v; }
            public string Chars(int n) { string s = Encoding.Unicode.GetString(_b, Pos, n * 2); Pos += n * 2; return s; }
            public byte[] Bytes(int n) { byte[] v = new byte[n]; Buffer.BlockCopy(_b, Pos, v, 0, n); Pos += n; return v; }

            public object TypedValue()
            {
                byte t = Byte();
                switch (t)
                {
                    case 0x1F: return DBNull.Value;
                    case 0x30: return (int)Byte();
                    case 0x32: return Byte() != 0;
                    case 0x34: return (int)(short)UShort();
                    case 0x38: return Int();
                    case 0x7F: { long v = BitConverter.ToInt64(_b, Pos); Pos += 8; return v; }
                    case 0x3E: { double v = BitConverter.ToDouble(_b, Pos); Pos += 8; return v; }
                    case 0x3D: return DateTimeValue(8);
                    case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24:
                    {
                        Byte(); // max length
                        int len = Byte();
                        if (len == 0) return DBNull.Value;
                        if (t == 0x6F) return DateTimeValue(len);
                        byte[] v = Bytes(len);
                        if (t == 0x68) return v[0] != 0;
                        if (t == 0x24) return new Guid(v);
                        if (t == 0x6D) return len == 4 ? BitConverter.ToSingle(v, 0) : BitConverter.ToDouble(v, 0);
                        return len == 1 ? v[0] : len == 2 ? BitConverter.ToInt16(v, 0) : len == 4 ? BitConverter.ToInt32(v, 0) : (object)BitConverter.ToInt64(v, 0);
                    }
                    case 0x6A: case 0x6C:
                    {
                        Byte();
                        byte prec = Byte(), scale = Byte();
                        int len = Byte();
                        if (len == 0) return DBNull.Value;
                        bool positive = Byte() == 1;
                        int[] data = new int[4];
                        for (int i = 0; i < (len - 1) / 4; i++) data[i] = Int();
                        return new SqlDecimal(prec, scale, positive, data).Value;
                    }
                    case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                    {
                        int max = UShort();
                        if (t != 0xA5 && t != 0xAD) Bytes(5); // collation
                        byte[] v;
                        if (max == 0xFFFF) v = Plp();
                        else
                        {
                            int len = UShort();
                            v = len == 0xFFFF ? null : Bytes(len);
                        }
                        return Decode(t, v);
                    }
                    case 0x22: case 0x23: case 0x63:
                    {
                        Int(); // max length
                        if (t != 0x22) Bytes(5);
                        int len = Int();
                        return Decode(t, len == -1 ? null : Bytes(len));
                    }
                    default:
                        throw new NotSupportedException("parameter type 0x" + t.ToString("X2"));
                }
            }

            private object DateTimeValue(int len)
            {
                if (len == 4)
                {
                    int days = UShort(), mins = UShort();
                    return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins);
                }
                int d = Int(), ticks = Int();
                return new SqlDateTime(d, ticks).Value;
            }

            private byte[] Plp()
            {
                long total = BitConverter.ToInt64(_b, Pos);
                Pos += 8;
                if (total == -1) return null;
                MemoryStream ms = new MemoryStream();
                int chunk;
                while ((chunk = Int()) != 0)
                {
                    ms.Write(_b, Pos, chunk);
                    Pos += chunk;
                }
                return ms.ToArray();
            }

            private static object Decode(byte t, byte[] v)
            {
                if (v == null) return DBNull.Value;
                if (t == 0xE7 || t == 0xEF || t == 0x63) return Encoding.Unicode.GetString(v);
                if (t == 0xA7 || t == 0xAF || t == 0x23) return AnsiEncoding.GetString(v);
                return v;
            }
        }

        /// <summary>A result column and the TDS type chosen for it.</summary>
        private class Column
        {
            public readonly string Name;
            private readonly int _ordinal;
            private readonly string _decl;
            public byte Type;      // 0x26 INTN, 0x6A DECIMALN, 0x6F DATETIMN, 0x6D FLTN, 0xE7 NVARCHAR, 0x22 IMAGE
            public int Size;       // INTN/FLTN/DECIMALN length; NVARCHAR max bytes (0xFFFF = max)
            public byte Precision, Scale;
            public string Table;

            public Column(int ordinal, string name, string decl)
            {
                _ordinal = ordinal;
                Name = name;
                _decl = (decl ?? "").ToLowerInvariant();
            }

            public void Settle(List<object[]> rows, string table)
            {
                Table = table;
                object sample = null;
                foreach (object[] row in rows)
                    if (!(row[_ordinal] is DBNull)) { sample = row[_ordinal]; break; }
                string d = _decl;
                if (d.Contains("bigint")) Set(0x26, 8);
                else if (d.Contains("int")) Set(0x26, 4);
                else if (d.StartsWith("decimal") || d.StartsWith("numeric") || d.Contains("money")) SetDecimal(d);
                else if (d.Contains("date")) Set(0x6F, 8);
                else if (d.Contains("image") || d.Contains("binary") || d.Contains("blob")) Set(0x22, 0);
                else if (d.Contains("char") || d.Contains("text")) Set(0xE7, 8000);
                else if (d.Contains("float") || d.Contains("real") || d.Contains("double")) Set(0x6D, 8);
                else if (sample is long || sample is int || sample is bool) Set(0x26, 8);
                else if (sample is double || sample is float) Set(0x6D, 8);
                else if (sample is decimal) SetDecimal("decimal(38," + new SqlDecimal((decimal)sample).Scale + ")");
                else if (sample is DateTime) Set(0x6F, 8);
                else if (sample is byte[]) Set(0x22, 0);
                else Set(0xE7, 8000);
                if (Type == 0x26 && Size == 8 && _decl == "")
                {
                    // An untyped integer (COUNT(0) and the like) is an int when every value fits.
                    bool fits = true;
                    foreach (object[] row in rows)
                    {
                        object v = row[_ordinal];
                        if (!(v is DBNull) && (Convert.ToInt64(v) > int.MaxValue || Convert.ToInt64(v) < int.MinValue)) fits = false;
                    }
                    if (fits) Size = 4;
                }
                if (Type == 0xE7)
                    foreach (object[] row in rows)
                    {
                        object v = row[_ordinal];
                        if (!(v is DBNull) && Convert.ToString(v).Length > 4000) Size = 0xFFFF;
                    }
            }

            private void Set(byte type, int size) { Type = type; Size = size; }

            private void SetDecimal(string d)
            {
                Match m = Regex.Match(d, @"\((\d+)\s*(?:,\s*(\d+))?\)");
                Precision = (byte)(m.Success ? int.Parse(m.Groups[1].Value) : 18);
                Scale = (byte)(m.Success && m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0);
                Set(0x6A, Precision <= 9 ? 5 : Precision <= 19 ? 9 : Precision <= 28 ? 13 : 17);
            }
        }

        /// <summary>Builds a token stream.</summary>
        private class Tokens
        {
            private readonly MemoryStream _ms = new MemoryStream();

            public byte[] ToArray() { return _ms.ToArray(); }

            private void B(int v) { _ms.WriteByte((byte)v); }
            private void U16(int v) { B(v); B(v >> 8); }
            private void I32(int v) { U16(v); U16(v >> 16); }
            private void Raw(byte[] b) { _ms.Write(b, 0, b.Length); }
            private void BVarChar(string s) { B(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
            private void USVarChar(string s) { U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

            public void EnvChange(byte type, string newValue, string oldValue)
            {
                B(0xE3);
                U16(3 + 2 * (newValue.Length + oldValue.Length));
                B(type);
                BVarChar(newValue);
                BVarChar(oldValue);
            }

            public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
            {
                B(0xE3);
                U16(3 + newValue.Length + oldValue.Length);
                B(type);
                B(newValue.Length); Raw(newValue);
                B(oldValue.Length); Raw(oldValue);
            }

            public void LoginAck()
            {
                const string prog = "Microsoft SQL Server";
                B(0xAD);
                U16(1 + 4 + 1 + 2 * prog.Length + 4);
                B(1);                             // SQL_TSQL
                Raw(new byte[] { 0x74, 0, 0, 4 }); // TDS 7.4
                BVarChar(prog);
                Raw(new byte[] { 11, 0, 0x0B, 0xB8 });
            }

            public void Done(byte token, ushort status, long count, ushort curCmd = 0)
            {
                B(token);
                U16(status);
                U16(curCmd);
                I32((int)count);
                I32((int)(count >> 32));
            }

            public void ReturnStatus(int value) { B(0x79); I32(value); }

            public void Error(int number, string text)
            {
                const string server = "sqlserver-standin";
                B(0xAA);
                U16(4 + 1 + 1 + 2 + 2 * text.Length + 1 + 2 * server.Length + 1 + 4);
                I32(number);
                B(1);  // state
                // Every error is sent with state 1 and severity class 16 and names the server
                // "sqlserver-standin". SQL Server sends per-error state and severity and its own
                // instance name.
                B(16); // class
                USVarChar(text);
                BVarChar(server);
                BVarChar("");
                I32(1);
            }

            public void ColMetadata(List<Column> cols)
            {
                B(0x81);
                U16(cols.Count);
                foreach (Column c in cols)
                {
                    I32(0);    // user type
                    // Every column is flagged nullable with updatability unknown, whereas SQL
                    // Server sets the nullable and updateable bits from the column's real
                    // definition.
                    U16(0x09); // nullable, updateable unknown
                    B(c.Type);
                    switch (c.Type)
                    {
                        case 0x26: case 0x6F: case 0x6D: B(c.Size); break;
                        case 0x6A: B(c.Size); B(c.Precision); B(c.Scale); break;
                        case 0xE7: U16(c.Size); Raw(Collation); break;
                        case 0x22: I32(int.MaxValue); B(1); USVarChar(c.Table); break;
                    }
                    BVarChar(c.Name);
                }
            }

            public void Row(List<Column> cols, object[] row)
            {
                B(0xD1);
                for (int i = 0; i < cols.Count; i++)
                {
                    Column c = cols[i];
                    object v = row[i];
                    bool isNull = v == null || v is DBNull;
                    switch (c.Type)
                    {
                        case 0x26:
                            if (isNull) { B(0); break; }
                            B(c.Size);
                            long n = Convert.ToInt64(v);
                            if (c.Size == 4) I32((int)n); else { I32((int)n); I32((int)(n >> 32)); }
                            break;
                        case 0x6D:
                            if (isNull) { B(0); break; }
                            B(8); Raw(BitConverter.GetBytes(Convert.ToDouble(v)));
                            break;
                        case 0x6F:
                            if (isNull) { B(0); break; }
                            SqlDateTime dt = new SqlDateTime(v is DateTime ? (DateTime)v : Convert.ToDateTime(v));
                            B(8); I32(dt.DayTicks); I32(dt.TimeTicks);
                            break;
                        case 0x6A:
                            if (isNull) { B(0); break; }
                            SqlDecimal dec = SqlDecimal.ConvertToPrecScale(new SqlDecimal(Math.Round(Convert.ToDecimal(v), c.Scale, MidpointRounding.AwayFromZero)), c.Precision, c.Scale);
                            B(c.Size); B(dec.IsPositive ? 1 : 0);
                            int[] data = dec.Data;
                            for (int k = 0; k < (c.Size - 1) / 4; k++) I32(data[k]);
                            break;
                        case 0xE7:
                            if (isNull) { if (c.Size == 0xFFFF) { I32(-1); I32(-1); } else U16(0xFFFF); break; }
                            byte[] s = Encoding.Unicode.GetBytes(Convert.ToString(v));
                            if (c.Size == 0xFFFF)
                            {
                                I32(s.Length); I32(0);
                                if (s.Length > 0) { I32(s.Length); Raw(s); }
                                I32(0);
                            }
                            else { U16(s.Length); Raw(s); }
                            break;
                        case 0x22:
                            if (isNull) { B(0); break; }
                            byte[] bytes = v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v));
                            B(16); Raw(new byte[16]); // text pointer
                            Raw(new byte[8]);         // timestamp
                            I32(bytes.Length); Raw(bytes);
                            break;
                    }
                }
            }
        }
    }
}

// A stand-in for Microsoft SQL Server: TDS on loopback, data in SQLite.
// This file serves one client connection: TDS packets (MS-TDS 2.2.3), PRELOGIN without
// encryption, LOGIN7 with SQL authentication, SQL batches, sp_executesql RPC requests,
// transaction manager requests, attention and the connection reset flag.
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

sealed class Session
{
    const byte PktBatch = 1, PktRpc = 3, PktReply = 4, PktAttention = 6, PktTm = 14, PktLogin = 16, PktPrelogin = 18;

    readonly TcpClient client;
    readonly NetworkStream stream;
    int packetSize = 4096;
    string login;
    string loginDatabase;
    readonly SqlEngine engine = new SqlEngine();
    long transactionId;

    public Session(TcpClient client)
    {
        this.client = client;
        stream = client.GetStream();
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                (byte type, byte status, byte[] payload) = ReadMessage();
                if (type == 0) break;
                if ((status & 0x02) != 0) continue; // the client asked us to ignore this message
                if ((status & 0x18) != 0 && login != null) ResetConnection((status & 0x10) != 0);
                switch (type)
                {
                    case PktPrelogin: SendPrelogin(); break;
                    case PktLogin: if (!HandleLogin(payload)) return; break;
                    case PktBatch: HandleBatch(payload); break;
                    case PktRpc: HandleRpc(payload); break;
                    case PktTm: HandleTransaction(payload); break;
                    case PktAttention:
                        var w = new TdsWriter();
                        w.Done(TdsWriter.DoneAttn, 0, 0);
                        Send(w);
                        break;
                    default:
                        var e = new TdsWriter();
                        // Unhandled packet types, such as bulk load or SSPI, get error 50000 here.
                        // SQL Server handles those requests.
                        e.Error(50000, 16, "The stand-in does not handle TDS packet type " + type + ".");
                        e.Done(TdsWriter.DoneError, 0, 0);
                        Send(e);
                        break;
                }
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
        catch (ObjectDisposedException) { }
        catch (Exception ex)
        {
            Console.Error.WriteLine("session error: " + ex);
        }
        finally
        {
            engine.Dispose();
            client.Close();
        }
    }

    // ---- packets ----

    (byte, byte, byte[]) ReadMessage()
    {
        var payload = new MemoryStream();
        byte type = 0, firstStatus = 0;
        bool first = true;
        var header = new byte[8];
        while (true)
        {
            if (!ReadExactly(header, 8)) return (0, 0, null);
            int length = (header[2] << 8) | header[3];
            if (length < 8) throw new IOException("bad packet length");
            var body = new byte[length - 8];
            if (!ReadExactly(body, body.Length)) return (0, 0, null);
            if (first) { type = header[0]; firstStatus = header[1]; first = false; }
            payload.Write(body, 0, body.Length);
            if ((header[1] & 0x01) != 0) break;
        }
        return (type, firstStatus, payload.ToArray());
    }

    bool ReadExactly(byte[] buffer, int count)
    {
        int done = 0;
        while (done < count)
        {
            int n = stream.Read(buffer, done, count - done);
            if (n <= 0) return false;
            done += n;
        }
        return true;
    }

    void Send(TdsWriter w) => SendMessage(PktReply, w.ToArray());

    void SendMessage(byte type, byte[] data)
    {
        int chunk = packetSize - 8;
        int offset = 0;
        byte packetId = 1;
        var output = new MemoryStream();
        do
        {
            int n = Math.Min(chunk, data.Length - offset);
            bool last = offset + n >= data.Length;
            int length = n + 8;
            output.Write(new byte[] { type, (byte)(last ? 1 : 0), (byte)(length >> 8), (byte)length, 0, 51, packetId++, 0 });
            output.Write(data, offset, n);
            offset += n;
        } while (offset < data.Length);
        stream.Write(output.GetBuffer(), 0, (int)output.Length);
    }

    // ---- PRELOGIN and LOGIN7 ----

    void SendPrelogin()
    {
        // VERSION (6 bytes), ENCRYPTION = ENCRYPT_NOT_SUP, INSTOPT = 0, MARS = off, terminator.
        byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
        byte[] tokens = { 0, 1, 2, 4 };
        var p = new MemoryStream();
        int offset = options.Length * 5 + 1;
        for (int i = 0; i < options.Length; i++)
        {
            p.Write(new byte[] { tokens[i], (byte)(offset >> 8), (byte)offset, 0, (byte)options[i].Length });
            offset += options[i].Length;
        }
        p.WriteByte(0xFF);
        foreach (byte[] o in options) p.Write(o);
        SendMessage(PktReply, p.ToArray());
    }

    bool HandleLogin(byte[] p)
    {
        int U16(int pos) => p[pos] | (p[pos + 1] << 8);
        string Str(int pos) => Encoding.Unicode.GetString(p, U16(pos), U16(pos + 2) * 2);

        int requestedPacketSize = BitConverter.ToInt32(p, 8);
        bool integrated = (p[25] & 0x80) != 0;
        bool extension = (p[27] & 0x10) != 0;
        string user = Str(40);
        int pwOffset = U16(44), pwLength = U16(46) * 2;
        var pw = new byte[pwLength];
        for (int i = 0; i < pwLength; i++)
        {
            int x = p[pwOffset + i] ^ 0xA5;
            pw[i] = (byte)(((x & 0x0F) << 4) | (x >> 4));
        }
        string password = Encoding.Unicode.GetString(pw);
        string database = Str(68);
        if (database.Length == 0) database = "master";

        var w = new TdsWriter();
        // Integrated (Windows) authentication is always refused, and only the single login and
        // password given on the command line are accepted. SQL Server accepts Windows logins and
        // any login it defines.
        if (integrated || !string.Equals(user, Program.Login, StringComparison.OrdinalIgnoreCase) || password != Program.Password)
        {
            w.Error(18456, 14, "Login failed for user '" + (integrated ? "" : user) + "'.");
            w.Done(TdsWriter.DoneError, 0, 0);
            Send(w);
            return false;
        }
        string found = Databases.Find(database);
        if (found == null)
        {
            w.Error(4060, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed.");
            w.Error(18456, 14, "Login failed for user '" + user + "'.");
            w.Done(TdsWriter.DoneError, 0, 0);
            Send(w);
            return false;
        }
        engine.Open(found);
        login = user;
        loginDatabase = found;
        if (requestedPacketSize >= 512 && requestedPacketSize <= 32767) packetSize = requestedPacketSize;

        w.EnvChange(1, found, "master");
        w.EnvChangeBytes(7, TdsWriter.Collation, Array.Empty<byte>());
        w.EnvChange(2, "us_english", "");
        w.LoginAck();
        w.EnvChange(4, packetSize.ToString(), "4096");
        if (extension) { w.B(0xAE); w.B(0xFF); } // FEATUREEXTACK with no features
        w.Done(0, 0, 0);
        Send(w);
        return true;
    }

    /// <summary>A pooled connection that is reused: back to the login's database, no open transaction.</summary>
    void ResetConnection(bool keepTransaction)
    {
        string oldDatabase = engine.Database;
        if (!keepTransaction && engine.InTransaction) engine.Rollback();
        pendingEnv = null;
        if (!string.Equals(engine.Database, loginDatabase, StringComparison.Ordinal))
        {
            engine.Open(Databases.Find(loginDatabase) ?? "master");
            pendingEnv = oldDatabase;
        }
    }

    string pendingEnv; // old database name when a reset switched databases

    TdsWriter NewReply()
    {
        var w = new TdsWriter();
        if (pendingEnv != null) { w.EnvChange(1, engine.Database, pendingEnv); pendingEnv = null; }
        return w;
    }

    // ---- requests ----

    static int SkipAllHeaders(byte[] p)
    {
        if (p.Length < 4) return 0;
        int total = BitConverter.ToInt32(p, 0);
        return total >= 4 && total <= p.Length ? total : 0;
    }

    void HandleBatch(byte[] p)
    {
        int start = SkipAllHeaders(p);
        string sql = Encoding.Unicode.GetString(p, start, p.Length - start);
        TdsWriter w = NewReply();
        engine.RunBatch(sql, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), w);
        Send(w);
    }

    void HandleRpc(byte[] p)
    {
        TdsWriter w = NewReply();
        int pos = SkipAllHeaders(p);
        try
        {
            while (pos < p.Length)
            {
                int nameLength = p[pos] | (p[pos + 1] << 8);
                pos += 2;
                string proc;
                if (nameLength == 0xFFFF)
                {
                    int id = p[pos] | (p[pos + 1] << 8);
                    pos += 2;
                    proc = id == 10 ? "sp_executesql" : "#" + id;
                }
                else
                {
                    proc = Encoding.Unicode.GetString(p, pos, nameLength * 2);
                    pos += nameLength * 2;
                }
                pos += 2; // option flags
                var args = new List<(string name, object value)>();
                while (pos < p.Length && p[pos] != 0x80 && p[pos] != 0xFF)
                {
                    args.Add(ParamReader.Read(p, ref pos));
                }
                if (pos < p.Length) pos++; // batch separator

                string bare = proc.ToLowerInvariant().Replace("[", "").Replace("]", "");
                // Only sp_executesql runs. Any other named procedure, and every special procedure
                // id other than 10 (such as sp_prepexec), gets error 2812, whereas SQL Server runs
                // them.
                if (bare != "sp_executesql" && bare != "sys.sp_executesql" && bare != "dbo.sp_executesql")
                {
                    throw new SqlError(2812, "Could not find stored procedure '" + proc + "'.");
                }
                if (args.Count == 0 || !(args[0].value is string stmt))
                {
                    throw new SqlError(214, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.");
                }
                var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                // The @params declaration string in args[1] is never read, so each value keeps the
                // type it was sent as. SQL Server instead checks and converts each value to its
                // declared type. Output parameters are not written back.
                for (int i = 2; i < args.Count; i++) values[args[i].name] = args[i].value;
                engine.RunBatch(stmt, values, w);
            }
        }
        catch (Exception e) // an unknown procedure or a parameter type the stand-in does not read
        {
            w.Error(e is SqlError se ? se.Number : 50000, 16, e.Message);
            w.Done(TdsWriter.DoneError, 0, 0);
        }
        Send(w);
    }

    void HandleTransaction(byte[] p)
    {
        TdsWriter w = NewReply();
        int pos = SkipAllHeaders(p);
        int request = p[pos] | (p[pos + 1] << 8);
        pos += 2;
        byte[] Descriptor(long id) => BitConverter.GetBytes(id);
        try
        {
            switch (request)
            {
                case 5: // TM_BEGIN_XACT
                    engine.Begin();
                    transactionId++;
                    w.EnvChangeBytes(8, Descriptor(transactionId), Array.Empty<byte>());
                    break;
                case 7: // TM_COMMIT_XACT
                case 8: // TM_ROLLBACK_XACT
                    int nameLength = p[pos];
                    pos += 1 + nameLength * 2;
                    bool beginAgain = pos < p.Length && (p[pos] & 0x01) != 0;
                    if (request == 7) engine.Commit(); else engine.Rollback();
                    w.EnvChangeBytes(request == 7 ? 9 : 10, Array.Empty<byte>(), Descriptor(transactionId));
                    if (beginAgain)
                    {
                        engine.Begin();
                        transactionId++;
                        w.EnvChangeBytes(8, Descriptor(transactionId), Array.Empty<byte>());
                    }
                    break;
                case 9: // TM_SAVE_XACT: savepoints are not kept; accept it
                    break;
                default:
                    // Distributed-transaction requests, such as TM_PROPAGATE_XACT or
                    // TM_PROMOTE_XACT, fail here. SQL Server handles them.
                    throw new SqlError(50000, "The stand-in does not handle transaction manager request " + request + ".");
            }
            w.Done(0, 0, 0);
        }
        catch (Exception e)
        {
            w.Error(e is SqlError se ? se.Number : 50000, 16, e.Message);
            w.Done(TdsWriter.DoneError, 0, 0);
        }
        Send(w);
    }
}

/// <summary>Reads one RPC parameter (MS-TDS 2.2.6.6): name, status, TYPE_INFO and value.</summary>
static class ParamReader
{
    public static (string, object) Read(byte[] p, ref int pos)
    {
        int nameLength = p[pos++];
        string name = Encoding.Unicode.GetString(p, pos, nameLength * 2);
        pos += nameLength * 2;
        pos++; // status flags
        byte type = p[pos++];
        object value;
        switch (type)
        {
            // fixed-length types
            case 0x1F: value = DBNull.Value; break;
            // Integer types of every size are widened to long, and bit becomes 0 or 1 as long. SQL
            // Server keeps each parameter's declared type.
            case 0x30: value = (long)p[pos]; pos += 1; break;
            case 0x32: value = (long)(p[pos] != 0 ? 1 : 0); pos += 1; break;
            case 0x34: value = (long)BitConverter.ToInt16(p, pos); pos += 2; break;
            case 0x38: value = (long)BitConverter.ToInt32(p, pos); pos += 4; break;
            case 0x7F: value = BitConverter.ToInt64(p, pos); pos += 8; break;
            case 0x3E: value = BitConverter.ToDouble(p, pos); pos += 8; break;
            case 0x3B: value = (double)BitConverter.ToSingle(p, pos); pos += 4; break;
            case 0x3D: value = DateValue(p, pos, 8); pos += 8; break;

            // one-byte length types
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24:
            {
                pos++; // max length
                int len = p[pos++];
                value = len == 0 ? DBNull.Value : FixedValue(type, p, pos, len);
                pos += len;
                break;
            }
            case 0x6A: case 0x6C: case 0x37: case 0x3F:
            {
                pos++; // max length
                pos++; // precision
                int scale = p[pos++];
                int len = p[pos++];
                value = len == 0 ? DBNull.Value : DecimalValue(p, pos, len, scale);
                pos += len;
                break;
            }

            // two-byte max length: BIGVARBINARY, BIGVARCHAR, BIGBINARY, BIGCHAR, NVARCHAR, NCHAR
            case 0xA5: case 0xA7: case 0xAD: case 0xAF: case 0xE7: case 0xEF:
            {
                int max = p[pos] | (p[pos + 1] << 8);
                pos += 2;
                byte[] collation = null;
                if (type != 0xA5 && type != 0xAD) { collation = p[pos..(pos + 5)]; pos += 5; }
                byte[] data;
                if (max == 0xFFFF)
                {
                    data = ReadPlp(p, ref pos);
                }
                else
                {
                    int len = p[pos] | (p[pos + 1] << 8);
                    pos += 2;
                    data = len == 0xFFFF ? null : p[pos..(pos + len)];
                    if (data != null) pos += len;
                }
                value = data == null ? DBNull.Value : Bytes(type, data, collation);
                break;
            }

            // four-byte max length: IMAGE, TEXT, NTEXT
            case 0x22: case 0x23: case 0x63:
            {
                pos += 4;
                byte[] collation = null;
                if (type != 0x22) { collation = p[pos..(pos + 5)]; pos += 5; }
                int len = BitConverter.ToInt32(p, pos);
                pos += 4;
                if (len == -1) { value = DBNull.Value; break; }
                byte[] data = p[pos..(pos + len)];
                pos += len;
                value = Bytes(type == 0x22 ? (byte)0xA5 : type == 0x23 ? (byte)0xA7 : (byte)0xE7, data, collation);
                break;
            }
            default:
                // Parameter types not listed above, such as date, time, datetime2, datetimeoffset,
                // xml and table-valued parameters, fail with 8016. SQL Server accepts all of
                // these.
                throw new SqlError(8016, "The stand-in does not handle parameter " + name + " of TDS type 0x" + type.ToString("X2") + ".");
        }
        return (name, value);
    }

    static byte[] ReadPlp(byte[] p, ref int pos)
    {
        ulong total = BitConverter.ToUInt64(p, pos);
        pos += 8;
        if (total == ulong.MaxValue) return null;
        var data = new MemoryStream();
        while (true)
        {
            int chunk = BitConverter.ToInt32(p, pos);
            pos += 4;
            if (chunk == 0) break;
            data.Write(p, pos, chunk);
            pos += chunk;
        }
        return data.ToArray();
    }

    static object Bytes(byte type, byte[] data, byte[] collation)
    {
        switch (type)
        {
            case 0xE7: case 0xEF: return Encoding.Unicode.GetString(data);
            case 0xA7: case 0xAF: return CodePageOf(collation).GetString(data);
            default: return data;
        }
    }

    /// <summary>The code page of a collation: from the sort id, or else from the LCID.</summary>
    static Encoding CodePageOf(byte[] collation)
    {
        int lcid = collation[0] | (collation[1] << 8) | ((collation[2] & 0x0F) << 16);
        int sortId = collation[4];
        // Only the sort id and a short list of LCIDs pick the code page; every other collation
        // falls back to 1252. SQL Server maps many more collations to their own code pages.
        int codePage = sortId != 0 ? 1252 : lcid switch
        {
            0x041F => 1254,
            0x0405 or 0x0415 or 0x040E or 0x0418 or 0x041A or 0x041B or 0x0424 => 1250,
            0x0419 or 0x0422 or 0x0423 or 0x0402 => 1251,
            0x0408 => 1253,
            _ => 1252,
        };
        return Encoding.GetEncoding(codePage);
    }

    static object FixedValue(byte type, byte[] p, int pos, int len)
    {
        switch (type)
        {
            case 0x26:
                return len switch { 1 => (long)p[pos], 2 => (long)BitConverter.ToInt16(p, pos), 4 => (long)BitConverter.ToInt32(p, pos), _ => BitConverter.ToInt64(p, pos) };
            case 0x68: return (long)(p[pos] != 0 ? 1 : 0);
            case 0x6D: return len == 4 ? BitConverter.ToSingle(p, pos) : BitConverter.ToDouble(p, pos);
            case 0x6F: return DateValue(p, pos, len);
            case 0x6E:
                long money = len == 4 ? BitConverter.ToInt32(p, pos) : ((long)BitConverter.ToInt32(p, pos) << 32) | BitConverter.ToUInt32(p, pos + 4);
                // Money is returned as a double rather than an exact decimal. For example, the raw
                // 4-byte value 123456 gives 12.3456.
                return (double)(money / 10000m);
            // A uniqueidentifier becomes its upper-case string text, not a Guid value.
            default: return new Guid(p[pos..(pos + 16)]).ToString().ToUpperInvariant();
        }
    }

    static object DateValue(byte[] p, int pos, int len)
    {
        DateTime dt = len == 4
            ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(p, pos)).AddMinutes(BitConverter.ToUInt16(p, pos + 2))
            : TdsWriter.DecodeDateTime(BitConverter.ToInt32(p, pos), BitConverter.ToUInt32(p, pos + 4));
        // Datetime and smalldatetime parameters are passed on as text, not as date values.
        return TdsWriter.DateText(dt);
    }

    static object DecimalValue(byte[] p, int pos, int len, int scale)
    {
        bool positive = p[pos] != 0;
        var magnitude = new BigInteger(p[(pos + 1)..(pos + len)], isUnsigned: true);
        decimal d = (decimal)magnitude;
        for (int i = 0; i < scale; i++) d /= 10;
        // Decimal and numeric values become doubles, so digits beyond double precision are lost.
        // SQL Server keeps decimals exact up to 38 digits. For example, sign byte 1, magnitude
        // 12345 and scale 2 gives 123.45.
        return (double)(positive ? d : -d);
    }
}

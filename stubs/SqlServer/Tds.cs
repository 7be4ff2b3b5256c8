// The TDS side of the SQL Server stand-in: PRELOGIN (no TLS), LOGIN7, SQL batches, RPC sp_executesql,
// transaction-manager requests, attention and the RESETCONNECTION bit; answers as TDS 7.4 token streams.
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServer;

public sealed class TdsConnection(TcpClient client)
{
    static readonly byte[] Collation = [0x05, 0x04, 0xD0, 0x00, 0x00];   // Czech_CI_AS (code page 1250)
    static long lastTransaction;
    readonly NetworkStream net = client.GetStream();
    readonly MemoryStream buffer = new();
    BinaryWriter w;
    int packetSize = 4096;
    long transaction;
    Session session;
    string loginDatabase;

    public void Run()
    {
        w = new BinaryWriter(buffer, Encoding.Unicode);
        try
        {
            while (ReadMessage(out var type, out var status, out var data))
            {
                if ((status & 0x18) != 0 && session != null) session.Reset(loginDatabase, (status & 0x08) != 0);
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(data)) return; break;
                    case 0x01: Results(session.Execute(Encoding.Unicode.GetString(data, Headers(data), data.Length - Headers(data)), null), false); break;
                    case 0x03: Rpc(new Reader(data, Headers(data))); break;
                    case 0x0E: TransactionRequest(new Reader(data, Headers(data))); break;
                    case 0x06: Done(0xFD, 0x20, 0, 0); break;
                    default: throw new IOException("unsupported TDS packet type " + type);
                }
                Send();
            }
        }
        catch (Exception e) when (e is IOException or EndOfStreamException or SocketException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { session?.Dispose(); client.Close(); }
    }

    bool ReadMessage(out byte type, out byte status, out byte[] data)
    {
        var message = new MemoryStream();
        var header = new byte[8];
        type = status = 0;
        for (var first = true; ; first = false)
        {
            if (!ReadFull(header)) { data = null; return false; }
            if (first) { type = header[0]; status = header[1]; }
            var body = new byte[(header[2] << 8 | header[3]) - 8];
            if (!ReadFull(body)) { data = null; return false; }
            message.Write(body);
            if ((header[1] & 1) != 0) break;
        }
        data = message.ToArray();
        return true;
    }

    bool ReadFull(byte[] b)
    {
        for (int n = 0, r; n < b.Length; n += r)
            if ((r = net.Read(b, n, b.Length - n)) == 0) return false;
        return true;
    }

    void Send()
    {
        var data = buffer.ToArray();
        buffer.SetLength(0);
        var size = packetSize - 8;
        for (int off = 0, id = 1; off < data.Length || off == 0; off += size, id++)
        {
            var n = Math.Min(size, data.Length - off);
            var last = off + n >= data.Length;
            net.Write([4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, (byte)id, 0]);
            net.Write(data, off, n);
            if (last) break;
        }
    }

    static int Headers(byte[] data) => data.Length >= 4 ? BitConverter.ToInt32(data, 0) : 0;   // ALL_HEADERS is skipped

    void PreLogin()
    {
        // VERSION, ENCRYPTION = ENCRYPT_NOT_SUP, INSTOPT, THREADID, MARS off
        byte[][] options = [[11, 0, 0x08, 0x34, 0, 0], [2], [0], [], [0]];
        var offset = options.Length * 5 + 1;
        for (var i = 0; i < options.Length; i++)
        {
            w.Write((byte)i); BigEndian(offset); BigEndian(options[i].Length);
            offset += options[i].Length;
        }
        w.Write((byte)0xFF);
        foreach (var o in options) w.Write(o);
    }

    void BigEndian(int v) { w.Write((byte)(v >> 8)); w.Write((byte)v); }

    /// <summary>
    /// This stub never reads or checks the password, so any user name logs in. SQL Server rejects a
    /// wrong password with error 18456.
    /// </summary>
    bool Login(byte[] d)
    {
        string Text(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
        var user = Text(40);
        var database = Text(68);
        // An empty database name opens master in this stub. SQL Server opens the login's default
        // database instead.
        if (database == "") database = "master";
        if (!Databases.Exists(database))
        {
            Error(new SqlError(4060, $"Cannot open database \"{database}\" requested by the login. The login failed.", 11));
            Error(new SqlError(18456, $"Login failed for user '{user}'.", 14));
            Done(0xFD, 0x02, 0, 0);
            Send();
            return false;
        }
        session = new Session(database);
        loginDatabase = database;
        EnvChange(1, database, "master");
        Token(0xE3, () => { w.Write((byte)7); w.Write((byte)Collation.Length); w.Write(Collation); w.Write((byte)0); });
        Token(0xAD, () =>
        {
            w.Write((byte)1); w.Write([0x74, 0, 0, 4]);
            BVarChar("Microsoft SQL Server"); w.Write([11, 0, 0x08, 0x34]);
        });
        var requested = BitConverter.ToInt32(d, 8);
        packetSize = requested is >= 512 and <= 32767 ? requested : 4096;
        EnvChange(4, packetSize.ToString(), "4096");
        Done(0xFD, 0, 0, 0);
        return true;
    }

    void Rpc(Reader r)
    {
        var nameLength = r.UShort();
        var procedure = nameLength == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "?") : r.Text(nameLength);
        r.UShort();
        var values = new List<(string Name, object Value)>();
        while (!r.End && r.Peek != 0xFF && r.Peek != 0x80)
        {
            var name = r.Text(r.Byte());
            r.Byte();
            values.Add((name, r.Value()));
        }
        // Only sp_executesql runs here, and any other procedure name gives error 2812. SQL Server
        // runs any stored procedure that exists.
        if (!procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || values.Count == 0)
        {
            Results([new Result { Error = new SqlError(2812, $"Could not find stored procedure '{procedure}'.") }], true);
            return;
        }
        var parameters = values.Skip(2).ToDictionary(v => v.Name, v => v.Value, StringComparer.OrdinalIgnoreCase);
        Results(session.Execute((string)values[0].Value, parameters), true);
    }

    void TransactionRequest(Reader r)
    {
        var request = r.UShort();
        var old = transaction;
        try
        {
            switch (request)
            {
                case 5: session.Begin(); transaction = Interlocked.Increment(ref lastTransaction); break;
                case 7: session.Commit(); transaction = 0; break;
                // A rollback request ignores any savepoint name it carries and rolls back the
                // whole transaction. SQL Server rolls back to the named savepoint.
                case 8: session.Rollback(); transaction = 0; break;
                case 9: r.Byte(); session.Execute("SAVE TRANSACTION " + r.Text(r.Byte()), null); break;
            }
        }
        catch (SqlError e) { Error(e); Done(0xFD, 0x02, 0, 0); return; }
        if (request is 5 or 7 or 8)
            Token(0xE3, () =>
            {
                w.Write((byte)(request == 5 ? 8 : request == 7 ? 9 : 10));
                foreach (var id in new[] { transaction, old })
                    if (id == 0) w.Write((byte)0); else { w.Write((byte)8); w.Write(id); }
            });
        Done(0xFD, 0, 0, 0);
    }

    void Results(List<Result> results, bool rpc)
    {
        var failed = false;
        for (var i = 0; i < results.Count; i++)
        {
            var r = results[i];
            var more = i < results.Count - 1 || rpc ? 1 : 0;
            if (r.Database != null) EnvChange(1, r.Database, "");
            if (r.Error != null) { Error(r.Error); Done(rpc ? 0xFF : 0xFD, 0x02 | more, 0, 0); failed = true; continue; }
            if (r.Columns != null) Rows(r);
            Done(rpc ? 0xFF : 0xFD, (r.Count >= 0 ? 0x10 : 0) | more, r.Command, Math.Max(r.Count, 0));
        }
        if (rpc)
        {
            w.Write((byte)0x79); w.Write(failed ? 1 : 0);
            Done(0xFE, failed ? 0x02 : 0, 0xE0, 0);
        }
        else if (results.Count == 0) Done(0xFD, 0, 0, 0);
    }

    void Rows(Result r)
    {
        w.Write((byte)0x81); w.Write((ushort)r.Columns.Count);
        foreach (var c in r.Columns)
        {
            w.Write(0); w.Write((ushort)(c.Nullable ? 0x09 : 0x08));
            switch (c.Type)
            {
                case ColType.Int: w.Write((byte)0x26); w.Write((byte)c.Size); break;
                case ColType.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                case ColType.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                case ColType.Money: w.Write((byte)0x6E); w.Write((byte)8); break;
                case ColType.Decimal: w.Write([0x6C, 17, c.Precision, c.Scale]); break;
                case ColType.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                case ColType.NChar or ColType.NVarChar:
                    w.Write((byte)(c.Type == ColType.NChar ? 0xEF : 0xE7)); w.Write((ushort)(2 * c.Size)); w.Write(Collation); break;
                case ColType.VarBinary: w.Write((byte)0xA5); w.Write((ushort)c.Size); break;
                case ColType.NText: w.Write((byte)0x63); w.Write(0x7FFFFFFE); w.Write(Collation); TableName(c.Table); break;
                case ColType.Image: w.Write((byte)0x22); w.Write(0x7FFFFFFF); TableName(c.Table); break;
            }
            BVarChar(c.Name);
        }
        foreach (var row in r.Rows)
        {
            w.Write((byte)0xD1);
            for (var i = 0; i < row.Length; i++) Value(r.Columns[i], row[i]);
        }
    }

    void TableName(string table) { w.Write((byte)1); UsVarChar(table ?? ""); }

    void Value(Column c, object v)
    {
        if (v == null)
        {
            if (c.Type is ColType.NChar or ColType.NVarChar or ColType.VarBinary) w.Write((ushort)0xFFFF);
            else w.Write((byte)0);
            return;
        }
        switch (c.Type)
        {
            case ColType.Int:
                var l = (long)v;
                w.Write((byte)c.Size);
                w.Write(BitConverter.GetBytes(l), 0, c.Size);
                break;
            case ColType.Bit: w.Write((byte)1); w.Write((bool)v); break;
            case ColType.Float: w.Write((byte)8); w.Write((double)v); break;
            case ColType.Money:
                var m = (long)Math.Round((decimal)v * 10000);
                w.Write((byte)8); w.Write((int)(m >> 32)); w.Write((uint)m);
                break;
            case ColType.Decimal:
                var d = Math.Round((decimal)v, c.Scale);
                var digits = new BigInteger(Math.Abs(d) * (decimal)Math.Pow(10, c.Scale)).ToByteArray();
                w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1));
                w.Write(digits, 0, Math.Min(digits.Length, 16)); w.Write(new byte[16 - Math.Min(digits.Length, 16)]);
                break;
            case ColType.DateTime:
                var t = (DateTime)v;
                w.Write((byte)8); w.Write((t.Date - new DateTime(1900, 1, 1)).Days);
                w.Write((uint)Math.Round(t.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond));
                break;
            case ColType.NChar or ColType.NVarChar:
                var s = Encoding.Unicode.GetBytes((string)v);
                w.Write((ushort)s.Length); w.Write(s);
                break;
            case ColType.VarBinary: w.Write((ushort)((byte[])v).Length); w.Write((byte[])v); break;
            case ColType.NText or ColType.Image:
                var b = v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                w.Write((byte)16); w.Write(new byte[16]); w.Write(new byte[8]); w.Write(b.Length); w.Write(b);
                break;
        }
    }

    void Done(int token, int status, int command, long count)
    {
        w.Write((byte)token); w.Write((ushort)status); w.Write((ushort)command); w.Write(count);
    }

    void Error(SqlError e) => Token(0xAA, () =>
    {
        w.Write(e.Number); w.Write((byte)1); w.Write(e.Class);
        UsVarChar(e.Message); BVarChar("EVNELIA"); BVarChar(""); w.Write(1);
    });

    void EnvChange(byte type, string value, string old) => Token(0xE3, () => { w.Write(type); BVarChar(value); BVarChar(old); });

    void Token(byte token, Action body)   // a token with a USHORT length before its body
    {
        w.Write(token);
        var at = buffer.Position;
        w.Write((ushort)0);
        body();
        var end = buffer.Position;
        buffer.Position = at; w.Write((ushort)(end - at - 2)); buffer.Position = end;
    }

    void BVarChar(string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
    void UsVarChar(string s) { w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
}

// Reads the typed parameter values of an RPC request.
sealed class Reader(byte[] d, int p)
{
    public bool End => p >= d.Length;
    public byte Peek => d[p];
    public byte Byte() => d[p++];
    public ushort UShort() { p += 2; return BitConverter.ToUInt16(d, p - 2); }
    int Int() { p += 4; return BitConverter.ToInt32(d, p - 4); }
    byte[] Bytes(int n) { p += n; return d[(p - n)..p]; }
    public string Text(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

    public object Value()
    {
        var type = Byte();
        switch (type)
        {
            case 0x26 or 0x68 or 0x6D or 0x6E or 0x6F or 0x24:    // INTN, BITN, FLTN, MONEYN, DATETIMN, GUID
            {
                Byte();
                var n = Byte();
                if (n == 0) return null;
                var b = Bytes(n);
                return type switch
                {
                    0x26 => n switch { 1 => (long)b[0], 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) },
                    0x68 => b[0] != 0,
                    0x6D => n == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b),
                    0x6E => (n == 4 ? BitConverter.ToInt32(b) : (long)BitConverter.ToInt32(b) << 32 | BitConverter.ToUInt32(b, 4)) / 10000m,
                    0x6F => n == 4
                        ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (double)TimeSpan.TicksPerSecond / 300)),
                    _ => new Guid(b).ToString(),
                };
            }
            case 0x6A or 0x6C:                                      // DECIMALN, NUMERICN
            {
                Byte(); Byte();
                var scale = Byte();
                var n = Byte();
                if (n == 0) return null;
                var sign = Byte();
                var value = (decimal)new BigInteger(Bytes(n - 1), isUnsigned: true) / (decimal)Math.Pow(10, scale);
                return sign == 0 ? -value : value;
            }
            case 0xA5 or 0xAD or 0xA7 or 0xAF or 0xE7 or 0xEF:      // var/fixed binary, char, nchar
            {
                var max = UShort();
                if (type is 0xA7 or 0xAF or 0xE7 or 0xEF) Bytes(5);
                byte[] b;
                if (max == 0xFFFF) b = Plp();
                else { var n = UShort(); b = n == 0xFFFF ? null : Bytes(n); }
                return Decode(type, b);
            }
            case 0x22 or 0x23 or 0x63:                              // IMAGE, TEXT, NTEXT
            {
                Int();
                if (type != 0x22) Bytes(5);
                var n = Int();
                return Decode(type, n == -1 ? null : Bytes(n));
            }
            default: throw new IOException($"unsupported parameter type 0x{type:X2}");
        }
    }

    byte[] Plp()
    {
        if (BitConverter.ToUInt64(Bytes(8)) == ulong.MaxValue) return null;
        var all = new MemoryStream();
        for (int n; (n = Int()) != 0;) all.Write(Bytes(n));
        return all.ToArray();
    }

    static object Decode(byte type, byte[] b) => b == null ? null : type switch
    {
        0xE7 or 0xEF or 0x63 => Encoding.Unicode.GetString(b),
        0xA7 or 0xAF or 0x23 => Encoding.GetEncoding(1250).GetString(b),
        _ => b,
    };
}

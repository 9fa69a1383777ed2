// Part of the SQL Server stand-in for ExportERP (a replacement of SQL Server for running here), not the real product.
// The TDS protocol (7.4) as System.Data.SqlClient speaks it: PRELOGIN, LOGIN7, SQL batch, RPC, ATTENTION, and the
// tokens of the answer (LOGINACK, ENVCHANGE, COLMETADATA, ROW, DONE*, RETURNSTATUS, ERROR, INFO).
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

public class OutCol
{
    public string Name; public SqlType Type;
    public OutCol(string name, SqlType type) { Name = name ?? ""; Type = type; }
}

/// <summary>Where statements send their results: the TDS writer, or nowhere (scripts at start).</summary>
public class Sink
{
    public const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
    public const ushort MORE = 0x01, ERR = 0x02, COUNT = 0x10, ATTN = 0x20;
    public virtual void ResultSet(List<OutCol> cols, List<object[]> rows) { }
    public virtual void Done(byte token, ushort status, ushort curCmd, long count) { }
    public virtual void Error(SqlError e, string proc, int line) { }
    public virtual void Info(string msg, string proc, int line) { }
    public virtual void ReturnStatus(int value) { }
    public virtual void EnvDatabase(string newDb, string oldDb) { }
}

public class RpcParam
{
    public string Name; public SqlType Type; public object Value; public bool UseDefault;
}

public class TdsConnection : Sink
{
    readonly NetworkStream ns;
    readonly Session session;
    readonly MemoryStream buf = new();
    int packetSize = 4096;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1";

    public TdsConnection(TcpClient client, Db db)
    {
        client.NoDelay = true;
        ns = client.GetStream();
        session = new Session(db, this);
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, status, msg) = ReadMessage();
                if (msg == null) break;
                if (Trace) Console.Error.WriteLine($"<- type {type:X2} status {status:X2} len {msg.Length}: {Convert.ToHexString(msg, 0, Math.Min(msg.Length, 256))}");
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: Login(msg); break;
                    case 0x01:
                        {
                            int p = SkipHeaders(msg);
                            string sql = Encoding.Unicode.GetString(msg, p, msg.Length - p);
                            if ((status & 0x08) != 0) session.Reset();
                            session.RunBatch(sql);
                            Flush();
                            break;
                        }
                    case 0x03:
                        if ((status & 0x08) != 0) session.Reset();
                        Rpc(msg);
                        Flush();
                        break;
                    // Attention only gets a DONE with the ATTN flag. Each batch or RPC runs to
                    // completion before the next message is read, so nothing is cancelled, unlike
                    // SQL Server, which stops the running request.
                    case 0x06: Done(DONE, ATTN, 0, 0); Flush(); break;
                    default:
                        Error(new SqlError(4002, $"The incoming tabular data stream (TDS) protocol stream is incorrect (packet type {type})."), "", 0);
                        Done(DONE, ERR, 0, 0); Flush(); break;
                }
            }
        }
        catch (IOException) { }
        catch (ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine("connection error: " + e); }
        finally { ns.Dispose(); }
    }

    (byte type, byte status, byte[] msg) ReadMessage()
    {
        var ms = new MemoryStream();
        byte type = 0, status;
        var hdr = new byte[8];
        do
        {
            if (!ReadFull(hdr, 8)) return (0, 0, null);
            type = hdr[0]; status = hdr[1];
            int len = hdr[2] << 8 | hdr[3];
            var body = new byte[len - 8];
            if (!ReadFull(body, body.Length)) return (0, 0, null);
            ms.Write(body);
        } while ((status & 0x01) == 0);
        return (type, status, ms.ToArray());
    }

    bool ReadFull(byte[] b, int n)
    {
        int got = 0;
        while (got < n)
        {
            int r = ns.Read(b, got, n - got);
            if (r <= 0) return false;
            got += r;
        }
        return true;
    }

    static int SkipHeaders(byte[] msg) => msg.Length >= 4 ? BitConverter.ToInt32(msg, 0) : 0;

    void Flush()
    {
        var data = buf.ToArray();
        buf.SetLength(0);
        int max = packetSize - 8, pos = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - pos);
            bool last = pos + n >= data.Length;
            var hdr = new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, (byte)session.Spid, id++, 0 };
            ns.Write(hdr);
            ns.Write(data, pos, n);
            pos += n;
        } while (pos < data.Length);
        ns.Flush();
    }

    // ---- writing primitives ----
    void B(byte b) => buf.WriteByte(b);
    void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
    void I32(int v) { U16(v); U16(v >> 16); }
    void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
    void Bytes(byte[] b) => buf.Write(b);
    void BVarChar(string s) { B((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    void USVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    void PreLogin()
    {
        // options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator
        var opts = new List<(byte token, byte[] data)>
        {
            (0, new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }),
            (3, new byte[] { 0, 0, 0, 0 }), (4, new byte[] { 0 })
        };
        int off = opts.Count * 5 + 1;
        foreach (var (t, d) in opts) { B(t); B((byte)(off >> 8)); B((byte)off); B((byte)(d.Length >> 8)); B((byte)d.Length); off += d.Length; }
        B(0xFF);
        foreach (var (_, d) in opts) Bytes(d);
        Flush();
    }

    /// <summary>
    /// The login name and password in LOGIN7 are never read, so any credentials are accepted,
    /// unlike SQL Server, which rejects a failed login.
    /// </summary>
    void Login(byte[] m)
    {
        int ps = BitConverter.ToInt32(m, 8);
        string Str(int at) { int o = BitConverter.ToUInt16(m, at), n = BitConverter.ToUInt16(m, at + 2); return Encoding.Unicode.GetString(m, o, n * 2); }
        string db = Str(68);
        if (ps >= 512 && ps <= 32767) packetSize = ps;
        session.Database = session.LoginDatabase = db == "" ? "master" : db;
        EnvChangeStr(1, session.Database, "master");
        Info2(5701, 2, 0, $"Changed database context to '{session.Database}'.");
        EnvChangeStr(2, "us_english", "");
        Info2(5703, 1, 0, "Changed language setting to us_english.");
        // collation
        B(0xE3); U16(1 + 1 + 5 + 1); B(7); B(5); Bytes(Collation); B(0);
        EnvChangeStr(4, packetSize.ToString(), "4096");
        // LOGINACK
        string prog = "Microsoft SQL Server";
        B(0xAD); U16(1 + 4 + 1 + prog.Length * 2 + 4); B(1);
        B(0x74); B(0x00); B(0x00); B(0x04);
        BVarChar(prog); B(12); B(0); B(0x07); B(0xD0);
        Done(DONE, 0, 0, 0);
        Flush();
    }

    void EnvChangeStr(byte type, string nv, string ov)
    {
        B(0xE3); U16(1 + 1 + nv.Length * 2 + 1 + ov.Length * 2); B(type); BVarChar(nv); BVarChar(ov);
    }

    void Info2(int number, byte state, byte cls, string msg, byte token = 0xAB, string proc = "", int line = 0)
    {
        string server = "SQLSTANDIN";
        B(token);
        U16(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + server.Length * 2 + 1 + proc.Length * 2 + 4);
        I32(number); B(state); B(cls); USVarChar(msg); BVarChar(server); BVarChar(proc); I32(line);
    }

    // ---- RPC ----
    void Rpc(byte[] m)
    {
        var r = new Reader(m) { Pos = SkipHeaders(m) };
        string name;
        int nl = r.U16();
        if (nl == 0xFFFF)
        {
            int id = r.U16();
            name = id switch { 10 => "sp_executesql", 1 => "sp_cursor", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", 15 => "sp_unprepare", _ => "sp_proc" + id };
        }
        else name = r.Str(nl);
        r.U16(); // option flags
        var ps = new List<RpcParam>();
        try
        {
            // The loop stops at a batch separator or end marker, and only this first call is run,
            // unlike SQL Server, which runs every RPC batched into one request.
            while (r.Pos < m.Length && m[r.Pos] != 0x80 && m[r.Pos] != 0xFF && m[r.Pos] != 0xFE)
            {
                var p = new RpcParam { Name = r.Str(r.Byte()) };
                byte st = r.Byte();
                // Only the default bit of the status byte is kept and the by-reference bit is
                // dropped, so output parameters get no RETURNVALUE tokens, unlike SQL Server.
                p.UseDefault = (st & 2) != 0;
                (p.Type, p.Value) = r.TypedValue();
                ps.Add(p);
            }
        }
        catch (SqlError e) { Error(e, name, 0); Done(DONEPROC, ERR, 0, 0); return; }
        session.RunRpc(name, ps);
    }

    // ---- results ----
    public override void ResultSet(List<OutCol> cols, List<object[]> rows)
    {
        var plp = new bool[cols.Count];
        cols = cols.Select((c, i) => new OutCol(c.Name, Fit(c.Type, rows, i))).ToList();
        for (int i = 0; i < cols.Count; i++)
        {
            var t = cols[i].Type;
            plp[i] = (t.IsString || t.IsBinary) && (t.IsMax || t.Len > (t.IsBinary ? 8000 : 4000));
            if ((t.IsString || t.IsBinary) && !plp[i])
                foreach (var row in rows)
                    if (row[i] is string s && s.Length > 4000 || row[i] is byte[] b && b.Length > 8000) { plp[i] = true; break; }
        }
        B(0x81); U16(cols.Count);
        for (int i = 0; i < cols.Count; i++)
        {
            // Every column is flagged nullable whatever its data, unlike SQL Server, which reports
            // each column's real nullability.
            I32(0); U16(0x0001 | 0x0008);
            TypeInfo(cols[i].Type, plp[i]);
            BVarChar(cols[i].Name);
        }
        foreach (var row in rows)
        {
            B(0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i].Type, plp[i], row[i]);
        }
    }

    /// <summary>Widens a column type whose values do not fit it (a safety net for type inference).</summary>
    static SqlType Fit(SqlType t, List<object[]> rows, int i)
    {
        if (t.K is TK.Int or TK.SmallInt or TK.TinyInt && rows.Any(r => r[i] is long l && (l > int.MaxValue || l < int.MinValue)))
            return SqlType.BigInt;
        if (t.K == TK.Decimal)
        {
            int ip = 1;
            foreach (var r in rows)
                if (r[i] is decimal d)
                    ip = Math.Max(ip, Math.Truncate(Math.Abs(d)).ToString(System.Globalization.CultureInfo.InvariantCulture).Length);
            if (ip + t.S > t.P) return new SqlType(TK.Decimal, 0, (byte)Math.Min(38, ip + t.S), t.S);
        }
        return t;
    }

    void TypeInfo(SqlType t, bool plp)
    {
        switch (t.K)
        {
            case TK.Bit: B(0x68); B(1); break;
            case TK.TinyInt: B(0x26); B(1); break;
            case TK.SmallInt: B(0x26); B(2); break;
            case TK.BigInt: B(0x26); B(8); break;
            case TK.Null: case TK.Int: B(0x26); B(4); break;
            // Money columns are described as decimal(19,4), not as the MONEYN type SQL Server
            // sends.
            case TK.Decimal: case TK.Money:
                {
                    var (p, s) = DecPS(t);
                    B(0x6A); B(DecLen(p)); B(p); B(s); break;
                }
            case TK.Float: B(0x6D); B(8); break;
            case TK.Real: B(0x6D); B(4); break;
            // All date and time kinds go out as 8-byte DATETIMN, so date, time and datetime2
            // values are rounded to 1/300 second and lose their own types, unlike SQL Server,
            // which sends DATEN, TIMEN and DATETIME2N.
            case TK.DateTime: case TK.SmallDateTime: case TK.Date: case TK.Time: case TK.DateTime2: B(0x6F); B(8); break;
            case TK.Binary: case TK.VarBinary: case TK.Image: B(0xA5); U16(plp ? 0xFFFF : 8000); break;
            // Every other type, varchar and char included, is sent as nvarchar with one fixed
            // collation, whereas SQL Server keeps non-Unicode columns as varchar with their own
            // collation.
            default: B(0xE7); U16(plp ? 0xFFFF : 8000); Bytes(Collation); break;
        }
    }

    static (byte p, byte s) DecPS(SqlType t) => t.K == TK.Money ? ((byte)19, (byte)4) : ((byte)Math.Clamp((int)t.P, 1, 38), t.S);
    static byte DecLen(int p) => (byte)(p <= 9 ? 5 : p <= 19 ? 9 : p <= 28 ? 13 : 17);

    void Value(SqlType t, bool plp, object v)
    {
        switch (t.K)
        {
            case TK.Bit:
                if (v == null) B(0); else { B(1); B((byte)(Convert.ToBoolean(v) ? 1 : 0)); }
                break;
            case TK.TinyInt: case TK.SmallInt: case TK.Int: case TK.BigInt: case TK.Null:
                {
                    if (v == null) { B(0); break; }
                    long l = v is bool bb ? (bb ? 1 : 0) : Convert.ToInt64(v);
                    int n = t.K switch { TK.TinyInt => 1, TK.SmallInt => 2, TK.BigInt => 8, _ => 4 };
                    B((byte)n);
                    for (int i = 0; i < n; i++) B((byte)(l >> (8 * i)));
                    break;
                }
            case TK.Decimal: case TK.Money:
                {
                    if (v == null) { B(0); break; }
                    var (p, s) = DecPS(t);
                    decimal d = Math.Round(Convert.ToDecimal(v), s, MidpointRounding.AwayFromZero);
                    int[] bits = decimal.GetBits(d);
                    int scale = (bits[3] >> 16) & 0xFF;
                    var mag = new BigInteger((uint)bits[0]) + (new BigInteger((uint)bits[1]) << 32) + (new BigInteger((uint)bits[2]) << 64);
                    mag *= BigInteger.Pow(10, s - scale);
                    int len = DecLen(p);
                    B((byte)len); B((byte)(d < 0 ? 0 : 1));
                    var mb = mag.ToByteArray(isUnsigned: true, isBigEndian: false);
                    for (int i = 0; i < len - 1; i++) B(i < mb.Length ? mb[i] : (byte)0);
                    break;
                }
            case TK.Float:
                if (v == null) B(0); else { B(8); Bytes(BitConverter.GetBytes(Convert.ToDouble(v))); }
                break;
            case TK.Real:
                if (v == null) B(0); else { B(4); Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); }
                break;
            case TK.DateTime: case TK.SmallDateTime: case TK.Date: case TK.Time: case TK.DateTime2:
                {
                    if (v == null) { B(0); break; }
                    var dt = (DateTime)v;
                    int days = (int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays;
                    long t300 = (long)Math.Round(dt.TimeOfDay.Ticks / 10000.0 * 0.3, MidpointRounding.AwayFromZero);
                    if (t300 >= 25920000) { days++; t300 = 0; }
                    B(8); I32(days); I32((int)t300);
                    break;
                }
            default:
                {
                    byte[] data = v == null ? null : v is byte[] bb ? bb : Encoding.Unicode.GetBytes(v as string ?? Convert.ToString(v));
                    if (!plp)
                    {
                        if (data == null) U16(0xFFFF); else { U16(data.Length); Bytes(data); }
                    }
                    else if (data == null) I64(-1);
                    else
                    {
                        I64(data.Length);
                        if (data.Length > 0) { I32(data.Length); Bytes(data); }
                        I32(0);
                    }
                    break;
                }
        }
    }

    public override void Done(byte token, ushort status, ushort curCmd, long count)
    {
        B(token); U16(status); U16(curCmd); I64(count);
    }

    public override void Error(SqlError e, string proc, int line) =>
        Info2(e.Number, 1, e.Class, e.Message, 0xAA, proc ?? "", line);

    public override void Info(string msg, string proc, int line) => Info2(0, 1, 0, msg, 0xAB, proc ?? "", line);

    public override void ReturnStatus(int value) { B(0x79); I32(value); }

    public override void EnvDatabase(string newDb, string oldDb) => EnvChangeStr(1, newDb, oldDb);
}

/// <summary>Reads the values of RPC parameters.</summary>
class Reader
{
    readonly byte[] m; public int Pos;
    public Reader(byte[] m) { this.m = m; }
    public byte Byte() => m[Pos++];
    public int U16() { int v = m[Pos] | m[Pos + 1] << 8; Pos += 2; return v; }
    public int I32() { int v = BitConverter.ToInt32(m, Pos); Pos += 4; return v; }
    public long I64() { long v = BitConverter.ToInt64(m, Pos); Pos += 8; return v; }
    public byte[] Take(int n) { var b = new byte[n]; Array.Copy(m, Pos, b, 0, n); Pos += n; return b; }
    public string Str(int chars) { var s = Encoding.Unicode.GetString(m, Pos, chars * 2); Pos += chars * 2; return s; }

    long LE(int n) { long v = 0; for (int i = 0; i < n; i++) v |= (long)m[Pos + i] << (8 * i); Pos += n; return v; }

    byte[] Plp()
    {
        ulong total = (ulong)I64();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true) { int n = I32(); if (n == 0) break; ms.Write(m, Pos, n); Pos += n; }
        return ms.ToArray();
    }

    static DateTime FromParts(long days, long timeUnits, int scale) =>
        new DateTime(1, 1, 1).AddDays(days).AddTicks(timeUnits * (long)Math.Pow(10, 7 - scale));

    public (SqlType, object) TypedValue()
    {
        byte type = Byte();
        switch (type)
        {
            case 0x1F: return (SqlType.Null, null);
            case 0x30: return (new SqlType(TK.TinyInt), LE(1));
            case 0x34: return (new SqlType(TK.SmallInt), (long)(short)LE(2));
            case 0x38: return (SqlType.Int, (long)(int)LE(4));
            case 0x7F: return (SqlType.BigInt, LE(8));
            case 0x32: return (SqlType.Bit, Byte() != 0);
            case 0x3E: { var d = BitConverter.ToDouble(m, Pos); Pos += 8; return (SqlType.Float, d); }
            case 0x3B: { var d = BitConverter.ToSingle(m, Pos); Pos += 4; return (new SqlType(TK.Real), (double)d); }
            case 0x3D: { int days = I32(); uint t = (uint)I32(); return (SqlType.DateTime, new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(t * 10 / 3.0))); }
            case 0x26:
                {
                    int len = Byte(); int vl = Byte();
                    var t = len switch { 1 => new SqlType(TK.TinyInt), 2 => new SqlType(TK.SmallInt), 8 => SqlType.BigInt, _ => SqlType.Int };
                    if (vl == 0) return (t, null);
                    long v = LE(vl);
                    if (vl == 2) v = (short)v; else if (vl == 4) v = (int)v;
                    return (t, v);
                }
            case 0x68: { Byte(); int vl = Byte(); return (SqlType.Bit, vl == 0 ? null : Byte() != 0); }
            case 0x6A: case 0x6C:
                {
                    Byte(); byte p = Byte(), s = Byte();
                    var t = new SqlType(TK.Decimal, 0, p, s);
                    int vl = Byte();
                    if (vl == 0) return (t, null);
                    bool pos = Byte() == 1;
                    var mag = new BigInteger(Take(vl - 1), isUnsigned: true, isBigEndian: false);
                    decimal d = (decimal)mag / (decimal)BigInteger.Pow(10, s);
                    return (t, pos ? d : -d);
                }
            case 0x6D:
                {
                    Byte(); int vl = Byte();
                    if (vl == 0) return (SqlType.Float, null);
                    double d = vl == 4 ? BitConverter.ToSingle(m, Pos) : BitConverter.ToDouble(m, Pos);
                    Pos += vl;
                    return (SqlType.Float, d);
                }
            case 0x6E:
                {
                    Byte(); int vl = Byte();
                    var t = new SqlType(TK.Money);
                    if (vl == 0) return (t, null);
                    long v = vl == 4 ? I32() : ((long)I32() << 32) | (uint)I32();
                    return (t, v / 10000m);
                }
            case 0x6F:
                {
                    Byte(); int vl = Byte();
                    if (vl == 0) return (SqlType.DateTime, null);
                    if (vl == 4) { int days = U16(), mins = U16(); return (SqlType.DateTime, new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins)); }
                    { int days = I32(); uint t = (uint)I32(); return (SqlType.DateTime, new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(t * 10 / 3.0))); }
                }
            case 0x28:
                {
                    int vl = Byte();
                    if (vl == 0) return (new SqlType(TK.Date), null);
                    return (new SqlType(TK.Date), new DateTime(1, 1, 1).AddDays(LE(3)));
                }
            case 0x29: case 0x2A: case 0x2B:
                {
                    int scale = Byte(); int vl = Byte();
                    var t = type == 0x29 ? new SqlType(TK.Time) : new SqlType(TK.DateTime2);
                    if (vl == 0) return (t, null);
                    int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    long units = LE(tl);
                    long days = type == 0x29 ? 693595 : LE(3);
                    var dt = FromParts(days, units, scale);
                    // The offset is added to the UTC time and then dropped, so a datetimeoffset
                    // arrives as a datetime2 without offset, unlike SQL Server, which keeps both.
                    if (type == 0x2B) { short off = (short)LE(2); dt = dt.AddMinutes(off); }
                    return (t, dt);
                }
            case 0x24:
                {
                    Byte(); int vl = Byte();
                    if (vl == 0) return (new SqlType(TK.Guid, 36), null);
                    return (new SqlType(TK.Guid, 36), new Guid(Take(16)).ToString().ToUpperInvariant());
                }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                {
                    int max = U16(); Pos += 5;
                    bool uni = type == 0xE7 || type == 0xEF;
                    var t = new SqlType(uni ? TK.NVarChar : TK.VarChar, max == 0xFFFF ? -1 : uni ? max / 2 : max);
                    byte[] data;
                    if (max == 0xFFFF) data = Plp();
                    else { int vl = U16(); data = vl == 0xFFFF ? null : Take(vl); }
                    if (data == null) return (t, null);
                    // Non-Unicode text is decoded as Latin-1 and the five collation bytes above
                    // are skipped, while SQL Server decodes it by the collation's code page.
                    return (t, uni ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data));
                }
            case 0xA5: case 0xAD:
                {
                    int max = U16();
                    var t = new SqlType(TK.VarBinary, max == 0xFFFF ? -1 : max);
                    if (max == 0xFFFF) return (t, Plp());
                    int vl = U16();
                    return (t, vl == 0xFFFF ? null : Take(vl));
                }
            case 0x63: case 0x23: case 0x22:
                {
                    I32();
                    if (type != 0x22) Pos += 5;
                    var t = type == 0x63 ? new SqlType(TK.NText, -1) : type == 0x23 ? new SqlType(TK.Text, -1) : new SqlType(TK.Image, -1);
                    int vl = I32();
                    if (vl == -1) return (t, null);
                    var data = Take(vl);
                    return (t, type == 0x63 ? Encoding.Unicode.GetString(data) : type == 0x23 ? Encoding.Latin1.GetString(data) : data);
                }
        }
        throw new SqlError(8009, $"The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Parameter type 0x{type:X2} is not supported.");
    }
}

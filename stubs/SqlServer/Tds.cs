// Stand-in for SQL Server (part of stubs/SqlServer, not the real product): the TDS 7.4 wire format that
// Mono's System.Data.SqlClient speaks - packets, tokens, and the SQL types of parameters and result columns.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

/// <summary>Reads whole TDS messages from the socket and writes replies split into packets.</summary>
sealed class TdsConnection
{
    readonly NetworkStream _s;
    public int PacketSize = 4096;
    const int MaxMessage = 256 << 20;
    public TdsConnection(NetworkStream s) { _s = s; }

    void ReadExact(byte[] b, int n)
    {
        int o = 0;
        while (o < n) { int r = _s.Read(b, o, n - o); if (r <= 0) throw new EndOfStreamException(); o += r; }
    }

    /// <summary>One message: its packet type, the status of its first packet and the payload.</summary>
    public (byte type, byte status, byte[] data) Read()
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        byte type = 0, first = 0; bool any = false;
        while (true)
        {
            ReadExact(h, 8);
            if (!any) { type = h[0]; first = h[1]; any = true; }
            int len = (h[2] << 8) | h[3];
            var body = new byte[len - 8];
            ReadExact(body, len - 8);
            ms.Write(body);
            if (ms.Length > MaxMessage) throw new IOException("request larger than " + MaxMessage + " bytes");
            if ((h[1] & 1) != 0) break;
        }
        return (type, first, ms.ToArray());
    }

    public void Send(byte[] payload, byte type = 4)
    {
        int max = PacketSize - 8, o = 0; byte id = 1;
        var pkt = new byte[PacketSize];
        do
        {
            int n = Math.Min(max, payload.Length - o);
            bool last = o + n >= payload.Length;
            pkt[0] = type; pkt[1] = (byte)(last ? 1 : 0);
            pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8);
            pkt[4] = 0; pkt[5] = 0x33; pkt[6] = id++; pkt[7] = 0;
            Buffer.BlockCopy(payload, o, pkt, 8, n);
            _s.Write(pkt, 0, n + 8);
            o += n;
        } while (o < payload.Length);
        _s.Flush();
    }
}

/// <summary>Builds a reply token stream.</summary>
sealed class TdsWriter
{
    public readonly MemoryStream Ms = new();
    public void U8(int v) => Ms.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void U32(uint v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(b, v); Ms.Write(b); }
    public void I32(int v) => U32((uint)v);
    public void U64(ulong v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteUInt64LittleEndian(b, v); Ms.Write(b); }
    public void Bytes(byte[] b) => Ms.Write(b);
    public void BVarchar(string s) { s ??= ""; U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarchar(string s) { s ??= ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public long Pos => Ms.Position;
    public byte[] ToArray() => Ms.ToArray();

    /// <summary>A token whose u16 length is filled in afterwards.</summary>
    public void Token(int token, Action body)
    {
        U8(token); long at = Ms.Position; U16(0); body();
        long end = Ms.Position; int len = (int)(end - at - 2);
        Ms.Position = at; U16(len); Ms.Position = end;
    }

    public void EnvChange(int type, string nv, string old) =>
        Token(0xE3, () => { U8(type); BVarchar(nv); BVarchar(old); });

    public void EnvChangeBytes(int type, byte[] nv, byte[] old) =>
        Token(0xE3, () => { U8(type); U8(nv.Length); Bytes(nv); U8(old.Length); Bytes(old); });

    public void Message(bool error, int number, int state, int cls, string msg, string proc = "", int line = 1) =>
        Token(error ? 0xAA : 0xAB, () => { I32(number); U8(state); U8(cls); UsVarchar(msg); BVarchar(Program.ServerName); BVarchar(proc); I32(line); });

    public const int More = 0x01, Error = 0x02, Count = 0x10, Attn = 0x20;
    long _lastDone = -1;
    public void Done(int token, int status, int curcmd, long count)
    {
        _lastDone = Ms.Position;
        U8(token); U16(status); U16(curcmd); U64((ulong)count);
    }
    /// <summary>The last DONE of a reply must not say MORE.</summary>
    public void EndReply(bool keepLast)
    {
        if (!keepLast || _lastDone < 0 || _lastDone + 13 != Ms.Position) Done(0xFD, 0, 0, 0);
        long end = Ms.Position; Ms.Position = _lastDone + 1;
        int st = Ms.ReadByte() | (Ms.ReadByte() << 8);
        Ms.Position = _lastDone + 1; U16(st & ~More); Ms.Position = end;
    }
}

/// <summary>Reads parameters of RPC requests.</summary>
sealed class TdsReader
{
    readonly byte[] _b; public int Pos;
    public TdsReader(byte[] b, int pos = 0) { _b = b; Pos = pos; }
    public bool Eof => Pos >= _b.Length;
    public byte Peek() => _b[Pos];
    public byte U8() => _b[Pos++];
    public int U16() { int v = BinaryPrimitives.ReadUInt16LittleEndian(_b.AsSpan(Pos)); Pos += 2; return v; }
    public int I32() { int v = BinaryPrimitives.ReadInt32LittleEndian(_b.AsSpan(Pos)); Pos += 4; return v; }
    public uint U32() => (uint)I32();
    public ulong U64() { ulong v = BinaryPrimitives.ReadUInt64LittleEndian(_b.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Take(int n) { var r = _b.AsSpan(Pos, n).ToArray(); Pos += n; return r; }
    public string BVarchar() { int n = U8(); return Encoding.Unicode.GetString(Take(n * 2)); }
    public string UsVarchar() { int n = U16(); return Encoding.Unicode.GetString(Take(n * 2)); }
}

/// <summary>A SQL type as TDS describes it (TYPE_INFO), with its value reader and writer.</summary>
sealed class SqlType
{
    public byte Id;          // TDS type byte
    public int Len;          // max length (bytes) or fixed length; 0xFFFF = max (PLP)
    public byte Prec, Scale;
    public byte[] Collation;
    public string Decl = "";  // declared T-SQL name, lower case (int, nvarchar(50), ...)

    public static readonly byte[] DefaultCollation = { 0x04, 0x08, 0xD0, 0x00, 0x00 }; // Chinese_PRC_CI_AS, code page 936
    static Encoding _cp;
    public static Encoding CodePage => _cp ??= CreateCodePage();
    static Encoding CreateCodePage() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); return Encoding.GetEncoding(936); }

    bool IsChar => Id is 0xA7 or 0xAF or 0x23;
    public bool IsNumber => Id is 0x26 or 0x30 or 0x34 or 0x38 or 0x7F or 0x68 or 0x32 or 0x6D or 0x3B or 0x3E or 0x3C or 0x7A or 0x6E or 0x6A or 0x6C;
    bool IsNChar => Id is 0xE7 or 0xEF or 0x63 or 0xF1;
    bool IsBin => Id is 0xA5 or 0xAD or 0x22;
    bool IsPlp => (IsChar || IsNChar || IsBin) && Len == 0xFFFF && Id is not (0x23 or 0x63 or 0x22) || Id == 0xF1;
    bool IsLong => Id is 0x23 or 0x63 or 0x22;

    /// <summary>The type a NOT NULL column goes out as (fixed types have no length byte).</summary>
    public SqlType NotNull() => Id switch
    {
        0x26 => new SqlType { Id = Len switch { 1 => (byte)0x30, 2 => (byte)0x34, 8 => (byte)0x7F, _ => (byte)0x38 }, Len = Len, Decl = Decl },
        0x68 => new SqlType { Id = 0x32, Len = 1, Decl = Decl },
        0x6D when Len == 8 => new SqlType { Id = 0x3E, Len = 8, Decl = Decl },
        0x6F when Len == 8 => new SqlType { Id = 0x3D, Len = 8, Decl = Decl },
        _ => this
    };

    public static SqlType NVarChar(int chars) => new() { Id = 0xE7, Len = chars <= 0 || chars > 4000 ? 0xFFFF : chars * 2, Collation = DefaultCollation, Decl = "nvarchar" };

    /// <summary>The type for a declared column or variable type (nvarchar(50), decimal(18,2), ...).</summary>
    public static SqlType FromDecl(string decl)
    {
        string d = (decl ?? "").Trim().ToLowerInvariant();
        string name = d; int a = -1, b = -1;
        int p = d.IndexOf('(');
        if (p >= 0)
        {
            name = d[..p].Trim();
            var args = d[(p + 1)..].TrimEnd(')', ' ').Split(',');
            if (args[0].Trim() == "max") a = -1; else int.TryParse(args[0].Trim(), out a);
            if (args.Length > 1) int.TryParse(args[1].Trim(), out b);
        }
        name = name.Replace("unsigned", "").Trim();
        var t = new SqlType { Decl = d };
        switch (name)
        {
            case "int": case "integer": case "mediumint": t.Id = 0x26; t.Len = 4; break;
            case "bigint": t.Id = 0x26; t.Len = 8; break;
            case "smallint": t.Id = 0x26; t.Len = 2; break;
            case "tinyint": t.Id = 0x26; t.Len = 1; break;
            case "bit": case "boolean": t.Id = 0x68; t.Len = 1; break;
            case "float": case "real": case "double": t.Id = 0x6D; t.Len = 8; break;
            case "decimal": case "numeric":
                t.Id = 0x6C; t.Len = 17; t.Prec = (byte)(a > 0 ? Math.Min(a, 38) : 18); t.Scale = (byte)(b > 0 ? b : 0); break;
            case "money": t.Id = 0x6C; t.Len = 17; t.Prec = 19; t.Scale = 4; break;
            case "smallmoney": t.Id = 0x6C; t.Len = 17; t.Prec = 10; t.Scale = 4; break;
            case "datetime": case "smalldatetime": case "datetime2": case "date":
                t.Id = 0x6F; t.Len = 8; break;
            case "uniqueidentifier": t.Id = 0x24; t.Len = 16; break;
            case "image": case "varbinary": case "binary": case "blob": case "rowversion": case "timestamp":
                t.Id = 0xA5; t.Len = name == "image" || a <= 0 || a > 8000 ? 0xFFFF : a; if (name is "rowversion" or "timestamp") t.Len = 8; break;
            case "char": case "varchar": case "nchar": case "nvarchar": case "sysname":
                t = NVarChar(name == "sysname" ? 128 : a); t.Decl = d; break;
            default: t = NVarChar(-1); t.Decl = d; break;
        }
        return t;
    }

    /// <summary>TYPE_INFO as sent by the client in RPC parameters.</summary>
    public static SqlType Read(TdsReader r)
    {
        var t = new SqlType { Id = r.U8() };
        switch (t.Id)
        {
            case 0x30: t.Len = 1; t.Decl = "tinyint"; break;
            case 0x34: t.Len = 2; t.Decl = "smallint"; break;
            case 0x38: t.Len = 4; t.Decl = "int"; break;
            case 0x7F: t.Len = 8; t.Decl = "bigint"; break;
            case 0x32: t.Len = 1; t.Decl = "bit"; break;
            case 0x3B: t.Len = 4; t.Decl = "real"; break;
            case 0x3E: t.Len = 8; t.Decl = "float"; break;
            case 0x3C: t.Len = 8; t.Decl = "money"; break;
            case 0x7A: t.Len = 4; t.Decl = "smallmoney"; break;
            case 0x3D: t.Len = 8; t.Decl = "datetime"; break;
            case 0x3A: t.Len = 4; t.Decl = "smalldatetime"; break;
            case 0x26: t.Len = r.U8(); t.Decl = t.Len switch { 1 => "tinyint", 2 => "smallint", 8 => "bigint", _ => "int" }; break;
            case 0x68: t.Len = r.U8(); t.Decl = "bit"; break;
            case 0x6D: t.Len = r.U8(); t.Decl = "float"; break;
            case 0x6E: t.Len = r.U8(); t.Decl = "money"; break;
            case 0x6F: t.Len = r.U8(); t.Decl = "datetime"; break;
            case 0x24: t.Len = r.U8(); t.Decl = "uniqueidentifier"; break;
            case 0x6A: case 0x6C: t.Len = r.U8(); t.Prec = r.U8(); t.Scale = r.U8(); t.Decl = $"decimal({t.Prec},{t.Scale})"; break;
            case 0x28: t.Decl = "date"; break;
            case 0x29: case 0x2A: case 0x2B: t.Scale = r.U8(); t.Decl = t.Id == 0x29 ? "time" : "datetime2"; break;
            case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                t.Len = r.U16(); t.Collation = r.Take(5);
                t.Decl = (t.Id is 0xE7 or 0xEF ? "nvarchar" : "varchar") + (t.Len == 0xFFFF ? "(max)" : $"({(t.Id is 0xE7 or 0xEF ? t.Len / 2 : t.Len)})"); break;
            case 0xA5: case 0xAD: t.Len = r.U16(); t.Decl = "varbinary"; break;
            case 0x23: case 0x63: t.Len = r.I32(); t.Collation = r.Take(5); t.Decl = t.Id == 0x23 ? "text" : "ntext"; break;
            case 0x22: t.Len = r.I32(); t.Decl = "image"; break;
            case 0xF1: t.Len = 0xFFFF; if (r.U8() != 0) { r.BVarchar(); r.BVarchar(); r.UsVarchar(); } t.Decl = "xml"; break;
            default: throw new TsqlError(8016, $"不支持的参数类型 0x{t.Id:X2}");
        }
        return t;
    }

    public void WriteInfo(TdsWriter w)
    {
        w.U8(Id);
        switch (Id)
        {
            case 0x30: case 0x34: case 0x38: case 0x7F: case 0x32: case 0x3B: case 0x3E: case 0x3C: case 0x7A: case 0x3D: case 0x3A: break;
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: w.U8(Len); break;
            case 0x6A: case 0x6C: w.U8(Len); w.U8(Prec); w.U8(Scale); break;
            case 0x28: break;
            case 0x29: case 0x2A: case 0x2B: w.U8(Scale); break;
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: w.U16(Len); w.Bytes(Collation ?? DefaultCollation); break;
            case 0xA5: case 0xAD: w.U16(Len); break;
            case 0x23: case 0x63: w.I32(Len); w.Bytes(Collation ?? DefaultCollation); break;
            case 0x22: w.I32(Len); break;
            case 0xF1: w.U8(0); break;
        }
    }

    static readonly DateTime Base1900 = new(1900, 1, 1);

    /// <summary>A value in the client's form (RPC parameter) to the store's form (long, double, string, byte[], null).</summary>
    public object ReadValue(TdsReader r)
    {
        switch (Id)
        {
            case 0x30: return (long)r.U8();
            case 0x34: return (long)(short)r.U16();
            case 0x38: return (long)r.I32();
            case 0x7F: return (long)r.U64();
            case 0x32: return (long)r.U8();
            case 0x3B: return (double)BitConverter.Int32BitsToSingle(r.I32());
            case 0x3E: return BitConverter.Int64BitsToDouble((long)r.U64());
            case 0x3C: return ReadMoney(r, 8);
            case 0x7A: return ReadMoney(r, 4);
            case 0x3D: return ReadDateTime(r, 8);
            case 0x3A: return ReadDateTime(r, 4);
        }
        if (Id is 0x26 or 0x68 or 0x6D or 0x6E or 0x6F or 0x24 or 0x6A or 0x6C or 0x28 or 0x29 or 0x2A or 0x2B)
        {
            int n = r.U8();
            if (n == 0) return null;
            switch (Id)
            {
                case 0x26: return n switch { 1 => (long)r.U8(), 2 => (long)(short)r.U16(), 4 => (long)r.I32(), _ => (long)r.U64() };
                case 0x68: return (long)(r.U8() != 0 ? 1 : 0);
                case 0x6D: return n == 4 ? (double)BitConverter.Int32BitsToSingle(r.I32()) : BitConverter.Int64BitsToDouble((long)r.U64());
                case 0x6E: return ReadMoney(r, n);
                case 0x6F: return ReadDateTime(r, n);
                case 0x24: return new Guid(r.Take(16)).ToString().ToUpperInvariant();
                case 0x6A: case 0x6C:
                    {
                        bool pos = r.U8() == 1; var mag = r.Take(n - 1);
                        var bi = new System.Numerics.BigInteger(mag, isUnsigned: true);
                        decimal d = (decimal)bi; for (int i = 0; i < Scale; i++) d /= 10;
                        return (double)(pos ? d : -d);
                    }
                case 0x28: { var bb = r.Take(3); int days = bb[0] | bb[1] << 8 | bb[2] << 16; return Text(new DateTime(1, 1, 1).AddDays(days)); }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        int tl = Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;
                        var tb = r.Take(tl); ulong tv = 0; for (int i = tl - 1; i >= 0; i--) tv = tv << 8 | tb[i];
                        long ticks = (long)tv; for (int i = Scale; i < 7; i++) ticks *= 10;
                        if (Id == 0x29) return TimeSpan.FromTicks(ticks).ToString(@"hh\:mm\:ss\.fff");
                        var db = r.Take(3); int days = db[0] | db[1] << 8 | db[2] << 16;
                        if (Id == 0x2B) r.U16();
                        return Text(new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks));
                    }
            }
        }
        if (IsPlp)
        {
            ulong total = r.U64();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true) { int c = r.I32(); if (c == 0) break; ms.Write(r.Take(c)); }
            return Decode(ms.ToArray());
        }
        if (IsLong)
        {
            int n = r.I32();
            if (n == -1) return null;
            return Decode(r.Take(n));
        }
        {
            int n = r.U16();
            if (n == 0xFFFF) return null;
            return Decode(r.Take(n));
        }
    }

    object Decode(byte[] b) => IsNChar ? Encoding.Unicode.GetString(b) : IsChar ? CodePage.GetString(b) : b;

    static object ReadMoney(TdsReader r, int n)
    {
        long v = n == 4 ? r.I32() : ((long)r.I32() << 32) | r.U32();
        return v / 10000.0;
    }

    static object ReadDateTime(TdsReader r, int n)
    {
        if (n == 4) { int d = r.U16(), m = r.U16(); return Text(Base1900.AddDays(d).AddMinutes(m)); }
        int days = r.I32(); uint t = r.U32();
        return Text(Base1900.AddDays(days).AddMilliseconds(Math.Round(t * 10 / 3.0)));
    }

    public static string Text(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff");

    public static DateTime? ParseDate(object v)
    {
        if (v is string s)
        {
            s = s.Trim();
            string[] f = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd", "yyyy/M/d H:mm:ss", "yyyy/M/d", "yyyy-M-d H:mm:ss", "yyyy-M-d", "HH:mm:ss", "HH:mm:ss.FFF" };
            if (DateTime.TryParseExact(s, f, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var d))
                return s.Length <= 12 && s.Contains(':') ? Base1900.Add(d.TimeOfDay) : d;
            if (DateTime.TryParse(s, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out d)) return d;
            return null;
        }
        if (v is long l) return Base1900.AddDays(l);
        if (v is double x) return Base1900.AddDays(x);
        return null;
    }

    /// <summary>A value from the store, written in this type (ROW column or RETURNVALUE).</summary>
    public void WriteValue(TdsWriter w, object v)
    {
        if (v is DBNull) v = null;
        switch (Id)
        {
            case 0x26: case 0x68:
                {
                    long? l = v == null ? null : ToLong(v);
                    if (l == null) { w.U8(0); return; }
                    w.U8(Len);
                    if (Id == 0x68) { w.U8(l.Value != 0 ? 1 : 0); return; }
                    switch (Len) { case 1: w.U8((int)l.Value); break; case 2: w.U16((int)l.Value); break; case 4: w.I32((int)l.Value); break; default: w.U64((ulong)l.Value); break; }
                    return;
                }
            case 0x6D:
                {
                    double? d = v == null ? null : ToDouble(v);
                    if (d == null) { w.U8(0); return; }
                    w.U8(Len);
                    if (Len == 4) w.I32(BitConverter.SingleToInt32Bits((float)d.Value)); else w.U64((ulong)BitConverter.DoubleToInt64Bits(d.Value));
                    return;
                }
            case 0x6E:
                {
                    double? d = v == null ? null : ToDouble(v);
                    if (d == null) { w.U8(0); return; }
                    long m = (long)Math.Round(d.Value * 10000);
                    w.U8(Len); if (Len == 4) w.I32((int)m); else { w.I32((int)(m >> 32)); w.U32((uint)m); }
                    return;
                }
            case 0x6A: case 0x6C:
                {
                    double? d = v == null ? null : ToDouble(v);
                    if (d == null) { w.U8(0); return; }
                    decimal m;
                    try { m = Math.Round((decimal)d.Value, Scale, MidpointRounding.AwayFromZero); } catch (OverflowException) { throw new TsqlError(8115, "将数值转换为数据类型 numeric 时出现算术溢出错误。"); }
                    for (int i = 0; i < Scale; i++) m *= 10;
                    var bi = new System.Numerics.BigInteger(decimal.Truncate(Math.Abs(m)));
                    var mag = new byte[16]; bi.TryWriteBytes(mag, out _, isUnsigned: true);
                    w.U8(17); w.U8(m < 0 ? 0 : 1); w.Bytes(mag);
                    return;
                }
            case 0x6F:
                {
                    DateTime? d = v == null ? null : ParseDate(v);
                    if (d == null) { w.U8(0); return; }
                    w.U8(Len);
                    if (Len == 4) { w.U16((int)(d.Value - Base1900).TotalDays); w.U16((int)d.Value.TimeOfDay.TotalMinutes); return; }
                    var dt = d.Value; int days = (int)Math.Floor((dt.Date - Base1900).TotalDays);
                    w.I32(days); w.U32((uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 3 / 10.0));
                    return;
                }
            case 0x24:
                {
                    Guid g = Guid.Empty; bool ok = false;
                    if (v is byte[] gb && gb.Length == 16) { g = new Guid(gb); ok = true; }
                    else if (v != null) ok = Guid.TryParse(Convert.ToString(v), out g);
                    if (!ok) { w.U8(0); return; }
                    w.U8(16); w.Bytes(g.ToByteArray());
                    return;
                }
            case 0x30: case 0x34: case 0x38: case 0x7F: case 0x32:
                {
                    // fixed types go with NOT NULL columns: no length byte
                    long l = v == null ? 0 : SqlType.ToLong(v) ?? 0;
                    switch (Id) { case 0x30: case 0x32: w.U8(Id == 0x32 ? (l != 0 ? 1 : 0) : (int)l); break; case 0x34: w.U16((int)l); break; case 0x38: w.I32((int)l); break; default: w.U64((ulong)l); break; }
                    return;
                }
            case 0x3E: w.U64((ulong)BitConverter.DoubleToInt64Bits(v == null ? 0 : SqlType.ToDouble(v) ?? 0)); return;
            case 0x3D:
                {
                    var dt = (v == null ? null : ParseDate(v)) ?? Base1900;
                    w.I32((int)Math.Floor((dt.Date - Base1900).TotalDays)); w.U32((uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 3 / 10.0));
                    return;
                }
            case 0x3B: case 0x3A: case 0x3C: case 0x7A:
                throw new InvalidOperationException("fixed type 0x" + Id.ToString("X2"));
            case 0x28: case 0x29: case 0x2A: case 0x2B:
                {
                    // dates echoed to output parameters of these types are sent back as text-free datetime2/date values
                    DateTime? d = v == null ? null : ParseDate(v);
                    if (d == null) { w.U8(0); return; }
                    if (Id == 0x28) { w.U8(3); int days = (int)(d.Value.Date - DateTime.MinValue).TotalDays; w.U8(days); w.U8(days >> 8); w.U8(days >> 16); return; }
                    int tl = Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;
                    long ticks = d.Value.TimeOfDay.Ticks; for (int i = Scale; i < 7; i++) ticks /= 10;
                    int ln = tl + (Id == 0x29 ? 0 : 3) + (Id == 0x2B ? 2 : 0);
                    w.U8(ln); for (int i = 0; i < tl; i++) w.U8((int)(ticks >> (8 * i)));
                    if (Id != 0x29) { int days = (int)(d.Value.Date - DateTime.MinValue).TotalDays; w.U8(days); w.U8(days >> 8); w.U8(days >> 16); }
                    if (Id == 0x2B) w.U16(0);
                    return;
                }
        }
        byte[] data = null;
        if (v != null)
        {
            if (IsBin) data = v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
            else
            {
                string s = v is byte[] bb ? Convert.ToHexString(bb) : v is double dd ? FormatDouble(dd) : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                data = IsNChar ? Encoding.Unicode.GetBytes(s) : CodePage.GetBytes(s);
            }
        }
        if (IsPlp)
        {
            if (data == null) { w.U64(ulong.MaxValue); return; }
            w.U64((ulong)data.Length);
            if (data.Length > 0) { w.I32(data.Length); w.Bytes(data); }
            w.I32(0);
            return;
        }
        if (IsLong)
        {
            if (data == null) { w.U8(0); return; }
            w.U8(16); w.Bytes(new byte[16]); w.Bytes(new byte[8]); w.I32(data.Length); w.Bytes(data);
            return;
        }
        if (data == null) { w.U16(0xFFFF); return; }
        if (data.Length > Len) data = data.AsSpan(0, Len).ToArray();
        w.U16(data.Length); w.Bytes(data);
    }

    public static string FormatDouble(double d) => d == Math.Floor(d) && Math.Abs(d) < 1e15 ? ((long)d).ToString() : d.ToString("R", System.Globalization.CultureInfo.InvariantCulture);

    public static long? ToLong(object v) => v switch
    {
        long l => l, int i => i, double d => (long)Math.Truncate(d), bool b => b ? 1 : 0,
        string s => long.TryParse(s.Trim(), out var l) ? l : double.TryParse(s.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var d) ? (long)d
            : throw new TsqlError(245, $"在将 varchar 值 '{s}' 转换成数据类型 int 时失败。"),
        _ => Convert.ToInt64(v)
    };
    public static double? ToDouble(object v) => v switch
    {
        long l => l, int i => i, double d => d, bool b => b ? 1 : 0,
        string s => double.TryParse(s.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out var d) ? d
            : throw new TsqlError(8114, $"从数据类型 varchar 转换为 numeric 时出错。"),
        _ => Convert.ToDouble(v)
    };
}

/// <summary>An error that goes to the client as an ERROR token (SqlException with this number).</summary>
sealed class TsqlError : Exception
{
    public int Number; public int Class;
    public TsqlError(int number, string msg, int cls = 16) : base(msg) { Number = number; Class = cls; }
}

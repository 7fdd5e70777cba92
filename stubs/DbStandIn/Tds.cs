// Stands in for Microsoft SQL Server: the TDS token encoding (types, values, COLMETADATA/ROW/DONE/ERROR) the server side writes and reads.
using System.Data.SqlTypes;
using System.Globalization;
using System.Text;

namespace DbStandIn;

/// <summary>TYPE_INFO of a parameter, bulk column or result column.</summary>
class TypeInfo
{
    public byte Type;      // TDS type byte
    public int MaxLen;     // bytes; 0xFFFF with ushort types = PLP (max)
    public byte Prec, Scale;
    public byte[] Collation;
    public bool Plp => (Type == 0xA7 || Type == 0xAF || Type == 0xE7 || Type == 0xEF || Type == 0xA5 || Type == 0xAD) && MaxLen == 0xFFFF;
    public bool IsString => Type is 0xA7 or 0xAF or 0xE7 or 0xEF or 0x23 or 0x63 or 0x27 or 0x2F;
}

class Param { public string Name; public TypeInfo Type; public object Value; }

/// <summary>Result column as sent to the client.</summary>
class Col
{
    public string Name;
    public char Kind;      // S string, I int, D decimal, M money, F float, T datetime, B bit, Y bytes
    public int Size;       // S: chars (-1 max); I: 1/2/4/8; F: 4/8; Y: bytes (-1 max)
    public byte Prec = 18, Scale;
    public bool Identity;
}

class TokenWriter
{
    MemoryStream ms = new();
    public byte[] Take() { var a = ms.ToArray(); ms = new MemoryStream(); return a; }
    public void Raw(byte[] b) => ms.Write(b);
    public void U8(byte b) => ms.WriteByte(b);
    public void U16(ushort v) { ms.WriteByte((byte)v); ms.WriteByte((byte)(v >> 8)); }
    public void I32(int v) => ms.Write(BitConverter.GetBytes(v));
    public void I64(long v) => ms.Write(BitConverter.GetBytes(v));
    public void BVarChar(string s) { U8((byte)s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { U16((ushort)s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

    // Chinese_PRC_CI_AS: LCID 0x0804, ignore case/kana/width, sort id 0 (code page 936)
    public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };

    public void EnvChangeString(byte type, string nv, string ov)
    {
        var t = new TokenWriter(); t.U8(type); t.BVarChar(nv); t.BVarChar(ov);
        var b = t.Take(); U8(0xE3); U16((ushort)b.Length); Raw(b);
    }
    public void EnvChangeBytes(byte type, byte[] nv, byte[] ov)
    {
        var t = new TokenWriter(); t.U8(type); t.U8((byte)nv.Length); t.Raw(nv); t.U8((byte)ov.Length); t.Raw(ov);
        var b = t.Take(); U8(0xE3); U16((ushort)b.Length); Raw(b);
    }
    public void EnvChangeCollation() => EnvChangeBytes(7, Collation, Array.Empty<byte>());

    public void Done(byte token, ushort status, ushort curCmd, long count)
    {
        U8(token); U16(status); U16(curCmd); I64(count);
    }

    public void Error(int number, string msg)
    {
        var t = new TokenWriter();
        t.I32(number); t.U8(1); t.U8(16); t.UsVarChar(msg); t.BVarChar("DbStandIn"); t.BVarChar(""); t.I32(1);
        var b = t.Take(); U8(0xAA); U16((ushort)b.Length); Raw(b);
    }

    public void ColMetadata(IList<Col> cols)
    {
        U8(0x81); U16((ushort)cols.Count);
        foreach (var c in cols)
        {
            I32(0);
            // Every column is flagged nullable whatever its definition, whereas SQL Server reports
            // each column's own nullability.
            U16((ushort)(c.Identity ? 0x11 : 0x09)); // nullable (+ updatable) / identity
            switch (c.Kind)
            {
                // String columns always go out as nvarchar with the one fixed collation, and
                // binary columns always go out as varbinary. SQL Server describes char, varchar,
                // text and binary columns with their own types and collations.
                case 'S': U8(0xE7); U16(c.Size < 0 || c.Size > 4000 ? (ushort)0xFFFF : (ushort)(Math.Max(c.Size, 1) * 2)); Raw(Collation); break;
                case 'I': U8(0x26); U8((byte)c.Size); break;
                // Decimal columns always declare 17 bytes, and Value writes every decimal in 17
                // bytes. SQL Server sizes both from the precision, using 5, 9, 13 or 17 bytes.
                case 'D': U8(0x6A); U8(17); U8(c.Prec); U8(c.Scale); break;
                case 'M': U8(0x6E); U8(8); break;
                case 'F': U8(0x6D); U8((byte)c.Size); break;
                case 'T': U8(0x6F); U8(8); break;
                case 'B': U8(0x68); U8(1); break;
                case 'Y': U8(0xA5); U16(c.Size < 0 || c.Size > 8000 ? (ushort)0xFFFF : (ushort)Math.Max(c.Size, 1)); break;
            }
            BVarChar(c.Name);
        }
    }

    /// <summary>Writes one value already converted to the column's CLR type (string, long, decimal, double, DateTime, bool, byte[]) or null.</summary>
    public void Value(Col c, object v)
    {
        switch (c.Kind)
        {
            case 'S':
            case 'Y':
                {
                    byte[] b = v == null ? null : v is byte[] bb ? bb : Encoding.Unicode.GetBytes((string)v);
                    bool plp = c.Kind == 'S' ? (c.Size < 0 || c.Size > 4000) : (c.Size < 0 || c.Size > 8000);
                    if (plp)
                    {
                        if (b == null) { I64(-1); break; }
                        I64(b.Length);
                        if (b.Length > 0) { I32(b.Length); Raw(b); }
                        I32(0);
                    }
                    else if (b == null) U16(0xFFFF);
                    else { U16((ushort)b.Length); Raw(b); }
                    break;
                }
            case 'I':
                if (v == null) { U8(0); break; }
                long l = (long)v; U8((byte)c.Size);
                if (c.Size == 1) U8((byte)l); else if (c.Size == 2) U16((ushort)(short)l); else if (c.Size == 4) I32((int)l); else I64(l);
                break;
            case 'D':
                {
                    if (v == null) { U8(0); break; }
                    var sd = SqlDecimal.ConvertToPrecScale(new SqlDecimal((decimal)v), c.Prec, c.Scale);
                    U8(17); U8((byte)(sd.IsPositive ? 1 : 0));
                    foreach (var part in sd.Data) I32(part);
                    break;
                }
            case 'M':
                {
                    if (v == null) { U8(0); break; }
                    long m = (long)Math.Round((decimal)v * 10000m);
                    U8(8); I32((int)(m >> 32)); I32((int)(uint)m);
                    break;
                }
            case 'F':
                if (v == null) { U8(0); break; }
                if (c.Size == 4) { U8(4); Raw(BitConverter.GetBytes((float)(double)v)); }
                else { U8(8); Raw(BitConverter.GetBytes((double)v)); }
                break;
            case 'T':
                {
                    if (v == null) { U8(0); break; }
                    var dt = (DateTime)v;
                    int days = (int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays;
                    long ticks = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    U8(8); I32(days); I32((int)ticks);
                    break;
                }
            case 'B':
                if (v == null) { U8(0); break; }
                U8(1); U8((byte)((bool)v ? 1 : 0));
                break;
        }
    }
}

class TdsReader
{
    readonly byte[] d;
    public int Pos;
    public TdsReader(byte[] data, int pos) { d = data; Pos = pos; }
    public bool More => Pos < d.Length;
    public byte U8() => d[Pos++];
    public ushort U16() { var v = BitConverter.ToUInt16(d, Pos); Pos += 2; return v; }
    public int I32() { var v = BitConverter.ToInt32(d, Pos); Pos += 4; return v; }
    public long I64() { var v = BitConverter.ToInt64(d, Pos); Pos += 8; return v; }
    public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(d, Pos, b, 0, n); Pos += n; return b; }
    public string Str(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

    static readonly Dictionary<byte, int> fixedLen = new() { [0x1F] = 0, [0x30] = 1, [0x32] = 1, [0x34] = 2, [0x38] = 4, [0x3A] = 4, [0x3B] = 4, [0x3C] = 8, [0x3D] = 8, [0x3E] = 8, [0x7A] = 4, [0x7F] = 8 };

    public TypeInfo TypeInfo(bool bulkColumn)
    {
        var t = new TypeInfo { Type = U8() };
        if (fixedLen.TryGetValue(t.Type, out var fl)) { t.MaxLen = fl; return t; }
        switch (t.Type)
        {
            case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: t.MaxLen = U8(); break;
            case 0x37: case 0x3F: case 0x6A: case 0x6C: t.MaxLen = U8(); t.Prec = U8(); t.Scale = U8(); break;
            case 0x28: break;
            case 0x29: case 0x2A: case 0x2B: t.Scale = U8(); break;
            case 0xA5: case 0xAD: t.MaxLen = U16(); break;
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: t.MaxLen = U16(); t.Collation = Bytes(5); break;
            case 0x27: case 0x2F: case 0x25: case 0x2D: t.MaxLen = U8(); break; // legacy varchar/char/varbinary/binary
            case 0x23: case 0x63: case 0x22:
                t.MaxLen = I32();
                if (t.Type != 0x22) t.Collation = Bytes(5);
                if (bulkColumn) { int parts = U8(); for (int i = 0; i < parts; i++) Str(U16()); }
                break;
            // Types outside these cases throw here, such as xml, sql_variant and user-defined
            // types, although SQL Server accepts them as parameters and bulk columns.
            default: throw new NotSupportedException($"TDS type 0x{t.Type:X2} not supported");
        }
        return t;
    }

    byte[] Plp()
    {
        long total = I64();
        if (total == -1) return null;
        var ms = new MemoryStream();
        while (true) { int n = I32(); if (n == 0) break; ms.Write(d, Pos, n); Pos += n; }
        return ms.ToArray();
    }

    static Encoding EncodingOf(byte[] coll)
    {
        int lcid = coll == null ? 0x0804 : (coll[0] | coll[1] << 8 | (coll[2] & 0x0F) << 16);
        // Only a few Chinese, Japanese and Korean LCIDs map to their own code pages. Every other
        // locale, and every collation with a sort id, is decoded as code page 1252, whereas SQL
        // Server uses the code page that the collation names.
        int cp = (lcid & 0xFFFF) switch { 0x0804 or 0x1004 => 936, 0x0404 or 0x0C04 => 950, 0x0411 => 932, 0x0412 => 949, _ => 1252 };
        if (coll != null && coll[4] != 0) cp = 1252; // SQL collations with a sort id: Latin
        return Encoding.GetEncoding(cp);
    }

    /// <summary>Reads a value of the given type; returns string, long, decimal, double, DateTime, bool, byte[] or null.</summary>
    public object Value(TypeInfo t, bool bulk)
    {
        byte[] b;
        switch (t.Type)
        {
            case 0x1F: return null;
            case 0x30: return (long)U8();
            case 0x32: return U8() != 0;
            case 0x34: return (long)(short)U16();
            case 0x38: return (long)I32();
            case 0x7F: return I64();
            case 0x3B: { var f = BitConverter.ToSingle(d, Pos); Pos += 4; return (double)f; }
            case 0x3E: { var f = BitConverter.ToDouble(d, Pos); Pos += 8; return f; }
            case 0x3C: return Money(8);
            case 0x7A: return Money(4);
            case 0x3D: return DateTimeOf(8);
            case 0x3A: return DateTimeOf(4);
            case 0x26:
                {
                    int n = U8();
                    return n switch { 0 => null, 1 => (long)U8(), 2 => (long)(short)U16(), 4 => (long)I32(), _ => I64() };
                }
            case 0x68: { int n = U8(); return n == 0 ? null : U8() != 0; }
            case 0x6D: { int n = U8(); if (n == 0) return null; return n == 4 ? (double)BitConverter.ToSingle(Bytes(4)) : BitConverter.ToDouble(Bytes(8)); }
            case 0x6E: { int n = U8(); return n == 0 ? null : Money(n); }
            case 0x6F: { int n = U8(); return n == 0 ? null : DateTimeOf(n); }
            case 0x24: { int n = U8(); return n == 0 ? null : new Guid(Bytes(16)).ToString(); }
            case 0x37: case 0x3F: case 0x6A: case 0x6C:
                {
                    int n = U8(); if (n == 0) return null;
                    bool pos = U8() == 1;
                    var mag = new int[4];
                    for (int i = 0; i < (n - 1) / 4; i++) mag[i] = I32();
                    var sd = new SqlDecimal(t.Prec == 0 ? (byte)38 : t.Prec, t.Scale, pos, mag);
                    return sd.Value;
                }
            case 0x28: { int n = U8(); return n == 0 ? null : Date3(); }
            case 0x29: { int n = U8(); return n == 0 ? null : new DateTime(1900, 1, 1).Add(Time(n, t.Scale)); }
            case 0x2A: { int n = U8(); if (n == 0) return null; var tm = Time(n - 3, t.Scale); return Date3().Add(tm); }
            case 0x2B: { int n = U8(); if (n == 0) return null; var tm = Time(n - 5, t.Scale); var dt = Date3().Add(tm); int off = (short)U16(); return dt.AddMinutes(off); }
            case 0x23: case 0x63: case 0x22:
                {
                    if (bulk) { int tp = U8(); if (tp == 0) return null; Pos += tp + 8; }
                    int n = I32(); if (n == -1) return null;
                    b = Bytes(n);
                    return t.Type == 0x22 ? b : t.Type == 0x63 ? Encoding.Unicode.GetString(b) : EncodingOf(t.Collation).GetString(b);
                }
            case 0x27: case 0x2F: case 0x25: case 0x2D:
                {
                    int n = U8(); if (n == 0xFF) return null;
                    b = Bytes(n);
                    return t.Type is 0x25 or 0x2D ? b : EncodingOf(t.Collation).GetString(b);
                }
            default:
                {
                    if (t.Plp) b = Plp();
                    else { int n = U16(); b = n == 0xFFFF ? null : Bytes(n); }
                    if (b == null) return null;
                    return t.Type switch { 0xE7 or 0xEF => Encoding.Unicode.GetString(b), 0xA7 or 0xAF => EncodingOf(t.Collation).GetString(b), _ => b };
                }
        }
    }

    decimal Money(int n) => n == 4 ? I32() / 10000m : (((long)I32() << 32) | (uint)I32()) / 10000m;

    DateTime DateTimeOf(int n)
    {
        if (n == 4) { int days = U16(), mins = U16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
        int dd = I32(); uint ticks = (uint)I32();
        return new DateTime(1900, 1, 1).AddDays(dd).AddMilliseconds(Math.Round(ticks / 0.3));
    }

    DateTime Date3() { int days = d[Pos] | d[Pos + 1] << 8 | d[Pos + 2] << 16; Pos += 3; return new DateTime(1, 1, 1).AddDays(days); }

    TimeSpan Time(int n, byte scale)
    {
        long v = 0; for (int i = 0; i < n; i++) v |= (long)d[Pos + i] << (8 * i); Pos += n;
        for (int i = scale; i < 7; i++) v *= 10;
        return new TimeSpan(v);
    }
}

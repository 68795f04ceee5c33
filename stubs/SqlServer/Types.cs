// Stand-in for SQL Server LocalDB: reading TDS parameter values and writing PostgreSQL results as TDS rows
// with the column types SQL Server would give.
using System.Text;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

/// <summary>Reads the typed values of an RPC request.</summary>
class TdsReader
{
    readonly byte[] d;
    public int Pos;
    public TdsReader(byte[] data, int pos) { d = data; Pos = pos; }
    public int U8() => d[Pos++];
    public int U16() { int v = BitConverter.ToUInt16(d, Pos); Pos += 2; return v; }
    int I32() { int v = BitConverter.ToInt32(d, Pos); Pos += 4; return v; }
    long I64() { long v = BitConverter.ToInt64(d, Pos); Pos += 8; return v; }
    byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(d, Pos, b, 0, n); Pos += n; return b; }
    public string Chars(int n) { var s = Encoding.Unicode.GetString(d, Pos, n * 2); Pos += n * 2; return s; }

    byte[] Plp()
    {
        ulong total = BitConverter.ToUInt64(d, Pos); Pos += 8;
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true) { int n = I32(); if (n == 0) break; ms.Write(d, Pos, n); Pos += n; }
        return ms.ToArray();
    }

    static DateTime FromDays(int days) => new DateTime(1, 1, 1).AddDays(days);

    public (object, NpgsqlDbType) Value()
    {
        int type = U8();
        switch (type)
        {
            // A null-typed parameter is passed as untyped text.
            case 0x1F: return (null, NpgsqlDbType.Text);
            case 0x30: return ((short)U8(), NpgsqlDbType.Smallint);
            case 0x32: return (U8() != 0, NpgsqlDbType.Boolean);
            case 0x34: return ((short)U16(), NpgsqlDbType.Smallint);
            case 0x38: return (I32(), NpgsqlDbType.Integer);
            case 0x7F: return (I64(), NpgsqlDbType.Bigint);
            case 0x3B: { var v = BitConverter.ToSingle(d, Pos); Pos += 4; return (v, NpgsqlDbType.Real); }
            case 0x3E: { var v = BitConverter.ToDouble(d, Pos); Pos += 8; return (v, NpgsqlDbType.Double); }
            case 0x3C: return (Money(8), NpgsqlDbType.Numeric);
            case 0x7A: return (Money(4), NpgsqlDbType.Numeric);
            case 0x3D: return (DateTimeValue(8), NpgsqlDbType.Timestamp);
            case 0x3A: return (DateTimeValue(4), NpgsqlDbType.Timestamp);
        }
        int max;
        switch (type)
        {
            case 0x26: // INTN
                max = U8(); { int n = U8(); if (n == 0) return (null, max == 8 ? NpgsqlDbType.Bigint : NpgsqlDbType.Integer);
                    object v = n switch { 1 => (short)d[Pos], 2 => BitConverter.ToInt16(d, Pos), 4 => BitConverter.ToInt32(d, Pos), _ => BitConverter.ToInt64(d, Pos) };
                    Pos += n; return (v, n == 8 ? NpgsqlDbType.Bigint : n == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint); }
            case 0x68: U8(); { int n = U8(); if (n == 0) return (null, NpgsqlDbType.Boolean); return (d[Pos++] != 0, NpgsqlDbType.Boolean); }
            case 0x6D: U8(); { int n = U8(); if (n == 0) return (null, NpgsqlDbType.Double);
                    double v = n == 4 ? BitConverter.ToSingle(d, Pos) : BitConverter.ToDouble(d, Pos); Pos += n; return (v, NpgsqlDbType.Double); }
            case 0x6E: U8(); { int n = U8(); return (n == 0 ? null : Money(n), NpgsqlDbType.Numeric); }
            case 0x6F: U8(); { int n = U8(); return (n == 0 ? null : DateTimeValue(n), NpgsqlDbType.Timestamp); }
            case 0x6A: case 0x6C:
                { U8(); U8(); int scale = U8(); int n = U8(); if (n == 0) return (null, NpgsqlDbType.Numeric);
                    // The precision byte read above is skipped, and the value takes the scale sent
                    // with it.
                    bool pos = d[Pos++] != 0; var mag = new int[4]; for (int i = 0; i < (n - 1) / 4; i++) mag[i] = I32();
                    return (new decimal(mag[0], mag[1], mag[2], !pos, (byte)scale), NpgsqlDbType.Numeric); }
            case 0x24: U8(); { int n = U8(); return (n == 0 ? null : new Guid(Bytes(16)), NpgsqlDbType.Uuid); }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                {
                    max = U16(); Pos += 5;
                    byte[] b;
                    if (max == 0xFFFF) b = Plp(); else { int n = U16(); b = n == 0xFFFF ? null : Bytes(n); }
                    bool uni = type == 0xE7 || type == 0xEF;
                    return (b == null ? null : uni ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b), NpgsqlDbType.Citext);
                }
            case 0x63: case 0x23: // NTEXT / TEXT
                {
                    I32(); Pos += 5;
                    int n = I32(); if (n == -1) return (null, NpgsqlDbType.Citext);
                    var b = Bytes(n); return (type == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b), NpgsqlDbType.Citext);
                }
            case 0xA5: case 0xAD:
                {
                    max = U16(); byte[] b;
                    if (max == 0xFFFF) b = Plp(); else { int n = U16(); b = n == 0xFFFF ? null : Bytes(n); }
                    return (b, NpgsqlDbType.Bytea);
                }
            case 0x28: { int n = U8(); if (n == 0) return (null, NpgsqlDbType.Timestamp); return (FromDays(Day3()), NpgsqlDbType.Timestamp); }
            case 0x2A:
                {
                    int scale = U8(); int n = U8(); if (n == 0) return (null, NpgsqlDbType.Timestamp);
                    long t = 0; for (int i = 0; i < n - 3; i++) t |= (long)d[Pos++] << (8 * i);
                    for (int i = scale; i < 7; i++) t *= 10;
                    return (FromDays(Day3()).AddTicks(t), NpgsqlDbType.Timestamp);
                }
        }
        throw new TdsError(8016, "unsupported parameter type 0x" + type.ToString("X2"));
    }

    int Day3() { int v = d[Pos] | (d[Pos + 1] << 8) | (d[Pos + 2] << 16); Pos += 3; return v; }

    decimal Money(int n)
    {
        if (n == 4) return I32() / 10000m;
        long hi = I32(); long lo = (uint)I32();
        return ((hi << 32) | lo) / 10000m;
    }

    DateTime DateTimeValue(int n)
    {
        if (n == 4) { int days = U16(), mins = U16(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
        int dd = I32(); uint ticks = (uint)I32();
        return new DateTime(1900, 1, 1).AddDays(dd).AddTicks((long)Math.Round(ticks * 10000000m / 300m));
    }
}

/// <summary>Writes COLMETADATA and ROW tokens for a buffered PostgreSQL result.</summary>
static class Results
{
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    enum T { Int, BigInt, SmallInt, Bit, Float, Real, Decimal, Money, DateTime, NVarChar, Guid, VarBinary }

    public static void Write(BinaryWriter w, NpgsqlDataReader rd, List<object[]> rows, Dictionary<string, string> names)
    {
        int n = rd.FieldCount;
        var types = new T[n]; var scales = new int[n]; var plp = new bool[n];
        var schema = rd.GetColumnSchema();
        for (int i = 0; i < n; i++)
        {
            string dt = rd.GetDataTypeName(i);
            types[i] = dt switch
            {
                "integer" => T.Int, "bigint" => T.BigInt, "smallint" => T.SmallInt, "boolean" => T.Bit,
                "double precision" => T.Float, "real" => T.Real, "uuid" => T.Guid, "bytea" => T.VarBinary,
                _ when dt.StartsWith("numeric") => T.Decimal,
                _ when dt.StartsWith("timestamp") || dt == "date" => T.DateTime,
                _ => T.NVarChar
            };
            if (types[i] == T.Decimal)
            {
                int? p = schema[i].NumericPrecision, s = schema[i].NumericScale;
                if (p == 19 && s == 4) types[i] = T.Money;
                else if (s.HasValue && s >= 0 && p.HasValue && p > 0) scales[i] = Math.Min(s.Value, 20);
                else foreach (var r in rows) if (r[i] is decimal m) scales[i] = Math.Max(scales[i], Math.Min(10, (int)((decimal.GetBits(m)[3] >> 16) & 0xFF)));
            }
            if (types[i] == T.NVarChar || types[i] == T.VarBinary)
                foreach (var r in rows)
                {
                    int len = r[i] is byte[] b ? b.Length : r[i] is DBNull ? 0 : Text(r[i]).Length * 2;
                    if (len > 8000) plp[i] = true;
                }
        }
        w.Write((byte)0x81); w.Write((ushort)n);
        for (int i = 0; i < n; i++)
        {
            // Every column gets the same user type and flags, nullable included, unlike SQL
            // Server, which clears the nullable flag for NOT NULL columns.
            w.Write(0); w.Write((ushort)0x0009);
            switch (types[i])
            {
                // A tinyint column comes back here as a 2-byte integer, because its PostgreSQL
                // type is smallint, unlike SQL Server, which sends 1 byte.
                case T.Int: w.Write((byte)0x26); w.Write((byte)4); break;
                case T.BigInt: w.Write((byte)0x26); w.Write((byte)8); break;
                case T.SmallInt: w.Write((byte)0x26); w.Write((byte)2); break;
                case T.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                case T.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                case T.Real: w.Write((byte)0x6D); w.Write((byte)4); break;
                case T.Money: w.Write((byte)0x6E); w.Write((byte)8); break;
                // Every decimal column is reported with precision 38 and a scale capped at 20, or
                // at 10 when the scale comes from the values, unlike SQL Server, which reports the
                // column's declared precision and scale.
                case T.Decimal: w.Write((byte)0x6A); w.Write((byte)17); w.Write((byte)38); w.Write((byte)scales[i]); break;
                // date, datetime2 and every timestamp column are sent as 8-byte datetime with
                // 1/300-second ticks, unlike SQL Server, which sends date and datetime2 as their
                // own types. A time column falls through to nvarchar text.
                case T.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                case T.Guid: w.Write((byte)0x24); w.Write((byte)16); break;
                // All character data, and any type not listed, is reported as nvarchar with a
                // fixed 8000-byte limit, unlike SQL Server, which reports varchar, char and other
                // types with their declared sizes.
                case T.NVarChar: w.Write((byte)0xE7); w.Write((ushort)(plp[i] ? 0xFFFF : 8000)); w.Write(Collation); break;
                case T.VarBinary: w.Write((byte)0xA5); w.Write((ushort)(plp[i] ? 0xFFFF : 8000)); break;
            }
            string name = rd.GetName(i);
            if (name == "?column?") name = "";
            else if (names.TryGetValue(name, out var orig) || Translator.Names.TryGetValue(name, out orig)) name = orig;
            w.Write((byte)name.Length); w.Write(Encoding.Unicode.GetBytes(name));
        }
        foreach (var r in rows)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < n; i++)
            {
                object v = r[i];
                bool nul = v == null || v is DBNull;
                switch (types[i])
                {
                    case T.Int: if (nul) w.Write((byte)0); else { w.Write((byte)4); w.Write(Convert.ToInt32(v)); } break;
                    case T.BigInt: if (nul) w.Write((byte)0); else { w.Write((byte)8); w.Write(Convert.ToInt64(v)); } break;
                    case T.SmallInt: if (nul) w.Write((byte)0); else { w.Write((byte)2); w.Write(Convert.ToInt16(v)); } break;
                    case T.Bit: if (nul) w.Write((byte)0); else { w.Write((byte)1); w.Write((byte)(Convert.ToBoolean(v) ? 1 : 0)); } break;
                    case T.Float: if (nul) w.Write((byte)0); else { w.Write((byte)8); w.Write(Convert.ToDouble(v)); } break;
                    case T.Real: if (nul) w.Write((byte)0); else { w.Write((byte)4); w.Write(Convert.ToSingle(v)); } break;
                    case T.Money:
                        if (nul) w.Write((byte)0);
                        else { long m = (long)Math.Round(Convert.ToDecimal(v) * 10000m); w.Write((byte)8); w.Write((int)(m >> 32)); w.Write((uint)m); }
                        break;
                    case T.Decimal:
                        if (nul) w.Write((byte)0);
                        else
                        {
                            decimal m = Math.Round(Convert.ToDecimal(v), scales[i], MidpointRounding.AwayFromZero);
                            decimal mag = decimal.Truncate(Math.Abs(m) * Pow10(scales[i]));
                            var mb = decimal.GetBits(mag);
                            w.Write((byte)17); w.Write((byte)(m < 0 ? 0 : 1)); w.Write(mb[0]); w.Write(mb[1]); w.Write(mb[2]); w.Write(0);
                        }
                        break;
                    case T.DateTime:
                        if (nul) w.Write((byte)0);
                        else
                        {
                            var dt = v is DateOnly dd ? dd.ToDateTime(TimeOnly.MinValue) : Convert.ToDateTime(v);
                            var b = new DateTime(1900, 1, 1);
                            int days = (int)Math.Floor((dt - b).TotalDays);
                            long ticks = (dt - b.AddDays(days)).Ticks;
                            uint t300 = (uint)Math.Round(ticks * 300m / 10000000m);
                            if (t300 >= 25920000) { days++; t300 = 0; }
                            w.Write((byte)8); w.Write(days); w.Write(t300);
                        }
                        break;
                    case T.Guid: if (nul) w.Write((byte)0); else { w.Write((byte)16); w.Write(((Guid)v).ToByteArray()); } break;
                    case T.NVarChar: case T.VarBinary:
                        {
                            byte[] b = nul ? null : v is byte[] bb ? bb : Encoding.Unicode.GetBytes(Text(v));
                            if (!plp[i]) { if (b == null) w.Write((ushort)0xFFFF); else { w.Write((ushort)b.Length); w.Write(b); } }
                            else if (b == null) w.Write(ulong.MaxValue);
                            else { w.Write((ulong)b.Length); if (b.Length > 0) { w.Write(b.Length); w.Write(b); } w.Write(0); }
                        }
                        break;
                }
            }
        }
    }

    static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

    static string Text(object v) => v switch
    {
        string s => s,
        char c => c.ToString(),
        DateTime dt => dt.ToString("yyyy-MM-dd HH:mm:ss.fff"),
        IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
        _ => Convert.ToString(v)
    };
}

// Stand-in for the host ERP's Microsoft SQL Server: the column / parameter types it knows, how their values
// are read from the data file, and how they are written to and read from TDS.
using System;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;
using Newtonsoft.Json.Linq;

namespace SqlServerStub
{
    sealed class SqlType
    {
        public string Kind;     // int bigint smallint tinyint bit decimal float money datetime date nvarchar varchar ntext xml uniqueidentifier varbinary
        /// <summary>
        /// A type given as plain "decimal" keeps precision 38 and takes its scale from the data
        /// through FitScale. SQL Server reads a bare decimal as decimal(18,0).
        /// </summary>
        public byte Precision = 38;
        public byte Scale;
        public bool ScaleGiven;

        /// <summary>The server's collation: Polish_CI_AS (LCID 0x415, code page 1250).</summary>
        public static readonly byte[] Collation = { 0x15, 0x04, 0xD0, 0x00, 0x00 };
        public static readonly Encoding AnsiEncoding = GetAnsi();

        /// <summary>
        /// When code page 1250 cannot be loaded, varchar text falls back to Latin-1 here. On .NET
        /// Core this happens unless a code-page provider is registered. The announced collation
        /// still names code page 1250, whereas SQL Server always encodes by its collation.
        /// </summary>
        static Encoding GetAnsi()
        {
            try { return Encoding.GetEncoding(1250); }
            catch (Exception) { return Encoding.GetEncoding(28591); }
        }

        static readonly string[] Kinds = { "int", "bigint", "smallint", "tinyint", "bit", "decimal", "float", "money", "datetime", "date",
            "nvarchar", "varchar", "ntext", "xml", "uniqueidentifier", "varbinary" };

        /// <summary>A type name of the data file ("decimal(18,2)" and "nvarchar(50)" are taken too).</summary>
        public static SqlType Parse(string name)
        {
            string n = (name ?? "").Trim().ToLowerInvariant();
            var t = new SqlType();
            int paren = n.IndexOf('(');
            t.Kind = paren < 0 ? n : n.Substring(0, paren).Trim();
            if (t.Kind == "numeric") t.Kind = "decimal";
            if (Array.IndexOf(Kinds, t.Kind) < 0)
                throw new InvalidDataException("unknown column type: " + name);
            // Only decimal reads the size in parentheses. "nvarchar(50)" or "varchar(20)" lose
            // their length here and are announced at 8000 bytes or as max, whereas SQL Server
            // announces a column's declared length.
            if (paren >= 0 && t.Kind == "decimal")
            {
                var parts = n.Substring(paren + 1).TrimEnd(')').Split(',');
                t.Precision = byte.Parse(parts[0].Trim(), CultureInfo.InvariantCulture);
                if (parts.Length > 1)
                {
                    t.Scale = byte.Parse(parts[1].Trim(), CultureInfo.InvariantCulture);
                    t.ScaleGiven = true;
                }
            }
            return t;
        }

        /// <summary>A value (JSON token or CLR value) as the CLR value of a kind.</summary>
        public static object Convert(object v, string kind)
        {
            if (v is JToken token)
            {
                if (token.Type == JTokenType.Null || token.Type == JTokenType.Undefined) return null;
                v = token is JValue jv ? jv.Value : token.ToString(Newtonsoft.Json.Formatting.None);
            }
            if (v == null || v is DBNull) return null;
            var inv = CultureInfo.InvariantCulture;
            switch (kind)
            {
                case "int": case "bigint": case "smallint": case "tinyint":
                    if (v is bool b) return b ? 1L : 0L;
                    return System.Convert.ToInt64(v, inv);
                case "bit":
                    if (v is bool) return v;
                    if (v is string s) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
                    return System.Convert.ToInt64(v, inv) != 0;
                case "decimal": case "money":
                    return System.Convert.ToDecimal(v, inv);
                case "float":
                    return System.Convert.ToDouble(v, inv);
                case "datetime": case "date":
                    if (v is DateTime) return v;
                    return DateTime.Parse(System.Convert.ToString(v, inv), inv, DateTimeStyles.None);
                case "uniqueidentifier":
                    if (v is Guid) return v;
                    return Guid.Parse(v.ToString());
                case "varbinary":
                    if (v is byte[]) return v;
                    return System.Convert.FromBase64String(v.ToString());
                default:
                    return Program.Format(v);
            }
        }

        /// <summary>Writes TYPE_INFO for this type, sized for the given values (max types when they need it).</summary>
        public void WriteTypeInfo(TokenWriter w, bool max)
        {
            switch (Kind)
            {
                case "int": w.U8(0x26); w.U8(4); break;
                case "bigint": w.U8(0x26); w.U8(8); break;
                case "smallint": w.U8(0x26); w.U8(2); break;
                case "tinyint": w.U8(0x26); w.U8(1); break;
                case "bit": w.U8(0x68); w.U8(1); break;
                // Decimal always announces the 17-byte maximum length. SQL Server sizes it by
                // precision, as 5, 9, 13 or 17 bytes.
                case "decimal": w.U8(0x6A); w.U8(17); w.U8(Precision); w.U8(Scale); break;
                case "float": w.U8(0x6D); w.U8(8); break;
                case "money": w.U8(0x6E); w.U8(8); break;
                case "datetime": w.U8(0x6F); w.U8(8); break;
                case "date": w.U8(0x28); break;
                // Ntext goes out here as nvarchar(max). SQL Server describes ntext columns with
                // the NTEXT type, including its table name.
                case "nvarchar": case "ntext": w.U8(0xE7); w.U16(max || Kind == "ntext" ? 0xFFFF : 8000); w.Bytes(Collation); break;
                case "varchar": w.U8(0xA7); w.U16(max ? 0xFFFF : 8000); w.Bytes(Collation); break;
                case "xml": w.U8(0xF1); w.U8(0); break;
                case "uniqueidentifier": w.U8(0x24); w.U8(16); break;
                case "varbinary": w.U8(0xA5); w.U16(max ? 0xFFFF : 8000); break;
            }
        }

        /// <summary>True when a value of this type does not fit the non-max form.</summary>
        public bool NeedsMax(object v)
        {
            switch (Kind)
            {
                case "nvarchar": return v is string s && s.Length > 4000;
                case "varchar": return v is string a && AnsiEncoding.GetByteCount(a) > 8000;
                case "varbinary": return v is byte[] b && b.Length > 8000;
                default: return false;
            }
        }

        /// <summary>The scale that holds every value of a decimal column.</summary>
        public void FitScale(object v)
        {
            if (Kind == "decimal" && !ScaleGiven && v is decimal d)
            {
                byte s = (byte)((decimal.GetBits(d)[3] >> 16) & 0xFF);
                if (s > Scale) Scale = s;
            }
        }

        /// <summary>Writes one value in the form the TYPE_INFO written with the same max flag announces.</summary>
        public void WriteValue(TokenWriter w, object v, bool max)
        {
            v = Convert(v, Kind);
            switch (Kind)
            {
                case "int": case "bigint": case "smallint": case "tinyint":
                {
                    if (v == null) { w.U8(0); break; }
                    long l = (long)v;
                    int n = Kind == "int" ? 4 : Kind == "bigint" ? 8 : Kind == "smallint" ? 2 : 1;
                    w.U8((byte)n);
                    for (int i = 0; i < n; i++) w.U8((byte)(l >> (8 * i)));
                    break;
                }
                case "bit":
                    if (v == null) { w.U8(0); break; }
                    w.U8(1); w.U8((bool)v ? (byte)1 : (byte)0);
                    break;
                case "decimal":
                {
                    if (v == null) { w.U8(0); break; }
                    decimal d = Math.Round((decimal)v, Math.Min((int)Scale, 28), MidpointRounding.AwayFromZero);
                    int[] bits = decimal.GetBits(d);
                    int scale = (bits[3] >> 16) & 0xFF;
                    var mant = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                    mant *= BigInteger.Pow(10, Scale - scale);
                    var bytes = new byte[16];
                    var raw = mant.ToByteArray();
                    Array.Copy(raw, bytes, Math.Min(raw.Length, 16));
                    w.U8(17); w.U8(d < 0 ? (byte)0 : (byte)1); w.Bytes(bytes);
                    break;
                }
                case "float":
                    if (v == null) { w.U8(0); break; }
                    w.U8(8); w.Bytes(BitConverter.GetBytes((double)v));
                    break;
                case "money":
                {
                    if (v == null) { w.U8(0); break; }
                    long m = (long)decimal.Round((decimal)v * 10000m);
                    w.U8(8); w.U32((uint)(m >> 32)); w.U32((uint)m);
                    break;
                }
                case "datetime":
                {
                    if (v == null) { w.U8(0); break; }
                    var dt = (DateTime)v;
                    int days = (int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays;
                    // Times round to the nearest 1/300 second. A time that would round past
                    // midnight is held at the last tick of the same day, whereas SQL Server rolls
                    // such a value over to the next day.
                    long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                    if (ticks >= 300L * 86400) ticks = 300L * 86400 - 1;
                    w.U8(8); w.U32((uint)days); w.U32((uint)ticks);
                    break;
                }
                case "date":
                {
                    if (v == null) { w.U8(0); break; }
                    int days = (int)(((DateTime)v).Date - DateTime.MinValue).TotalDays;
                    w.U8(3); w.U8((byte)days); w.U8((byte)(days >> 8)); w.U8((byte)(days >> 16));
                    break;
                }
                case "uniqueidentifier":
                    if (v == null) { w.U8(0); break; }
                    w.U8(16); w.Bytes(((Guid)v).ToByteArray());
                    break;
                case "nvarchar": case "ntext": case "xml":
                    WriteVar(w, v == null ? null : Encoding.Unicode.GetBytes((string)v), max || Kind != "nvarchar");
                    break;
                case "varchar":
                    WriteVar(w, v == null ? null : AnsiEncoding.GetBytes((string)v), max);
                    break;
                case "varbinary":
                    WriteVar(w, (byte[])v, max);
                    break;
            }
        }

        static void WriteVar(TokenWriter w, byte[] data, bool plp)
        {
            if (!plp)
            {
                if (data == null) { w.U16(0xFFFF); return; }
                w.U16(data.Length); w.Bytes(data);
                return;
            }
            if (data == null) { w.U64(ulong.MaxValue); return; }
            w.U64((ulong)data.Length);
            if (data.Length > 0) { w.U32((uint)data.Length); w.Bytes(data); }
            w.U32(0);
        }
    }

    /// <summary>TYPE_INFO of an incoming RPC parameter.</summary>
    sealed class TdsTypeInfo
    {
        public byte Tds;
        public int Length;
        public bool Fixed, Plp;
        public byte Precision, Scale;

        public static TdsTypeInfo Read(PayloadReader r)
        {
            var t = new TdsTypeInfo { Tds = r.U8() };
            switch (t.Tds)
            {
                case 0x1F: t.Fixed = true; t.Length = 0; break;                               // NULL
                case 0x30: case 0x32: t.Fixed = true; t.Length = 1; break;                    // INT1 BIT
                case 0x34: t.Fixed = true; t.Length = 2; break;                               // INT2
                case 0x38: case 0x3B: case 0x7A: case 0x3A: t.Fixed = true; t.Length = 4; break; // INT4 FLT4 MONEY4 DATETIM4
                case 0x7F: case 0x3E: case 0x3C: case 0x3D: t.Fixed = true; t.Length = 8; break; // INT8 FLT8 MONEY DATETIME
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: t.Length = r.U8(); break;
                case 0x6A: case 0x6C: case 0x37: case 0x3F: t.Length = r.U8(); t.Precision = r.U8(); t.Scale = r.U8(); break;
                case 0x28: break;                                                             // DATE
                case 0x29: case 0x2A: case 0x2B: t.Scale = r.U8(); break;                     // TIME DATETIME2 DATETIMEOFFSET
                case 0xA5: case 0xAD: t.Length = r.U16(); t.Plp = t.Length == 0xFFFF; break;  // VARBINARY BINARY
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:                                   // VARCHAR CHAR NVARCHAR NCHAR
                    t.Length = r.U16(); t.Plp = t.Length == 0xFFFF; r.Bytes(5); break;
                case 0x23: case 0x63: t.Length = (int)r.U32(); r.Bytes(5); break;              // TEXT NTEXT
                case 0x22: t.Length = (int)r.U32(); break;                                    // IMAGE
                case 0xF1:                                                                    // XML
                    t.Plp = true;
                    if (r.U8() != 0) { r.BString(); r.BString(); r.UsString(); }
                    break;
                // Other parameter types, such as sql_variant or table-valued parameters, are
                // refused here and come back to the client as error 50000. SQL Server accepts
                // them.
                default:
                    throw new NotSupportedException("parameter type 0x" + t.Tds.ToString("X2") + " is not supported by the stand-in");
            }
            return t;
        }

        /// <summary>The stand-in's type for a parameter of this TYPE_INFO (used to send output values back).</summary>
        public SqlType ToSqlType()
        {
            string kind;
            switch (Tds)
            {
                case 0x30: kind = "tinyint"; break;
                case 0x34: kind = "smallint"; break;
                case 0x38: kind = "int"; break;
                case 0x7F: kind = "bigint"; break;
                case 0x26: kind = Length == 1 ? "tinyint" : Length == 2 ? "smallint" : Length == 8 ? "bigint" : "int"; break;
                case 0x32: case 0x68: kind = "bit"; break;
                case 0x3B: case 0x3E: case 0x6D: kind = "float"; break;
                case 0x3C: case 0x7A: case 0x6E: kind = "money"; break;
                case 0x6A: case 0x6C: case 0x37: case 0x3F:
                    return new SqlType { Kind = "decimal", Precision = Precision, Scale = Scale, ScaleGiven = true };
                case 0x28: kind = "date"; break;
                case 0x24: kind = "uniqueidentifier"; break;
                case 0xA7: case 0xAF: case 0x23: kind = "varchar"; break;
                case 0xA5: case 0xAD: case 0x22: kind = "varbinary"; break;
                case 0xF1: kind = "xml"; break;
                case 0xE7: case 0xEF: case 0x63: kind = "nvarchar"; break;
                // TIME, DATETIME2, DATETIMEOFFSET, DATETIM4 and NULL-typed output parameters are
                // sent back as datetime here. SQL Server returns an output parameter in its own
                // type.
                default: kind = "datetime"; break;
            }
            return new SqlType { Kind = kind };
        }

        public object ReadValue(PayloadReader r)
        {
            byte[] data;
            if (Fixed)
                data = r.Bytes(Length);
            else if (Plp)
                data = r.Plp();
            else
            {
                switch (Tds)
                {
                    case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    {
                        int n = r.U16();
                        data = n == 0xFFFF ? null : r.Bytes(n);
                        break;
                    }
                    case 0x23: case 0x63: case 0x22:
                    {
                        uint n = r.U32();
                        data = n == 0xFFFFFFFF ? null : r.Bytes((int)n);
                        break;
                    }
                    default:
                    {
                        int n = r.U8();
                        data = n == 0 ? null : r.Bytes(n);
                        break;
                    }
                }
            }
            if (data == null || Tds == 0x1F) return null;
            switch (Tds)
            {
                case 0x30: case 0x34: case 0x38: case 0x7F: case 0x26:
                    switch (data.Length)
                    {
                        case 1: return (long)data[0];
                        case 2: return (long)BitConverter.ToInt16(data, 0);
                        case 4: return (long)BitConverter.ToInt32(data, 0);
                        default: return BitConverter.ToInt64(data, 0);
                    }
                case 0x32: case 0x68: return data[0] != 0;
                case 0x3B: case 0x3E: case 0x6D:
                    return data.Length == 4 ? (double)BitConverter.ToSingle(data, 0) : BitConverter.ToDouble(data, 0);
                case 0x3C: case 0x7A: case 0x6E:
                    if (data.Length == 4) return BitConverter.ToInt32(data, 0) / 10000m;
                    return (((long)BitConverter.ToInt32(data, 0) << 32) | BitConverter.ToUInt32(data, 4)) / 10000m;
                case 0x3A: case 0x3D: case 0x6F:
                    if (data.Length == 4)
                        return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(data, 0)).AddMinutes(BitConverter.ToUInt16(data, 2));
                    return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(data, 0))
                        .AddMilliseconds(Math.Round(BitConverter.ToUInt32(data, 4) * 10 / 3.0));
                case 0x28: return DateTime.MinValue.AddDays(Date3(data, 0));
                case 0x29: case 0x2A: case 0x2B:
                {
                    int tlen = Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;
                    long units = 0;
                    for (int i = tlen - 1; i >= 0; i--) units = (units << 8) | data[i];
                    long ticks = units * (long)Math.Pow(10, 7 - Scale);
                    if (Tds == 0x29) return new DateTime(ticks);
                    var dt = DateTime.MinValue.AddDays(Date3(data, tlen)).AddTicks(ticks);
                    if (Tds == 0x2B) dt = dt.AddMinutes(BitConverter.ToInt16(data, tlen + 3));
                    return dt;
                }
                case 0x6A: case 0x6C: case 0x37: case 0x3F:
                {
                    var mag = new byte[data.Length];   // sign byte dropped, a zero byte added so it reads as positive
                    Array.Copy(data, 1, mag, 0, data.Length - 1);
                    var big = new BigInteger(mag);
                    if (data[0] == 0) big = -big;
                    if (BigInteger.Abs(big) < BigInteger.Pow(2, 96) && Scale <= 28)
                    {
                        var abs = BigInteger.Abs(big);
                        return new decimal((int)(uint)(abs & uint.MaxValue), (int)(uint)((abs >> 32) & uint.MaxValue),
                            (int)(uint)((abs >> 64) & uint.MaxValue), big.Sign < 0, Scale);
                    }
                    string digits = BigInteger.Abs(big).ToString().PadLeft(Scale + 1, '0');
                    return (big.Sign < 0 ? "-" : "") + digits.Substring(0, digits.Length - Scale) + (Scale > 0 ? "." + digits.Substring(digits.Length - Scale) : "");
                }
                case 0x24: return new Guid(data);
                case 0xA7: case 0xAF: case 0x23: return SqlType.AnsiEncoding.GetString(data);
                case 0xE7: case 0xEF: case 0x63: return Encoding.Unicode.GetString(data);
                case 0xF1: return Encoding.Unicode.GetString(data).TrimStart('\uFEFF');
                default: return data;
            }
        }

        static int Date3(byte[] d, int at) => d[at] | (d[at + 1] << 8) | (d[at + 2] << 16);
    }
}

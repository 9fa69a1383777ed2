// Part of the SQL Server stand-in for ExportERP (a replacement of SQL Server for running here), not the real product.
// T-SQL data types, their storage in SQLite, and CONVERT/CAST with SQL Server's rules and the date styles used (103, 112).
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Maps T-SQL type names to SqlType descriptors, ranks them for implicit conversion and works out
/// decimal result precision and scale. Conv moves values between their CLR form, their SQLite
/// storage form and target types by CONVERT rules, raising SqlError with SQL Server error numbers.
/// ToStore and FromStore mostly go through Convert, and dates are kept as text in the DateFmt
/// pattern.
/// </summary>
public enum TK { Null, Bit, TinyInt, SmallInt, Int, BigInt, Decimal, Money, Float, Real,
    Char, VarChar, NChar, NVarChar, Text, NText, DateTime, SmallDateTime, Date, Time, DateTime2,
    Binary, VarBinary, Image, Guid }

/// <summary>An error that reaches the client as an ERROR token (SqlException).</summary>
public class SqlError : Exception
{
    public int Number, Line; public byte Class;
    public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; Session.Pending(this); }
}

public sealed class SqlType
{
    public TK K; public int Len; public byte P, S;   // Len: chars or bytes, -1 = max
    public SqlType(TK k, int len = 0, byte p = 0, byte s = 0) { K = k; Len = len; P = p; S = s; }

    public static readonly SqlType Null = new(TK.Null), Bit = new(TK.Bit), Int = new(TK.Int), BigInt = new(TK.BigInt),
        Float = new(TK.Float), DateTime = new(TK.DateTime), VarChar30 = new(TK.VarChar, 30), NVarCharMax = new(TK.NVarChar, -1),
        VarCharMax = new(TK.VarChar, -1), VarBinaryMax = new(TK.VarBinary, -1);

    public bool IsInt => K is TK.Bit or TK.TinyInt or TK.SmallInt or TK.Int or TK.BigInt;
    public bool IsExact => K is TK.Decimal or TK.Money;
    public bool IsApprox => K is TK.Float or TK.Real;
    public bool IsNumeric => IsInt || IsExact || IsApprox;
    public bool IsString => K is TK.Char or TK.VarChar or TK.NChar or TK.NVarChar or TK.Text or TK.NText or TK.Guid;
    public bool IsUnicode => K is TK.NChar or TK.NVarChar or TK.NText;
    public bool IsDate => K is TK.DateTime or TK.SmallDateTime or TK.Date or TK.Time or TK.DateTime2;
    public bool IsBinary => K is TK.Binary or TK.VarBinary or TK.Image;
    public bool IsMax => Len < 0 || K is TK.Text or TK.NText or TK.Image;

    /// <summary>SQL Server's data type precedence (higher wins in implicit conversion).</summary>
    public int Rank => K switch
    {
        TK.DateTime2 => 30, TK.DateTime => 29, TK.SmallDateTime => 28, TK.Date => 27, TK.Time => 26,
        TK.Float => 25, TK.Real => 24, TK.Decimal => 23, TK.Money => 22, TK.BigInt => 21, TK.Int => 20,
        TK.SmallInt => 19, TK.TinyInt => 18, TK.Bit => 17, TK.NText => 16, TK.Text => 15, TK.Image => 14,
        TK.Guid => 13, TK.NVarChar => 12, TK.NChar => 11, TK.VarChar => 10, TK.Char => 9,
        TK.VarBinary => 8, TK.Binary => 7, _ => 0
    };

    /// <summary>Precision and scale an operand has in decimal arithmetic.</summary>
    public (int p, int s) Dec => K switch
    {
        TK.Decimal => (P, S), TK.Money => (19, 4), TK.BigInt => (19, 0), TK.Int => (10, 0),
        TK.SmallInt => (5, 0), TK.TinyInt => (3, 0), TK.Bit => (1, 0), _ => (18, 0)
    };

    /// <summary>
    /// Decimal and money values are stored as REAL, so ToStore turns them into double and digits
    /// beyond double precision are lost, unlike SQL Server, which stores decimal exactly up to 38
    /// digits.
    /// </summary>
    public string StoreAffinity => IsInt ? "INTEGER" : IsNumeric ? "REAL" : IsBinary ? "BLOB" : "TEXT";

    public override string ToString()
    {
        string n = K switch
        {
            TK.Bit => "bit", TK.TinyInt => "tinyint", TK.SmallInt => "smallint", TK.Int => "int", TK.BigInt => "bigint",
            TK.Decimal => "decimal", TK.Money => "money", TK.Float => "float", TK.Real => "real", TK.Char => "char",
            TK.VarChar => "varchar", TK.NChar => "nchar", TK.NVarChar => "nvarchar", TK.Text => "text", TK.NText => "ntext",
            TK.DateTime => "datetime", TK.SmallDateTime => "smalldatetime", TK.Date => "date", TK.Time => "time",
            TK.DateTime2 => "datetime2", TK.Binary => "binary", TK.VarBinary => "varbinary", TK.Image => "image",
            TK.Guid => "uniqueidentifier", _ => "null"
        };
        if (K == TK.Decimal) return $"decimal({P},{S})";
        if (K is TK.Char or TK.VarChar or TK.NChar or TK.NVarChar or TK.Binary or TK.VarBinary)
            return n + "(" + (Len < 0 ? "max" : Len.ToString()) + ")";
        return n;
    }

    static readonly Dictionary<string, SqlType> cache = new(StringComparer.OrdinalIgnoreCase);
    /// <summary>Parses a type name such as "decimal(18,2)" or "nvarchar(max)".</summary>
    public static SqlType Parse(string s)
    {
        lock (cache)
        {
            if (cache.TryGetValue(s, out var t)) return t;
            string name = s, args = null;
            int i = s.IndexOf('(');
            if (i >= 0) { name = s[..i].Trim(); args = s[(i + 1)..s.LastIndexOf(')')]; }
            var a = args?.Split(',').Select(x => x.Trim()).ToArray() ?? Array.Empty<string>();
            int A(int k, int d) => a.Length > k ? (a[k].Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : int.Parse(a[k])) : d;
            t = FromName(name, A(0, -2), A(1, -2)) ?? throw new SqlError(2715, $"Column, parameter, or variable: Cannot find data type {name}.");
            cache[s] = t;
            return t;
        }
    }

    /// <summary>Builds a type from its name and arguments (-2 = not given; a length then defaults to 1, as in a declaration).</summary>
    public static SqlType FromName(string name, int a0, int a1, int defLen = 1)
    {
        switch (name.ToLowerInvariant())
        {
            case "bit": return new(TK.Bit);
            case "tinyint": return new(TK.TinyInt);
            case "smallint": return new(TK.SmallInt);
            case "int": case "integer": return new(TK.Int);
            case "bigint": return new(TK.BigInt);
            case "decimal": case "numeric": case "dec":
                return new(TK.Decimal, 0, (byte)(a0 == -2 ? 18 : a0), (byte)(a1 == -2 ? 0 : a1));
            // smallmoney becomes money here, so its narrower SQL Server range is not enforced.
            case "money": case "smallmoney": return new(TK.Money);
            case "float": return a0 != -2 && a0 <= 24 ? new(TK.Real) : new(TK.Float);
            case "real": return new(TK.Real);
            case "char": return new(TK.Char, a0 == -2 ? defLen : a0);
            case "varchar": return new(TK.VarChar, a0 == -2 ? defLen : a0);
            case "nchar": return new(TK.NChar, a0 == -2 ? defLen : a0);
            case "nvarchar": case "sysname": return new(TK.NVarChar, a0 == -2 ? (name.Equals("sysname", StringComparison.OrdinalIgnoreCase) ? 128 : defLen) : a0);
            case "text": return new(TK.Text, -1);
            // xml is treated as plain ntext in this stub, unlike SQL Server, where xml is its own
            // type.
            case "ntext": case "xml": return new(TK.NText, -1);
            case "datetime": return new(TK.DateTime);
            case "smalldatetime": return new(TK.SmallDateTime);
            case "date": return new(TK.Date);
            case "time": return new(TK.Time);
            // datetimeoffset becomes datetime2 here, so the time zone offset is dropped, unlike
            // SQL Server, which keeps it.
            case "datetime2": case "datetimeoffset": return new(TK.DateTime2);
            case "binary": return new(TK.Binary, a0 == -2 ? defLen : a0);
            case "varbinary": return new(TK.VarBinary, a0 == -2 ? defLen : a0);
            // timestamp and rowversion become image here, unlike SQL Server, where they are
            // binary(8) values that the server generates.
            case "image": case "timestamp": case "rowversion": return new(TK.Image, -1);
            case "uniqueidentifier": return new(TK.Guid, 36);
            case "null": return Null;
        }
        return null;
    }

    /// <summary>The type that wins between two (implicit conversion), merging decimal precision and string length.</summary>
    public static SqlType Higher(SqlType a, SqlType b)
    {
        if (a.K == TK.Null) return b;
        if (b.K == TK.Null) return a;
        if (a.IsExact && b.IsExact || a.K == TK.Decimal && b.IsInt || b.K == TK.Decimal && a.IsInt)
        {
            if (a.K == TK.Money && b.K == TK.Money) return a;
            var (p1, s1) = a.Dec; var (p2, s2) = b.Dec;
            int s = Math.Max(s1, s2), ip = Math.Max(p1 - s1, p2 - s2);
            return new(TK.Decimal, 0, (byte)Math.Min(38, ip + s), (byte)s);
        }
        if (a.IsString && b.IsString)
        {
            var k = a.Rank >= b.Rank ? a.K : b.K;
            int len = a.Len < 0 || b.Len < 0 ? -1 : Math.Max(a.Len, b.Len);
            return new(k, len);
        }
        return a.Rank >= b.Rank ? a : b;
    }

    /// <summary>Result type of decimal + - * / following SQL Server's precision and scale rules.</summary>
    public static SqlType DecimalOp(char op, SqlType a, SqlType b)
    {
        var (p1, s1) = a.Dec; var (p2, s2) = b.Dec;
        int p, s;
        switch (op)
        {
            case '*': p = p1 + p2 + 1; s = s1 + s2; break;
            case '/': s = Math.Max(6, s1 + p2 + 1); p = p1 - s1 + s2 + s; break;
            default: s = Math.Max(s1, s2); p = Math.Max(p1 - s1, p2 - s2) + s + 1; break;
        }
        if (p > 38)
        {
            int ip = p - s;
            if (op == '+' || op == '-') s = Math.Max(0, 38 - Math.Max(p1 - s1, p2 - s2));
            else if (ip < 32) s = Math.Min(s, 38 - ip);
            else if (s > 6) s = 6;
            p = 38;
        }
        return new(TK.Decimal, 0, (byte)p, (byte)s);
    }
}

/// <summary>Values: CLR form (long, bool, decimal, double, string, DateTime, byte[], null) and SQLite form.</summary>
public static class Conv
{
    /// <summary>
    /// Only milliseconds are stored, so datetime2 and time values lose the 100 ns precision SQL
    /// Server keeps.
    /// </summary>
    public const string DateFmt = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly string[] Mon = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };

    /// <summary>CLR value of type t to the value stored/bound in SQLite.</summary>
    public static object ToStore(object v, SqlType t)
    {
        if (v == null || v is DBNull) return DBNull.Value;
        v = Convert(v, Natural(v), t);
        return v switch
        {
            null => DBNull.Value,
            bool b => b ? 1L : 0L,
            decimal d => (double)d,
            DateTime dt => dt.ToString(DateFmt, Inv),
            _ => v
        };
    }

    /// <summary>A value read from SQLite, expressed as CLR value of type t.</summary>
    public static object FromStore(object v, SqlType t)
    {
        if (v == null || v is DBNull) return null;
        if (t.IsDate && v is string s)
        {
            if (s.Length == 23 && System.DateTime.TryParseExact(s, DateFmt, Inv, DateTimeStyles.None, out var d)) return t.K == TK.Date ? d.Date : d;
            return Convert(s, SqlType.VarChar30, t);
        }
        if (t.K == TK.Null) return v is double dd ? (object)(decimal)dd : v;
        return Convert(v, Natural(v), t);
    }

    /// <summary>The type a bare CLR value has.</summary>
    public static SqlType Natural(object v) => v switch
    {
        long or int or short or byte => SqlType.BigInt,
        bool => SqlType.Bit,
        decimal => new SqlType(TK.Decimal, 0, 38, 10),
        double or float => SqlType.Float,
        DateTime => SqlType.DateTime,
        byte[] => SqlType.VarBinaryMax,
        _ => SqlType.NVarCharMax
    };

    static string Str(SqlType t) => t.K == TK.NVarChar || t.K == TK.NChar ? "nvarchar" : "varchar";

    /// <summary>CONVERT(to, v, style) with SQL Server's semantics; v is a CLR value of type from.</summary>
    public static object Convert(object v, SqlType from, SqlType to, int style = 0)
    {
        if (v == null || v is DBNull) return null;
        if (to.K == TK.Null) return v;
        if (to.IsString)
        {
            string s = v switch
            {
                string x => x,
                bool b => b ? "1" : "0",
                long or int or short or byte => System.Convert.ToInt64(v).ToString(Inv),
                decimal d => FormatDecimal(d, from),
                double f => FormatFloat(f),
                DateTime dt => FormatDate(dt, style, from),
                byte[] bytes => Encoding.Latin1.GetString(bytes),
                _ => System.Convert.ToString(v, Inv)
            };
            // Any string is accepted as a uniqueidentifier here, unlike SQL Server, which fails
            // conversion of a string that is not a valid GUID.
            if (to.K == TK.Guid) return s;
            if (to.Len > 0 && s.Length > to.Len)
            {
                if (!(v is string) && !(v is DateTime) && !(v is byte[]) && v is not bool && v is not decimal && v is not double)
                    return "*"; // SQL Server marks an int that does not fit in the string
                // A decimal whose text is longer than the target is cut here, unlike SQL Server,
                // which raises an arithmetic overflow error.
                s = s[..to.Len];
            }
            if ((to.K == TK.Char || to.K == TK.NChar) && to.Len > 0 && s.Length < to.Len) s = s.PadRight(to.Len);
            return s;
        }
        if (to.K == TK.Bit)
        {
            switch (v)
            {
                case bool b: return b;
                case string s:
                    s = s.Trim();
                    if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
                    if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
                    if (decimal.TryParse(s, NumberStyles.Float, Inv, out var d)) return d != 0;
                    throw Fail(s, from, to);
                case DateTime: throw Fail(v, from, to);
                case byte[] bb: return bb.Any(x => x != 0);
                default: return System.Convert.ToDouble(v, Inv) != 0;
            }
        }
        if (to.IsInt)
        {
            long r;
            switch (v)
            {
                case bool b: r = b ? 1 : 0; break;
                case long or int or short or byte: r = System.Convert.ToInt64(v); break;
                case decimal d: r = (long)decimal.Truncate(d); break;
                case double f: r = (long)Math.Truncate(f); break;
                case DateTime dt: r = (long)Math.Round((dt - new DateTime(1900, 1, 1)).TotalDays); break;
                case string s:
                    s = s.Trim();
                    if (s == "") { r = 0; break; }
                    if (!long.TryParse(s, NumberStyles.AllowLeadingSign, Inv, out r)) throw Fail(v, from, to);
                    break;
                default: throw Fail(v, from, to);
            }
            long max = to.K switch { TK.TinyInt => 255, TK.SmallInt => short.MaxValue, TK.Int => int.MaxValue, _ => long.MaxValue };
            long min = to.K switch { TK.TinyInt => 0, TK.SmallInt => short.MinValue, TK.Int => int.MinValue, _ => long.MinValue };
            if (r > max || r < min) throw new SqlError(8115, $"Arithmetic overflow error converting expression to data type {to}.");
            return r;
        }
        if (to.IsExact)
        {
            decimal d;
            try
            {
                switch (v)
                {
                    case bool b: d = b ? 1 : 0; break;
                    case long or int or short or byte: d = System.Convert.ToInt64(v); break;
                    case decimal x: d = x; break;
                    case double f: d = (decimal)f; break;
                    case DateTime dt: d = (decimal)(dt - new DateTime(1900, 1, 1)).TotalDays; break;
                    case string s:
                        s = s.Trim();
                        if (to.K == TK.Money && s == "") { d = 0; break; }
                        if (!decimal.TryParse(s.TrimStart('$'), NumberStyles.Float, Inv, out d))
                            throw new SqlError(8114, $"Error converting data type {Str(from)} to numeric.");
                        break;
                    default: throw Fail(v, from, to);
                }
            }
            catch (OverflowException) { throw new SqlError(8115, "Arithmetic overflow error converting expression to data type numeric."); }
            int scale = to.K == TK.Money ? 4 : to.S;
            d = Math.Round(d, scale, MidpointRounding.AwayFromZero);
            // The range check covers only decimal precisions under 29, and money is never
            // range-checked, unlike SQL Server, which checks every precision and the money limits.
            if (to.K == TK.Decimal && to.P > 0 && to.P < 29 && Math.Abs(decimal.Truncate(d)) >= Pow10(to.P - to.S))
                throw new SqlError(8115, $"Arithmetic overflow error converting {(from.IsNumeric ? from.K.ToString().ToLowerInvariant() : Str(from))} to data type numeric.");
            return d;
        }
        // A real target keeps full double precision here, unlike SQL Server, where real is single
        // precision.
        if (to.IsApprox)
        {
            switch (v)
            {
                case bool b: return b ? 1.0 : 0.0;
                case string s:
                    // An empty string fails with 8114 here, unlike SQL Server, where converting an
                    // empty string to float gives 0.
                    if (!double.TryParse(s.Trim(), NumberStyles.Float, Inv, out var f)) throw new SqlError(8114, $"Error converting data type {Str(from)} to float.");
                    return f;
                case DateTime dt: return (dt - new DateTime(1900, 1, 1)).TotalDays;
                default: return System.Convert.ToDouble(v, Inv);
            }
        }
        if (to.IsDate)
        {
            DateTime r;
            switch (v)
            {
                case DateTime dt: r = dt; break;
                case string s: r = ParseDate(s) ?? throw new SqlError(241, "Conversion failed when converting date and/or time from character string."); break;
                case long or int or short or byte or double or decimal when to.K is TK.DateTime or TK.SmallDateTime:
                    r = new DateTime(1900, 1, 1).AddDays(System.Convert.ToDouble(v, Inv)); break;
                default: throw Fail(v, from, to);
            }
            if (to.K == TK.Date) r = r.Date;
            if (to.K == TK.Time) r = new DateTime(1900, 1, 1) + r.TimeOfDay;
            if (to.K == TK.SmallDateTime) r = new DateTime(r.Year, r.Month, r.Day, r.Hour, r.Minute, 0).AddMinutes(r.Second >= 30 ? 1 : 0);
            if (to.K == TK.DateTime) r = RoundDateTime(r);
            return r;
        }
        if (to.IsBinary)
        {
            // The target length is ignored, so binary(n) is neither padded nor cut as in SQL
            // Server.
            return v switch
            {
                byte[] b => b,
                string s => from.IsUnicode ? Encoding.Unicode.GetBytes(s) : Encoding.Latin1.GetBytes(s),
                long l => BitConverter.GetBytes((int)l).Reverse().ToArray(),
                _ => throw Fail(v, from, to)
            };
        }
        return v;
    }

    static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

    static SqlError Fail(object v, SqlType from, SqlType to) =>
        v is string s && to.IsInt
            ? new SqlError(245, $"Conversion failed when converting the {Str(from)} value '{s}' to data type {to}.")
            : new SqlError(529, $"Explicit conversion from data type {from} to {to} is not allowed.");

    /// <summary>datetime keeps 1/300 s.</summary>
    public static DateTime RoundDateTime(DateTime d)
    {
        long ticks300 = (long)Math.Round(d.TimeOfDay.Ticks / 10000.0 * 0.3, MidpointRounding.AwayFromZero);
        return d.Date.AddTicks((long)Math.Round(ticks300 * 10000000.0 / 300.0));
    }

    public static string FormatDecimal(decimal d, SqlType from)
    {
        if (from.K == TK.Decimal && from.P > 0) return Math.Round(d, from.S, MidpointRounding.AwayFromZero).ToString("F" + from.S, Inv);
        if (from.K == TK.Money) return Math.Round(d, 2, MidpointRounding.AwayFromZero).ToString("F2", Inv);
        return d.ToString(Inv);
    }

    static string FormatFloat(double f)
    {
        if (f == Math.Floor(f) && Math.Abs(f) < 1e6) return ((long)f).ToString(Inv);
        string s = f.ToString("G6", Inv);
        int e = s.IndexOf('E');
        if (e >= 0) s = s[..e] + "e" + (s[e + 1] == '-' ? "-" : "+") + s[(e + 2)..].PadLeft(3, '0');
        return s;
    }

    /// <summary>CONVERT(varchar, datetime, style).</summary>
    public static string FormatDate(DateTime d, int style, SqlType from = null)
    {
        string f(string fmt) => d.ToString(fmt, Inv);
        switch (style)
        {
            case 0:
                // Style 0 formats time and datetime2 like datetime here, unlike SQL Server, which
                // gives hh:mm:ss.nnnnnnn for time and yyyy-mm-dd hh:mm:ss.nnnnnnn for datetime2.
                if (from != null && from.K == TK.Date) return f("yyyy-MM-dd");
                string ampm = d.Hour < 12 ? "AM" : "PM";
                int h12 = d.Hour % 12 == 0 ? 12 : d.Hour % 12;
                return $"{Mon[d.Month - 1]} {d.Day,2} {d.Year} {h12,2}:{d.Minute:00}{ampm}";
            case 103: return f("dd/MM/yyyy");
            case 112: return f("yyyyMMdd");
        }
        // Only styles 0, 103 and 112 are known, so any other style fails with 281, unlike SQL
        // Server, which accepts many more, such as 101 and 120.
        throw new SqlError(281, $"{style} is not a valid style number when converting from datetime to a character string.");
    }

    static int MonthOf(string s)
    {
        for (int i = 0; i < 12; i++) if (s.StartsWith(Mon[i], StringComparison.OrdinalIgnoreCase)) return i + 1;
        return 0;
    }

    /// <summary>Parses a date string as SQL Server does (DATEFORMAT mdy).</summary>
    public static DateTime? ParseDate(string s)
    {
        s = s.Trim();
        if (s == "") return new DateTime(1900, 1, 1);
        // split off the time part
        string datePart = s, timePart = "";
        int t = s.IndexOfAny(new[] { 'T', ' ' });
        int colon = s.IndexOf(':');
        if (colon >= 0)
        {
            // time starts at the last space/T before the first colon
            int sp = s.LastIndexOfAny(new[] { ' ', 'T' }, colon);
            if (sp < 0) { datePart = ""; timePart = s; }
            else { datePart = s[..sp].Trim(); timePart = s[(sp + 1)..].Trim(); }
        }
        else
        {
            // "... 10AM" style times are rare; treat AM/PM suffix only with colon
        }
        int y = 1900, m = 1, d = 1;
        if (datePart != "")
        {
            var parts = datePart.Split(new[] { '/', '-', '.', ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            try
            {
                if (parts.Length == 1 && parts[0].Length == 8 && parts[0].All(char.IsDigit))
                { y = int.Parse(parts[0][..4]); m = int.Parse(parts[0][4..6]); d = int.Parse(parts[0][6..]); }
                else if (parts.Length == 3 && parts.Any(p => char.IsLetter(p[0])))
                {
                    int mi = Array.FindIndex(parts, p => char.IsLetter(p[0]));
                    m = MonthOf(parts[mi]);
                    if (m == 0) return null;
                    var rest = parts.Where((_, i) => i != mi).Select(int.Parse).ToArray();
                    if (parts[0].Length == 4 && mi != 0) { y = rest[0]; d = rest[1]; }
                    else if (mi == 0) { d = rest[0]; y = rest[1]; }
                    else { d = rest[0]; y = rest[1]; }
                }
                else if (parts.Length == 3)
                {
                    int[] n = parts.Select(int.Parse).ToArray();
                    bool yearFirst = parts[0].Length == 4;
                    if (yearFirst) { y = n[0]; m = n[1]; d = n[2]; }
                    else { m = n[0]; d = n[1]; y = n[2]; }
                    if (parts[2].Length <= 2 && !yearFirst) y += y < 50 ? 2000 : 1900;
                }
                else if (parts.Length == 2 && parts.Any(p => char.IsLetter(p[0])))
                {
                    // "May 2015"
                    int mi = char.IsLetter(parts[0][0]) ? 0 : 1;
                    m = MonthOf(parts[mi]); y = int.Parse(parts[1 - mi]); if (m == 0) return null;
                }
                else return null;
            }
            catch (FormatException) { return null; }
        }
        int hh = 0, mm = 0, ss = 0, ms = 0;
        if (timePart != "")
        {
            bool pm = false, am = false;
            string tp = timePart.ToUpperInvariant();
            if (tp.EndsWith("PM")) { pm = true; tp = tp[..^2].Trim(); }
            else if (tp.EndsWith("AM")) { am = true; tp = tp[..^2].Trim(); }
            if (tp.EndsWith("Z")) tp = tp[..^1];
            var tps = tp.Split(':');
            try
            {
                hh = int.Parse(tps[0]);
                if (tps.Length > 1) mm = int.Parse(tps[1]);
                if (tps.Length > 2)
                {
                    var sec = tps[2].Split('.');
                    ss = int.Parse(sec[0]);
                    if (sec.Length > 1) ms = (int)Math.Round(double.Parse("0." + sec[1], Inv) * 1000);
                }
                if (tps.Length > 3) ms = int.Parse(tps[3]);
            }
            catch (FormatException) { return null; }
            if (pm && hh < 12) hh += 12;
            if (am && hh == 12) hh = 0;
        }
        // Years before 1753 are rejected for every target type, unlike SQL Server, where date and
        // datetime2 accept years from 1 onwards.
        if (m < 1 || m > 12 || d < 1 || d > DateTime.DaysInMonth(Math.Clamp(y, 1, 9999), m) || y < 1753 || y > 9999 || hh > 23 || mm > 59 || ss > 59)
            return null;
        return new DateTime(y, m, d, hh, mm, ss).AddMilliseconds(Math.Min(ms, 999));
    }
}

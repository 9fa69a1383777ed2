// Part of the SQL Server stand-in for ExportERP (a replacement of SQL Server for running here), not the real product.
// T-SQL built-ins registered into SQLite (t_* functions), the TSQL collation (case-insensitive, trailing blanks
// ignored, as SQL_Latin1_General_CP1_CI_AS compares), and user scalar functions calling back into the interpreter.
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public static class Functions
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    public static int Collate(string a, string b) =>
        string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase);

    static object N(object v) => v ?? DBNull.Value;
    static bool Nul(object v) => v == null || v is DBNull;
    static string S(object v) => v is string s ? s : v is double d ? d.ToString("R", Inv) : Convert.ToString(v, Inv);
    static long L(object v) => Convert.ToInt64(v is string s ? double.Parse(s, Inv) : v, Inv);
    static DateTime D(object v) => (DateTime)Conv.FromStore(v, SqlType.DateTime);
    static string DS(DateTime d) => Conv.RoundDateTime(d).ToString(Conv.DateFmt, Inv);

    public static void Register(Db db)
    {
        var c = db.Conn;
        c.CreateCollation("TSQL", Collate);
        // t_cvt(value, fromType, toType, style): CONVERT/CAST and implicit conversions
        c.CreateFunction("t_cvt", (object v, string from, string to, long style) =>
        {
            if (Nul(v)) return DBNull.Value;
            var ft = SqlType.Parse(from); var tt = SqlType.Parse(to);
            return Conv.ToStore(Conv.Convert(Conv.FromStore(v, ft), ft, tt, (int)style), tt);
        }, true);
        // t_put(value, fromType, toType): storing into a column (strings that do not fit are an error)
        c.CreateFunction("t_put", (object v, string from, string to) => N(Put(v, SqlType.Parse(from), SqlType.Parse(to))), true);
        c.CreateFunction("t_now", (long utc) => DS(utc != 0 ? DateTime.UtcNow : DateTime.Now), false);
        c.CreateFunction("t_len", (object v) => Nul(v) ? DBNull.Value : (object)(long)S(v).TrimEnd(' ').Length, true);
        c.CreateFunction("t_charindex", (object find, object s, object start) =>
        {
            if (Nul(find) || Nul(s)) return DBNull.Value;
            string f = S(find), str = S(s);
            int st = Nul(start) ? 0 : Math.Max(0, (int)L(start) - 1);
            if (f == "") return 0L;
            if (st > str.Length) return 0L;
            return (object)(long)(str.IndexOf(f, st, StringComparison.OrdinalIgnoreCase) + 1);
        }, true);
        c.CreateFunction("t_replace", (object s, object a, object b) =>
        {
            if (Nul(s) || Nul(a) || Nul(b)) return DBNull.Value;
            string sa = S(a);
            return sa == "" ? S(s) : (object)S(s).Replace(sa, S(b), StringComparison.OrdinalIgnoreCase);
        }, true);
        c.CreateFunction("t_left", (object s, object n) =>
        {
            if (Nul(s) || Nul(n)) return DBNull.Value;
            string str = S(s); long k = L(n);
            if (k < 0) throw new SqlError(536, "Invalid length parameter passed to the left function.");
            return (object)str[..(int)Math.Min(k, str.Length)];
        }, true);
        c.CreateFunction("t_right", (object s, object n) =>
        {
            if (Nul(s) || Nul(n)) return DBNull.Value;
            string str = S(s); long k = L(n);
            if (k < 0) throw new SqlError(536, "Invalid length parameter passed to the right function.");
            return (object)str[(int)(str.Length - Math.Min(k, str.Length))..];
        }, true);
        c.CreateFunction("t_substring", (object s, object st, object n) =>
        {
            if (Nul(s) || Nul(st) || Nul(n)) return DBNull.Value;
            string str = S(s); long start = L(st), len = L(n);
            if (len < 0) throw new SqlError(537, "Invalid length parameter passed to the LEFT or SUBSTRING function.");
            long from = Math.Max(start, 1), to = Math.Min(start + len, str.Length + 1);
            return to <= from ? "" : (object)str.Substring((int)from - 1, (int)(to - from));
        }, true);
        c.CreateFunction("t_replicate", (object s, object n) =>
            Nul(s) || Nul(n) || L(n) < 0 ? DBNull.Value : (object)string.Concat(Enumerable.Repeat(S(s), (int)L(n))), true);
        c.CreateFunction("t_nz", (object v) => !Nul(v) && Convert.ToDouble(v, Inv) == 0 ? throw new SqlError(8134, "Divide by zero error encountered.") : v, true);
        c.CreateFunction("t_single", (object v, long n) => n > 1 ? throw new SqlError(512, "Subquery returned more than 1 value. This is not permitted when the subquery follows =, !=, <, <= , >, >= or when the subquery is used as an expression.") : v, true);
        c.CreateFunction("t_reverse", (object s) => Nul(s) ? DBNull.Value : (object)new string(S(s).Reverse().ToArray()), true);
        c.CreateFunction("t_datepart", (string part, object d) => Nul(d) ? DBNull.Value : (object)DatePart(part, D(d)), true);
        c.CreateFunction("t_datename", (string part, object d) =>
        {
            if (Nul(d)) return DBNull.Value;
            var dt = D(d);
            return part switch
            {
                "month" => dt.ToString("MMMM", Inv),
                "weekday" => dt.DayOfWeek.ToString(),
                _ => (object)DatePart(part, dt).ToString(Inv)
            };
        }, true);
        c.CreateFunction("t_dateadd", (string part, object n, object d) =>
        {
            if (Nul(n) || Nul(d)) return DBNull.Value;
            var dt = D(d);
            double k = Convert.ToDouble(n, Inv);
            int ki = (int)Math.Truncate(k);
            dt = part switch
            {
                "year" => dt.AddYears(ki), "quarter" => dt.AddMonths(3 * ki), "month" => dt.AddMonths(ki),
                "week" => dt.AddDays(7 * ki), "hour" => dt.AddHours(ki), "minute" => dt.AddMinutes(ki),
                "second" => dt.AddSeconds(ki), "millisecond" => dt.AddMilliseconds(ki),
                _ => dt.AddDays(ki)
            };
            return (object)DS(dt);
        }, true);
        c.CreateFunction("t_datediff", (string part, object a, object b) =>
        {
            if (Nul(a) || Nul(b)) return DBNull.Value;
            DateTime x = D(a), y = D(b);
            return part switch
            {
                "year" => y.Year - x.Year,
                "quarter" => (y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3,
                "month" => (y.Year - x.Year) * 12 + y.Month - x.Month,
                "week" => (long)((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).TotalDays / 7),
                "hour" => (long)((y.Date - x.Date).TotalHours) + y.Hour - x.Hour,
                "minute" => (long)((y.Date - x.Date).TotalMinutes) + (y.Hour * 60 + y.Minute) - (x.Hour * 60 + x.Minute),
                "second" => (long)(new DateTime(y.Year, y.Month, y.Day, y.Hour, y.Minute, y.Second) - new DateTime(x.Year, x.Month, x.Day, x.Hour, x.Minute, x.Second)).TotalSeconds,
                "millisecond" => (long)(y - x).TotalMilliseconds,
                _ => (object)(long)(y.Date - x.Date).TotalDays
            };
        }, true);
        c.CreateFunction("t_round", (object v, object n, object trunc) =>
        {
            if (Nul(v) || Nul(n)) return DBNull.Value;
            int k = (int)L(n);
            bool tr = !Nul(trunc) && L(trunc) != 0;
            if (v is long l)
            {
                if (k >= 0) return l;
                long p = (long)Math.Pow(10, -k);
                return (object)(tr ? l / p * p : (long)Math.Round((decimal)l / p, MidpointRounding.AwayFromZero) * p);
            }
            decimal d = Convert.ToDecimal(v is string s ? double.Parse(s, Inv) : v, Inv);
            decimal f = (decimal)Math.Pow(10, Math.Abs(k));
            decimal r = k >= 0
                ? (tr ? Math.Truncate(d * f) / f : Math.Round(d, Math.Min(k, 28), MidpointRounding.AwayFromZero))
                : (tr ? Math.Truncate(d / f) * f : Math.Round(d / f, MidpointRounding.AwayFromZero) * f);
            return (object)(double)r;
        }, true);
        c.CreateFunction("t_ceiling", (object v) => Nul(v) ? DBNull.Value : v is long ? v : (object)Math.Ceiling(Convert.ToDouble(v, Inv)), true);
        c.CreateFunction("t_floor", (object v) => Nul(v) ? DBNull.Value : v is long ? v : (object)Math.Floor(Convert.ToDouble(v, Inv)), true);
        c.CreateFunction("t_power", (object v, object e) => Nul(v) || Nul(e) ? DBNull.Value : (object)Math.Pow(Convert.ToDouble(v, Inv), Convert.ToDouble(e, Inv)), true);
        c.CreateFunction("t_sqrt", (object v) => Nul(v) ? DBNull.Value : (object)Math.Sqrt(Convert.ToDouble(v, Inv)), true);
        c.CreateFunction("t_newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
        c.CreateFunction("t_isnumeric", (object v) =>
            Nul(v) ? 0L : v is long || v is double ? 1L : double.TryParse(S(v).Trim(), NumberStyles.Float | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol, Inv, out _) ? 1L : 0L, true);
        c.CreateFunction("t_isdate", (object v) => Nul(v) ? 0L : v is string s && Conv.ParseDate(s) != null ? 1L : 0L, true);
        c.CreateFunction("t_object_id", (object name, object type) => N(ObjectId(db, S(name), Nul(type) ? null : S(type))), false);
        c.CreateFunction("t_error", (long what) =>
        {
            var e = Session.Current?.CaughtError;
            if (e == null) return DBNull.Value;
            return what switch { 0 => e.Message, 1 => (object)(long)e.Number, 2 => (object)(long)e.Class, _ => (object)1L };
        }, false);
    }

    static object Put(object v, SqlType from, SqlType to)
    {
        if (Nul(v)) return null;
        var clr = Conv.FromStore(v, from);
        if (to.IsString && !to.IsMax && clr is string s && s.TrimEnd(' ').Length > to.Len)
            throw new SqlError(8152, "String or binary data would be truncated.");
        if (to.IsBinary && !to.IsMax && clr is byte[] b && b.Length > to.Len)
            throw new SqlError(8152, "String or binary data would be truncated.");
        if (to.IsString && clr is string s2 && !to.IsMax && s2.Length > to.Len) clr = s2[..to.Len];
        return Conv.ToStore(Conv.Convert(clr, from, to), to);
    }

    /// <summary>Conversion on storing into a column, done in C# for constant values.</summary>
    public static object PutValue(object clr, SqlType from, SqlType to)
    {
        if (clr == null) return DBNull.Value;
        if (to.IsString && !to.IsMax && clr is string s && s.TrimEnd(' ').Length > to.Len)
            throw new SqlError(8152, "String or binary data would be truncated.");
        if (to.IsString && clr is string s2 && !to.IsMax && s2.Length > to.Len) clr = s2[..to.Len];
        if (to.IsBinary && !to.IsMax && clr is byte[] b && b.Length > to.Len)
            throw new SqlError(8152, "String or binary data would be truncated.");
        return Conv.ToStore(Conv.Convert(clr, from, to), to);
    }

    public static long DatePart(string part, DateTime d) => part switch
    {
        "year" => d.Year, "quarter" => (d.Month - 1) / 3 + 1, "month" => d.Month, "dayofyear" => d.DayOfYear,
        "day" => d.Day, "week" => CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday),
        "weekday" => (int)d.DayOfWeek + 1, "hour" => d.Hour, "minute" => d.Minute, "second" => d.Second,
        "millisecond" => d.Millisecond, _ => throw new SqlError(155, $"'{part}' is not a recognized datepart option.")
    };

    /// <summary>Canonical datepart names for the abbreviations T-SQL accepts.</summary>
    public static string PartName(string p) => p.ToLowerInvariant() switch
    {
        "yy" or "yyyy" or "year" => "year", "qq" or "q" or "quarter" => "quarter", "mm" or "m" or "month" => "month",
        "dy" or "y" or "dayofyear" => "dayofyear", "dd" or "d" or "day" => "day", "wk" or "ww" or "week" => "week",
        "dw" or "w" or "weekday" => "weekday", "hh" or "hour" => "hour", "mi" or "n" or "minute" => "minute",
        "ss" or "s" or "second" => "second", "ms" or "millisecond" => "millisecond",
        var x => throw new SqlError(155, $"'{x}' is not a recognized datepart option.")
    };

    /// <summary>A made-up object id that stays the same for a name (FNV-1a of the lower-case name).</summary>
    public static long StableId(string name)
    {
        uint h = 2166136261;
        foreach (char ch in name.ToLowerInvariant()) { h ^= ch; h *= 16777619; }
        return h % 2000000000 + 1;
    }

    static long? ObjectId(Db db, string name, string type)
    {
        name = Translator.LastPart(name);
        if (name.StartsWith("tempdb..", StringComparison.OrdinalIgnoreCase)) name = name[8..];
        if ((type == null || type.Trim().Equals("U", StringComparison.OrdinalIgnoreCase)) && db.Tables.ContainsKey(name))
            return StableId(name);
        if (db.ModuleExists(name, out var kind))
        {
            string t = type?.Trim().ToUpperInvariant();
            if (t == null || t == kind || t == "FN" && kind == "FN" || t == "V" && kind == "V")
                return StableId(name);
        }
        return null;
    }

    /// <summary>A user scalar function becomes SQLite function udf_name, running its body in the interpreter.</summary>
    public static void RegisterUdf(Db db, string name)
    {
        db.Conn.CreateFunction("udf_" + name.ToLowerInvariant(), (object[] args) =>
        {
            var m = db.GetModule(name) ?? throw new SqlError(4121, $"Cannot find either column \"dbo\" or the user-defined function or aggregate \"dbo.{name}\", or the name is ambiguous.");
            var s = Session.Current ?? throw new SqlError(50000, "no session");
            var vals = args.Select(a => Nul(a) ? null : a is double d ? (object)(decimal)d : a).ToArray();
            var r = s.CallFunction(m, vals);
            return Conv.ToStore(r, m.Returns);
        }, false);
    }
}

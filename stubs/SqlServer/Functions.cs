// Part of the SQL Server stand-in for ExportERP (a replacement of SQL Server for running here), not the real product.
// T-SQL built-ins registered into SQLite (t_* functions), the TSQL collation (case-insensitive, trailing blanks
// ignored, as SQL_Latin1_General_CP1_CI_AS compares), and user scalar functions calling back into the interpreter.
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

public static class Functions
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    /// <summary>
    /// Strings are ordered by their upper-cased code points, so accented letters can sort
    /// differently than in SQL_Latin1_General_CP1_CI_AS: here 'é' sorts after 'z', while that
    /// collation sorts it with 'e'.
    /// </summary>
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
        c.CreateFunction("t_charindex", (object find, object s, object start) =>
        {
            if (Nul(find) || Nul(s)) return DBNull.Value;
            string f = S(find), str = S(s);
            int st = Nul(start) ? 0 : Math.Max(0, (int)L(start) - 1);
            if (f == "") return 0L;
            if (st > str.Length) return 0L;
            return (object)(long)(str.IndexOf(f, st, StringComparison.OrdinalIgnoreCase) + 1);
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
        c.CreateFunction("t_nz", (object v) => !Nul(v) && Convert.ToDouble(v, Inv) == 0 ? throw new SqlError(8134, "Divide by zero error encountered.") : v, true);
        c.CreateFunction("t_single", (object v, long n) => n > 1 ? throw new SqlError(512, "Subquery returned more than 1 value. This is not permitted when the subquery follows =, !=, <, <= , >, >= or when the subquery is used as an expression.") : v, true);
        c.CreateFunction("t_reverse", (object s) => Nul(s) ? DBNull.Value : (object)new string(S(s).Reverse().ToArray()), true);
        // DATEADD and DATEDIFF with the day datepart
        c.CreateFunction("t_dateadd", (object n, object d) =>
            Nul(n) || Nul(d) ? DBNull.Value : (object)DS(D(d).AddDays((int)Math.Truncate(Convert.ToDouble(n, Inv)))), true);
        c.CreateFunction("t_datediff", (object a, object b) =>
            Nul(a) || Nul(b) ? DBNull.Value : (object)(long)(D(b).Date - D(a).Date).TotalDays, true);
        // Strings such as '$12', '$', '-' or '.' give 0 here but 1 in SQL Server. The invariant
        // culture's currency sign is '¤', not '$', and a lone sign or point does not parse as a
        // double.
        c.CreateFunction("t_isnumeric", (object v) =>
            Nul(v) ? 0L : v is long || v is double ? 1L : double.TryParse(S(v).Trim(), NumberStyles.Float | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol, Inv, out _) ? 1L : 0L, true);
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

// Part of the SQL Server stand-in for ExportERP (a replacement of SQL Server for running here), not the real product.
// Translates T-SQL queries and expressions (ScriptDom AST) into SQLite SQL, working out the T-SQL type of every
// expression so that results carry SQL Server's column types and implicit conversions follow SQL Server's rules.
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

/// <summary>
/// Turns parsed T-SQL statements into SQLite SQL text and runs them, carrying a T-SQL type with
/// every expression it emits. Query and Spec build a Scope whose Srcs list the tables in FROM, and
/// Column resolves names against that scope and then its outer scopes. Expr and Pred recurse over
/// the syntax tree and wrap operands in conversion calls wherever the types differ. Every value is
/// collected by Bind into Params, and Command attaches that list when the SQL runs. Only a subset
/// of SQL Server's syntax is accepted; the rest throws error 50000.
/// </summary>
public class Src
{
    public string Alias, Table; public List<ColInfo> Cols;
    public ColInfo Find(string n) => Cols.FirstOrDefault(c => c.Name.Equals(n, StringComparison.OrdinalIgnoreCase));
}

public class Scope
{
    public Scope Outer; public List<Src> Srcs = new(); public List<OutCol> Aliases; public bool OrderBy, Positional;
}

public class QueryOut
{
    public string Sql; public List<OutCol> Cols = new(); public List<SelectSetVariable> SetVars;
}

public class Translator
{
    readonly Session S; readonly Frame F;
    public readonly List<SqliteParameter> Params = new();
    string lastColName;
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    public Translator(Session s, Frame f) { S = s; F = f; }
    Db Db => S.Db;

    static bool Eq(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    public static string Q(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";

    public static string LastPart(string name)
    {
        var parts = name.Split('.');
        var p = parts[^1].Trim();
        if (p.StartsWith('[') && p.EndsWith(']')) p = p[1..^1].Replace("]]", "]");
        if (p.StartsWith('"') && p.EndsWith('"')) p = p[1..^1];
        return p;
    }

    public static SqlType TypeOf(DataTypeReference dt, int defLen)
    {
        string name = dt.Name.BaseIdentifier.Value;
        int a0 = -2, a1 = -2;
        if (dt is ParameterizedDataTypeReference p)
        {
            int A(Literal l) => l is MaxLiteral ? -1 : int.Parse(l.Value, Inv);
            if (p.Parameters.Count > 0) a0 = A(p.Parameters[0]);
            if (p.Parameters.Count > 1) a1 = A(p.Parameters[1]);
        }
        return SqlType.FromName(name, a0, a1, defLen) ?? throw new SqlError(2715, $"Column, parameter, or variable #1: Cannot find data type {name}.");
    }

    public string Bind(object store)
    {
        string n = "@p" + Params.Count;
        Params.Add(new SqliteParameter(n, store ?? DBNull.Value));
        return n;
    }

    public static string Lit(object store) => store switch
    {
        null or DBNull => "NULL",
        long l => l.ToString(Inv),
        double d => d.ToString("R", Inv) is var s && (s.Contains('.') || s.Contains('E')) ? s : s + ".0",
        string s => "'" + s.Replace("'", "''") + "'",
        byte[] b => "X'" + Convert.ToHexString(b) + "'",
        _ => throw new InvalidOperationException()
    };

    string Const(object clr, SqlType t) => Bind(Conv.ToStore(clr, t));

    // ---------- constants ----------
    /// <summary>Literals and variables have their value known now; conversions of them are done here.</summary>
    public bool ConstValue(ScalarExpression e, out object v, out SqlType t)
    {
        v = null; t = SqlType.Null;
        switch (e)
        {
            case StringLiteral s: v = s.Value; t = new SqlType(s.IsNational ? TK.NVarChar : TK.VarChar, Math.Max(1, s.Value.Length)); return true;
            case IntegerLiteral i:
                if (long.TryParse(i.Value, NumberStyles.None, Inv, out var l))
                {
                    // A literal above the int range is typed bigint here, whereas SQL Server types
                    // such integer constants as decimal with as many digits as the literal has.
                    v = l; t = l <= int.MaxValue ? SqlType.Int : SqlType.BigInt; return true;
                }
                v = decimal.Parse(i.Value, Inv); t = new SqlType(TK.Decimal, 0, (byte)i.Value.Length, 0); return true;
            case NumericLiteral n:
                {
                    v = decimal.Parse(n.Value, NumberStyles.Float, Inv);
                    int dot = n.Value.IndexOf('.');
                    int sc = dot < 0 ? 0 : n.Value.Length - dot - 1;
                    int p = Math.Max(n.Value.Replace(".", "").TrimStart('0').Length, sc);
                    t = new SqlType(TK.Decimal, 0, (byte)Math.Clamp(Math.Max(p, 1), 1, 38), (byte)sc);
                    return true;
                }
            case NullLiteral: return true;
            case VariableReference vr: { var x = F.Get(vr.Name); v = x.V; t = x.T; return true; }
            case ParenthesisExpression pe: return ConstValue(pe.Expression, out v, out t);
        }
        return false;
    }

    /// <summary>SQL for an operand converted to type 'to' (implicit conversion).</summary>
    string ConvOperand(ScalarExpression e, string sql, SqlType from, SqlType to)
    {
        if (from.K == TK.Null || to.K == TK.Null) return sql;
        if (from.IsString && to.IsString || from.IsNumeric && to.IsNumeric || from.IsDate && to.IsDate) return sql;
        if (ConstValue(e, out var v, out var vt)) return Const(Conv.Convert(v, vt, to), to);
        return $"t_cvt({sql}, '{from}', '{to}', 0)";
    }

    static string Coerce(string sql, SqlType from, SqlType to)
    {
        if (from.K == TK.Null || to.K == TK.Null) return sql;
        if (from.IsString && to.IsString || from.IsNumeric && to.IsNumeric || from.IsDate && to.IsDate) return sql;
        return $"t_cvt({sql}, '{from}', '{to}', 0)";
    }

    static bool NeedPut(SqlType from, SqlType to)
    {
        if (from.K == TK.Null) return false;
        if (from.IsString && to.IsString) return !(to.IsMax || from.Len > 0 && from.Len <= to.Len);
        if (from.IsNumeric && to.IsNumeric)
            return to.IsInt && !from.IsInt || to.K == TK.Bit && from.K != TK.Bit || to.IsExact && (from.IsApprox || from.IsExact && from.Dec.s > to.Dec.s);
        if (from.IsDate && to.IsDate) return to.K != from.K && to.K != TK.DateTime;
        if (from.IsBinary && to.IsBinary) return !to.IsMax;
        return true;
    }

    /// <summary>SQL for a value stored into a column of type 'to'.</summary>
    public string StoreExpr(ScalarExpression e, SqlType to, Scope sc)
    {
        if (ConstValue(e, out var v, out var vt)) return Bind(Functions.PutValue(v, vt, to));
        string sql = Expr(e, sc, out var from);
        return NeedPut(from, to) ? $"t_put({sql}, '{from}', '{to}')" : sql;
    }

    // ---------- queries ----------
    static readonly HashSet<string> aggregates = new(StringComparer.OrdinalIgnoreCase) { "count", "sum", "max" };

    /// <summary>A query that cannot give more than one row: TOP 1, or aggregates without GROUP BY.</summary>
    static bool SingleRow(QueryExpression qe) => qe switch
    {
        QuerySpecification qs => qs.TopRowFilter?.Expression is IntegerLiteral { Value: "1" }
            || qs.GroupByClause == null && qs.SelectElements.All(e => e is SelectScalarExpression { Expression: FunctionCall f } && aggregates.Contains(f.FunctionName.Value)),
        _ => false
    };

    public QueryOut Query(QueryExpression qe, Scope outer, bool positional = false)
    {
        if (qe is QuerySpecification qs) return Spec(qs, outer, positional);
        // Only a plain query specification is translated, so UNION, EXCEPT, INTERSECT and
        // parenthesized queries throw here, while SQL Server runs them.
        throw Unsupported(qe);
    }

    static SqlError Unsupported(TSqlFragment f) =>
        new(50000, $"The SQL Server stand-in does not support {f.GetType().Name} (line {f.StartLine}).");

    string Order(OrderByClause ob, Scope sc)
    {
        var items = new List<string>();
        foreach (var el in ob.OrderByElements)
        {
            string sql = Expr(el.Expression, sc, out var t);
            if (t.IsString && !(el.Expression is ColumnReferenceExpression)) sql += " COLLATE TSQL";
            items.Add(sql + (el.SortOrder == SortOrder.Descending ? " DESC" : ""));
        }
        return " ORDER BY " + string.Join(", ", items);
    }

    QueryOut Spec(QuerySpecification qs, Scope outer, bool positional)
    {
        var sc = new Scope { Outer = outer };
        var q = new QueryOut();
        string from = qs.FromClause == null ? null : string.Join(", ", qs.FromClause.TableReferences.Select(t => TableRef(t, sc)));
        var items = new List<string>();
        foreach (var el in qs.SelectElements)
        {
            switch (el)
            {
                case SelectStarExpression st:
                    {
                        var srcs = sc.Srcs;
                        if (st.Qualifier != null)
                        {
                            string qual = st.Qualifier.Identifiers[^1].Value;
                            srcs = sc.Srcs.Where(s => Eq(s.Alias, qual)).ToList();
                            // When no alias matches, the table's own name is accepted even if the
                            // table was given an alias; SQL Server rejects a table name once an
                            // alias has replaced it.
                            if (srcs.Count == 0) srcs = sc.Srcs.Where(s => Eq(s.Table, qual)).ToList();
                            if (srcs.Count == 0) throw new SqlError(4104, $"The multi-part identifier \"{qual}\" could not be bound.");
                        }
                        if (sc.Srcs.Count == 0) throw new SqlError(263, "Must specify table to select from.");
                        foreach (var s in srcs)
                            foreach (var c in s.Cols)
                            {
                                items.Add(Q(s.Alias) + "." + Q(c.Name));
                                q.Cols.Add(new OutCol(c.Name, c.Type));
                            }
                        break;
                    }
                case SelectScalarExpression se:
                    {
                        lastColName = null;
                        string sql = Expr(se.Expression, sc, out var t);
                        string name = se.ColumnName?.Value ?? (se.Expression is ColumnReferenceExpression ? lastColName : "");
                        items.Add(positional ? sql + " AS c" + items.Count : name != "" ? sql + " AS " + Q(name) : sql);
                        q.Cols.Add(new OutCol(name, t));
                        break;
                    }
                case SelectSetVariable sv:
                    {
                        // Compound assignments such as SELECT @x += 1 throw here, while SQL Server
                        // accepts them.
                        if (sv.AssignmentKind != AssignmentKind.Equals) throw Unsupported(sv);
                        string sql = Expr(sv.Expression, sc, out var t);
                        items.Add(sql);
                        q.Cols.Add(new OutCol("", t));
                        (q.SetVars ??= new()).Add(sv);
                        break;
                    }
            }
        }
        var sb = new StringBuilder("SELECT ");
        if (qs.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
        sb.Append(string.Join(", ", items));
        if (from != null) sb.Append(" FROM ").Append(from);
        if (qs.WhereClause != null) sb.Append(" WHERE ").Append(Pred(qs.WhereClause.SearchCondition, sc));
        if (qs.GroupByClause != null)
        {
            var g = new List<string>();
            foreach (var gs in qs.GroupByClause.GroupingSpecifications)
            {
                if (gs is not ExpressionGroupingSpecification eg) throw Unsupported(gs);
                string sql = Expr(eg.Expression, sc, out var t);
                if (t.IsString && eg.Expression is not ColumnReferenceExpression) sql += " COLLATE TSQL";
                g.Add(sql);
            }
            sb.Append(" GROUP BY ").Append(string.Join(", ", g));
        }
        // HAVING, OFFSET/FETCH and TOP PERCENT throw here, while SQL Server supports all three.
        if (qs.HavingClause != null || qs.OffsetClause != null || qs.TopRowFilter?.Percent == true) throw Unsupported(qs);
        if (qs.OrderByClause != null)
        {
            sc.Aliases = q.Cols; sc.OrderBy = true; sc.Positional = positional;
            sb.Append(Order(qs.OrderByClause, sc));
            sc.OrderBy = false;
        }
        // TOP becomes a LIMIT after ORDER BY. WITH TIES is not checked, so only n rows come back,
        // whereas SQL Server also returns rows that tie with the last one.
        if (qs.TopRowFilter != null) sb.Append(" LIMIT ").Append(Expr(qs.TopRowFilter.Expression, null, out _));
        q.Sql = sb.ToString();
        return q;
    }

    public TableInfo Table(SchemaObjectName n)
    {
        // Only the last part of the name is used, so a schema or database prefix is ignored; SQL
        // Server resolves the name within that schema or database.
        string name = n.BaseIdentifier.Value;
        return Db.Tables.TryGetValue(name, out var t) ? t : throw new SqlError(208, $"Invalid object name '{name}'.");
    }

    string TableRef(TableReference r, Scope sc)
    {
        switch (r)
        {
            case NamedTableReference n:
                {
                    var t = Table(n.SchemaObject);
                    string alias = n.Alias?.Value;
                    sc.Srcs.Add(new Src { Alias = alias ?? t.Name, Table = t.Name, Cols = t.Cols });
                    return Q(t.Name) + (alias != null ? " AS " + Q(alias) : "");
                }
            case QualifiedJoin j:
                {
                    string l = TableRef(j.FirstTableReference, sc), rr = TableRef(j.SecondTableReference, sc);
                    // Only INNER and LEFT OUTER joins are translated. RIGHT and FULL joins throw
                    // here, and CROSS JOIN and APPLY reach the unsupported error below, although
                    // SQL Server supports all of them.
                    string kind = j.QualifiedJoinType switch
                    {
                        QualifiedJoinType.LeftOuter => " LEFT JOIN ", QualifiedJoinType.Inner => " INNER JOIN ", _ => throw Unsupported(j)
                    };
                    return l + kind + rr + " ON " + Pred(j.SearchCondition, sc);
                }
            case QueryDerivedTable d:
                {
                    var q = Query(d.QueryExpression, sc.Outer);
                    string alias = d.Alias?.Value ?? throw new SqlError(102, "Incorrect syntax: a derived table needs an alias.");
                    if (d.Columns.Count > 0) throw Unsupported(d);
                    sc.Srcs.Add(new Src { Alias = alias, Table = alias, Cols = q.Cols.Select(c => new ColInfo(c.Name, c.Type)).ToList() });
                    return "(" + q.Sql + ") AS " + Q(alias);
                }
        }
        throw Unsupported(r);
    }

    // ---------- expressions ----------
    public string Expr(ScalarExpression e, Scope sc, out SqlType t)
    {
        switch (e)
        {
            case ColumnReferenceExpression c: return Column(c, sc, out t);
            case StringLiteral or IntegerLiteral or NumericLiteral or NullLiteral:
                {
                    ConstValue(e, out var v, out t);
                    // A decimal literal is written as an SQLite floating-point number, so digits
                    // beyond double precision are lost even though its type stays decimal; SQL
                    // Server keeps the exact value.
                    if (e is NumericLiteral) return Lit((double)(decimal)v);
                    return Lit(Conv.ToStore(v, t));
                }
            case VariableReference v:
                {
                    var x = F.Get(v.Name);
                    t = x.T;
                    return Bind(Conv.ToStore(x.V, x.T));
                }
            case ParenthesisExpression p: return "(" + Expr(p.Expression, sc, out t) + ")";
            case BinaryExpression b: return Binary(b, sc, out t);
            case FunctionCall f: return Func(f, sc, out t);
            case RightFunctionCall rf:
                {
                    string s = Expr(rf.Parameters[0], sc, out var st), n = Expr(rf.Parameters[1], sc, out _);
                    t = StrType(st);
                    return $"t_right({Coerce(s, st, t)}, {n})";
                }
            case CastCall cc: return Cast(cc.Parameter, cc.DataType, null, sc, out t);
            case ConvertCall cv: return Cast(cv.Parameter, cv.DataType, cv.Style, sc, out t);
            case ScalarSubquery sq:
                {
                    if (sq.QueryExpression is QuerySpecification qs && qs.FromClause == null && qs.WhereClause == null && qs.GroupByClause == null
                        && qs.TopRowFilter == null && qs.SelectElements.Count == 1 && qs.SelectElements[0] is SelectScalarExpression se)
                        return "(" + Expr(se.Expression, sc, out t) + ")";
                    var q = Query(sq.QueryExpression, sc, true);
                    if (q.Cols.Count != 1) throw new SqlError(116, "Only one expression can be specified in the select list when the subquery is not introduced with EXISTS.");
                    t = q.Cols[0].Type;
                    if (SingleRow(sq.QueryExpression)) return "(" + q.Sql + ")";
                    // more than one row is an error, as in SQL Server
                    return "(SELECT t_single(c0, __n) FROM (SELECT c0, count(*) OVER () AS __n FROM (" + q.Sql + ") LIMIT 1))";
                }
            case SearchedCaseExpression sce:
                {
                    var sb = new StringBuilder("CASE");
                    t = SqlType.Null;
                    foreach (var w in sce.WhenClauses)
                    {
                        sb.Append(" WHEN ").Append(Pred(w.WhenExpression, sc)).Append(" THEN ").Append(Expr(w.ThenExpression, sc, out var tt));
                        t = SqlType.Higher(t, tt);
                    }
                    if (sce.ElseExpression != null) { sb.Append(" ELSE ").Append(Expr(sce.ElseExpression, sc, out var et)); t = SqlType.Higher(t, et); }
                    return sb.Append(" END").ToString();
                }
            case SimpleCaseExpression sce:
                {
                    var sb = new StringBuilder("CASE");
                    t = SqlType.Null;
                    foreach (var w in sce.WhenClauses)
                    {
                        string cond = Compare("=", sce.InputExpression, w.WhenExpression, sc);
                        sb.Append(" WHEN ").Append(cond).Append(" THEN ").Append(Expr(w.ThenExpression, sc, out var tt));
                        t = SqlType.Higher(t, tt);
                    }
                    if (sce.ElseExpression != null) { sb.Append(" ELSE ").Append(Expr(sce.ElseExpression, sc, out var et)); t = SqlType.Higher(t, et); }
                    return sb.Append(" END").ToString();
                }
        }
        throw Unsupported(e);
    }

    DateTime? now;
    /// <summary>GETDATE() has one value for the whole statement, as in SQL Server.</summary>
    string Now()
    {
        now ??= DateTime.Now;
        return Bind(Conv.ToStore(now.Value, SqlType.DateTime));
    }

    static SqlType StrType(SqlType t) => t.IsString ? t : new SqlType(TK.VarChar, 8000);

    string Column(ColumnReferenceExpression c, Scope sc, out SqlType t)
    {
        if (c.ColumnType == ColumnType.Wildcard) { t = SqlType.Int; return "*"; }
        if (c.MultiPartIdentifier == null) throw Unsupported(c);
        var ids = c.MultiPartIdentifier.Identifiers;
        string name = ids[^1].Value, qual = ids.Count > 1 ? ids[^2].Value : null;
        if (sc != null && sc.OrderBy && qual == null)
        {
            var a = sc.Aliases.FirstOrDefault(x => Eq(x.Name, name));
            if (a != null && sc.Aliases.Count(x => Eq(x.Name, name)) == 1)
            {
                t = a.Type; lastColName = a.Name;
                return sc.Positional ? "c" + sc.Aliases.IndexOf(a) : Q(a.Name);
            }
        }
        for (var s = sc; s != null; s = s.Outer)
        {
            Src found = null; ColInfo fc = null; int n = 0;
            var cands = qual == null ? s.Srcs : s.Srcs.Where(x => Eq(x.Alias, qual)).ToList();
            foreach (var src in cands)
            {
                var col = src.Find(name);
                if (col == null) continue;
                if (found == null) { found = src; fc = col; }
                n++;
            }
            if (n > 1) throw new SqlError(209, $"Ambiguous column name '{name}'.");
            if (found != null) { t = fc.Type; lastColName = fc.Name; return Q(found.Alias) + "." + Q(fc.Name); }
        }
        if (qual != null) throw new SqlError(4104, $"The multi-part identifier \"{string.Join(".", ids.Select(i => i.Value))}\" could not be bound.");
        throw new SqlError(207, $"Invalid column name '{name}'.");
    }

    static SqlType ArithType(char op, SqlType a, SqlType b)
    {
        if (a.K == TK.Null) return b.K == TK.Null ? SqlType.Int : b;
        if (b.K == TK.Null) return a;
        if (a.IsApprox || b.IsApprox) return SqlType.Float;
        if (a.IsInt && b.IsInt)
        {
            var h = a.Rank >= b.Rank ? a : b;
            return h.K == TK.Bit ? SqlType.Int : h;
        }
        if (a.K == TK.Money && b.K == TK.Money && (op == '+' || op == '-')) return a;
        return SqlType.DecimalOp(op, a, b);
    }

    string Binary(BinaryExpression b, Scope sc, out SqlType t)
    {
        string l = Expr(b.FirstExpression, sc, out var lt), r = Expr(b.SecondExpression, sc, out var rt);
        // Only + - * / are handled. Modulo and the bitwise operators throw here, while SQL Server
        // supports them.
        char op = b.BinaryExpressionType switch
        {
            BinaryExpressionType.Add => '+', BinaryExpressionType.Subtract => '-', BinaryExpressionType.Multiply => '*',
            BinaryExpressionType.Divide => '/', _ => throw Unsupported(b)
        };
        bool ls = lt.IsString || lt.K == TK.Null, rs = rt.IsString || rt.K == TK.Null;
        if (op == '+' && ls && rs && (lt.IsString || rt.IsString))
        {
            var k = lt.IsUnicode || rt.IsUnicode ? TK.NVarChar : TK.VarChar;
            int len = lt.IsMax || rt.IsMax ? -1 : lt.Len + rt.Len;
            if (len > (k == TK.NVarChar ? 4000 : 8000)) len = -1;
            t = new SqlType(k, len);
            return "(" + l + " || " + r + ")";
        }
        // Any date operand throws here, while SQL Server lets a number be added to or subtracted
        // from a datetime and treats it as days.
        if (lt.IsDate || rt.IsDate) throw Unsupported(b);
        if (lt.IsString && !rt.IsString) { var to = rt.IsNumeric ? rt : SqlType.Float; l = ConvOperand(b.FirstExpression, l, lt, to); lt = to; }
        if (rt.IsString && !lt.IsString) { var to = lt.IsNumeric ? lt : SqlType.Float; r = ConvOperand(b.SecondExpression, r, rt, to); rt = to; }
        if (lt.IsString && rt.IsString) throw new SqlError(8117, $"Operand data type {lt.K.ToString().ToLowerInvariant()} is invalid for {b.BinaryExpressionType.ToString().ToLowerInvariant()} operator.");
        // an integer constant counts with the precision of its digits in decimal arithmetic
        if (lt.IsExact && IntConst(b.SecondExpression) is int rd) rt = new SqlType(TK.Decimal, 0, (byte)rd, 0);
        if (rt.IsExact && IntConst(b.FirstExpression) is int ld) lt = new SqlType(TK.Decimal, 0, (byte)ld, 0);
        t = ArithType(op, lt, rt);
        if (op == '/')
        {
            // division by zero is an error, as in SQL Server (SQLite would give NULL)
            if (!(ConstValue(b.SecondExpression, out var dv, out _) && dv != null && Convert.ToDouble(dv, Inv) != 0)) r = "t_nz(" + r + ")";
            if (!(lt.IsInt && rt.IsInt)) return "(" + l + " * 1.0 / " + r + ")";
        }
        return "(" + l + " " + op + " " + r + ")";
    }

    static int? IntConst(ScalarExpression e) => e switch
    {
        IntegerLiteral i => Math.Clamp(i.Value.TrimStart('0').Length, 1, 38),
        ParenthesisExpression p => IntConst(p.Expression),
        _ => null
    };

    string Cast(ScalarExpression p, DataTypeReference dt, ScalarExpression style, Scope sc, out SqlType t)
    {
        t = TypeOf(dt, 30);
        string sql = Expr(p, sc, out var from);
        string st = style == null ? "0" : Expr(style, sc, out _);
        if (from.K == t.K && !t.IsString && t.K != TK.Decimal && !t.IsBinary) return sql;
        if (from.K == TK.Null) return sql;
        return $"t_cvt({sql}, '{from}', '{t}', {st})";
    }

    string Arg(IList<ScalarExpression> ps, int i, Scope sc, out SqlType t)
    {
        if (i >= ps.Count) throw new SqlError(174, "The function requires more arguments.");
        return Expr(ps[i], sc, out t);
    }

    string AsDate(IList<ScalarExpression> ps, int i, Scope sc)
    {
        string s = Arg(ps, i, sc, out var t);
        return t.IsDate || t.K == TK.Null ? s : ConvOperand(ps[i], s, t, SqlType.DateTime);
    }

    /// <summary>The datepart argument of DATEADD and DATEDIFF: day is the only one.</summary>
    static void DayPart(ScalarExpression e)
    {
        string p = e switch
        {
            ColumnReferenceExpression c => c.MultiPartIdentifier.Identifiers[^1].Value,
            StringLiteral s => s.Value,
            IdentifierLiteral il => il.Value,
            _ => throw new SqlError(1023, "Invalid parameter 1 specified for datepart.")
        };
        // Day is the only datepart accepted; SQL Server also accepts year, month, hour, minute and
        // the other dateparts.
        if (p.ToLowerInvariant() is not ("dd" or "d" or "day")) throw new SqlError(155, $"'{p}' is not a recognized datepart option.");
    }

    string Func(FunctionCall f, Scope sc, out SqlType t)
    {
        string name = f.FunctionName.Value.ToLowerInvariant();
        var ps = f.Parameters;
        if (f.CallTarget != null || Builtin(name) == false)
        {
            var m = Db.GetModule(f.FunctionName.Value);
            if (m == null || m.Kind != "FN")
            {
                if (f.CallTarget == null) throw new SqlError(195, $"'{f.FunctionName.Value}' is not a recognized built-in function name.");
                throw new SqlError(4121, $"Cannot find either column \"{(f.CallTarget as MultiPartIdentifierCallTarget)?.MultiPartIdentifier.Identifiers[^1].Value}\" or the user-defined function or aggregate \"{(f.CallTarget as MultiPartIdentifierCallTarget)?.MultiPartIdentifier.Identifiers[^1].Value}.{f.FunctionName.Value}\", or the name is ambiguous.");
            }
            if (ps.Count < m.Params.Count) throw new SqlError(313, $"An insufficient number of arguments were supplied for the procedure or function {m.Name}.");
            if (ps.Count > m.Params.Count) throw new SqlError(8144, $"Procedure or function {m.Name} has too many arguments specified.");
            t = m.Returns;
            return "udf_" + m.Name.ToLowerInvariant() + "(" + string.Join(", ", ps.Select(x => Expr(x, sc, out _))) + ")";
        }
        // Windowed calls with OVER and DISTINCT aggregates throw here, while SQL Server supports
        // both.
        if (f.OverClause != null || f.UniqueRowFilter == UniqueRowFilter.Distinct) throw Unsupported(f);
        string a0, a1;
        SqlType t0, t1;
        switch (name)
        {
            case "getdate": t = SqlType.DateTime; return Now();
            case "isnull":
                a0 = Arg(ps, 0, sc, out t0); a1 = Arg(ps, 1, sc, out t1);
                t = t0.K == TK.Null ? t1 : t0;
                return "ifnull(" + a0 + ", " + ConvOperand(ps[1], a1, t1, t) + ")";
            case "substring":
                a0 = Arg(ps, 0, sc, out t0); t = StrType(t0);
                return $"t_substring({Coerce(a0, t0, t)}, {Arg(ps, 1, sc, out _)}, {Arg(ps, 2, sc, out _)})";
            case "charindex":
                t = SqlType.Int;
                a0 = Arg(ps, 0, sc, out t0); a1 = Arg(ps, 1, sc, out t1);
                return $"t_charindex({Coerce(a0, t0, StrType(t0))}, {Coerce(a1, t1, StrType(t1))}, {(ps.Count > 2 ? Arg(ps, 2, sc, out _) : "NULL")})";
            case "reverse": a0 = Arg(ps, 0, sc, out t0); t = StrType(t0); return $"t_reverse({a0})";
            case "dateadd":
                {
                    DayPart(ps[0]);
                    string d = Arg(ps, 2, sc, out var dt);
                    t = dt.IsDate ? dt : SqlType.DateTime;
                    if (!dt.IsDate) d = ConvOperand(ps[2], d, dt, SqlType.DateTime);
                    return $"t_dateadd({Arg(ps, 1, sc, out _)}, {d})";
                }
            case "datediff": DayPart(ps[0]); t = SqlType.Int; return $"t_datediff({AsDate(ps, 1, sc)}, {AsDate(ps, 2, sc)})";
            case "count":
                t = SqlType.Int;
                if (ps.Count == 1 && ps[0] is ColumnReferenceExpression { ColumnType: ColumnType.Wildcard }) return "count(*)";
                return "count(" + Arg(ps, 0, sc, out _) + ")";
            case "sum":
                a0 = Arg(ps, 0, sc, out t0);
                // A character-typed argument is given type float and summed by SQLite; SQL Server
                // rejects SUM on character types.
                t = t0.K is TK.Bit or TK.TinyInt or TK.SmallInt ? SqlType.Int : t0.K == TK.Decimal ? new SqlType(TK.Decimal, 0, 38, t0.S) : t0.IsString ? SqlType.Float : t0;
                return "sum(" + a0 + ")";
            case "max":
                a0 = Arg(ps, 0, sc, out t);
                return "max(" + a0 + (t.IsString && ps[0] is not ColumnReferenceExpression ? " COLLATE TSQL" : "") + ")";
            case "isnumeric": t = SqlType.Int; return $"t_isnumeric({Arg(ps, 0, sc, out _)})";
        }
        throw new SqlError(195, $"'{f.FunctionName.Value}' is not a recognized built-in function name.");
    }

    /// <summary>
    /// Only these eleven names are built in. Any other, such as MIN, AVG, LEN or UPPER, gives error
    /// 195 unless a user function of that name exists, whereas SQL Server provides them.
    /// </summary>
    static readonly HashSet<string> builtins = new(StringComparer.OrdinalIgnoreCase)
    {
        "getdate","isnull","substring","charindex","reverse","dateadd","datediff","count","sum","max","isnumeric"
    };
    static bool Builtin(string name) => builtins.Contains(name);

    // ---------- predicates ----------
    public string Pred(BooleanExpression b, Scope sc)
    {
        switch (b)
        {
            case BooleanComparisonExpression c:
                {
                    string op = c.ComparisonType switch
                    {
                        BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<",
                        BooleanComparisonType.GreaterThanOrEqualTo => ">=", BooleanComparisonType.LessThanOrEqualTo => "<=",
                        BooleanComparisonType.NotLessThan => ">=", BooleanComparisonType.NotGreaterThan => "<=", _ => "<>"
                    };
                    return Compare(op, c.FirstExpression, c.SecondExpression, sc);
                }
            case BooleanBinaryExpression bb:
                return "(" + Pred(bb.FirstExpression, sc) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + Pred(bb.SecondExpression, sc) + ")";
            case BooleanNotExpression n: return "NOT (" + Pred(n.Expression, sc) + ")";
            case BooleanParenthesisExpression p: return "(" + Pred(p.Expression, sc) + ")";
            case BooleanIsNullExpression isn: return Expr(isn.Expression, sc, out _) + (isn.IsNot ? " IS NOT NULL" : " IS NULL");
            case ExistsPredicate ex: return "EXISTS (" + Query(ex.Subquery.QueryExpression, sc).Sql + ")";
            case LikePredicate lp:
                {
                    string x = Expr(lp.FirstExpression, sc, out var xt), p = Expr(lp.SecondExpression, sc, out var pt);
                    // A LIKE with ESCAPE throws here, while SQL Server supports it.
                    if (lp.EscapeExpression != null) throw Unsupported(lp);
                    x = Coerce(x, xt, StrType(xt)); p = Coerce(p, pt, StrType(pt));
                    return "(" + x + (lp.NotDefined ? " NOT LIKE " : " LIKE ") + p + ")";
                }
            case BooleanTernaryExpression te:
                {
                    string x = Expr(te.FirstExpression, sc, out var xt), lo = Expr(te.SecondExpression, sc, out var lt), hi = Expr(te.ThirdExpression, sc, out var ht);
                    var target = SqlType.Higher(SqlType.Higher(xt, lt), ht);
                    x = ConvOperand(te.FirstExpression, x, xt, target);
                    lo = ConvOperand(te.SecondExpression, lo, lt, target);
                    hi = ConvOperand(te.ThirdExpression, hi, ht, target);
                    string coll = target.IsString ? " COLLATE TSQL" : "";
                    return "(" + x + coll + (te.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ") + lo + " AND " + hi + ")";
                }
            case InPredicate ip:
                {
                    string x = Expr(ip.Expression, sc, out var xt);
                    if (ip.Subquery != null)
                    {
                        var q = Query(ip.Subquery.QueryExpression, sc);
                        var target = SqlType.Higher(xt, q.Cols[0].Type);
                        x = ConvOperand(ip.Expression, x, xt, target);
                        return "(" + x + (target.IsString ? " COLLATE TSQL" : "") + (ip.NotDefined ? " NOT IN (" : " IN (") + q.Sql + "))";
                    }
                    var vals = new List<(string sql, SqlType t, ScalarExpression e)>();
                    var tgt = xt;
                    foreach (var v in ip.Values) { vals.Add((Expr(v, sc, out var vt), vt, v)); tgt = SqlType.Higher(tgt, vt); }
                    x = ConvOperand(ip.Expression, x, xt, tgt);
                    var list = vals.Select(v => ConvOperand(v.e, v.sql, v.t, tgt));
                    return "(" + x + (tgt.IsString ? " COLLATE TSQL" : "") + (ip.NotDefined ? " NOT IN (" : " IN (") + string.Join(", ", list) + "))";
                }
        }
        throw Unsupported(b);
    }

    public string Compare(string op, ScalarExpression a, ScalarExpression b, Scope sc)
    {
        string ls = Expr(a, sc, out var lt), rs = Expr(b, sc, out var rt);
        var target = SqlType.Higher(lt, rt);
        ls = ConvOperand(a, ls, lt, target);
        rs = ConvOperand(b, rs, rt, target);
        return "(" + ls + " " + op + " " + rs + (target.IsString ? " COLLATE TSQL" : "") + ")";
    }

    // ---------- data modification ----------
    public string Insert(InsertSpecification ins)
    {
        var target = ins.Target as NamedTableReference ?? throw Unsupported(ins.Target);
        var ti = Table(target.SchemaObject);
        var cols = ins.Columns.Count > 0
            ? ins.Columns.Select(c => ti.Find(c.MultiPartIdentifier.Identifiers[^1].Value) ?? throw new SqlError(207, $"Invalid column name '{c.MultiPartIdentifier.Identifiers[^1].Value}'.")).ToList()
            : ti.Cols.Where(c => !c.Identity).ToList();
        string head = "INSERT INTO " + Q(ti.Name);
        switch (ins.InsertSource)
        {
            // INSERT ... DEFAULT VALUES and INSERT ... EXEC fall through to the unsupported error,
            // while SQL Server accepts both.
            case ValuesInsertSource v when !v.IsDefaultValues:
                {
                    var rows = new List<string>();
                    foreach (var rv in v.RowValues)
                    {
                        if (rv.ColumnValues.Count != cols.Count)
                            throw new SqlError(rv.ColumnValues.Count > cols.Count ? 110 : 109,
                                rv.ColumnValues.Count > cols.Count
                                    ? "There are fewer columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement."
                                    : "There are more columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.");
                        rows.Add("(" + string.Join(", ", cols.Select((c, i) => StoreExpr(rv.ColumnValues[i], c.Type, null))) + ")");
                    }
                    return head + " (" + string.Join(", ", cols.Select(c => Q(c.Name))) + ") VALUES " + string.Join(", ", rows);
                }
            case SelectInsertSource s:
                {
                    var q = Query(s.Select, null);
                    if (q.Cols.Count != cols.Count)
                        throw new SqlError(120, "The select list for the INSERT statement contains " + (q.Cols.Count < cols.Count ? "fewer" : "more") + " items than the insert list. The number of SELECT values must match the number of INSERT columns.");
                    var names = q.Cols.Select((_, i) => "c" + i).ToList();
                    var exprs = cols.Select((c, i) => NeedPut(q.Cols[i].Type, c.Type) ? $"t_put(c{i}, '{q.Cols[i].Type}', '{c.Type}')" : "c" + i);
                    return "WITH __s(" + string.Join(", ", names) + ") AS (" + q.Sql + ") " + head + " (" + string.Join(", ", cols.Select(c => Q(c.Name))) + ") SELECT " + string.Join(", ", exprs) + " FROM __s";
                }
        }
        throw Unsupported(ins.InsertSource);
    }

    string Sets(IList<SetClause> sets, TableInfo ti, Scope sc)
    {
        var parts = new List<string>();
        foreach (var s in sets)
        {
            if (s is not AssignmentSetClause a || a.Column == null || a.Variable != null || a.AssignmentKind != AssignmentKind.Equals) throw Unsupported(s);
            string cn = a.Column.MultiPartIdentifier.Identifiers[^1].Value;
            var col = ti.Find(cn) ?? throw new SqlError(207, $"Invalid column name '{cn}'.");
            parts.Add(Q(col.Name) + " = " + StoreExpr(a.NewValue, col.Type, sc));
        }
        return string.Join(", ", parts);
    }

    public string Update(UpdateSpecification u)
    {
        var target = u.Target as NamedTableReference ?? throw Unsupported(u.Target);
        // UPDATE with TOP or a FROM clause throws here, and so does DELETE below, while SQL Server
        // supports both forms.
        if (u.TopRowFilter != null || u.FromClause != null) throw Unsupported(u);
        var ti = Table(target.SchemaObject);
        var sc = new Scope();
        sc.Srcs.Add(new Src { Alias = ti.Name, Table = ti.Name, Cols = ti.Cols });
        string where = u.WhereClause != null ? " WHERE " + Pred(u.WhereClause.SearchCondition, sc) : "";
        return "UPDATE " + Q(ti.Name) + " SET " + Sets(u.SetClauses, ti, sc) + where;
    }

    public string Delete(DeleteSpecification d)
    {
        var target = d.Target as NamedTableReference ?? throw Unsupported(d.Target);
        if (d.TopRowFilter != null || d.FromClause != null) throw Unsupported(d);
        var ti = Table(target.SchemaObject);
        var sc = new Scope();
        sc.Srcs.Add(new Src { Alias = ti.Name, Table = ti.Name, Cols = ti.Cols });
        string where = d.WhereClause != null ? " WHERE " + Pred(d.WhereClause.SearchCondition, sc) : "";
        return "DELETE FROM " + Q(ti.Name) + where;
    }

    /// <summary>A column DEFAULT: a constant converted to the column type.</summary>
    public string DefaultSql(ScalarExpression e, SqlType t)
    {
        // Only constant defaults are accepted, whereas SQL Server also allows expressions such as
        // GETDATE() as a column default.
        if (!ConstValue(e, out var v, out var vt)) throw Unsupported(e);
        return "(" + Lit(Conv.ToStore(Conv.Convert(v, vt, t), t)) + ")";
    }

    // ---------- running ----------
    public SqliteCommand Command(string sql)
    {
        var c = Db.Conn.CreateCommand();
        c.CommandText = sql;
        c.Parameters.AddRange(Params);
        return c;
    }

    public List<object[]> Rows(QueryOut q)
    {
        using var c = Command(q.Sql);
        using var r = c.ExecuteReader();
        var rows = new List<object[]>();
        int n = q.Cols.Count;
        while (r.Read())
        {
            var row = new object[n];
            for (int i = 0; i < n; i++) row[i] = Conv.FromStore(r.GetValue(i), q.Cols[i].Type);
            rows.Add(row);
        }
        return rows;
    }

    public int NonQuery(string sql)
    {
        using var c = Command(sql);
        return c.ExecuteNonQuery();
    }
}

// Part of the SQL Server stand-in for ExportERP (a replacement of SQL Server for running here), not the real product.
// Translates T-SQL queries and expressions (ScriptDom AST) into SQLite SQL, working out the T-SQL type of every
// expression so that results carry SQL Server's column types and implicit conversions follow SQL Server's rules.
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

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
    public string Sql; public List<OutCol> Cols = new(); public List<SelectSetVariable> SetVars; public bool Ordered;
}

public class Translator
{
    readonly Session S; readonly Frame F;
    public readonly List<SqliteParameter> Params = new();
    readonly Dictionary<string, QueryOut> ctes = new(StringComparer.OrdinalIgnoreCase);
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
            case RealLiteral r: v = double.Parse(r.Value, NumberStyles.Float, Inv); t = SqlType.Float; return true;
            case MoneyLiteral m: v = decimal.Parse(m.Value.TrimStart('$').Replace(",", ""), Inv); t = new SqlType(TK.Money); return true;
            case NullLiteral: return true;
            case VariableReference vr: { var x = F.Get(vr.Name); v = x.V; t = x.T; return true; }
            case ParenthesisExpression pe: return ConstValue(pe.Expression, out v, out t);
            case UnaryExpression u when u.UnaryExpressionType == UnaryExpressionType.Negative:
                if (!ConstValue(u.Expression, out v, out t) || !t.IsNumeric && t.K != TK.Null) return false;
                v = v switch { null => null, long x => -x, decimal x => -x, double x => -x, bool x => x ? -1L : 0L, _ => v };
                return true;
            case UnaryExpression u when u.UnaryExpressionType == UnaryExpressionType.Positive:
                return ConstValue(u.Expression, out v, out t);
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
    public QueryOut Select(SelectStatement s)
    {
        string with = Ctes(s.WithCtesAndXmlNamespaces);
        var q = Query(s.QueryExpression, null);
        q.Sql = with + q.Sql;
        return q;
    }

    string Ctes(WithCtesAndXmlNamespaces w)
    {
        if (w == null || w.CommonTableExpressions.Count == 0) return "";
        var parts = new List<string>();
        foreach (var c in w.CommonTableExpressions)
        {
            var q = Query(c.QueryExpression, null);
            if (c.Columns.Count > 0)
                for (int i = 0; i < c.Columns.Count && i < q.Cols.Count; i++) q.Cols[i] = new OutCol(c.Columns[i].Value, q.Cols[i].Type);
            ctes[c.ExpressionName.Value] = q;
            parts.Add(Q(c.ExpressionName.Value) + "(" + string.Join(", ", q.Cols.Select((x, i) => Q(x.Name == "" ? "c" + i : x.Name))) + ") AS (" + q.Sql + ")");
        }
        return "WITH " + string.Join(", ", parts) + " ";
    }

    static readonly HashSet<string> aggregates = new(StringComparer.OrdinalIgnoreCase) { "count", "count_big", "sum", "avg", "min", "max" };

    /// <summary>A query that cannot give more than one row: TOP 1, or aggregates without GROUP BY.</summary>
    static bool SingleRow(QueryExpression qe) => qe switch
    {
        QueryParenthesisExpression p => SingleRow(p.QueryExpression),
        QuerySpecification qs => qs.TopRowFilter?.Expression is IntegerLiteral { Value: "1" } && !qs.TopRowFilter.Percent
            || qs.GroupByClause == null && qs.SelectElements.All(e => e is SelectScalarExpression { Expression: FunctionCall { OverClause: null } f } && aggregates.Contains(f.FunctionName.Value)),
        _ => false
    };

    public QueryOut Query(QueryExpression qe, Scope outer, bool positional = false)
    {
        switch (qe)
        {
            case QuerySpecification qs: return Spec(qs, outer, positional);
            case QueryParenthesisExpression p:
                {
                    var q = Query(p.QueryExpression, outer, positional);
                    if (p.OrderByClause != null || p.OffsetClause != null)
                    {
                        q.Sql = "SELECT * FROM (" + q.Sql + ")" + Order(p.OrderByClause, q, null) + Offset(p.OffsetClause);
                        q.Ordered = true;
                    }
                    return q;
                }
            case BinaryQueryExpression b:
                {
                    var l = Query(b.FirstQueryExpression, outer, positional); var r = Query(b.SecondQueryExpression, outer, positional);
                    if (l.Cols.Count != r.Cols.Count)
                        throw new SqlError(205, "All queries combined using a UNION, INTERSECT or EXCEPT operator must have an equal number of expressions in their target lists.");
                    string op = b.BinaryQueryExpressionType switch
                    {
                        BinaryQueryExpressionType.Union => b.All ? " UNION ALL " : " UNION ",
                        BinaryQueryExpressionType.Except => " EXCEPT ",
                        _ => " INTERSECT "
                    };
                    string Part(QueryOut x) => x.Ordered ? "SELECT * FROM (" + x.Sql + ")" : x.Sql;
                    var q = new QueryOut { Sql = Part(l) + op + Part(r) };
                    for (int i = 0; i < l.Cols.Count; i++) q.Cols.Add(new OutCol(l.Cols[i].Name, SqlType.Higher(l.Cols[i].Type, r.Cols[i].Type)));
                    if (b.OrderByClause != null || b.OffsetClause != null)
                    {
                        q.Sql += Order(b.OrderByClause, q, null) + Offset(b.OffsetClause);
                        q.Ordered = true;
                    }
                    return q;
                }
        }
        throw Unsupported(qe);
    }

    static SqlError Unsupported(TSqlFragment f) =>
        new(50000, $"The SQL Server stand-in does not support {f.GetType().Name} (line {f.StartLine}).");

    string Offset(OffsetClause o)
    {
        if (o == null) return "";
        string off = Expr(o.OffsetExpression, null, out _);
        string fetch = o.FetchExpression != null ? Expr(o.FetchExpression, null, out _) : "-1";
        return " LIMIT " + fetch + " OFFSET " + off;
    }

    /// <summary>ORDER BY of a compound query: names and positions of its output columns.</summary>
    string Order(OrderByClause ob, QueryOut q, Scope sc)
    {
        if (ob == null) return "";
        var items = new List<string>();
        foreach (var el in ob.OrderByElements)
        {
            string sql;
            if (el.Expression is IntegerLiteral il) sql = il.Value;
            else if (sc != null)
            {
                sql = Expr(el.Expression, sc, out var t);
                if (t.IsString && !(el.Expression is ColumnReferenceExpression)) sql += " COLLATE TSQL";
            }
            else
            {
                string name = el.Expression is ColumnReferenceExpression c ? c.MultiPartIdentifier.Identifiers[^1].Value : null;
                int idx = name == null ? -1 : q.Cols.FindIndex(x => Eq(x.Name, name));
                if (idx < 0) throw new SqlError(104, "ORDER BY items must appear in the select list if the statement contains a UNION, INTERSECT or EXCEPT operator.");
                sql = (idx + 1).ToString(Inv);
            }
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
                        ScalarExpression e = sv.Expression;
                        if (sv.AssignmentKind != AssignmentKind.Equals)
                            e = new BinaryExpression { FirstExpression = sv.Variable, SecondExpression = sv.Expression, BinaryExpressionType = Compound(sv.AssignmentKind) };
                        string sql = Expr(e, sc, out var t);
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
        if (qs.HavingClause != null) sb.Append(" HAVING ").Append(Pred(qs.HavingClause.SearchCondition, sc));
        if (qs.OrderByClause != null)
        {
            sc.Aliases = q.Cols; sc.OrderBy = true; sc.Positional = positional;
            sb.Append(Order(qs.OrderByClause, q, sc));
            sc.OrderBy = false;
            q.Ordered = true;
        }
        if (qs.TopRowFilter != null && !qs.TopRowFilter.Percent)
        {
            sb.Append(" LIMIT ").Append(Expr(qs.TopRowFilter.Expression, null, out _));
            q.Ordered = true;
        }
        if (qs.OffsetClause != null) { sb.Append(Offset(qs.OffsetClause)); q.Ordered = true; }
        q.Sql = sb.ToString();
        return q;
    }

    static BinaryExpressionType Compound(AssignmentKind k) => k switch
    {
        AssignmentKind.AddEquals => BinaryExpressionType.Add,
        AssignmentKind.SubtractEquals => BinaryExpressionType.Subtract,
        AssignmentKind.MultiplyEquals => BinaryExpressionType.Multiply,
        AssignmentKind.DivideEquals => BinaryExpressionType.Divide,
        _ => BinaryExpressionType.Add
    };

    public TableInfo Table(SchemaObjectName n)
    {
        string name = n.BaseIdentifier.Value;
        return Db.Tables.TryGetValue(name, out var t) ? t : throw new SqlError(208, $"Invalid object name '{name}'.");
    }

    string TableRef(TableReference r, Scope sc)
    {
        switch (r)
        {
            case NamedTableReference n:
                {
                    string name = n.SchemaObject.BaseIdentifier.Value;
                    string alias = n.Alias?.Value;
                    if (n.SchemaObject.SchemaIdentifier == null && ctes.TryGetValue(name, out var cte))
                    {
                        sc.Srcs.Add(new Src { Alias = alias ?? name, Table = name, Cols = cte.Cols.Select(c => new ColInfo(c.Name, c.Type)).ToList() });
                        return Q(name) + (alias != null ? " AS " + Q(alias) : "");
                    }
                    if (Db.Tables.TryGetValue(name, out var t))
                    {
                        sc.Srcs.Add(new Src { Alias = alias ?? t.Name, Table = t.Name, Cols = t.Cols });
                        return Q(t.Name) + (alias != null ? " AS " + Q(alias) : "");
                    }
                    var sys = SysView(n.SchemaObject);
                    var view = sys == null ? Db.GetModule(name) : null;
                    if (sys != null || view != null && view.Kind == "V")
                    {
                        var q = sys ?? Query(((ViewStatementBody)view.Ast).SelectStatement.QueryExpression, null);
                        sc.Srcs.Add(new Src { Alias = alias ?? name, Table = name, Cols = q.Cols.Select(c => new ColInfo(c.Name, c.Type)).ToList() });
                        return "(" + q.Sql + ") AS " + Q(alias ?? name);
                    }
                    throw new SqlError(208, $"Invalid object name '{name}'.");
                }
            case QualifiedJoin j:
                {
                    string l = TableRef(j.FirstTableReference, sc), rr = TableRef(j.SecondTableReference, sc);
                    string kind = j.QualifiedJoinType switch
                    {
                        QualifiedJoinType.LeftOuter => " LEFT JOIN ", QualifiedJoinType.RightOuter => " RIGHT JOIN ",
                        QualifiedJoinType.FullOuter => " FULL JOIN ", _ => " INNER JOIN "
                    };
                    return l + kind + rr + " ON " + Pred(j.SearchCondition, sc);
                }
            case UnqualifiedJoin u when u.UnqualifiedJoinType == UnqualifiedJoinType.CrossJoin:
                return TableRef(u.FirstTableReference, sc) + " CROSS JOIN " + TableRef(u.SecondTableReference, sc);
            case JoinParenthesisTableReference p:
                return "(" + TableRef(p.Join, sc) + ")";
            case QueryDerivedTable d:
                {
                    var q = Query(d.QueryExpression, sc.Outer);
                    string alias = d.Alias?.Value ?? throw new SqlError(102, "Incorrect syntax: a derived table needs an alias.");
                    var cols = q.Cols.Select((c, i) => new ColInfo(d.Columns.Count > i ? d.Columns[i].Value : c.Name, c.Type)).ToList();
                    sc.Srcs.Add(new Src { Alias = alias, Table = alias, Cols = cols });
                    string sql = q.Sql;
                    if (d.Columns.Count > 0)
                        sql = "WITH __d(" + string.Join(", ", cols.Select(c => Q(c.Name))) + ") AS (" + q.Sql + ") SELECT * FROM __d";
                    return "(" + sql + ") AS " + Q(alias);
                }
        }
        throw Unsupported(r);
    }

    /// <summary>The catalog views that scripts ask (sys.objects, INFORMATION_SCHEMA.TABLES, ...), built from this catalog.</summary>
    QueryOut SysView(SchemaObjectName n)
    {
        string schema = n.SchemaIdentifier?.Value ?? "", name = n.BaseIdentifier.Value.ToLowerInvariant();
        bool sys = Eq(schema, "sys"), info = Eq(schema, "INFORMATION_SCHEMA");
        if (!sys && !info && name != "sysobjects") return null;
        var objs = new List<(string name, string type, string desc)>();
        foreach (var t in Db.Tables.Keys) objs.Add((t, "U", "USER_TABLE"));
        foreach (var (m, k) in Db.ModuleNames())
            objs.Add((m, k, k == "P" ? "SQL_STORED_PROCEDURE" : k == "V" ? "VIEW" : "SQL_SCALAR_FUNCTION"));
        long Id(string x) => Functions.StableId(x);
        var vs = SqlType.Parse("nvarchar(128)");
        QueryOut Make(string[] names, SqlType[] types, IEnumerable<object[]> rows)
        {
            var q = new QueryOut();
            for (int i = 0; i < names.Length; i++) q.Cols.Add(new OutCol(names[i], types[i]));
            var sels = rows.Select(r => "SELECT " + string.Join(", ", r.Select((v, i) => Lit(v) + " AS " + Q(names[i])))).ToList();
            if (sels.Count == 0) sels.Add("SELECT " + string.Join(", ", names.Select(x => "NULL AS " + Q(x))) + " WHERE 0");
            q.Sql = string.Join(" UNION ALL ", sels);
            return q;
        }
        var I = SqlType.Int;
        switch ((sys ? "sys." : info ? "is." : "") + name)
        {
            case "sys.objects": case "sys.all_objects":
                return Make(new[] { "name", "object_id", "type", "type_desc", "schema_id" }, new[] { vs, I, vs, vs, I },
                    objs.Select(o => new object[] { o.name, Id(o.name), o.type.PadRight(2), o.desc, 1L }));
            case "sysobjects":
                return Make(new[] { "name", "id", "xtype", "type" }, new[] { vs, I, vs, vs },
                    objs.Select(o => new object[] { o.name, Id(o.name), o.type.PadRight(2), o.type.PadRight(2) }));
            case "sys.tables": case "sys.procedures": case "sys.views":
                {
                    string k = name == "tables" ? "U" : name == "views" ? "V" : "P";
                    return Make(new[] { "name", "object_id", "type", "schema_id" }, new[] { vs, I, vs, I },
                        objs.Where(o => o.type == k).Select(o => new object[] { o.name, Id(o.name), o.type.PadRight(2), 1L }));
                }
            case "sys.columns":
                return Make(new[] { "object_id", "name", "column_id" }, new[] { I, vs, I },
                    Db.Tables.Values.SelectMany(t => t.Cols.Select((c, i) => new object[] { Id(t.Name), c.Name, (long)i + 1 })));
            case "sys.databases":
                return Make(new[] { "name", "database_id" }, new[] { vs, I }, new[] { new object[] { "master", 1L }, new object[] { S.Database, 5L } });
            case "is.tables":
                return Make(new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" }, new[] { vs, vs, vs, vs },
                    objs.Where(o => o.type is "U" or "V").Select(o => new object[] { S.Database, "dbo", o.name, o.type == "U" ? "BASE TABLE" : "VIEW" }));
            case "is.routines":
                return Make(new[] { "ROUTINE_CATALOG", "ROUTINE_SCHEMA", "ROUTINE_NAME", "ROUTINE_TYPE" }, new[] { vs, vs, vs, vs },
                    objs.Where(o => o.type is "P" or "FN").Select(o => new object[] { S.Database, "dbo", o.name, o.type == "P" ? "PROCEDURE" : "FUNCTION" }));
            case "is.columns":
                return Make(new[] { "TABLE_SCHEMA", "TABLE_NAME", "COLUMN_NAME", "ORDINAL_POSITION", "DATA_TYPE" }, new[] { vs, vs, vs, I, vs },
                    Db.Tables.Values.SelectMany(t => t.Cols.Select((c, i) => new object[] { "dbo", t.Name, c.Name, (long)i + 1, c.Type.ToString().Split('(')[0] })));
        }
        return null;
    }

    // ---------- expressions ----------
    public string Expr(ScalarExpression e, Scope sc, out SqlType t)
    {
        switch (e)
        {
            case ColumnReferenceExpression c: return Column(c, sc, out t);
            case StringLiteral or IntegerLiteral or NumericLiteral or RealLiteral or MoneyLiteral or NullLiteral:
                {
                    ConstValue(e, out var v, out t);
                    if (e is NumericLiteral or MoneyLiteral) return Lit((double)(decimal)v);
                    return Lit(Conv.ToStore(v, t));
                }
            case BinaryLiteral b:
                {
                    t = new SqlType(TK.VarBinary, Math.Max(1, (b.Value.Length - 2) / 2));
                    return "X'" + (b.Value.Length % 2 == 1 ? "0" : "") + b.Value[2..] + "'";
                }
            case VariableReference v:
                {
                    var x = F.Get(v.Name);
                    t = x.T;
                    return Bind(Conv.ToStore(x.V, x.T));
                }
            case GlobalVariableExpression g: return Global(g.Name, out t);
            case ParenthesisExpression p: return "(" + Expr(p.Expression, sc, out t) + ")";
            case UnaryExpression u:
                {
                    string x = Expr(u.Expression, sc, out t);
                    return u.UnaryExpressionType switch
                    {
                        UnaryExpressionType.Negative => "(-" + x + ")",
                        UnaryExpressionType.BitwiseNot => "(~" + x + ")",
                        _ => x
                    };
                }
            case BinaryExpression b: return Binary(b, sc, out t);
            case FunctionCall f: return Func(f, sc, out t);
            case LeftFunctionCall lf:
                {
                    string s = Expr(lf.Parameters[0], sc, out var st), n = Expr(lf.Parameters[1], sc, out _);
                    t = StrType(st);
                    return $"t_left({Coerce(s, st, t)}, {n})";
                }
            case RightFunctionCall rf:
                {
                    string s = Expr(rf.Parameters[0], sc, out var st), n = Expr(rf.Parameters[1], sc, out _);
                    t = StrType(st);
                    return $"t_right({Coerce(s, st, t)}, {n})";
                }
            case CastCall cc: return Cast(cc.Parameter, cc.DataType, null, sc, out t);
            case ConvertCall cv: return Cast(cv.Parameter, cv.DataType, cv.Style, sc, out t);
            case TryCastCall tc: return Cast(tc.Parameter, tc.DataType, null, sc, out t);
            case TryConvertCall tv: return Cast(tv.Parameter, tv.DataType, tv.Style, sc, out t);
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
            case CoalesceExpression ce:
                {
                    t = SqlType.Null;
                    var parts = new List<string>();
                    foreach (var x in ce.Expressions) { parts.Add(Expr(x, sc, out var xt)); t = SqlType.Higher(t, xt); }
                    return "coalesce(" + string.Join(", ", parts) + ")";
                }
            case NullIfExpression ni:
                {
                    string a = Expr(ni.FirstExpression, sc, out t);
                    return "nullif(" + a + ", " + ConvOperand(ni.SecondExpression, Expr(ni.SecondExpression, sc, out var bt), bt, t) + (t.IsString ? " COLLATE TSQL" : "") + ")";
                }
            case IIfCall ii:
                {
                    string a = Expr(ii.ThenExpression, sc, out var at), b = Expr(ii.ElseExpression, sc, out var bt);
                    t = SqlType.Higher(at, bt);
                    return "CASE WHEN " + Pred(ii.Predicate, sc) + " THEN " + a + " ELSE " + b + " END";
                }
            case ParameterlessCall pc:
                if (pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp) { t = SqlType.DateTime; return Now(false); }
                t = SqlType.Parse("nvarchar(128)");
                return "'dbo'";
        }
        throw Unsupported(e);
    }

    bool inDefault;
    DateTime? now;
    /// <summary>GETDATE() has one value for the whole statement, as in SQL Server; in a column DEFAULT it is evaluated per row.</summary>
    string Now(bool utc)
    {
        if (inDefault) return utc ? "t_now(1)" : "t_now(0)";
        now ??= DateTime.Now;
        return Bind(Conv.ToStore(utc ? now.Value.ToUniversalTime() : now.Value, SqlType.DateTime));
    }

    static SqlType StrType(SqlType t) => t.IsString ? t : new SqlType(TK.VarChar, 8000);

    string Global(string name, out SqlType t)
    {
        t = SqlType.Int;
        switch (name.ToUpperInvariant())
        {
            case "@@ROWCOUNT": return Lit(S.RowCount);
            case "@@ERROR": return Lit((long)S.LastError);
            case "@@TRANCOUNT": return Lit((long)S.TranCount);
            case "@@SPID": t = new SqlType(TK.SmallInt); return Lit((long)S.Spid);
            case "@@FETCH_STATUS": return "-1";
            case "@@IDENTITY": t = SqlType.Identity; return Lit(Conv.ToStore(S.Identity, t));
            case "@@VERSION": t = SqlType.Parse("nvarchar(300)"); return Lit("Microsoft SQL Server 2014 (SQL Server stand-in for ExportERP on SQLite)");
            case "@@SERVERNAME": case "@@SERVICENAME": t = SqlType.Parse("nvarchar(128)"); return Lit("SQLSTANDIN");
            case "@@LANGUAGE": t = SqlType.Parse("nvarchar(128)"); return Lit("us_english");
            case "@@DATEFIRST": return "7";
            case "@@MAX_PRECISION": return "38";
        }
        throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
    }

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
        char op = b.BinaryExpressionType switch
        {
            BinaryExpressionType.Add => '+', BinaryExpressionType.Subtract => '-', BinaryExpressionType.Multiply => '*',
            BinaryExpressionType.Divide => '/', BinaryExpressionType.Modulo => '%', BinaryExpressionType.BitwiseAnd => '&',
            BinaryExpressionType.BitwiseOr => '|', _ => '^'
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
        if ((op == '+' || op == '-') && lt.IsDate && !rt.IsDate)
        {
            t = lt;
            return $"t_dateadd('day', {(op == '-' ? "-" : "")}({ConvOperand(b.SecondExpression, r, rt, SqlType.Float)}), {l})";
        }
        if (op == '+' && rt.IsDate && !lt.IsDate)
        {
            t = rt;
            return $"t_dateadd('day', {ConvOperand(b.FirstExpression, l, lt, SqlType.Float)}, {r})";
        }
        if (op == '-' && lt.IsDate && rt.IsDate)
        {
            t = SqlType.DateTime;
            return $"t_dateadd('day', t_datediff('day', {r}, {l}), '1900-01-01 00:00:00.000')";
        }
        if (lt.IsString && !rt.IsString) { var to = rt.IsNumeric ? rt : SqlType.Float; l = ConvOperand(b.FirstExpression, l, lt, to); lt = to; }
        if (rt.IsString && !lt.IsString) { var to = lt.IsNumeric ? lt : SqlType.Float; r = ConvOperand(b.SecondExpression, r, rt, to); rt = to; }
        if (lt.IsString && rt.IsString) throw new SqlError(8117, $"Operand data type {lt.K.ToString().ToLowerInvariant()} is invalid for {b.BinaryExpressionType.ToString().ToLowerInvariant()} operator.");
        // an integer constant counts with the precision of its digits in decimal arithmetic
        if (lt.IsExact && IntConst(b.SecondExpression) is int rd) rt = new SqlType(TK.Decimal, 0, (byte)rd, 0);
        if (rt.IsExact && IntConst(b.FirstExpression) is int ld) lt = new SqlType(TK.Decimal, 0, (byte)ld, 0);
        t = ArithType(op, lt, rt);
        if (op == '/' || op == '%')
        {
            // division by zero is an error, as in SQL Server (SQLite would give NULL)
            if (!(ConstValue(b.SecondExpression, out var dv, out _) && dv != null && Convert.ToDouble(dv, Inv) != 0)) r = "t_nz(" + r + ")";
            if (op == '/' && !(lt.IsInt && rt.IsInt)) return "(" + l + " * 1.0 / " + r + ")";
        }
        return "(" + l + " " + op + " " + r + ")";
    }

    static int? IntConst(ScalarExpression e) => e switch
    {
        IntegerLiteral i => Math.Clamp(i.Value.TrimStart('0').Length, 1, 38),
        ParenthesisExpression p => IntConst(p.Expression),
        UnaryExpression u => IntConst(u.Expression),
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

    static string Part(ScalarExpression e) => e switch
    {
        ColumnReferenceExpression c => Functions.PartName(c.MultiPartIdentifier.Identifiers[^1].Value),
        StringLiteral s => Functions.PartName(s.Value),
        IdentifierLiteral il => Functions.PartName(il.Value),
        _ => throw new SqlError(1023, "Invalid parameter 1 specified for datepart.")
    };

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
        string over = "";
        if (f.OverClause != null)
        {
            var parts = new List<string>();
            if (f.OverClause.Partitions.Count > 0) parts.Add("PARTITION BY " + string.Join(", ", f.OverClause.Partitions.Select(x => Expr(x, sc, out _))));
            if (f.OverClause.OrderByClause != null)
                parts.Add("ORDER BY " + string.Join(", ", f.OverClause.OrderByClause.OrderByElements.Select(x => Expr(x.Expression, sc, out _) + (x.SortOrder == SortOrder.Descending ? " DESC" : ""))));
            over = " OVER (" + string.Join(" ", parts) + ")";
        }
        string distinct = f.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "";
        string a0, a1;
        SqlType t0, t1;
        switch (name)
        {
            case "getdate": case "sysdatetime": case "current_timestamp": t = SqlType.DateTime; return Now(false);
            case "getutcdate": case "sysutcdatetime": t = SqlType.DateTime; return Now(true);
            case "isnull":
                a0 = Arg(ps, 0, sc, out t0); a1 = Arg(ps, 1, sc, out t1);
                t = t0.K == TK.Null ? t1 : t0;
                return "ifnull(" + a0 + ", " + ConvOperand(ps[1], a1, t1, t) + ")";
            case "len": a0 = Arg(ps, 0, sc, out t0); t = t0.K == TK.BigInt ? SqlType.BigInt : SqlType.Int; return "t_len(" + Coerce(a0, t0, StrType(t0)) + ")";
            case "datalength": a0 = Arg(ps, 0, sc, out t0); t = SqlType.Int; return (t0.IsUnicode ? "2 * " : "") + "length(CAST(" + a0 + " AS BLOB))";
            case "ltrim": case "rtrim": case "trim": case "upper": case "lower":
                a0 = Arg(ps, 0, sc, out t0); t = StrType(t0);
                return name + "(" + Coerce(a0, t0, t) + ")";
            case "substring":
                a0 = Arg(ps, 0, sc, out t0); t = StrType(t0);
                return $"t_substring({Coerce(a0, t0, t)}, {Arg(ps, 1, sc, out _)}, {Arg(ps, 2, sc, out _)})";
            case "charindex":
                t = SqlType.Int;
                a0 = Arg(ps, 0, sc, out t0); a1 = Arg(ps, 1, sc, out t1);
                return $"t_charindex({Coerce(a0, t0, StrType(t0))}, {Coerce(a1, t1, StrType(t1))}, {(ps.Count > 2 ? Arg(ps, 2, sc, out _) : "NULL")})";
            case "replace":
                a0 = Arg(ps, 0, sc, out t0);
                t = new SqlType(t0.IsUnicode ? TK.NVarChar : TK.VarChar, t0.IsMax ? -1 : t0.IsUnicode ? 4000 : 8000);
                return $"t_replace({Coerce(a0, t0, t)}, {Arg(ps, 1, sc, out _)}, {Arg(ps, 2, sc, out _)})";
            case "replicate":
                a0 = Arg(ps, 0, sc, out t0); t = new SqlType(t0.IsUnicode ? TK.NVarChar : TK.VarChar, 8000);
                return $"t_replicate({a0}, {Arg(ps, 1, sc, out _)})";
            case "space": t = new SqlType(TK.VarChar, 8000); return $"t_replicate(' ', {Arg(ps, 0, sc, out _)})";
            case "reverse": a0 = Arg(ps, 0, sc, out t0); t = StrType(t0); return $"t_reverse({a0})";
            case "concat":
                {
                    t = new SqlType(TK.VarChar, 8000);
                    var parts = new List<string>();
                    foreach (var x in ps)
                    {
                        string s = Expr(x, sc, out var xt);
                        if (xt.IsUnicode) t = new SqlType(TK.NVarChar, 4000);
                        parts.Add("ifnull(" + (xt.K == TK.Null ? "NULL" : Coerce(s, xt, StrType(xt))) + ", '')");
                    }
                    return "(" + string.Join(" || ", parts) + ")";
                }
            case "year": case "month": case "day":
                t = SqlType.Int; return $"t_datepart('{name}', {AsDate(ps, 0, sc)})";
            case "datepart": t = SqlType.Int; return $"t_datepart('{Part(ps[0])}', {AsDate(ps, 1, sc)})";
            case "datename": t = SqlType.Parse("nvarchar(30)"); return $"t_datename('{Part(ps[0])}', {AsDate(ps, 1, sc)})";
            case "dateadd":
                {
                    string d = Arg(ps, 2, sc, out var dt);
                    t = dt.IsDate ? dt : SqlType.DateTime;
                    if (!dt.IsDate) d = ConvOperand(ps[2], d, dt, SqlType.DateTime);
                    return $"t_dateadd('{Part(ps[0])}', {Arg(ps, 1, sc, out _)}, {d})";
                }
            case "datediff": t = SqlType.Int; return $"t_datediff('{Part(ps[0])}', {AsDate(ps, 1, sc)}, {AsDate(ps, 2, sc)})";
            case "round":
                a0 = Arg(ps, 0, sc, out t0); t = t0.IsString ? SqlType.Float : t0;
                return $"t_round({a0}, {Arg(ps, 1, sc, out _)}, {(ps.Count > 2 ? Arg(ps, 2, sc, out _) : "NULL")})";
            case "abs": a0 = Arg(ps, 0, sc, out t); return "abs(" + a0 + ")";
            case "sign": a0 = Arg(ps, 0, sc, out t); return "sign(" + a0 + ")";
            case "ceiling": case "floor":
                a0 = Arg(ps, 0, sc, out t0);
                t = t0.K == TK.Decimal ? new SqlType(TK.Decimal, 0, t0.P, 0) : t0.IsString ? SqlType.Float : t0;
                return $"t_{name}({a0})";
            case "power": a0 = Arg(ps, 0, sc, out t0); t = t0.IsInt ? SqlType.Int : t0.IsExact ? new SqlType(TK.Decimal, 0, 38, t0.S) : SqlType.Float; return $"t_power({a0}, {Arg(ps, 1, sc, out _)})";
            case "sqrt": t = SqlType.Float; return $"t_sqrt({Arg(ps, 0, sc, out _)})";
            case "count": case "count_big":
                t = name == "count" ? SqlType.Int : SqlType.BigInt;
                if (ps.Count == 1 && ps[0] is ColumnReferenceExpression { ColumnType: ColumnType.Wildcard }) return "count(*)" + over;
                return "count(" + distinct + Arg(ps, 0, sc, out _) + ")" + over;
            case "sum":
                a0 = Arg(ps, 0, sc, out t0);
                t = t0.K is TK.Bit or TK.TinyInt or TK.SmallInt ? SqlType.Int : t0.K == TK.Decimal ? new SqlType(TK.Decimal, 0, 38, t0.S) : t0.IsString ? SqlType.Float : t0;
                return "sum(" + distinct + a0 + ")" + over;
            case "avg":
                a0 = Arg(ps, 0, sc, out t0);
                if (t0.IsInt) { t = t0.K == TK.BigInt ? SqlType.BigInt : SqlType.Int; return "CAST(avg(" + distinct + a0 + ")" + over + " AS INTEGER)"; }
                t = t0.K == TK.Decimal ? new SqlType(TK.Decimal, 0, 38, (byte)Math.Max((int)t0.S, 6)) : t0;
                return "avg(" + distinct + a0 + ")" + over;
            case "min": case "max":
                a0 = Arg(ps, 0, sc, out t);
                return name + "(" + distinct + a0 + (t.IsString && ps[0] is not ColumnReferenceExpression ? " COLLATE TSQL" : "") + ")" + over;
            case "row_number": case "rank": case "dense_rank": t = SqlType.BigInt; return name + "()" + over;
            case "scope_identity": t = SqlType.Identity; return Lit(Conv.ToStore(F.ScopeIdentity, t));
            case "ident_current":
                t = SqlType.Identity;
                return $"(SELECT seq FROM sqlite_sequence WHERE name = {Arg(ps, 0, sc, out _)} COLLATE NOCASE)";
            case "newid": t = new SqlType(TK.Guid, 36); return "t_newid()";
            case "object_id": t = SqlType.Int; return $"t_object_id({Arg(ps, 0, sc, out _)}, {(ps.Count > 1 ? Arg(ps, 1, sc, out _) : "NULL")})";
            case "db_name": t = SqlType.Parse("nvarchar(128)"); return Lit(S.Database);
            case "db_id": t = SqlType.Int; return "5";
            case "user_name": case "suser_sname": case "suser_name": case "system_user": case "current_user": case "session_user":
                t = SqlType.Parse("nvarchar(128)"); return "'sa'";
            case "host_name": case "app_name": t = SqlType.Parse("nvarchar(128)"); return "''";
            case "isnumeric": t = SqlType.Int; return $"t_isnumeric({Arg(ps, 0, sc, out _)})";
            case "isdate": t = SqlType.Int; return $"t_isdate({Arg(ps, 0, sc, out _)})";
            case "error_message": t = SqlType.Parse("nvarchar(4000)"); return "t_error(0)";
            case "error_number": t = SqlType.Int; return "t_error(1)";
            case "error_severity": t = SqlType.Int; return "t_error(2)";
            case "error_state": case "error_line": t = SqlType.Int; return "t_error(3)";
            case "error_procedure": t = SqlType.Parse("nvarchar(128)"); return "NULL";
            case "char": case "nchar": t = new SqlType(name == "char" ? TK.Char : TK.NChar, 1); return "char(" + Arg(ps, 0, sc, out _) + ")";
            case "ascii": case "unicode": t = SqlType.Int; return "unicode(" + Arg(ps, 0, sc, out _) + ")";
        }
        throw new SqlError(195, $"'{f.FunctionName.Value}' is not a recognized built-in function name.");
    }

    static readonly HashSet<string> builtins = new(StringComparer.OrdinalIgnoreCase)
    {
        "getdate","sysdatetime","current_timestamp","getutcdate","sysutcdatetime","isnull","len","datalength","ltrim","rtrim","trim",
        "upper","lower","substring","charindex","replace","replicate","space","reverse","concat","year","month","day","datepart",
        "datename","dateadd","datediff","round","abs","sign","ceiling","floor","power","sqrt","count","count_big","sum","avg","min","max",
        "row_number","rank","dense_rank","scope_identity","ident_current","newid","object_id","db_name","db_id","user_name",
        "suser_sname","suser_name","system_user","current_user","session_user","host_name","app_name","isnumeric","isdate",
        "error_message","error_number","error_severity","error_state","error_line","error_procedure","char","nchar","ascii","unicode"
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
                    x = Coerce(x, xt, StrType(xt)); p = Coerce(p, pt, StrType(pt));
                    string esc = lp.EscapeExpression != null ? " ESCAPE " + Expr(lp.EscapeExpression, sc, out _) : "";
                    return "(" + x + (lp.NotDefined ? " NOT LIKE " : " LIKE ") + p + esc + ")";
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
            case SubqueryComparisonPredicate sp:
                {
                    string x = Expr(sp.Expression, sc, out var xt);
                    var q = Query(sp.Subquery.QueryExpression, sc);
                    string op = sp.ComparisonType switch
                    {
                        BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<",
                        BooleanComparisonType.GreaterThanOrEqualTo => ">=", BooleanComparisonType.LessThanOrEqualTo => "<=", _ => "<>"
                    };
                    string coll = SqlType.Higher(xt, q.Cols[0].Type).IsString ? " COLLATE TSQL" : "";
                    string cond = $"{x} {op} __s.c0{coll}";
                    string sub = $"(SELECT * FROM (WITH __q(c0) AS ({q.Sql}) SELECT c0 FROM __q)) AS __s";
                    return sp.SubqueryComparisonPredicateType == SubqueryComparisonPredicateType.All
                        ? $"NOT EXISTS (SELECT 1 FROM {sub} WHERE NOT ({cond}))"
                        : $"EXISTS (SELECT 1 FROM {sub} WHERE {cond})";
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
    public (string sql, TableInfo table) Insert(InsertSpecification ins)
    {
        var target = ins.Target as NamedTableReference ?? throw Unsupported(ins.Target);
        var ti = Table(target.SchemaObject);
        var cols = ins.Columns.Count > 0
            ? ins.Columns.Select(c => ti.Find(c.MultiPartIdentifier.Identifiers[^1].Value) ?? throw new SqlError(207, $"Invalid column name '{c.MultiPartIdentifier.Identifiers[^1].Value}'.")).ToList()
            : ti.Cols.Where(c => !c.Identity).ToList();
        string head = "INSERT INTO " + Q(ti.Name);
        switch (ins.InsertSource)
        {
            case ValuesInsertSource v when v.IsDefaultValues:
                return (head + " DEFAULT VALUES", ti);
            case ValuesInsertSource v:
                {
                    var rows = new List<string>();
                    var useCols = cols;
                    foreach (var rv in v.RowValues)
                    {
                        if (rv.ColumnValues.Count != cols.Count)
                            throw new SqlError(rv.ColumnValues.Count > cols.Count ? 110 : 109,
                                rv.ColumnValues.Count > cols.Count
                                    ? "There are fewer columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement."
                                    : "There are more columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.");
                        var vals = new List<string>();
                        var keep = new List<ColInfo>();
                        for (int i = 0; i < cols.Count; i++)
                        {
                            if (rv.ColumnValues[i] is DefaultLiteral) { if (v.RowValues.Count > 1) throw Unsupported(rv.ColumnValues[i]); continue; }
                            vals.Add(StoreExpr(rv.ColumnValues[i], cols[i].Type, null));
                            keep.Add(cols[i]);
                        }
                        useCols = keep;
                        rows.Add("(" + string.Join(", ", vals) + ")");
                    }
                    if (useCols.Count == 0) return (head + " DEFAULT VALUES", ti);
                    return (head + " (" + string.Join(", ", useCols.Select(c => Q(c.Name))) + ") VALUES " + string.Join(", ", rows), ti);
                }
            case SelectInsertSource s:
                {
                    var q = Query(s.Select, null);
                    if (q.Cols.Count != cols.Count)
                        throw new SqlError(120, "The select list for the INSERT statement contains " + (q.Cols.Count < cols.Count ? "fewer" : "more") + " items than the insert list. The number of SELECT values must match the number of INSERT columns.");
                    var names = q.Cols.Select((_, i) => "c" + i).ToList();
                    var exprs = cols.Select((c, i) => NeedPut(q.Cols[i].Type, c.Type) ? $"t_put(c{i}, '{q.Cols[i].Type}', '{c.Type}')" : "c" + i);
                    return ("WITH __s(" + string.Join(", ", names) + ") AS (" + q.Sql + ") " + head + " (" + string.Join(", ", cols.Select(c => Q(c.Name))) + ") SELECT " + string.Join(", ", exprs) + " FROM __s", ti);
                }
        }
        throw Unsupported(ins.InsertSource);
    }

    string Sets(IList<SetClause> sets, TableInfo ti, Scope sc)
    {
        var parts = new List<string>();
        foreach (var s in sets)
        {
            if (s is not AssignmentSetClause a || a.Column == null || a.Variable != null) throw Unsupported(s);
            string cn = a.Column.MultiPartIdentifier.Identifiers[^1].Value;
            var col = ti.Find(cn) ?? throw new SqlError(207, $"Invalid column name '{cn}'.");
            ScalarExpression e = a.NewValue;
            if (a.AssignmentKind != AssignmentKind.Equals)
                e = new BinaryExpression { FirstExpression = a.Column, SecondExpression = a.NewValue, BinaryExpressionType = Compound(a.AssignmentKind) };
            parts.Add(Q(col.Name) + " = " + (e is DefaultLiteral ? "NULL" : StoreExpr(e, col.Type, sc)));
        }
        return string.Join(", ", parts);
    }

    public string Update(UpdateSpecification u)
    {
        var target = u.Target as NamedTableReference ?? throw Unsupported(u.Target);
        string name = target.SchemaObject.BaseIdentifier.Value;
        string top = u.TopRowFilter != null ? " LIMIT " + Expr(u.TopRowFilter.Expression, null, out _) : null;
        if (u.FromClause == null)
        {
            var ti = Table(target.SchemaObject);
            var sc = new Scope();
            sc.Srcs.Add(new Src { Alias = ti.Name, Table = ti.Name, Cols = ti.Cols });
            string where = u.WhereClause != null ? Pred(u.WhereClause.SearchCondition, sc) : null;
            string sets = Sets(u.SetClauses, ti, sc);
            if (top != null) where = "rowid IN (SELECT rowid FROM " + Q(ti.Name) + (where != null ? " WHERE " + where : "") + top + ")";
            return "UPDATE " + Q(ti.Name) + " SET " + sets + (where != null ? " WHERE " + where : "");
        }
        else
        {
            var sc = new Scope();
            string from = string.Join(", ", u.FromClause.TableReferences.Select(t => TableRef(t, sc)));
            var tsrc = sc.Srcs.FirstOrDefault(s => Eq(s.Alias, name)) ?? sc.Srcs.FirstOrDefault(s => Eq(s.Table, name));
            if (tsrc == null)
            {
                var ti = Table(target.SchemaObject);
                sc.Srcs.Insert(0, new Src { Alias = ti.Name, Table = ti.Name, Cols = ti.Cols });
                string w = u.WhereClause != null ? " WHERE " + Pred(u.WhereClause.SearchCondition, sc) : "";
                return "UPDATE " + Q(ti.Name) + " SET " + Sets(u.SetClauses, ti, sc) + " FROM " + from + w;
            }
            var tt = Db.Tables[tsrc.Table];
            string where = u.WhereClause != null ? " AND (" + Pred(u.WhereClause.SearchCondition, sc) + ")" : "";
            return "UPDATE " + Q(tt.Name) + " AS __u SET " + Sets(u.SetClauses, tt, sc) + " FROM " + from + " WHERE __u.rowid = " + Q(tsrc.Alias) + ".rowid" + where;
        }
    }

    public string Delete(DeleteSpecification d)
    {
        var target = d.Target as NamedTableReference ?? throw Unsupported(d.Target);
        string name = target.SchemaObject.BaseIdentifier.Value;
        string top = d.TopRowFilter != null ? " LIMIT " + Expr(d.TopRowFilter.Expression, null, out _) : "";
        if (d.FromClause == null)
        {
            var ti = Table(target.SchemaObject);
            var sc = new Scope();
            sc.Srcs.Add(new Src { Alias = ti.Name, Table = ti.Name, Cols = ti.Cols });
            string where = d.WhereClause != null ? " WHERE " + Pred(d.WhereClause.SearchCondition, sc) : "";
            if (top != "") return "DELETE FROM " + Q(ti.Name) + " WHERE rowid IN (SELECT rowid FROM " + Q(ti.Name) + where + top + ")";
            return "DELETE FROM " + Q(ti.Name) + where;
        }
        var s2 = new Scope();
        string from = string.Join(", ", d.FromClause.TableReferences.Select(t => TableRef(t, s2)));
        var tsrc = s2.Srcs.FirstOrDefault(s => Eq(s.Alias, name)) ?? s2.Srcs.FirstOrDefault(s => Eq(s.Table, name))
                   ?? throw new SqlError(4104, $"The multi-part identifier \"{name}\" could not be bound.");
        string w = d.WhereClause != null ? " WHERE " + Pred(d.WhereClause.SearchCondition, s2) : "";
        return "DELETE FROM " + Q(tsrc.Table) + " WHERE rowid IN (SELECT " + Q(tsrc.Alias) + ".rowid FROM " + from + w + top + ")";
    }

    /// <summary>A column DEFAULT: constants converted to the column type, GETDATE() and the like as expressions.</summary>
    public string DefaultSql(ScalarExpression e, SqlType t)
    {
        if (ConstValue(e, out var v, out var vt)) return "(" + Lit(Conv.ToStore(Conv.Convert(v, vt, t), t)) + ")";
        inDefault = true;
        string sql = Expr(e, null, out var et);
        inDefault = false;
        if (Params.Count > 0) throw new SqlError(128, "Variables are not allowed in this context. Only constant expressions are allowed here.");
        return "(" + Coerce(sql, et, t) + ")";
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

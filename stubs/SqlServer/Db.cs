// Part of the SQL Server stand-in for ExportERP (a replacement of SQL Server for running here), not the real product.
// The database: one SQLite file holding the tables, plus the catalog of declared column types and the source text
// of procedures and functions.
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

public class ColInfo
{
    public string Name; public SqlType Type; public bool Identity;
    public ColInfo(string name, SqlType type, bool identity = false) { Name = name; Type = type; Identity = identity; }
}

public class TableInfo
{
    public string Name; public List<ColInfo> Cols = new();
    public ColInfo Find(string n) => Cols.FirstOrDefault(c => c.Name.Equals(n, StringComparison.OrdinalIgnoreCase));
}

public class ParamInfo
{
    public string Name; public SqlType Type; public ScalarExpression Default;
}

/// <summary>A stored procedure or scalar function: its source and its parsed form.</summary>
public class Module
{
    public string Name, Kind, Text;   // Kind: P, FN
    public List<ParamInfo> Params = new();
    public SqlType Returns;
    public IList<TSqlStatement> Body;
}

public class Db
{
    public SqliteConnection Conn;
    public readonly object Lock = new();
    public string Path;
    public bool InTx;
    public Dictionary<string, TableInfo> Tables = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, Module> modules = new(StringComparer.OrdinalIgnoreCase);

    public Db(string path)
    {
        Path = System.IO.Path.GetFullPath(path);
        Conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Path, Pooling = false }.ToString());
        Conn.Open();
        Functions.Register(this);
        Run("PRAGMA journal_mode=DELETE");
        Run("PRAGMA synchronous=NORMAL");
        Run("CREATE TABLE IF NOT EXISTS __tsql_columns (tbl TEXT COLLATE NOCASE, ord INTEGER, name TEXT, type TEXT, ident INTEGER)");
        Run("CREATE TABLE IF NOT EXISTS __tsql_modules (name TEXT PRIMARY KEY COLLATE NOCASE, kind TEXT, body TEXT)");
        LoadCatalog();
    }

    public int Run(string sql, params (string, object)[] ps)
    {
        using var c = Conn.CreateCommand();
        c.CommandText = sql;
        foreach (var (n, v) in ps) c.Parameters.AddWithValue(n, v ?? DBNull.Value);
        return c.ExecuteNonQuery();
    }

    public List<object[]> Query(string sql, params (string, object)[] ps)
    {
        using var c = Conn.CreateCommand();
        c.CommandText = sql;
        foreach (var (n, v) in ps) c.Parameters.AddWithValue(n, v ?? DBNull.Value);
        using var r = c.ExecuteReader();
        var rows = new List<object[]>();
        while (r.Read()) { var a = new object[r.FieldCount]; r.GetValues(a); rows.Add(a); }
        return rows;
    }

    void LoadCatalog()
    {
        Tables.Clear();
        modules.Clear();
        foreach (var r in Query("SELECT tbl, name, type, ident FROM __tsql_columns ORDER BY tbl, ord"))
        {
            string t = (string)r[0];
            if (!Tables.TryGetValue(t, out var ti)) Tables[t] = ti = new TableInfo { Name = t };
            ti.Cols.Add(new ColInfo((string)r[1], SqlType.Parse((string)r[2]), (long)r[3] != 0));
        }
        foreach (var r in Query("SELECT name, kind FROM __tsql_modules WHERE kind = 'FN'"))
            Functions.RegisterUdf(this, (string)r[0]);
    }

    public void SaveTable(TableInfo t)
    {
        Run("DELETE FROM __tsql_columns WHERE tbl = @t", ("@t", t.Name));
        for (int i = 0; i < t.Cols.Count; i++)
            Run("INSERT INTO __tsql_columns VALUES (@t, @o, @n, @ty, @i)", ("@t", t.Name), ("@o", i), ("@n", t.Cols[i].Name), ("@ty", t.Cols[i].Type.ToString()), ("@i", t.Cols[i].Identity ? 1 : 0));
        Tables[t.Name] = t;
    }

    public Module GetModule(string name)
    {
        if (modules.TryGetValue(name, out var m)) return m;
        var rows = Query("SELECT name, kind, body FROM __tsql_modules WHERE name = @n", ("@n", name));
        if (rows.Count == 0) return null;
        m = Parse((string)rows[0][0], (string)rows[0][1], (string)rows[0][2]);
        modules[name] = m;
        return m;
    }

    public bool ModuleExists(string name, out string kind)
    {
        var rows = Query("SELECT kind FROM __tsql_modules WHERE name = @n", ("@n", name));
        kind = rows.Count > 0 ? (string)rows[0][0] : null;
        return rows.Count > 0;
    }

    public void SaveModule(string name, string kind, string text)
    {
        Run("INSERT OR REPLACE INTO __tsql_modules VALUES (@n, @k, @b)", ("@n", name), ("@k", kind), ("@b", text));
        modules.Remove(name);
        if (kind == "FN") Functions.RegisterUdf(this, name);
    }

    public static Module Parse(string name, string kind, string text)
    {
        var parser = new TSql160Parser(true);
        var frag = parser.Parse(new StringReader(text), out var errors) as TSqlScript;
        if (errors.Count > 0) throw new SqlError(errors[0].Number, errors[0].Message);
        var st = frag.Batches[0].Statements[0];
        var m = new Module { Name = name, Kind = kind, Text = text };
        IList<ProcedureParameter> ps = null;
        switch (st)
        {
            case ProcedureStatementBody p: ps = p.Parameters; m.Body = p.StatementList?.Statements ?? new List<TSqlStatement>(); break;
            // Only scalar functions are accepted. SQL Server also has inline and multi-statement
            // table-valued functions, which fail with error 50000 here.
            case FunctionStatementBody f:
                ps = f.Parameters;
                m.Body = f.StatementList?.Statements ?? new List<TSqlStatement>();
                if (f.ReturnType is ScalarFunctionReturnType sr) m.Returns = Translator.TypeOf(sr.DataType, 1);
                else throw new SqlError(50000, $"Function '{name}': only scalar functions are supported here.");
                break;
        }
        if (ps != null)
            foreach (var p in ps)
                m.Params.Add(new ParamInfo { Name = p.VariableName.Value, Type = Translator.TypeOf(p.DataType, 1), Default = p.Value });
        return m;
    }

    /// <summary>BACKUP DATABASE: a copy of the data file at path.</summary>
    public void Backup(string path)
    {
        // An existing file at path is deleted and replaced. SQL Server's BACKUP by default appends
        // a new backup set to existing media instead.
        if (File.Exists(path)) File.Delete(path);
        var dir = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path));
        if (!Directory.Exists(dir)) throw new SqlError(3201, $"Cannot open backup device '{path}'. Operating system error 3(The system cannot find the path specified.).");
        using var dest = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString());
        dest.Open();
        Conn.BackupDatabase(dest);
        dest.Close();
    }

    /// <summary>RESTORE DATABASE: the data file becomes a copy of the backup at path.</summary>
    public void Restore(string path)
    {
        if (!File.Exists(path)) throw new SqlError(3201, $"Cannot open backup device '{path}'. Operating system error 2(The system cannot find the file specified.).");
        using (var src = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false, Mode = SqliteOpenMode.ReadOnly }.ToString()))
        {
            src.Open();
            using (var c = src.CreateCommand())
            {
                c.CommandText = "SELECT count(*) FROM sqlite_master WHERE name = '__tsql_modules'";
                try { if ((long)c.ExecuteScalar() == 0) throw new SqlError(3241, $"The media family on device '{path}' is incorrectly formed. SQL Server cannot process this media family."); }
                catch (SqliteException) { throw new SqlError(3241, $"The media family on device '{path}' is incorrectly formed. SQL Server cannot process this media family."); }
            }
            // The copy is written into the open data file while other sessions stay connected to
            // it. SQL Server refuses a restore over a database in use with error 3101.
            src.BackupDatabase(Conn);
        }
        LoadCatalog();
    }
}

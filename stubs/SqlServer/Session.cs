// Part of the SQL Server stand-in for ExportERP (a replacement of SQL Server for running here), not the real product.
// A client session: runs batches and RPC calls, interpreting the procedural T-SQL (variables, IF/ELSE, RETURN,
// procedures and functions with their parameters and defaults, CREATE TABLE, USE, BACKUP/RESTORE) and handing queries to SQLite.
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

public class Var
{
    public SqlType T; public object V;
}

public class Frame
{
    public Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public object Ret;
    public SqlType RetType;
    public string Proc;
    public Var Get(string name) =>
        Vars.TryGetValue(name, out var v) ? v : throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
    public void Declare(string name, SqlType t, object value)
    {
        if (Vars.ContainsKey(name))
            throw new SqlError(134, $"The variable name '{name}' has already been declared. Variable names must be unique within a query batch or stored procedure.");
        Vars[name] = new Var { T = t, V = value };
    }
}

enum Flow { Next, Return }

public class Session
{
    [ThreadStatic] public static Session Current;
    static int nextSpid = 51;
    public readonly Db Db;
    readonly Sink Out;
    public readonly int Spid = Interlocked.Increment(ref nextSpid);
    public string Database = "master", LoginDatabase = "master";
    public bool NoCount;
    public int Depth;
    bool inRpc;
    string curProc;
    int curLine;
    string batchText;

    public Session(Db db, Sink sink) { Db = db; Out = sink; }

    // Every request runs inside one SQLite transaction, committed at its end.
    void EnsureTx() { if (!Db.InTx) { Db.Run("BEGIN"); Db.InTx = true; } }
    void CommitTx() { if (Db.InTx) { Db.Run("COMMIT"); Db.InTx = false; } }

    /// <summary>The connection was reset by the pool.</summary>
    public void Reset() { Database = LoginDatabase; NoCount = false; }

    byte DoneTok => Depth > 0 || inRpc ? Sink.DONEINPROC : Sink.DONE;

    void Request(Action body)
    {
        // Every request from every connection takes this one lock, so requests run one at a time.
        // SQL Server runs sessions side by side.
        lock (Db.Lock)
        {
            var prev = Current;
            Current = this;
            try
            {
                EnsureTx();
                body();
            }
            finally
            {
                CommitTx();
                Current = prev;
            }
        }
    }

    public static List<TSqlStatement> Parse(string sql)
    {
        var parser = new TSql160Parser(true);
        var script = parser.Parse(new StringReader(sql), out var errors) as TSqlScript;
        // Every syntax error is reported as Msg 102, severity 15, with the parser's text. SQL
        // Server also uses other numbers, such as 156 for a misplaced keyword.
        if (errors.Count > 0) throw new SqlError(102, errors[0].Message, 15) { Line = errors[0].Line };
        return script.Batches.SelectMany(b => b.Statements).ToList();
    }

    /// <summary>A SQL batch from the client, or one batch of a script.</summary>
    public bool RunBatch(string sql)
    {
        bool ok = true;
        Request(() =>
        {
            curProc = ""; curLine = 0;
            // The first error ends the whole batch, even for errors such as 2627, 515 or 8152.
            // After those, SQL Server goes on with the next statement.
            try
            {
                batchText = sql;
                Run(Parse(sql), new Frame());
                Out.Done(Sink.DONE, 0, 0, 0);
            }
            catch (Exception ex)
            {
                var e = Wrap(ex);
                ok = false;
                Out.Error(e, curProc, e.Line > 0 ? e.Line : curLine);
                Out.Done(Sink.DONE, Sink.ERR, 0, 0);
            }
        });
        return ok;
    }

    /// <summary>An RPC from the client: a stored procedure by name, or sp_executesql.</summary>
    public void RunRpc(string name, List<RpcParam> ps)
    {
        Request(() =>
        {
            inRpc = true;
            curProc = ""; curLine = 0;
            try
            {
                string pn = Translator.LastPart(name);
                if (pn.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) ExecuteSql(ps);
                else
                {
                    var m = Db.GetModule(pn);
                    if (m == null || m.Kind != "P") throw new SqlError(2812, $"Could not find stored procedure '{pn}'.");
                    var args = ps.Select(p => (p.Name, p.Type, p.Value, p.UseDefault)).ToList();
                    Out.ReturnStatus(CallProc(m, args));
                }
                Out.Done(Sink.DONEPROC, 0, 0, 0);
            }
            catch (Exception ex)
            {
                var e = Wrap(ex);
                Out.Error(e, curProc, e.Line > 0 ? e.Line : curLine);
                Out.Done(Sink.DONEPROC, Sink.ERR, 0, 0);
            }
            finally { inRpc = false; Depth = 0; }
        });
    }

    /// <summary>Errors from SQLite (and from the interpreter inside SQLite callbacks) become SQL Server errors.</summary>
    SqlError Wrap(Exception ex)
    {
        if (ex is SqlError se) return se;
        if (ex is SqliteException sq)
        {
            if (pending != null && sq.Message.Contains(pending.Message)) { var p = pending; pending = null; return p; }
            string msg = sq.Message.Replace("SQLite Error " + sq.SqliteErrorCode + ": ", "").Trim('\'', ' ', '.');
            if (msg.StartsWith("no such table: ")) return new SqlError(208, $"Invalid object name '{msg[15..]}'.");
            if (msg.StartsWith("no such column: ")) return new SqlError(207, $"Invalid column name '{msg[16..]}'.");
            // A duplicate in a primary key is also reported as a UNIQUE KEY violation. The message
            // lacks the constraint name and the duplicate value that SQL Server's message gives.
            if (msg.StartsWith("UNIQUE constraint failed: "))
            {
                string t = msg[26..].Split('.')[0];
                return new SqlError(2627, $"Violation of UNIQUE KEY constraint. Cannot insert duplicate key in object 'dbo.{t}'.", 14);
            }
            if (msg.StartsWith("NOT NULL constraint failed: "))
            {
                var tc = msg[28..].Split('.');
                return new SqlError(515, $"Cannot insert the value NULL into column '{tc.Last()}', table '{Database}.dbo.{tc[0]}'; column does not allow nulls. INSERT fails.");
            }
            return new SqlError(50000, msg);
        }
        Console.Error.WriteLine("internal error: " + ex);
        return new SqlError(50000, "SQL Server stand-in internal error: " + ex.Message);
    }

    // Errors raised by the interpreter while SQLite runs a callback (user function, conversion) come back as SqliteException.
    [ThreadStatic] static SqlError pending;
    public static void Pending(SqlError e) { pending = e; }

    // ---------- procedures and functions ----------
    public int CallProc(Module m, List<(string name, SqlType type, object value, bool useDefault)> args)
    {
        var frame = new Frame { Proc = m.Name };
        var used = new bool[args.Count];
        for (int pi = 0; pi < m.Params.Count; pi++)
        {
            var p = m.Params[pi];
            int ai = args.FindIndex(a => a.name != null && a.name.Equals(p.Name, StringComparison.OrdinalIgnoreCase));
            // An unnamed argument is matched by its place even after named ones. SQL Server
            // rejects that mix with error 119.
            if (ai < 0 && pi < args.Count && string.IsNullOrEmpty(args[pi].name)) ai = pi;
            if (ai >= 0) used[ai] = true;
            if (ai >= 0 && !args[ai].useDefault)
                frame.Declare(p.Name, p.Type, Conv.Convert(args[ai].value, args[ai].type, p.Type));
            else if (p.Default != null)
                frame.Declare(p.Name, p.Type, Eval(p.Default, new Frame(), out var dt) is var dv ? Conv.Convert(dv, dt, p.Type) : null);
            else
                throw new SqlError(201, $"Procedure or function '{m.Name}' expects parameter '{p.Name}', which was not supplied.");
        }
        for (int i = 0; i < args.Count; i++)
            if (!used[i])
                throw string.IsNullOrEmpty(args[i].name)
                    ? new SqlError(8144, $"Procedure or function {m.Name} has too many arguments specified.")
                    : new SqlError(8145, $"{args[i].name} is not a parameter for procedure {m.Name}.");
        string saveProc = curProc, saveText = batchText;
        bool saveNoCount = NoCount;
        curProc = m.Name; batchText = m.Text;
        Depth++;
        try
        {
            Run(m.Body, frame);
        }
        finally { Depth--; curProc = saveProc; batchText = saveText; NoCount = saveNoCount; }
        return frame.Ret == null ? 0 : (int)(long)Conv.Convert(frame.Ret, frame.RetType ?? SqlType.Int, SqlType.Int);
    }

    /// <summary>A scalar user function called from SQLite.</summary>
    public object CallFunction(Module m, object[] vals)
    {
        // Too many arguments also give error 313 here, where SQL Server reports that case as error
        // 8144.
        if (vals.Length != m.Params.Count) throw new SqlError(313, $"An insufficient number of arguments were supplied for the procedure or function {m.Name}.");
        var frame = new Frame { Proc = m.Name };
        for (int i = 0; i < vals.Length; i++)
            frame.Declare(m.Params[i].Name, m.Params[i].Type, Conv.Convert(vals[i], Conv.Natural(vals[i]), m.Params[i].Type));
        string saveProc = curProc, saveText = batchText; int saveLine = curLine;
        curProc = m.Name; batchText = m.Text;
        Depth++;
        try
        {
            Run(m.Body, frame);
            return Conv.Convert(frame.Ret, frame.RetType ?? m.Returns, m.Returns);
        }
        finally { Depth--; curProc = saveProc; batchText = saveText; curLine = saveLine; }
    }

    void ExecuteSql(List<RpcParam> ps)
    {
        if (ps.Count == 0 || ps[0].Value is not string stmt) throw new SqlError(214, "Procedure expects parameter '@statement' of type 'ntext/nchar/nvarchar'.");
        var frame = new Frame();
        var decls = new List<ParamInfo>();
        if (ps.Count > 1 && ps[1].Value is string decl && decl.Trim() != "")
        {
            var st = Parse("CREATE PROCEDURE __sp_executesql " + decl + " AS RETURN");
            foreach (var p in ((ProcedureStatementBody)st[0]).Parameters)
                decls.Add(new ParamInfo { Name = p.VariableName.Value, Type = Translator.TypeOf(p.DataType, 1) });
        }
        var rest = ps.Skip(2).ToList();
        for (int i = 0; i < decls.Count; i++)
        {
            var d = decls[i];
            var a = rest.FirstOrDefault(r => r.Name.Equals(d.Name, StringComparison.OrdinalIgnoreCase)) ?? (i < rest.Count && rest[i].Name == "" ? rest[i] : null);
            if (a == null) throw new SqlError(8178, $"The parameterized query '({ps[1].Value})' expects the parameter '{d.Name}', which was not supplied.");
            frame.Declare(d.Name, d.Type, Conv.Convert(a.Value, a.Type, d.Type));
        }
        string saveText = batchText;
        batchText = stmt;
        Depth++;
        try { Run(Parse(stmt), frame); }
        finally { Depth--; batchText = saveText; }
    }

    // ---------- statements ----------
    /// <summary>Declares every variable that the statements declare (SQL Server scopes them to the whole batch).</summary>
    static void Declare(IList<TSqlStatement> list, Frame f)
    {
        var v = new DeclareFinder();
        foreach (var st in list) st.Accept(v);
        foreach (var el in v.Found) f.Declare(el.VariableName.Value, Translator.TypeOf(el.DataType, 1), null);
    }

    class DeclareFinder : TSqlFragmentVisitor
    {
        public List<DeclareVariableElement> Found = new();
        public override void ExplicitVisit(DeclareVariableElement node) { Found.Add(node); }
        public override void ExplicitVisit(ProcedureParameter node) { }
    }

    Flow Run(IList<TSqlStatement> list, Frame f)
    {
        Declare(list, f);
        return ExecList(list, f);
    }

    Flow ExecList(IList<TSqlStatement> list, Frame f)
    {
        foreach (var st in list)
        {
            var fl = Exec(st, f);
            if (fl != Flow.Next) return fl;
        }
        return Flow.Next;
    }

    string TextOf(TSqlFragment st) => batchText.Substring(st.StartOffset, st.FragmentLength);

    public object Eval(ScalarExpression e, Frame f, out SqlType t)
    {
        var tr = new Translator(this, f);
        if (tr.ConstValue(e, out var v, out t)) return v;
        var q = new QueryOut { Sql = "SELECT " + tr.Expr(e, null, out t) };
        q.Cols.Add(new OutCol("", t));
        return RunQuery(tr, q)[0][0];
    }

    bool Test(BooleanExpression b, Frame f)
    {
        var tr = new Translator(this, f);
        var q = new QueryOut { Sql = "SELECT CASE WHEN " + tr.Pred(b, null) + " THEN 1 ELSE 0 END" };
        q.Cols.Add(new OutCol("", SqlType.Int));
        return (long)RunQuery(tr, q)[0][0] == 1;
    }

    List<object[]> RunQuery(Translator tr, QueryOut q)
    {
        pending = null;
        try { return tr.Rows(q); }
        catch (SqliteException e) when (pending != null && e.Message.Contains(pending.Message)) { var p = pending; pending = null; throw p; }
    }

    int RunNonQuery(Translator tr, string sql)
    {
        pending = null;
        try { return tr.NonQuery(sql); }
        catch (SqliteException e) when (pending != null && e.Message.Contains(pending.Message)) { var p = pending; pending = null; throw p; }
    }

    void Assign(Var v, object value, SqlType from) => v.V = Conv.Convert(value, from, v.T);

    Flow Exec(TSqlStatement st, Frame f)
    {
        curLine = st.StartLine;
        switch (st)
        {
            case BeginEndBlockStatement b: return ExecList(b.StatementList.Statements, f);
            case DeclareVariableStatement d:
                // the variables were declared when the batch or procedure started (their scope is the
                // whole text, as in SQL Server); here they only get their initial value
                foreach (var el in d.Declarations)
                    if (el.Value != null)
                    {
                        var v = f.Get(el.VariableName.Value);
                        Assign(v, Eval(el.Value, f, out var xt), xt);
                    }
                return Flow.Next;
            case SetVariableStatement s:
                {
                    // Compound assignments such as SET @n += 1 are rejected here, though SQL
                    // Server accepts them.
                    if (s.Expression == null || s.AssignmentKind != AssignmentKind.Equals) throw Unsupported(st);
                    var v = f.Get(s.Variable.Name);
                    var x = Eval(s.Expression, f, out var xt);
                    Assign(v, x, xt);
                    return Flow.Next;
                }
            case IfStatement i:
                if (Test(i.Predicate, f)) return Exec(i.ThenStatement, f);
                return i.ElseStatement != null ? Exec(i.ElseStatement, f) : Flow.Next;
            case ReturnStatement r:
                if (r.Expression != null) { f.Ret = Eval(r.Expression, f, out var rt); f.RetType = rt; }
                return Flow.Return;
            case SelectStatement s: Select(s, f); return Flow.Next;
            case InsertStatement ins:
                {
                    var tr = new Translator(this, f);
                    Count(RunNonQuery(tr, tr.Insert(ins.InsertSpecification)), 0xC3);
                    return Flow.Next;
                }
            case UpdateStatement u:
                {
                    var tr = new Translator(this, f);
                    Count(RunNonQuery(tr, tr.Update(u.UpdateSpecification)), 0xC5);
                    return Flow.Next;
                }
            case DeleteStatement d:
                {
                    var tr = new Translator(this, f);
                    Count(RunNonQuery(tr, tr.Delete(d.DeleteSpecification)), 0xC4);
                    return Flow.Next;
                }
            case CreateTableStatement ct: CreateTable(ct, f); return Flow.Next;
            // CREATE PROCEDURE and CREATE FUNCTION are taken at any place in the batch. SQL Server
            // requires them to be the first statement of their batch (error 111).
            case CreateProcedureStatement p: SaveModule(p.ProcedureReference.Name.BaseIdentifier.Value, "P", st); return Flow.Next;
            case CreateFunctionStatement fn: SaveModule(fn.Name.BaseIdentifier.Value, "FN", st); return Flow.Next;
            case PredicateSetStatement ps:
                // Other ON/OFF options of this form, such as ANSI_NULLS or QUOTED_IDENTIFIER, are
                // accepted and ignored.
                if ((ps.Options & SetOptions.NoCount) != 0) NoCount = ps.IsOn;
                return Flow.Next;
            case UseStatement us:
                {
                    string old = Database;
                    // Any name is accepted, and every name reaches the same data file. SQL Server
                    // fails with error 911 for a database that does not exist.
                    Database = us.DatabaseName.Value;
                    Out.EnvDatabase(Database, old);
                    return Flow.Next;
                }
            // ALTER DATABASE of any kind is accepted and changes nothing.
            case AlterDatabaseStatement:
                return Flow.Next;
            case BackupDatabaseStatement bk:
                {
                    string path = DevicePath(bk.Devices, f);
                    Commit();
                    Db.Backup(path);
                    Out.Info($"BACKUP DATABASE successfully processed (data file copied to '{path}').", curProc, curLine);
                    return Flow.Next;
                }
            case RestoreStatement rs:
                {
                    if (rs.Kind != RestoreStatementKind.Database) throw Unsupported(st);
                    string path = DevicePath(rs.Devices, f);
                    Commit();
                    Db.Restore(path);
                    Out.Info($"RESTORE DATABASE successfully processed (data file copied from '{path}').", curProc, curLine);
                    return Flow.Next;
                }
        }
        // Any other statement fails here with error 50000, including WHILE, EXEC, BEGIN TRY and
        // BEGIN TRANSACTION, all of which SQL Server runs.
        throw Unsupported(st);
    }

    static SqlError Unsupported(TSqlFragment f) =>
        new(50000, $"The SQL Server stand-in does not support the statement {f.GetType().Name.Replace("Statement", "")} (line {f.StartLine}).");

    void Count(int n, ushort cmd)
    {
        Out.Done(DoneTok, (ushort)(Sink.MORE | (NoCount ? 0 : Sink.COUNT)), cmd, n);
    }

    void Commit()
    {
        if (Db.InTx) { Db.Run("COMMIT"); Db.Run("BEGIN"); }
    }

    string DevicePath(IList<DeviceInfo> devs, Frame f)
    {
        if (devs.Count == 0 || devs[0].PhysicalDevice == null) throw new SqlError(3206, "Only a backup/restore to DISK = 'path' is supported.");
        return Conv.Convert(Eval(devs[0].PhysicalDevice, f, out var t), t, SqlType.NVarCharMax) as string;
    }

    void Select(SelectStatement s, Frame f)
    {
        var tr = new Translator(this, f);
        // SELECT ... INTO and WITH common table expressions are rejected here, though SQL Server
        // runs both.
        if (s.Into != null || s.WithCtesAndXmlNamespaces != null) throw Unsupported(s);
        var q = tr.Query(s.QueryExpression, null);
        var rows = RunQuery(tr, q);
        if (q.SetVars != null)
        {
            foreach (var row in rows)
                for (int i = 0; i < q.SetVars.Count; i++)
                    Assign(f.Get(q.SetVars[i].Variable.Name), row[i], q.Cols[i].Type);
            return;
        }
        Out.ResultSet(q.Cols, rows);
        Out.Done(DoneTok, (ushort)(Sink.MORE | (NoCount ? 0 : Sink.COUNT)), 0xC1, rows.Count);
    }

    void SaveModule(string name, string kind, TSqlStatement st)
    {
        if (Db.ModuleExists(name, out _) || Db.Tables.ContainsKey(name)) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
        string text = TextOf(st);
        // check that it parses on its own and its types are known
        Db.Parse(name, kind, text);
        Db.SaveModule(name, kind, text);
    }

    void CreateTable(CreateTableStatement ct, Frame f)
    {
        string name = ct.SchemaObjectName.BaseIdentifier.Value;
        if (Db.Tables.ContainsKey(name) || Db.ModuleExists(name, out _)) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
        var tr = new Translator(this, f);
        var ti = new TableInfo { Name = name };
        var defs = new List<string>();
        var pk = new List<string>();
        string ident = null; long seed = 1;
        if (ct.Definition.TableConstraints.Count > 0) throw Unsupported(ct.Definition.TableConstraints[0]);
        foreach (var cd in ct.Definition.ColumnDefinitions)
        {
            string cn = cd.ColumnIdentifier.Value;
            if (cd.ComputedColumnExpression != null) throw new SqlError(50000, $"Computed column '{cn}' is not supported by the SQL Server stand-in.");
            var t = Translator.TypeOf(cd.DataType, 1);
            bool isId = cd.IdentityOptions != null;
            if (ti.Find(cn) != null) throw new SqlError(2705, $"Column names in each table must be unique. Column name '{cn}' in table '{name}' is specified more than once.");
            ti.Cols.Add(new ColInfo(cn, t, isId));
            string def = Translator.Q(cn) + " ";
            if (isId)
            {
                if (ident != null) throw new SqlError(2744, $"Multiple identity columns specified for table '{name}'. Only one identity column per table is allowed.");
                ident = cn;
                // The identity column always becomes the SQLite primary key, so its values are
                // unique even without a PRIMARY KEY clause. Any increment other than 1 is ignored.
                def += "INTEGER PRIMARY KEY AUTOINCREMENT";
                if (cd.IdentityOptions.IdentitySeed != null) seed = Convert.ToInt64(Eval(cd.IdentityOptions.IdentitySeed, f, out _));
            }
            else def += t.StoreAffinity + (t.IsString ? " COLLATE TSQL" : "");
            // Column CHECK and FOREIGN KEY constraints match no case and are dropped, so they are
            // not enforced as in SQL Server.
            foreach (var c in cd.Constraints)
                switch (c)
                {
                    case NullableConstraintDefinition n when !n.Nullable && !isId: def += " NOT NULL"; break;
                    case UniqueConstraintDefinition u when u.IsPrimaryKey: if (!isId) pk.Add(cn); break;
                    case UniqueConstraintDefinition: throw Unsupported(c);
                }
            if (cd.DefaultConstraint != null) def += " DEFAULT " + tr.DefaultSql(cd.DefaultConstraint.Expression, t);
            defs.Add(def);
        }
        if (pk.Count > 0) defs.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Translator.Q)) + ")");
        Db.Run("CREATE TABLE " + Translator.Q(name) + " (" + string.Join(", ", defs) + ")");
        if (ident != null && seed != 1) Db.Run("INSERT INTO sqlite_sequence (name, seq) VALUES (@n, @s)", ("@n", name), ("@s", seed - 1));
        Db.SaveTable(ti);
    }
}

// Part of the SQL Server stand-in for ExportERP (a replacement of SQL Server for running here), not the real product.
// A client session: runs batches and RPC calls, interpreting the procedural T-SQL (variables, IF/ELSE, WHILE, RETURN,
// procedures and functions with their parameters and defaults, DDL, BACKUP/RESTORE) and handing queries to SQLite.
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
    public object ScopeIdentity, Ret;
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

enum Flow { Next, Return, Break, Continue }

public class Session
{
    [ThreadStatic] public static Session Current;
    static int nextSpid = 51;
    public readonly Db Db;
    readonly Sink Out;
    public readonly int Spid = Interlocked.Increment(ref nextSpid);
    public string Database = "master", LoginDatabase = "master";
    public bool NoCount;
    public object Identity;
    public long RowCount;
    public int LastError, TranCount, Depth;
    public SqlError CaughtError;
    bool inRpc;
    string curProc;
    int curLine;
    string batchText;

    public Session(Db db, Sink sink) { Db = db; Out = sink; }

    /// <summary>Transaction manager requests (SqlConnection.BeginTransaction, Commit, Rollback).</summary>
    public void Transaction(int req)
    {
        lock (Db.Lock)
        {
            if (req == 5) BeginTran();
            else EndTran(req == 7);
            CommitIfIdle();
        }
    }

    // Every request runs inside one SQLite transaction, committed at its end unless a T-SQL transaction
    // (BEGIN TRANSACTION, kept as a savepoint) is still open in some session.
    void EnsureTx() { if (!Db.InTx) { Db.Run("BEGIN"); Db.InTx = true; } }
    void CommitIfIdle() { if (Db.InTx && Db.OpenTrans == 0) { Db.Run("COMMIT"); Db.InTx = false; } }

    void BeginTran()
    {
        if (TranCount++ > 0) return;
        EnsureTx();
        Db.Run($"SAVEPOINT tsql_{Spid}");
        Db.OpenTrans++;
    }

    void EndTran(bool commit)
    {
        if (TranCount == 0) return;
        if (!commit) Db.Run($"ROLLBACK TO tsql_{Spid}");
        Db.Run($"RELEASE tsql_{Spid}");
        TranCount = 0;
        Db.OpenTrans--;
    }

    /// <summary>The connection closed or was reset by the pool: an open transaction is rolled back.</summary>
    public void Close()
    {
        lock (Db.Lock) { EndTran(false); CommitIfIdle(); }
    }

    public void Reset() { Close(); Database = LoginDatabase; NoCount = false; Identity = null; RowCount = 0; LastError = 0; }

    byte DoneTok => Depth > 0 || inRpc ? Sink.DONEINPROC : Sink.DONE;

    void Request(Action body)
    {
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
                CommitIfIdle();
                Current = prev;
            }
        }
    }

    public static List<TSqlStatement> Parse(string sql)
    {
        var parser = new TSql160Parser(true);
        var script = parser.Parse(new StringReader(sql), out var errors) as TSqlScript;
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
                LastError = e.Number;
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
                    int rc = CallProc(m, args, out var frame);
                    Out.ReturnStatus(rc);
                    for (int i = 0; i < ps.Count; i++)
                        if (ps[i].Output)
                        {
                            var pi = MatchParam(m, ps, i);
                            if (pi != null && frame.Vars.TryGetValue(pi.Name, out var v)) Out.ReturnValue(i, ps[i].Name, v.T, v.V);
                        }
                }
                Out.Done(Sink.DONEPROC, 0, 0, 0);
            }
            catch (Exception ex)
            {
                var e = Wrap(ex);
                LastError = e.Number;
                Out.Error(e, curProc, e.Line > 0 ? e.Line : curLine);
                Out.Done(Sink.DONEPROC, Sink.ERR, 0, 0);
            }
            finally { inRpc = false; Depth = 0; }
        });
    }

    static ParamInfo MatchParam(Module m, List<RpcParam> ps, int i) =>
        ps[i].Name != "" ? m.Params.FirstOrDefault(p => p.Name.Equals(ps[i].Name, StringComparison.OrdinalIgnoreCase))
                         : i < m.Params.Count ? m.Params[i] : null;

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
    public int CallProc(Module m, List<(string name, SqlType type, object value, bool useDefault)> args, out Frame frame)
    {
        frame = new Frame { Proc = m.Name };
        var used = new bool[args.Count];
        for (int pi = 0; pi < m.Params.Count; pi++)
        {
            var p = m.Params[pi];
            int ai = args.FindIndex(a => a.name != null && a.name.Equals(p.Name, StringComparison.OrdinalIgnoreCase));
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
        if (vals.Length != m.Params.Count) throw new SqlError(313, $"An insufficient number of arguments were supplied for the procedure or function {m.Name}.");
        var frame = new Frame { Proc = m.Name };
        for (int i = 0; i < vals.Length; i++)
            frame.Declare(m.Params[i].Name, m.Params[i].Type, Conv.Convert(vals[i], Conv.Natural(vals[i]), m.Params[i].Type));
        string saveProc = curProc, saveText = batchText; int saveLine = curLine; long saveRows = RowCount;
        curProc = m.Name; batchText = m.Text;
        Depth++;
        try
        {
            Run(m.Body, frame);
            return Conv.Convert(frame.Ret, frame.RetType ?? m.Returns, m.Returns);
        }
        finally { Depth--; curProc = saveProc; batchText = saveText; curLine = saveLine; RowCount = saveRows; }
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
                decls.Add(new ParamInfo { Name = p.VariableName.Value, Type = Translator.TypeOf(p.DataType, 1), Output = p.Modifier == ParameterModifier.Output });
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
        for (int i = 0; i < ps.Count; i++)
            if (ps[i].Output && frame.Vars.TryGetValue(ps[i].Name, out var v)) Out.ReturnValue(i, ps[i].Name, v.T, v.V);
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
                    if (s.Expression == null) throw Unsupported(st);
                    var v = f.Get(s.Variable.Name);
                    ScalarExpression e = s.Expression;
                    if (s.AssignmentKind != AssignmentKind.Equals)
                        e = new BinaryExpression { FirstExpression = s.Variable, SecondExpression = s.Expression, BinaryExpressionType = Compound(s.AssignmentKind) };
                    var x = Eval(e, f, out var xt);
                    Assign(v, x, xt);
                    RowCount = 1;
                    return Flow.Next;
                }
            case IfStatement i:
                if (Test(i.Predicate, f)) return Exec(i.ThenStatement, f);
                return i.ElseStatement != null ? Exec(i.ElseStatement, f) : Flow.Next;
            case WhileStatement w:
                while (Test(w.Predicate, f))
                {
                    var fl = Exec(w.Statement, f);
                    if (fl == Flow.Break) break;
                    if (fl == Flow.Return) return fl;
                }
                return Flow.Next;
            case BreakStatement: return Flow.Break;
            case ContinueStatement: return Flow.Continue;
            case ReturnStatement r:
                if (r.Expression != null) { f.Ret = Eval(r.Expression, f, out var rt); f.RetType = rt; }
                return Flow.Return;
            case SelectStatement s: Select(s, f); return Flow.Next;
            case InsertStatement ins:
                {
                    var tr = new Translator(this, f);
                    var (sql, table) = tr.Insert(ins.InsertSpecification);
                    int n = RunNonQuery(tr, sql);
                    if (n > 0 && table.HasIdentity)
                    {
                        var id = (decimal)(long)Db.Query("SELECT last_insert_rowid()")[0][0];
                        f.ScopeIdentity = Identity = id;
                    }
                    Count(n, 0xC3);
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
            case TruncateTableStatement tt:
                {
                    var t = new Translator(this, f).Table(tt.TableName);
                    Db.Run("DELETE FROM " + Translator.Q(t.Name));
                    Db.Run("DELETE FROM sqlite_sequence WHERE name = @n", ("@n", t.Name));
                    return Flow.Next;
                }
            case ExecuteStatement e: Execute(e, f); return Flow.Next;
            case CreateTableStatement ct: CreateTable(ct, f); return Flow.Next;
            case DropTableStatement dt:
                foreach (var o in dt.Objects)
                {
                    string n = o.BaseIdentifier.Value;
                    if (!Db.Tables.TryGetValue(n, out var t))
                    {
                        if (dt.IsIfExists) continue;
                        throw new SqlError(3701, $"Cannot drop the table '{n}', because it does not exist or you do not have permission.");
                    }
                    Db.Run("DROP TABLE " + Translator.Q(t.Name));
                    Db.DropTable(t.Name);
                }
                return Flow.Next;
            case CreateIndexStatement ci:
                {
                    var t = new Translator(this, f).Table(ci.OnName);
                    var cols = ci.Columns.Select(c => Translator.Q(c.Column.MultiPartIdentifier.Identifiers[^1].Value));
                    Db.Run($"CREATE {(ci.Unique ? "UNIQUE " : "")}INDEX {Translator.Q(t.Name + "__" + ci.Name.Value)} ON {Translator.Q(t.Name)} ({string.Join(", ", cols)})");
                    return Flow.Next;
                }
            case AlterTableAddTableElementStatement at: AlterTableAdd(at, f); return Flow.Next;
            case AlterTableConstraintModificationStatement or AlterTableDropTableElementStatement:
                throw Unsupported(st);
            case ProcedureStatementBody p: SaveModule(p.ProcedureReference.Name.BaseIdentifier.Value, "P", st); return Flow.Next;
            case FunctionStatementBody fn: SaveModule(fn.Name.BaseIdentifier.Value, "FN", st); return Flow.Next;
            case ViewStatementBody v: SaveModule(v.SchemaObjectName.BaseIdentifier.Value, "V", st); return Flow.Next;
            case DropProcedureStatement or DropFunctionStatement or DropViewStatement:
                foreach (var o in ((DropObjectsStatement)st).Objects)
                {
                    string n = o.BaseIdentifier.Value;
                    if (!Db.ModuleExists(n, out _))
                    {
                        if (((DropObjectsStatement)st).IsIfExists) continue;
                        string what = st is DropProcedureStatement ? "procedure" : st is DropFunctionStatement ? "function" : "view";
                        throw new SqlError(3701, $"Cannot drop the {what} '{n}', because it does not exist or you do not have permission.");
                    }
                    Db.DropModule(n);
                }
                return Flow.Next;
            case PredicateSetStatement ps:
                if ((ps.Options & SetOptions.NoCount) != 0) NoCount = ps.IsOn;
                return Flow.Next;
            case SetCommandStatement or SetIdentityInsertStatement or SetTransactionIsolationLevelStatement or SetRowCountStatement
                or SetErrorLevelStatement or SetStatisticsStatement or SetTextSizeStatement:
                return Flow.Next;
            case UseStatement us:
                {
                    string old = Database;
                    Database = us.DatabaseName.Value;
                    Out.EnvDatabase(Database, old);
                    return Flow.Next;
                }
            case AlterDatabaseStatement or CreateDatabaseStatement or CreateSchemaStatement or GrantStatement or DenyStatement or RevokeStatement:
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
            case PrintStatement pr:
                Out.Info(Conv.Convert(Eval(pr.Expression, f, out var pt), pt, SqlType.NVarCharMax) as string ?? "", curProc, curLine);
                return Flow.Next;
            case RaiseErrorStatement re:
                {
                    string msg = Conv.Convert(Eval(re.FirstParameter, f, out var mt), mt, SqlType.NVarCharMax) as string ?? "";
                    var args = re.OptionalParameters.Select(o => Eval(o, f, out _)).ToList();
                    int ai = 0;
                    msg = System.Text.RegularExpressions.Regex.Replace(msg, @"%[-+ 0#]*\d*(?:\.\d+)?(?:h|l)?([sdiuxXo])",
                        m => ai < args.Count ? Convert.ToString(args[ai++], System.Globalization.CultureInfo.InvariantCulture) : "(null)");
                    long sev = Convert.ToInt64(Eval(re.SecondParameter, f, out _));
                    if (sev <= 10) { Out.Info(msg, curProc, curLine); return Flow.Next; }
                    throw new SqlError(50000, msg, (byte)Math.Min(sev, 16));
                }
            case ThrowStatement th:
                if (th.ErrorNumber == null) throw CaughtError ?? new SqlError(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block.");
                throw new SqlError((int)Convert.ToInt64(Eval(th.ErrorNumber, f, out _)), Convert.ToString(Eval(th.Message, f, out _)));
            case TryCatchStatement tc:
                {
                    var prev = CaughtError;
                    try { return ExecList(tc.TryStatements.Statements, f); }
                    catch (Exception ex) when (ex is SqlError || ex is SqliteException)
                    {
                        CaughtError = Wrap(ex);
                        LastError = CaughtError.Number;
                        try { return ExecList(tc.CatchStatements.Statements, f); }
                        finally { CaughtError = prev; }
                    }
                }
            case BeginTransactionStatement:
                BeginTran();
                return Flow.Next;
            case CommitTransactionStatement:
                if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                if (TranCount == 1) EndTran(true); else TranCount--;
                return Flow.Next;
            case RollbackTransactionStatement:
                if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                EndTran(false);
                return Flow.Next;
            case SaveTransactionStatement: return Flow.Next;
        }
        throw Unsupported(st);
    }

    static SqlError Unsupported(TSqlFragment f) =>
        new(50000, $"The SQL Server stand-in does not support the statement {f.GetType().Name.Replace("Statement", "")} (line {f.StartLine}).");

    static BinaryExpressionType Compound(AssignmentKind k) => k switch
    {
        AssignmentKind.SubtractEquals => BinaryExpressionType.Subtract,
        AssignmentKind.MultiplyEquals => BinaryExpressionType.Multiply,
        AssignmentKind.DivideEquals => BinaryExpressionType.Divide,
        _ => BinaryExpressionType.Add
    };

    void Count(int n, ushort cmd)
    {
        RowCount = n;
        Out.Done(DoneTok, (ushort)(Sink.MORE | (NoCount ? 0 : Sink.COUNT)), cmd, n);
    }

    void Commit()
    {
        if (Db.OpenTrans > 0) throw new SqlError(3021, "Cannot perform a backup or restore operation within a transaction.");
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
        var q = tr.Select(s);
        if (s.Into != null)
        {
            string name = s.Into.BaseIdentifier.Value;
            if (Db.Tables.ContainsKey(name)) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
            var ti = new TableInfo { Name = name };
            foreach (var c in q.Cols) ti.Cols.Add(new ColInfo(c.Name, c.Type.K == TK.Null ? SqlType.Int : c.Type));
            Db.Run("CREATE TABLE " + Translator.Q(name) + " (" + string.Join(", ", ti.Cols.Select(c => Translator.Q(c.Name) + " " + c.Type.StoreAffinity + (c.Type.IsString ? " COLLATE TSQL" : ""))) + ")");
            Db.SaveTable(ti);
            Count(RunNonQuery(tr, "INSERT INTO " + Translator.Q(name) + " " + q.Sql), 0xC3);
            return;
        }
        var rows = RunQuery(tr, q);
        RowCount = rows.Count;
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

    void Execute(ExecuteStatement e, Frame f)
    {
        var spec = e.ExecuteSpecification;
        switch (spec.ExecutableEntity)
        {
            case ExecutableProcedureReference pr:
                {
                    string name = pr.ProcedureReference?.ProcedureReference?.Name.BaseIdentifier.Value
                                  ?? Convert.ToString(f.Get(pr.ProcedureReference.ProcedureVariable.Name).V);
                    name = Translator.LastPart(name);
                    var args = new List<(string, SqlType, object, bool)>();
                    var outs = new List<(string param, string variable)>();
                    foreach (var p in pr.Parameters)
                    {
                        string pn = p.Variable?.Name;
                        if (p.ParameterValue is DefaultLiteral) { args.Add((pn, SqlType.Null, null, true)); continue; }
                        object v; SqlType t;
                        if (p.ParameterValue is ColumnReferenceExpression cr && cr.MultiPartIdentifier?.Count == 1)
                        { v = cr.MultiPartIdentifier.Identifiers[0].Value; t = SqlType.NVarCharMax; } // bare word: a string
                        else v = Eval(p.ParameterValue, f, out t);
                        args.Add((pn, t, v, false));
                        if (p.IsOutput && p.ParameterValue is VariableReference vr) outs.Add((pn, vr.Name));
                    }
                    if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    {
                        var ps = args.Select(a => new RpcParam { Name = a.Item1 ?? "", Type = a.Item2, Value = a.Item3 }).ToList();
                        ExecuteSql(ps);
                        return;
                    }
                    var m = Db.GetModule(name);
                    if (m == null || m.Kind != "P") throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
                    int rc = CallProc(m, args, out var frame);
                    for (int i = 0; i < outs.Count; i++)
                    {
                        int idx = pr.Parameters.IndexOf(pr.Parameters.First(x => x.IsOutput && (x.ParameterValue as VariableReference)?.Name == outs[i].variable));
                        var pi = outs[i].param != null ? m.Params.FirstOrDefault(x => x.Name.Equals(outs[i].param, StringComparison.OrdinalIgnoreCase)) : idx < m.Params.Count ? m.Params[idx] : null;
                        if (pi != null && frame.Vars.TryGetValue(pi.Name, out var pv)) Assign(f.Get(outs[i].variable), pv.V, pv.T);
                    }
                    if (spec.Variable != null) Assign(f.Get(spec.Variable.Name), (long)rc, SqlType.Int);
                    return;
                }
            case ExecutableStringList sl:
                {
                    string sql = string.Concat(sl.Strings.Select(x => Conv.Convert(Eval(x, f, out var t), t, SqlType.NVarCharMax) as string));
                    string saveText = batchText;
                    batchText = sql;
                    Depth++;
                    try { Run(Parse(sql), new Frame()); }
                    finally { Depth--; batchText = saveText; }
                    return;
                }
        }
        throw Unsupported(e);
    }

    void SaveModule(string name, string kind, TSqlStatement st)
    {
        bool exists = Db.ModuleExists(name, out var k) || Db.Tables.ContainsKey(name);
        bool create = st is CreateProcedureStatement or CreateFunctionStatement or CreateViewStatement;
        bool alter = st is AlterProcedureStatement or AlterFunctionStatement or AlterViewStatement;
        if (create && exists) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
        if (alter && !exists) throw new SqlError(208, $"Invalid object name '{name}'.");
        string text = TextOf(st);
        // check that it parses on its own and its types are known
        Db.Parse(name, kind, text);
        if (kind == "V") new Translator(this, new Frame()).Query(((ViewStatementBody)st).SelectStatement.QueryExpression, null);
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
        var uniques = new List<List<string>>();
        string ident = null; long seed = 1;
        var extraDefaults = ct.Definition.TableConstraints.OfType<DefaultConstraintDefinition>().Where(d => d.Column != null)
            .ToDictionary(d => d.Column.Value, d => d.Expression, StringComparer.OrdinalIgnoreCase);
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
                def += "INTEGER PRIMARY KEY AUTOINCREMENT";
                if (cd.IdentityOptions.IdentitySeed != null) seed = Convert.ToInt64(Eval(cd.IdentityOptions.IdentitySeed, f, out _));
            }
            else def += t.StoreAffinity + (t.IsString ? " COLLATE TSQL" : "");
            foreach (var c in cd.Constraints)
                switch (c)
                {
                    case NullableConstraintDefinition n when !n.Nullable && !isId: def += " NOT NULL"; break;
                    case UniqueConstraintDefinition u when u.IsPrimaryKey: if (!isId) pk.Add(cn); break;
                    case UniqueConstraintDefinition: uniques.Add(new List<string> { cn }); break;
                    case DefaultConstraintDefinition dd: def += " DEFAULT " + tr.DefaultSql(dd.Expression, t); break;
                }
            var dflt = cd.DefaultConstraint?.Expression ?? (extraDefaults.TryGetValue(cn, out var xd) ? xd : null);
            if (dflt != null) def += " DEFAULT " + tr.DefaultSql(dflt, t);
            defs.Add(def);
        }
        foreach (var tc in ct.Definition.TableConstraints)
            if (tc is UniqueConstraintDefinition u)
            {
                var cols = u.Columns.Select(c => c.Column.MultiPartIdentifier.Identifiers[^1].Value).ToList();
                foreach (var c in cols) if (ti.Find(c) == null) throw new SqlError(1911, $"Column name '{c}' does not exist in the target table or view.");
                if (u.IsPrimaryKey && ident == null && pk.Count == 0) pk.AddRange(cols);
                else if (!(u.IsPrimaryKey && cols.Count == 1 && cols[0].Equals(ident, StringComparison.OrdinalIgnoreCase))) uniques.Add(cols);
            }
        if (pk.Count > 0) defs.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(Translator.Q)) + ")");
        foreach (var u in uniques) defs.Add("UNIQUE (" + string.Join(", ", u.Select(Translator.Q)) + ")");
        Db.Run("CREATE TABLE " + Translator.Q(name) + " (" + string.Join(", ", defs) + ")");
        if (ident != null && seed != 1) Db.Run("INSERT INTO sqlite_sequence (name, seq) VALUES (@n, @s)", ("@n", name), ("@s", seed - 1));
        Db.SaveTable(ti);
    }

    void AlterTableAdd(AlterTableAddTableElementStatement at, Frame f)
    {
        var tr = new Translator(this, f);
        var ti = tr.Table(at.SchemaObjectName);
        foreach (var cd in at.Definition.ColumnDefinitions)
        {
            var t = Translator.TypeOf(cd.DataType, 1);
            string def = Translator.Q(cd.ColumnIdentifier.Value) + " " + t.StoreAffinity + (t.IsString ? " COLLATE TSQL" : "");
            if (cd.DefaultConstraint != null) def += " DEFAULT " + tr.DefaultSql(cd.DefaultConstraint.Expression, t);
            Db.Run("ALTER TABLE " + Translator.Q(ti.Name) + " ADD COLUMN " + def);
            ti.Cols.Add(new ColInfo(cd.ColumnIdentifier.Value, t));
        }
        // constraints added later (keys, foreign keys, checks) are accepted without effect
        Db.SaveTable(ti);
    }
}

// Part of the SQL Server stand-in for ExportERP (a replacement of SQL Server for running here), not the real product.
//
// Usage: dotnet SqlServer.dll [--port N] --data FILE.db [script.sql ...]
//   Opens (or creates) the SQLite data file FILE.db, runs the given T-SQL scripts (batches split on lines
//   consisting of GO; errors are printed and the next batch goes on), then listens on 127.0.0.1:N (default 1433)
//   for TDS clients and prints "listening" when ready. Set SQLSTANDIN_TRACE=1 to log incoming packets.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using SqlServerStandIn;

int port = 1433;
string data = null;
var scripts = new List<string>();
for (int i = 0; i < args.Length; i++)
{
    if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
    else if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
    else scripts.Add(args[i]);
}
if (data == null)
{
    Console.Error.WriteLine("usage: dotnet SqlServer.dll [--port N] --data FILE.db [script.sql ...]");
    return 2;
}

var db = new Db(data);
int failed = 0;
foreach (var file in scripts)
{
    var sink = new ScriptSink(file);
    var session = new Session(db, sink);
    string text = File.ReadAllText(file);
    var lines = text.Replace("\r\n", "\n").Split('\n');
    var batch = new StringBuilder();
    int start = 1;
    for (int i = 0; i <= lines.Length; i++)
    {
        bool go = i == lines.Length || Regex.IsMatch(lines[i], @"^\s*GO\s*(--.*)?$", RegexOptions.IgnoreCase);
        if (!go) { batch.Append(lines[i]).Append('\n'); continue; }
        if (batch.ToString().Trim() != "")
        {
            sink.BatchLine = start;
            if (!session.RunBatch(batch.ToString())) failed++;
        }
        batch.Clear();
        start = i + 2;
    }
}
if (failed > 0) Console.Error.WriteLine($"{failed} batch(es) failed while running the scripts");

var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine("listening");
Console.Out.Flush();
while (true)
{
    var client = listener.AcceptTcpClient();
    var conn = new TdsConnection(client, db);
    new Thread(conn.Run) { IsBackground = true }.Start();
}

/// <summary>Results of start-up scripts are dropped; errors and messages are printed with their place.</summary>
class ScriptSink : Sink
{
    readonly string file;
    public int BatchLine;
    public ScriptSink(string file) { this.file = file; }
    public override void Error(SqlError e, string proc, int line) =>
        Console.Error.WriteLine($"{file}:{BatchLine + Math.Max(line, 1) - 1}: Msg {e.Number}{(string.IsNullOrEmpty(proc) ? "" : ", Procedure " + proc)}: {e.Message}");
    public override void Info(string msg, string proc, int line) => Console.WriteLine(msg);
}

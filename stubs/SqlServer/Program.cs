// Stand-in for Microsoft SQL Server, as far as 003/005 use it through System.Data.SqlClient: a small
// TDS server on 127.0.0.1 (Tds.cs) that hands the SQL on to SQLite, one file per database (Sql.cs).
// Usage: SqlServer <port> <dataDir> [script.sql ...]   (scripts: T-SQL batches split by GO lines, run at start)
using System.Net;
using System.Net.Sockets;
using System.Text;
using SqlServer;

Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

Databases.Dir = Path.GetFullPath(args[1]);
Directory.CreateDirectory(Databases.Dir);
Databases.Create("master");
foreach (var script in args.Skip(2))
{
    var session = new Session("master");
    foreach (var batch in Databases.SplitGo(File.ReadAllText(script)))
        foreach (var r in session.Execute(batch, null))
            if (r.Error != null) Console.Error.WriteLine($"{script}: {r.Error.Message}");
}
var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
listener.Start();
Console.WriteLine($"SQL Server stand-in on 127.0.0.1,{args[0]} ({Databases.Dir})");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => new TdsConnection(client).Run()) { IsBackground = true }.Start();
}

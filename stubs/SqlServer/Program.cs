// Stand-in for Microsoft SQL Server, for Front Office's runs and tests only (not a product).
// A .NET console program that listens on 127.0.0.1, speaks TDS 7.4 to System.Data.SqlClient and hands the work
// to SQLite: one SQLite file DIR/NAME.db per database name (Initial Catalog). T-SQL is parsed with ScriptDom.
//
//   dotnet SqlServer.dll --port P --data DIR                              serve; prints "listening on 127.0.0.1:P"
//   dotnet SqlServer.dll --data DIR --database NAME --script FILE        run a script of GO-separated batches
//
// Any login and password are accepted. Connection string: Data Source=127.0.0.1,P;Initial Catalog=NAME;User ID=sa;Password=x
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

public static class Program
{
    public static int Main(string[] args)
    {
        string port = null, data = null, database = null, script = null;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--port": port = args[i + 1]; break;
                case "--data": data = args[i + 1]; break;
                case "--database": database = args[i + 1]; break;
                case "--script": script = args[i + 1]; break;
                default: return Usage();
            }
        }
        if (data == null) return Usage();
        data = Path.GetFullPath(data);
        if (script != null) return database == null ? Usage() : RunScript(data, database, script);
        if (port == null || !int.TryParse(port, out var p)) return Usage();
        return Serve(data, p);
    }

    static int Usage()
    {
        Console.Error.WriteLine("usage: SqlServer --port P --data DIR\n       SqlServer --data DIR --database NAME --script FILE");
        return 2;
    }

    static int Serve(string data, int port)
    {
        Directory.CreateDirectory(data);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"listening on 127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}");
        Console.Out.Flush();
        while (true)
        {
            try
            {
                var s = listener.AcceptSocket();
                s.NoDelay = true;
                var conn = new TdsConnection(s, data);
                new Thread(conn.Run) { IsBackground = true }.Start();
            }
            catch (SocketException e) { Console.Error.WriteLine("accept: " + e.Message); }
        }
    }

    /// <summary>Runs batches separated by lines holding only GO; stops at the first error (printed with its batch).</summary>
    static int RunScript(string data, string database, string file)
    {
        var text = File.ReadAllText(file);
        var batches = Regex.Split(text, @"^[ \t]*GO[ \t]*(?:\r?\n|$)", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        using var s = new Session(data, database, 1);
        int line = 1;
        foreach (var b in batches)
        {
            int lines = b.Count(c => c == '\n') + 1;
            if (!string.IsNullOrWhiteSpace(b))
            {
                try { s.RunBatchText(b, new Frame()); }
                catch (SqlError e)
                {
                    Console.Error.WriteLine($"Msg {e.Number}, Level {e.Class}, State {e.State}{(e.Proc != "" ? ", Procedure " + e.Proc : "")}, Line {e.Line} (script line {line + e.Line - 1})");
                    Console.Error.WriteLine(e.Message);
                    Console.Error.WriteLine("-- in batch:");
                    Console.Error.WriteLine(b.TrimEnd());
                    return 1;
                }
                catch (Exception e) when (e is ReturnSignal) { }
            }
            line += lines;
        }
        return 0;
    }
}

// Stand-in for SQL Server, NOT the real product: a small TDS 7.4 server on 127.0.0.1 for Mono's own
// System.Data.SqlClient, so that the program's data code runs unchanged on a machine without SQL Server.
// The data lives in one SQLite file (Microsoft.Data.Sqlite); the T-SQL the program and its schema script send is
// translated to SQLite (Tsql.cs), and stored procedures written in T-SQL are run by a small interpreter
// (Interpreter.cs, Execute.cs). A new store runs the schema script (*.sql of the schema folder, in name order,
// batches split on GO lines) once.
//
//   dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll --port 14330 --store /tmp/cyrino.db --login sa:Password1 --schema 001_cyrino/sql
//
// --port (default 14330), --store (SQLite file, made when missing), --login user:password (the one SQL login;
// any other user or password is refused with error 18456), --schema (folder of *.sql for a new store).
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

static class Program
{
    public const string ServerName = "CYRINO-SQL";
    static string _store, _user = "sa", _password = "";
    static int _spid = 50;
    const int MaxConnections = 256;
    static readonly bool Debug = Environment.GetEnvironmentVariable("SQLSTANDIN_DEBUG") == "1";

    static int Main(string[] args)
    {
        int port = 14330; string schema = null;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            switch (args[i])
            {
                case "--port": port = int.Parse(args[i + 1]); break;
                case "--store": _store = Path.GetFullPath(args[i + 1]); break;
                case "--schema": schema = args[i + 1]; break;
                case "--login":
                    int c = args[i + 1].IndexOf(':');
                    _user = c < 0 ? args[i + 1] : args[i + 1][..c]; _password = c < 0 ? "" : args[i + 1][(c + 1)..]; break;
                default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
            }
        }
        if (_store == null) { Console.Error.WriteLine("usage: SqlServer --store FILE [--port N] [--login user:password] [--schema DIR]"); return 2; }
        bool fresh = !File.Exists(_store) || new FileInfo(_store).Length == 0;
        using (var init = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=" + _store))
        {
            init.Open();
            using var cmd = init.CreateCommand(); cmd.CommandText = "PRAGMA journal_mode=WAL"; cmd.ExecuteNonQuery();
        }
        if (fresh && schema != null && !RunSchema(schema)) { File.Delete(_store); return 1; }

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SqlServer stand-in listening on 127.0.0.1:{port}, store {_store}");
        var slots = new SemaphoreSlim(MaxConnections);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            if (!slots.Wait(0)) { client.Dispose(); continue; } // bounded: no more than MaxConnections at once
            var t = new Thread(() => { try { Serve(client); } finally { slots.Release(); } }) { IsBackground = true };
            t.Start();
        }
    }

    /// <summary>Runs every *.sql of the schema folder in name order, batch by batch (GO lines).</summary>
    static bool RunSchema(string dir)
    {
        using var s = new Session(_store, 1) { Silent = true };
        foreach (var file in Directory.GetFiles(dir, "*.sql").OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal))
        {
            var batch = new StringBuilder(); int line = 0, start = 1;
            foreach (var l in File.ReadLines(file).Append("GO"))
            {
                line++;
                if (l.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                {
                    string sql = batch.ToString(); batch.Clear();
                    if (sql.Trim().Length > 0)
                    {
                        try { s.Batch(sql); }
                        catch (Exception e) { Console.Error.WriteLine($"{Path.GetFileName(file)}:{start}: {e.Message}"); return false; }
                    }
                    start = line + 1;
                    continue;
                }
                batch.AppendLine(l);
            }
        }
        return true;
    }

    static void Serve(TcpClient client)
    {
        using var _ = client;
        client.NoDelay = true;
        var tds = new TdsConnection(client.GetStream());
        Session s = null;
        try
        {
            var (type, _, pre) = tds.Read();
            if (type != 0x12) return;
            tds.Send(PreLoginReply());
            var (ltype, _, login) = tds.Read();
            if (ltype != 0x10) return;
            int spid = Interlocked.Increment(ref _spid);
            var w = new TdsWriter();
            if (!Login(login, w, out string user, out string host))
            {
                tds.Send(w.ToArray());
                return;
            }
            s = new Session(_store, spid) { User = user, Host = host };
            tds.Send(w.ToArray());
            tds.PacketSize = 8000;
            while (true)
            {
                var (t, status, data) = tds.Read();
                s.W = new TdsWriter();
                if ((status & 0x08) != 0 || (status & 0x10) != 0) s.Reset((status & 0x10) != 0);
                switch (t)
                {
                    case 0x01: Request(s, 0xFD, () => s.Batch(Encoding.Unicode.GetString(data, Headers(data), data.Length - Headers(data)))); break;
                    case 0x03: Request(s, 0xFE, () => s.Rpc(new TdsReader(data, Headers(data)))); break;
                    case 0x0E: Request(s, 0xFD, () => s.TransactionRequest(new TdsReader(data, Headers(data)))); break;
                    case 0x06: s.W.Done(0xFD, TdsWriter.Attn, 0, 0); break;
                    default: s.W.Message(true, 50000, 1, 20, $"替身不支持 TDS 请求类型 0x{t:X2}。"); s.W.Done(0xFD, TdsWriter.Error, 0, 0); break;
                }
                if (Debug) Console.Error.WriteLine($"request 0x{t:X2} reply {Convert.ToHexString(s.W.ToArray())}");
                tds.Send(s.W.ToArray());
            }
        }
        catch (EndOfStreamException) { }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine("connection error: " + e); }
        finally { s?.Dispose(); }
    }

    static int Headers(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

    /// <summary>Runs one request; a T-SQL error ends it with an ERROR token as SQL Server would.</summary>
    static void Request(Session s, int doneToken, Action run)
    {
        try
        {
            run();
            s.W.EndReply(true);
        }
        catch (Exception e)
        {
            var err = e as TsqlError ?? (e is Microsoft.Data.Sqlite.SqliteException se ? new TsqlError(50000, se.Message) : new TsqlError(50000, e.Message));
            if (e is not TsqlError && e is not Microsoft.Data.Sqlite.SqliteException) Console.Error.WriteLine(e);
            s.W.Message(true, err.Number, 1, err.Class, err.Message, "", 1);
            s.W.Done(doneToken, TdsWriter.Error, 0, 0);
            s.W.EndReply(true);
        }
    }

    static byte[] PreLoginReply()
    {
        var w = new TdsWriter();
        byte[][] data = { new byte[] { 0x0F, 0x00, 0x07, 0xD0, 0x00, 0x00 }, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[] { 0x00 } };
        byte[] tokens = { 0x00, 0x01, 0x02, 0x04 };
        int off = tokens.Length * 5 + 1;
        for (int i = 0; i < tokens.Length; i++)
        {
            w.U8(tokens[i]); w.U8(off >> 8); w.U8(off); w.U8(0); w.U8(data[i].Length); off += data[i].Length;
        }
        w.U8(0xFF);
        foreach (var d in data) w.Bytes(d);
        return w.ToArray();
    }

    static bool Login(byte[] p, TdsWriter w, out string user, out string host)
    {
        string Field(int at, bool password = false)
        {
            int off = BitConverter.ToUInt16(p, at), len = BitConverter.ToUInt16(p, at + 2) * 2;
            var b = p.AsSpan(off, len).ToArray();
            if (password) for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)(((x & 0x0F) << 4) | (x >> 4)); }
            return Encoding.Unicode.GetString(b);
        }
        host = Field(36); user = Field(40);
        string password = Field(44, true), database = Field(68);
        if (Debug) Console.Error.WriteLine($"login [{user}] [{password}] [{database}]");
        if (!string.Equals(user, _user, StringComparison.OrdinalIgnoreCase) || password != _password)
        {
            w.Message(true, 18456, 1, 14, $"用户 '{user}' 登录失败。");
            w.Done(0xFD, TdsWriter.Error, 0, 0);
            return false;
        }
        if (database.Length == 0) database = "cyrino";
        w.EnvChange(1, database, "master");
        w.EnvChangeBytes(7, SqlType.DefaultCollation, Array.Empty<byte>());
        w.EnvChange(2, "简体中文", "");
        w.Token(0xAD, () => { w.U8(1); w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 }); w.BVarchar("Microsoft SQL Server"); w.Bytes(new byte[] { 0x0F, 0x00, 0x07, 0xD0 }); });
        w.EnvChange(4, "8000", "4096");
        w.Done(0xFD, 0, 0, 0);
        return true;
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace cyrino.Tests
{
    /// <summary>
    /// The SQL Server stand-in (stubs/SqlServer) for the tests. When CYRINO_SQL_CONNECTION names a running one
    /// (set by .ci/run), that one is used; otherwise the built stand-in is started on a free port with a fresh
    /// store that gets the schema of 001_cyrino/sql, and stopped at the end. It builds nothing: build the
    /// stand-in first (dotnet build stubs/SqlServer -c Release).
    /// </summary>
    public sealed class SqlServerFixture : IDisposable
    {
        public const string Collection = "SqlServer";
        const string Login = "sa", Password = "Cyrino_2024";

        Process _server;
        string _store;

        /// <summary>Connection string of the stand-in (SQL login; Mono's SqlClient can't do integrated security).</summary>
        public string ConnectionString { get; }

        public SqlServerFixture()
        {
            string given = Environment.GetEnvironmentVariable("CYRINO_SQL_CONNECTION");
            if (!string.IsNullOrEmpty(given)) { ConnectionString = given; return; }

            string root = Path.GetDirectoryName(typeof(SqlServerFixture).Assembly.Location);
            while (root != null && !Directory.Exists(Path.Combine(root, "stubs", "SqlServer"))) root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            if (root == null) throw new InvalidOperationException("stubs/SqlServer not found above " + typeof(SqlServerFixture).Assembly.Location);
            string dll = Path.Combine(root, "stubs", "SqlServer", "bin", "Release", "net10.0", "SqlServer.dll");
            if (!File.Exists(dll)) throw new InvalidOperationException(dll + " is not built: dotnet build stubs/SqlServer -c Release");

            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _store = Path.Combine(Path.GetTempPath(), "cyrino-tests-" + Guid.NewGuid().ToString("N") + ".db");

            var psi = new ProcessStartInfo("dotnet",
                $"\"{dll}\" --port {port} --store \"{_store}\" --login {Login}:{Password} --schema \"{Path.Combine(root, "001_cyrino", "sql")}\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            _server = Process.Start(psi);
            string line, errors = "";
            _server.ErrorDataReceived += (s, e) => { if (e.Data != null) errors += e.Data + Environment.NewLine; };
            _server.BeginErrorReadLine();
            var wait = Stopwatch.StartNew();
            while ((line = _server.StandardOutput.ReadLine()) != null && !line.Contains("listening"))
                if (wait.Elapsed > TimeSpan.FromSeconds(60)) break;
            if (line == null || !line.Contains("listening"))
            {
                Dispose();
                throw new InvalidOperationException("the SQL Server stand-in did not start: " + errors);
            }
            ConnectionString = $"Data Source=127.0.0.1,{port};Initial Catalog=cyrino;User ID={Login};Password={Password};Connect Timeout=5";
        }

        public void Dispose()
        {
            if (_server != null)
            {
                try { if (!_server.HasExited) { _server.Kill(); _server.WaitForExit(5000); } } catch (InvalidOperationException) { }
                _server.Dispose();
                _server = null;
            }
            if (_store != null)
                foreach (var f in new[] { _store, _store + "-wal", _store + "-shm" })
                    if (File.Exists(f)) File.Delete(f);
        }
    }

    /// <summary>Test classes that use the database join this collection and get the one stand-in.</summary>
    [CollectionDefinition(SqlServerFixture.Collection)]
    public class SqlServerCollection : ICollectionFixture<SqlServerFixture> { }
}

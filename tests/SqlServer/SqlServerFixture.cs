/*
 * Runs the SqlServer.exe process twice over one temporary data folder. The first run, with
 * --create-host Store, must exit with code 0 within a minute. The second serves the folder on a
 * free loopback port, and the constructor returns once its first stdout line contains "listening".
 * ConnectionString and Open default to the Store database with fixed sa credentials. Dispose kills
 * the server, clears SqlClient's connection pools and deletes the folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Data.SqlClient;

namespace Tests.SqlServer
{
    /// <summary>Creates a host database with the stand-in's --create-host switch and serves it on a free loopback port.</summary>
    public sealed class SqlServerFixture : IDisposable
    {
        private readonly Process _server;
        public readonly string DataFolder;
        public readonly int Port;

        public SqlServerFixture()
        {
            string exe = FindServer();
            // The "N" GUID format gives 32 hex digits with no dashes, so every fixture gets its
            // own data folder.
            DataFolder = Path.Combine(Path.GetTempPath(), "sqlstandin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataFolder);
            using (var create = Start(exe, "--data \"" + DataFolder + "\" --create-host Store"))
            {
                // If creation runs past 60 seconds, reading ExitCode on the still-running process
                // throws InvalidOperationException instead of the message below.
                create.WaitForExit(60000);
                if (create.ExitCode != 0) throw new InvalidOperationException("--create-host failed: " + create.StandardError.ReadToEnd());
            }
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            _server = Start(exe, "--port " + Port + " --data \"" + DataFolder + "\"");
            string line = _server.StandardOutput.ReadLine();
            if (line == null || !line.Contains("listening")) throw new InvalidOperationException("server did not start: " + _server.StandardError.ReadToEnd());
        }

        /// <summary>
        /// SqlClient takes the port after a comma in Data Source; Connect Timeout limits each
        /// connection attempt to ten seconds.
        /// </summary>
        public string ConnectionString(string database = "Store") =>
            "Data Source=127.0.0.1," + Port + ";Initial Catalog=" + database + ";User ID=sa;Password=x;Connect Timeout=10";

        /// <summary>
        /// The connection is returned already open and the caller must dispose it.
        /// </summary>
        public SqlConnection Open(string database = "Store")
        {
            var c = new SqlConnection(ConnectionString(database));
            c.Open();
            return c;
        }

        private static Process Start(string exe, string args)
        {
            bool mono = Environment.OSVersion.Platform == PlatformID.Unix;
            // On Unix the executable is run through mono with its quoted path placed before the
            // arguments.
            var psi = new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + args)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true
            };
            return Process.Start(psi);
        }

        private static string FindServer()
        {
            for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string p = Path.Combine(d.FullName, "bin", "SqlServer.exe");
                if (File.Exists(p)) return p;
            }
            throw new FileNotFoundException("bin/SqlServer.exe (stubs/SqlServer) is not built");
        }

        public void Dispose()
        {
            try { if (!_server.HasExited) _server.Kill(); _server.WaitForExit(5000); } catch (InvalidOperationException) { }
            _server.Dispose();
            // Pooled connections to the killed server are discarded so a later fixture on another
            // port does not pick them up.
            SqlConnection.ClearAllPools();
            // An IOException while deleting the folder is swallowed, leaving the folder behind.
            try { Directory.Delete(DataFolder, true); } catch (IOException) { }
        }
    }
}

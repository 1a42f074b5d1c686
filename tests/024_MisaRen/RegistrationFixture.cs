/*
 * Starts a SqlServerFixture and a KeyGenerator.exe process, then points 024's key generator web
 * service setting at that process. The constructor picks a free loopback port and launches the
 * generator on it. It waits for the first stdout line to contain "listening", then rewrites the
 * setting in memory. Sql is public so tests can open connections to the same database. Dispose
 * stops the generator first and then the database process.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Tests.SqlServer;

namespace Tests.MisaRen
{
    /// <summary>
    /// The SQL Server stand-in with a host database, and the key generator stand-in (bin/KeyGenerator.exe) on a free
    /// loopback port that 024's web service setting is pointed at, as a host's configuration would.
    /// </summary>
    public sealed class RegistrationFixture : IDisposable
    {
        public readonly SqlServerFixture Sql = new SqlServerFixture();
        private readonly Process _keyGenerator;

        public RegistrationFixture()
        {
            // Port 0 makes the OS assign a free port; the listener is stopped at once so the key
            // generator can bind that number itself.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string exe = Find("KeyGenerator.exe");
            // On Unix the executable is run through mono, with its quoted path as mono's first
            // argument.
            bool mono = Environment.OSVersion.Platform == PlatformID.Unix;
            _keyGenerator = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + "--port " + port)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true
            });
            // Blocks until the generator writes a line; null (stdout closed) or a line without
            // "listening" fails construction with the generator's stderr.
            string line = _keyGenerator.StandardOutput.ReadLine();
            if (line == null || !line.Contains("listening")) throw new InvalidOperationException("key generator did not start: " + _keyGenerator.StandardError.ReadToEnd());
            // The settings class is found by name in the assembly holding WebServiceCaller, and
            // its static Default instance is read; the indexer write changes only the in-memory
            // value, since Save is never called.
            var settings = (ApplicationSettingsBase)typeof(global::MisaRen.WebServiceCaller).Assembly
                .GetType("MisaRen.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["MisaRen_KeyGenerator_KeyGenerator"] = "http://127.0.0.1:" + port + "/KeyGenerator.asmx";
        }

        private static string Find(string file)
        {
            for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string p = Path.Combine(d.FullName, "bin", file);
                if (File.Exists(p)) return p;
            }
            throw new FileNotFoundException("bin/" + file + " is not built");
        }

        public void Dispose()
        {
            // Kill runs only if the process is still running, and the wait is capped at five
            // seconds; InvalidOperationException is swallowed so Sql is still disposed.
            try { if (!_keyGenerator.HasExited) _keyGenerator.Kill(); _keyGenerator.WaitForExit(5000); } catch (InvalidOperationException) { }
            _keyGenerator.Dispose();
            Sql.Dispose();
        }
    }
}

/*
 * Picks a free loopback port, launches the built PaymentTerminal executable on it with Card, and
 * blocks until the terminal reports it is listening. On Unix the executable is run through mono.
 * Tests then connect to Port, and Dispose stops and releases the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace Tests.HeartlandForms
{
    /// <summary>
    /// Starts the payment terminal stand-in (bin/PaymentTerminal.exe) on a free loopback port; Card is the card the
    /// customer presents at it.
    /// </summary>
    public sealed class TerminalFixture : IDisposable
    {
        public const string Card = "5105105105105100";
        private readonly Process _terminal;
        public readonly int Port;

        public TerminalFixture()
        {
            // Port 0 lets the system choose a free port. The listener is stopped at once so that
            // the terminal can bind the same number.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            string exe = Find();
            bool mono = Environment.OSVersion.Platform == PlatformID.Unix;
            _terminal = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + "--port " + Port + " --card " + Card)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true
            });
            // Blocks on the terminal's first output line. Null means its standard output closed
            // before it wrote anything.
            string line = _terminal.StandardOutput.ReadLine();
            if (line == null || !line.Contains("listening")) throw new InvalidOperationException("terminal did not start: " + _terminal.StandardError.ReadToEnd());
        }

        private static string Find()
        {
            // Walks up from the test's base directory, so bin/PaymentTerminal.exe is found under
            // whichever ancestor holds it.
            for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string p = Path.Combine(d.FullName, "bin", "PaymentTerminal.exe");
                if (File.Exists(p)) return p;
            }
            throw new FileNotFoundException("bin/PaymentTerminal.exe (stubs/PaymentTerminal) is not built");
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException if the process exits between the check and the
            // call. Catching it still lets the process handle be disposed.
            try { if (!_terminal.HasExited) _terminal.Kill(); _terminal.WaitForExit(5000); } catch (InvalidOperationException) { }
            _terminal.Dispose();
        }
    }
}

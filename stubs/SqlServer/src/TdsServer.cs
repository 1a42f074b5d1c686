// Stand-in for SQL Server (stubs/SqlServer): accepts clients on a loopback port, one thread per connection.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    internal sealed class TdsServer
    {
        private readonly TcpListener _listener;
        private readonly string _dataFolder;

        public TdsServer(int port, string dataFolder)
        {
            _dataFolder = dataFolder;
            // Listens on loopback only, whereas SQL Server can accept connections from other
            // machines.
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        public void Start()
        {
            _listener.Start();
            new Thread(Accept) { IsBackground = true, Name = "tds-accept" }.Start();
        }

        private void Accept()
        {
            while (true)
            {
                TcpClient c;
                try { c = _listener.AcceptTcpClient(); }
                catch (ObjectDisposedException) { return; }
                catch (SocketException) { return; }
                var s = new TdsSession(c, _dataFolder);
                new Thread(s.Run) { IsBackground = true, Name = "tds-session" }.Start();
            }
        }

        public void Stop() => _listener.Stop();
    }
}

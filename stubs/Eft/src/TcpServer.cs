// Stand-in: a loopback TCP server taking one request a connection, the base of the processors'
// TCP server stand-ins. Read takes the request off the connection, Answer gives the reply.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace EftStandIns
{
    public abstract class TcpServer : IDisposable
    {
        private readonly TcpListener listener;

        /// <summary>
        /// Port 0 takes a port that is free on this machine.
        /// </summary>
        protected TcpServer(int port, Encoding encoding)
        {
            Encoding = encoding;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port { get; private set; }

        protected Encoding Encoding { get; private set; }

        protected abstract string Read(NetworkStream stream);

        protected abstract string Answer(string request);

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                using (client)
                {
                    var stream = client.GetStream();
                    var reply = Encoding.GetBytes(Answer(Read(stream)));
                    stream.Write(reply, 0, reply.Length);
                }
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}

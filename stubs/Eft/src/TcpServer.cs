// Stand-in: a loopback TCP server taking one request a connection, the base of the processors'
// TCP server stand-ins. Read takes the request off the connection (by default all of it, up to the
// end of the sender's side), Answer gives the reply; a request that fails gets no answer.
using System;
using System.IO;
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
        /// Port 0 takes a port that is free on this machine; Port tells which.
        /// </summary>
        protected TcpServer(int port, Encoding encoding)
        {
            Encoding = encoding;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Where it listens on 127.0.0.1; the processor's HostPort.
        /// </summary>
        public int Port { get; private set; }

        protected Encoding Encoding { get; private set; }

        protected virtual string Read(NetworkStream stream)
        {
            return new StreamReader(stream, Encoding).ReadToEnd();
        }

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
                    try
                    {
                        var stream = client.GetStream();
                        var reply = Encoding.GetBytes(Answer(Read(stream)));
                        stream.Write(reply, 0, reply.Length);
                    }
                    catch (Exception) { }
                }
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}

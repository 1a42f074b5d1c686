// Stand-in: a loopback TCP server for framed messages (STX, data, ETX and one check character), the
// base of the Shift4 host and TransactionServices terminal stand-ins. It reads one request a
// connection, hands the data between STX and ETX to Answer and sends the answer framed the same way.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace EftStandIns
{
    public abstract class FramedServer : IDisposable
    {
        private const byte STX = 0x02, ETX = 0x03;
        private readonly TcpListener listener;

        /// <summary>
        /// Port 0 takes a free port; Port tells which.
        /// </summary>
        protected FramedServer(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Where it listens on 127.0.0.1; the processor's HostPort.
        /// </summary>
        public int Port { get; private set; }

        /// <summary>
        /// Answers the data of one request; intact tells whether its check character matched.
        /// </summary>
        protected abstract string Answer(string data, bool intact);

        /// <summary>
        /// The check character that follows ETX, computed over the data and the ETX.
        /// </summary>
        protected abstract byte Check(byte[] dataAndEtx);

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
                        var request = new MemoryStream();
                        long end = -1;
                        int b;
                        while (request.Length != end && (b = stream.ReadByte()) >= 0)
                        {
                            request.WriteByte((byte)b);
                            if (b == ETX && end < 0) end = request.Length + 1;
                        }
                        byte[] raw = request.ToArray();
                        int start = Array.IndexOf(raw, STX) + 1, etx = Array.IndexOf(raw, ETX);
                        byte[] data = new byte[Math.Max(0, etx + 1 - start)];
                        Array.Copy(raw, start, data, 0, data.Length);
                        bool intact = etx >= start && etx + 1 < raw.Length && raw[etx + 1] == Check(data);
                        string text = data.Length > 0 ? Encoding.ASCII.GetString(data, 0, data.Length - 1) : "";
                        byte[] body = Encoding.ASCII.GetBytes(Answer(text, intact) + (char)ETX);
                        byte[] reply = new byte[body.Length + 2];
                        reply[0] = STX;
                        body.CopyTo(reply, 1);
                        reply[reply.Length - 1] = Check(body);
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

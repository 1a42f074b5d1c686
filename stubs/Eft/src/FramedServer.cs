// Stand-in: a loopback TCP server for framed messages (STX, data, ETX and one check character), the
// base of the Shift4 host and TransactionServices terminal stand-ins. It reads one request a
// connection, hands the data between STX and ETX to Answer and sends the answer framed the same way.
using System;
using System.Net.Sockets;
using System.Text;

namespace EftStandIns
{
    public abstract class FramedServer : TcpServer
    {
        private const char STX = '\u0002', ETX = '\u0003';

        /// <summary>
        /// Port 0 takes a free port; Port tells which. Text is Latin-1, one character a byte, so the
        /// check character passes whatever its value.
        /// </summary>
        protected FramedServer(int port) : base(port, Encoding.GetEncoding(28591)) { }

        /// <summary>
        /// Answers the data of one request; intact tells whether its check character matched.
        /// </summary>
        protected abstract string Answer(string data, bool intact);

        /// <summary>
        /// The check character that follows ETX, computed over the data and the ETX.
        /// </summary>
        protected abstract byte Check(byte[] dataAndEtx);

        /// <summary>
        /// The request up to its ETX and the check character after it.
        /// </summary>
        protected override string Read(NetworkStream stream)
        {
            var request = new StringBuilder();
            int end = -1, b;
            while (request.Length != end && (b = stream.ReadByte()) >= 0)
            {
                request.Append((char)b);
                if (b == ETX && end < 0) end = request.Length + 1;
            }
            return request.ToString();
        }

        protected sealed override string Answer(string request)
        {
            int start = request.IndexOf(STX) + 1, etx = request.IndexOf(ETX);
            string data = request.Substring(start, Math.Max(0, etx + 1 - start));
            bool intact = etx >= start && etx + 1 < request.Length && request[etx + 1] == (char)Check(Encoding.GetBytes(data));
            string body = Answer(data.Length > 0 ? data.Substring(0, data.Length - 1) : "", intact) + ETX;
            return STX + body + (char)Check(Encoding.GetBytes(body));
        }
    }
}

using System.IO;
using System.Net.Sockets;
using System.Text;

namespace CYVANO.Eft
{
    /// <summary>
    /// The TCP link to a processor host or terminal that takes a framed message (STX, data, ETX and
    /// one check character) and answers with one framed message: the Shift4 and TransactionServices
    /// processors reach EftService.HostIpAddress and HostPort through it.
    /// </summary>
    internal static class FramedLink
    {
        private const int ETX = 0x03;

        /// <summary>
        /// Sends the request and returns the reply read up to its ETX and the check character after
        /// it, as ASCII text.
        /// </summary>
        public static string Exchange(string host, int port, byte[] request)
        {
            using (TcpClient client = new TcpClient())
            {
                client.Connect(host, port);
                using (NetworkStream stream = client.GetStream())
                {
                    stream.Write(request, 0, request.Length);
                    MemoryStream reply = new MemoryStream();
                    long end = -1;
                    int b;
                    while (reply.Length != end && (b = stream.ReadByte()) >= 0)
                    {
                        reply.WriteByte((byte)b);
                        if (b == ETX && end < 0)
                            end = reply.Length + 1;
                    }
                    return Encoding.ASCII.GetString(reply.ToArray());
                }
            }
        }
    }
}

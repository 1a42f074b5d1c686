using System.IO;
using System.Net.Sockets;
using System.Text;

namespace CYVANO.Eft
{
    /// <summary>
    /// The TCP link to a Datacap-style client program that reads one request up to the end of the
    /// sending side and answers until it closes: the Mercury and Banctek processors reach
    /// EftService.HostIpAddress and HostPort through it with their TStream XML.
    /// </summary>
    internal static class StreamLink
    {
        /// <summary>
        /// Sends the request as UTF-8 and returns the whole reply.
        /// </summary>
        public static string Exchange(string host, int port, string request)
        {
            using (TcpClient client = new TcpClient(host, port))
            {
                NetworkStream stream = client.GetStream();
                byte[] data = Encoding.UTF8.GetBytes(request);
                stream.Write(data, 0, data.Length);
                client.Client.Shutdown(SocketShutdown.Send);
                using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
                    return reader.ReadToEnd();
            }
        }
    }
}

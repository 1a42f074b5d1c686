// Stand-in for SQL Server (stubs/SqlServer): reads and writes TDS packets on one client socket.
using System;
using System.IO;
using System.Net.Sockets;

namespace SqlServerStandIn
{
    /// <summary>One TDS message as the client sent it (all its packets joined).</summary>
    internal sealed class TdsMessage
    {
        public byte Type;
        public byte Status;
        public byte[] Data;
        public bool ResetConnection => (Status & 0x18) != 0;
    }

    /// <summary>Packet framing over a socket stream.</summary>
    internal sealed class TdsStream
    {
        public const byte PreLogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, TransactionManager = 0x0E, Reply = 0x04;
        private readonly Stream _stream;
        private byte _packetId;
        public int PacketSize = 4096;

        public TdsStream(Stream stream) { _stream = stream; }

        public TdsMessage Read()
        {
            var body = new MemoryStream();
            var header = new byte[8];
            TdsMessage msg = null;
            while (true)
            {
                if (!Fill(header, 8)) return null;
                int len = (header[2] << 8) | header[3];
                var data = new byte[len - 8];
                if (!Fill(data, data.Length)) return null;
                if (msg == null) msg = new TdsMessage { Type = header[0], Status = header[1] };
                body.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            msg.Data = body.ToArray();
            return msg;
        }

        private bool Fill(byte[] buf, int count)
        {
            int off = 0;
            while (off < count)
            {
                int n = _stream.Read(buf, off, count - off);
                if (n <= 0) return false;
                off += n;
            }
            return true;
        }

        /// <summary>Sends a whole reply, cut into packets of the negotiated size.</summary>
        public void Write(byte type, byte[] payload)
        {
            int max = PacketSize - 8, off = 0;
            do
            {
                int n = Math.Min(max, payload.Length - off);
                bool last = off + n >= payload.Length;
                var pkt = new byte[n + 8];
                pkt[0] = type;
                pkt[1] = (byte)(last ? 1 : 0);
                pkt[2] = (byte)((n + 8) >> 8);
                pkt[3] = (byte)(n + 8);
                // The SPID bytes stay zero, whereas SQL Server puts the session's process id
                // there.
                pkt[6] = ++_packetId;
                Buffer.BlockCopy(payload, off, pkt, 8, n);
                _stream.Write(pkt, 0, pkt.Length);
                off += n;
            } while (off < payload.Length);
            _stream.Flush();
        }
    }
}

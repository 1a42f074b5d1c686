// Stand-in for SQL Server (stubs/SqlServer): decodes the client's requests (login, batch, RPC parameters, transactions).
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>One RPC call: the procedure and its parameters in order.</summary>
    internal sealed class RpcCall
    {
        public int ProcId;
        public string ProcName;
        public List<KeyValuePair<string, object>> Params = new List<KeyValuePair<string, object>>();
    }

    internal sealed class TdsReader
    {
        private readonly byte[] _b;
        private int _p;

        public TdsReader(byte[] data) { _b = data; }

        public bool AtEnd => _p >= _b.Length;
        public byte U8() => _b[_p++];
        public ushort U16() { var v = BitConverter.ToUInt16(_b, _p); _p += 2; return v; }
        public int I32() { var v = BitConverter.ToInt32(_b, _p); _p += 4; return v; }
        public long I64() { var v = BitConverter.ToInt64(_b, _p); _p += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(_b, _p, r, 0, n); _p += n; return r; }
        private string UStr(int chars) { var s = Encoding.Unicode.GetString(_b, _p, chars * 2); _p += chars * 2; return s; }

        /// <summary>Database name of a LOGIN7 request (null when none is given).</summary>
        public static string LoginDatabase(byte[] login, out uint tdsVersion, out int packetSize)
        {
            tdsVersion = (uint)(login[4] | login[5] << 8 | login[6] << 16 | login[7] << 24);
            tdsVersion = (tdsVersion >> 24) | ((tdsVersion >> 8) & 0xFF00) | ((tdsVersion << 8) & 0xFF0000) | (tdsVersion << 24);
            packetSize = BitConverter.ToInt32(login, 8);
            int off = BitConverter.ToUInt16(login, 68), len = BitConverter.ToUInt16(login, 70);
            return len == 0 ? null : Encoding.Unicode.GetString(login, off, len * 2);
        }

        /// <summary>The client's process id and workstation name from LOGIN7 (HOST_ID() / HOST_NAME()).</summary>
        public static void LoginClient(byte[] login, out string host, out string pid)
        {
            pid = BitConverter.ToUInt32(login, 16).ToString();
            int off = BitConverter.ToUInt16(login, 36), len = BitConverter.ToUInt16(login, 38);
            host = len == 0 ? null : Encoding.Unicode.GetString(login, off, len * 2);
        }

        /// <summary>Skips ALL_HEADERS and returns the transaction descriptor found there.</summary>
        public long Headers()
        {
            long descriptor = 0;
            int start = _p, total = I32();
            while (_p < start + total)
            {
                int hstart = _p, hlen = I32();
                ushort type = U16();
                if (type == 2) descriptor = I64();
                _p = hstart + hlen;
            }
            return descriptor;
        }

        public string BatchText() => Encoding.Unicode.GetString(_b, _p, _b.Length - _p);

        public RpcCall Rpc()
        {
            var call = new RpcCall();
            ushort n = U16();
            if (n == 0xFFFF) call.ProcId = U16();
            else call.ProcName = UStr(n);
            U16(); // option flags
            // Only the first RPC of a request is read, because the loop stops at a batch
            // separator. Further calls batched into the same message are not run, whereas SQL
            // Server runs each of them in turn.
            while (!AtEnd && _b[_p] != 0xFF && _b[_p] != 0x80 && _b[_p] != 0xFE)
            {
                string name = UStr(U8());
                U8(); // status flags
                call.Params.Add(new KeyValuePair<string, object>(name, Value()));
            }
            return call;
        }

        private static readonly DateTime Epoch = new DateTime(1900, 1, 1);

        /// <summary>Reads TYPE_INFO and the value that follows; null for NULL.</summary>
        public object Value()
        {
            byte type = U8();
            switch (type)
            {
                case 0x1F: return null;
                case 0x30: return U8();
                case 0x32: return U8() != 0;
                case 0x34: return (short)U16();
                case 0x38: return I32();
                case 0x7F: return I64();
                case 0x3B: return (double)BitConverter.ToSingle(Bytes(4), 0);
                case 0x3E: return BitConverter.ToDouble(Bytes(8), 0);
                case 0x3C: return Money(8);
                case 0x7A: return Money(4);
                case 0x3D: return DateTimeValue(8);
                case 0x3A: return DateTimeValue(4);
                case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:
                    {
                        U8();
                        int len = U8();
                        if (len == 0) return null;
                        switch (type)
                        {
                            case 0x24: return new Guid(Bytes(16));
                            case 0x26: return len == 1 ? (object)U8() : len == 2 ? (object)(short)U16() : len == 4 ? (object)I32() : I64();
                            case 0x68: return U8() != 0;
                            case 0x6D: return len == 4 ? BitConverter.ToSingle(Bytes(4), 0) : BitConverter.ToDouble(Bytes(8), 0);
                            case 0x6E: return Money(len);
                            default: return DateTimeValue(len);
                        }
                    }
                case 0x6A: case 0x6C:
                    {
                        U8(); U8();
                        int scale = U8(), len = U8();
                        if (len == 0) return null;
                        bool positive = U8() == 1;
                        var mag = new byte[16];
                        Buffer.BlockCopy(_b, _p, mag, 0, len - 1); _p += len - 1;
                        return new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), !positive, (byte)scale);
                    }
                case 0x28: { int len = U8(); return len == 0 ? null : (object)Date(); }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        int scale = U8(), len = U8();
                        if (len == 0) return null;
                        int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                        long t = 0;
                        if (type != 0x28) { var tb = Bytes(tlen); for (int i = tlen - 1; i >= 0; i--) t = t * 256 + tb[i]; for (int i = scale; i < 7; i++) t *= 10; }
                        if (type == 0x29) return new TimeSpan(t);
                        var d = Date().AddTicks(t);
                        if (type == 0x2B) { var offset = (short)U16(); return d.AddMinutes(offset); }
                        return d;
                    }
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    {
                        ushort max = U16();
                        bool text = type == 0xA7 || type == 0xAF || type == 0xE7 || type == 0xEF;
                        // The five collation bytes are skipped, and non-Unicode text is always
                        // decoded as code page 1252 (or Latin-1). SQL Server instead uses the code
                        // page of the collation the client sends.
                        if (text) Bytes(5);
                        byte[] data;
                        if (max == 0xFFFF) data = Plp();
                        else { ushort len = U16(); data = len == 0xFFFF ? null : Bytes(len); }
                        if (data == null) return null;
                        if (!text) return data;
                        return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(data) : Ansi.GetString(data);
                    }
                case 0x22: case 0x23: case 0x63:
                    {
                        I32();
                        if (type != 0x22) Bytes(5);
                        int len = I32();
                        if (len == -1) return null;
                        var data = Bytes(len);
                        return type == 0x22 ? (object)data : type == 0x63 ? Encoding.Unicode.GetString(data) : Ansi.GetString(data);
                    }
                default:
                    throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported by the stand-in.");
            }
        }

        private static Encoding _ansi;
        private static Encoding Ansi
        {
            get
            {
                if (_ansi == null) { try { _ansi = Encoding.GetEncoding(1252); } catch { _ansi = Encoding.GetEncoding(28591); } }
                return _ansi;
            }
        }

        private byte[] Plp()
        {
            ulong total = (ulong)I64();
            if (total == ulong.MaxValue) return null;
            var ms = new System.IO.MemoryStream();
            while (true)
            {
                int chunk = I32();
                if (chunk == 0) break;
                ms.Write(_b, _p, chunk); _p += chunk;
            }
            return ms.ToArray();
        }

        private decimal Money(int len)
        {
            long v = len == 4 ? I32() : ((long)I32() << 32) | (uint)I32();
            return v / 10000m;
        }

        private DateTime DateTimeValue(int len)
        {
            if (len == 4) { int days = U16(), mins = U16(); return Epoch.AddDays(days).AddMinutes(mins); }
            int d = I32(); uint ticks = (uint)I32();
            return Epoch.AddDays(d).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerSecond / 300.0)));
        }

        private DateTime Date()
        {
            int days = _b[_p] | _b[_p + 1] << 8 | _b[_p + 2] << 16; _p += 3;
            return new DateTime(1, 1, 1).AddDays(days);
        }
    }
}

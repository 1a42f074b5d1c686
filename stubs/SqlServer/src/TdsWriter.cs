// Stand-in for SQL Server (stubs/SqlServer): writes the TDS tokens of a reply (login, results, counts, errors).
using System;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>Column types the stand-in reports, after the T-SQL types the schema declares.</summary>
    internal enum ColType { Int, BigInt, SmallInt, TinyInt, Bit, Money, Decimal, Float, Real, DateTime, NVarChar, VarBinary, Timestamp, Guid }

    /// <summary>A result set with its typed columns; values are already .NET values of the column type.</summary>
    internal sealed class ResultSet
    {
        public string[] Names;
        public ColType[] Types;
        public System.Collections.Generic.List<object[]> Rows = new System.Collections.Generic.List<object[]>();
    }

    internal sealed class TdsWriter
    {
        // DONE status bits and current-command codes
        public const ushort DoneMore = 0x1, DoneError = 0x2, DoneCount = 0x10, DoneAttn = 0x20;
        public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5, CmdOther = 0;
        // SQL_Latin1_General_CP1_CI_AS
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private readonly MemoryStream _ms = new MemoryStream();
        private readonly BinaryWriter _w;

        public TdsWriter() { _w = new BinaryWriter(_ms, Encoding.Unicode); }

        public byte[] ToArray() => _ms.ToArray();
        public bool IsEmpty => _ms.Length == 0;

        private void BVarChar(string s) { _w.Write((byte)s.Length); _w.Write(Encoding.Unicode.GetBytes(s)); }
        private void USVarChar(string s) { _w.Write((ushort)s.Length); _w.Write(Encoding.Unicode.GetBytes(s)); }

        public void PreLoginReply()
        {
            // options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator
            var opts = new (byte token, byte[] data)[]
            {
                (0, new byte[] { 10, 50, 0x06, 0x40, 0, 0 }),
                (1, new byte[] { 2 }),
                (2, new byte[] { 0 }),
                (3, new byte[0]),
                (4, new byte[] { 0 }),
            };
            int offset = opts.Length * 5 + 1;
            foreach (var o in opts)
            {
                _w.Write(o.token);
                _w.Write((byte)(offset >> 8)); _w.Write((byte)offset);
                _w.Write((byte)(o.data.Length >> 8)); _w.Write((byte)o.data.Length);
                offset += o.data.Length;
            }
            _w.Write((byte)0xFF);
            foreach (var o in opts) _w.Write(o.data);
        }

        private void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            _w.Write((byte)0xE3);
            _w.Write((ushort)(1 + newValue.Length + oldValue.Length));
            _w.Write(type);
            _w.Write(newValue);
            _w.Write(oldValue);
        }

        private static byte[] BStr(string s)
        {
            var b = Encoding.Unicode.GetBytes(s);
            var r = new byte[b.Length + 1];
            r[0] = (byte)s.Length;
            Buffer.BlockCopy(b, 0, r, 1, b.Length);
            return r;
        }

        /// <summary>
        /// The old value is always reported as master, and for the packet size as 4096, not the
        /// previous setting.
        /// </summary>
        public void EnvDatabase(string name) => EnvChange(1, BStr(name), BStr("master"));
        public void EnvPacketSize(int size) => EnvChange(4, BStr(size.ToString()), BStr("4096"));
        public void EnvCollation() { var c = new byte[6]; c[0] = 5; Buffer.BlockCopy(Collation, 0, c, 1, 5); EnvChange(7, c, new byte[] { 0 }); }
        public void EnvLanguage() => EnvChange(2, BStr("us_english"), new byte[] { 0 });

        /// <summary>ENVCHANGE for begin (8), commit (9) or rollback (10) with the 8-byte descriptor.</summary>
        public void EnvTransaction(byte type, long descriptor)
        {
            var d = new byte[9];
            d[0] = 8;
            Buffer.BlockCopy(BitConverter.GetBytes(descriptor), 0, d, 1, 8);
            if (type == 8) EnvChange(type, d, new byte[] { 0 });
            else EnvChange(type, new byte[] { 0 }, d);
        }

        public void LoginAck(uint tdsVersion)
        {
            const string prog = "Microsoft SQL Server";
            _w.Write((byte)0xAD);
            _w.Write((ushort)(1 + 4 + 1 + prog.Length * 2 + 4));
            _w.Write((byte)1);
            _w.Write((byte)(tdsVersion >> 24)); _w.Write((byte)(tdsVersion >> 16)); _w.Write((byte)(tdsVersion >> 8)); _w.Write((byte)tdsVersion);
            BVarChar(prog);
            // The product version sent is a fixed value, not the version of a running server.
            _w.Write((byte)10); _w.Write((byte)50); _w.Write((byte)0x06); _w.Write((byte)0x40);
        }

        public void Error(int number, string message, byte severity = 16)
        {
            const string server = "SqlServerStandIn";
            _w.Write((byte)0xAA);
            // The state byte and line number are always 1 and the procedure name is empty, whereas
            // SQL Server reports the actual state, line and procedure of the error.
            _w.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
            _w.Write(number);
            _w.Write((byte)1);
            _w.Write(severity);
            USVarChar(message);
            BVarChar(server);
            BVarChar("");
            _w.Write(1);
        }

        public void Done(ushort status, ushort cmd, long count, byte token = 0xFD)
        {
            _w.Write(token);
            _w.Write(status);
            _w.Write(cmd);
            _w.Write(count);
        }

        public void ReturnStatus(int value) { _w.Write((byte)0x79); _w.Write(value); }

        /// <summary>RETURNVALUE of an int output parameter (the handle of sp_prepexec).</summary>
        public void ReturnValue(ushort ordinal, string name, int value)
        {
            _w.Write((byte)0xAC);
            _w.Write(ordinal);
            BVarChar(name);
            _w.Write((byte)1);      // output parameter
            _w.Write(0);            // user type
            _w.Write((ushort)0);    // flags
            TypeInfo(ColType.Int);
            Value(ColType.Int, value);
        }

        public void Results(ResultSet rs)
        {
            _w.Write((byte)0x81);
            _w.Write((ushort)rs.Names.Length);
            for (int i = 0; i < rs.Names.Length; i++)
            {
                _w.Write(rs.Types[i] == ColType.Timestamp ? 80 : 0); // user type (80 = timestamp)
                // Every column is declared nullable, whereas SQL Server reports each column's real
                // nullability.
                _w.Write((ushort)0x0001);                          // nullable
                TypeInfo(rs.Types[i]);
                BVarChar(rs.Names[i] ?? "");
            }
            foreach (var row in rs.Rows)
            {
                _w.Write((byte)0xD1);
                for (int i = 0; i < row.Length; i++) Value(rs.Types[i], row[i]);
            }
        }

        private void TypeInfo(ColType t)
        {
            switch (t)
            {
                case ColType.Int: _w.Write((byte)0x26); _w.Write((byte)4); break;
                case ColType.BigInt: _w.Write((byte)0x26); _w.Write((byte)8); break;
                case ColType.SmallInt: _w.Write((byte)0x26); _w.Write((byte)2); break;
                case ColType.TinyInt: _w.Write((byte)0x26); _w.Write((byte)1); break;
                case ColType.Bit: _w.Write((byte)0x68); _w.Write((byte)1); break;
                case ColType.Money: _w.Write((byte)0x6E); _w.Write((byte)8); break;
                // Decimal columns are always described as decimal(38,6), and Value rounds their
                // values to six places. SQL Server sends each column's own precision and scale.
                case ColType.Decimal: _w.Write((byte)0x6A); _w.Write((byte)17); _w.Write((byte)38); _w.Write((byte)6); break;
                case ColType.Float: _w.Write((byte)0x6D); _w.Write((byte)8); break;
                case ColType.Real: _w.Write((byte)0x6D); _w.Write((byte)4); break;
                case ColType.DateTime: _w.Write((byte)0x6F); _w.Write((byte)8); break;
                // Text is always sent as nvarchar(max) with one fixed collation, and binary as
                // varbinary(max), not with the column's declared length.
                case ColType.NVarChar: _w.Write((byte)0xE7); _w.Write((ushort)0xFFFF); _w.Write(Collation); break;
                case ColType.VarBinary: _w.Write((byte)0xA5); _w.Write((ushort)0xFFFF); break;
                case ColType.Timestamp: _w.Write((byte)0xAD); _w.Write((ushort)8); break;
                case ColType.Guid: _w.Write((byte)0x24); _w.Write((byte)16); break;
            }
        }

        private void Plp(byte[] data)
        {
            if (data == null) { _w.Write(ulong.MaxValue); return; }
            _w.Write((ulong)data.Length);
            if (data.Length > 0) { _w.Write(data.Length); _w.Write(data); }
            _w.Write(0);
        }

        private static readonly DateTime Epoch = new DateTime(1900, 1, 1);

        private void Value(ColType t, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (t)
            {
                case ColType.NVarChar: Plp(isNull ? null : Encoding.Unicode.GetBytes((string)v)); return;
                case ColType.VarBinary: Plp(isNull ? null : (byte[])v); return;
                case ColType.Timestamp:
                    if (isNull) { _w.Write((ushort)0xFFFF); return; }
                    var b = (byte[])v; _w.Write((ushort)b.Length); _w.Write(b); return;
            }
            if (isNull) { _w.Write((byte)0); return; }
            switch (t)
            {
                case ColType.Int: _w.Write((byte)4); _w.Write((int)v); break;
                case ColType.BigInt: _w.Write((byte)8); _w.Write((long)v); break;
                case ColType.SmallInt: _w.Write((byte)2); _w.Write((short)v); break;
                case ColType.TinyInt: _w.Write((byte)1); _w.Write((byte)v); break;
                case ColType.Bit: _w.Write((byte)1); _w.Write((byte)((bool)v ? 1 : 0)); break;
                case ColType.Money:
                    long m = (long)decimal.Round((decimal)v * 10000m);
                    _w.Write((byte)8); _w.Write((int)(m >> 32)); _w.Write((uint)m); break;
                case ColType.Decimal:
                    var d = decimal.Round((decimal)v, 6);
                    var bits = decimal.GetBits(decimal.Truncate(Math.Abs(d) * 1000000m));
                    _w.Write((byte)17); _w.Write((byte)(d < 0 ? 0 : 1));
                    _w.Write(bits[0]); _w.Write(bits[1]); _w.Write(bits[2]); _w.Write(0);
                    break;
                case ColType.Float: _w.Write((byte)8); _w.Write((double)v); break;
                case ColType.Real: _w.Write((byte)4); _w.Write((float)v); break;
                case ColType.DateTime:
                    var dt = (DateTime)v;
                    _w.Write((byte)8);
                    _w.Write((int)(dt.Date - Epoch).TotalDays);
                    _w.Write((uint)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond));
                    break;
                case ColType.Guid: _w.Write((byte)16); _w.Write(((Guid)v).ToByteArray()); break;
            }
        }
    }
}

// Stand-in for SQL Server (stubs/SqlServer): one client connection — pre-login, login, SQL batches,
// sp_executesql and prepared-command calls and transaction-manager requests (begin / commit / rollback).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;

namespace SqlServerStandIn
{
    internal sealed class TdsSession
    {
        private readonly TcpClient _client;
        private readonly string _dataFolder;
        private TdsStream _io;
        private SqlContext _ctx;

        public TdsSession(TcpClient client, string dataFolder) { _client = client; _dataFolder = dataFolder; }

        public void Run()
        {
            try
            {
                using (_client)
                {
                    _client.NoDelay = true;
                    _io = new TdsStream(_client.GetStream());
                    while (true)
                    {
                        var msg = _io.Read();
                        if (msg == null) break;
                        var w = new TdsWriter();
                        if (!Handle(msg, w)) break;
                        _io.Write(TdsStream.Reply, w.ToArray());
                    }
                }
            }
            catch (IOException) { }
            catch (SocketException) { }
            catch (Exception e) { Console.Error.WriteLine("session: " + e); }
            finally { _ctx?.Dispose(); }
        }

        private bool Handle(TdsMessage msg, TdsWriter w)
        {
            switch (msg.Type)
            {
                case TdsStream.PreLogin: w.PreLoginReply(); return true;
                case TdsStream.Login7: return Login(msg, w);
                // Attention is answered at once with an attention DONE. Each request runs to
                // completion before the next read, so nothing is cancelled here, unlike SQL
                // Server, which stops the running request.
                case TdsStream.Attention: w.Done(TdsWriter.DoneAttn, 0, 0); return true;
            }
            if (_ctx == null) return false;
            if (msg.ResetConnection) _ctx.Reset();
            var r = new TdsReader(msg.Data);
            bool rpc = msg.Type == TdsStream.Rpc;
            try
            {
                switch (msg.Type)
                {
                    case TdsStream.SqlBatch:
                        r.Headers();
                        _ctx.Vars.Clear();
                        new SqlEngine(_ctx, w, false).Run(SqlBatch.Parse(r.BatchText()));
                        w.Done(0, 0, 0);
                        break;
                    case TdsStream.Rpc:
                        r.Headers();
                        Rpc(r.Rpc(), w);
                        w.ReturnStatus(0);
                        w.Done(0, 0, 0, 0xFE);
                        break;
                    case TdsStream.TransactionManager:
                        r.Headers();
                        Transaction(r, w);
                        w.Done(0, 0, 0);
                        break;
                    default:
                        throw new SqlError(50000, "Request type " + msg.Type + " is not supported by the stand-in.");
                }
            }
            catch (Exception e)
            {
                var err = e as SqlError ?? (e is Microsoft.Data.Sqlite.SqliteException se ? SqlEngine.Map(se) : new SqlError(50000, e.Message));
                w.Error(err.Number, err.Message, err.Class);
                if (rpc) { w.ReturnStatus(-6); w.Done(TdsWriter.DoneError, 0, 0, 0xFE); }
                else w.Done(TdsWriter.DoneError, 0, 0);
            }
            return true;
        }

        /// <summary>
        /// Any login name and password are accepted without a check, whereas SQL Server refuses a
        /// failed authentication with error 18456.
        /// </summary>
        private bool Login(TdsMessage msg, TdsWriter w)
        {
            string db = TdsReader.LoginDatabase(msg.Data, out uint version, out int packetSize);
            if (string.IsNullOrEmpty(db)) db = "master";
            string path = Path.Combine(_dataFolder, db + ".db");
            if (!File.Exists(path) && !db.Equals("master", StringComparison.OrdinalIgnoreCase))
            {
                w.Error(4060, "Cannot open database \"" + db + "\" requested by the login. The login failed.", 11);
                w.Done(TdsWriter.DoneError, 0, 0);
                _io.Write(TdsStream.Reply, w.ToArray());
                return false;
            }
            Directory.CreateDirectory(_dataFolder);
            _ctx = new SqlContext(db, path);
            TdsReader.LoginClient(msg.Data, out _ctx.HostName, out _ctx.HostId);
            if (version < 0x72090002 || version > 0x74000004) version = 0x74000004;
            _io.PacketSize = Math.Max(512, Math.Min(packetSize, 32767));
            w.EnvDatabase(db);
            w.EnvCollation();
            w.EnvLanguage();
            w.LoginAck(version);
            w.EnvPacketSize(_io.PacketSize);
            w.Done(0, 0, 0);
            return true;
        }

        /// <summary>sp_executesql @stmt, @params, @p1 = v1...: the values become the statement's variables.
        /// A prepared command: sp_prepexec @handle OUTPUT, @params, @stmt, values keeps the statement under a new handle,
        /// sp_execute @handle, values runs it again, sp_unprepare @handle forgets it.</summary>
        private void Rpc(RpcCall call, TdsWriter w)
        {
            // Only these four procedures are served. Every other name or id ends in error 2812,
            // whereas SQL Server runs any procedure the database holds.
            string proc = call.ProcName ?? (call.ProcId == 10 ? "sp_executesql" : call.ProcId == 12 ? "sp_execute"
                : call.ProcId == 13 ? "sp_prepexec" : call.ProcId == 15 ? "sp_unprepare" : "#" + call.ProcId);
            string sql;
            int values;
            switch (proc.ToLowerInvariant())
            {
                case "sp_executesql":
                    sql = call.Params.Count > 0 ? call.Params[0].Value as string : null;
                    values = 2;
                    break;
                case "sp_prepexec":
                    sql = call.Params[2].Value as string;
                    int handle = ++_ctx.LastHandle;
                    _ctx.Prepared[handle] = sql;
                    w.ReturnValue(0, "@handle", handle);
                    values = 3;
                    break;
                case "sp_execute":
                case "sp_unprepare":
                    int h = Convert.ToInt32(call.Params[0].Value);
                    if (!_ctx.Prepared.TryGetValue(h, out sql)) throw new SqlError(8179, "Could not find prepared statement with handle " + h + ".");
                    if (proc.Equals("sp_unprepare", StringComparison.OrdinalIgnoreCase)) { _ctx.Prepared.Remove(h); return; }
                    values = 1;
                    break;
                default:
                    throw new SqlError(2812, "Could not find stored procedure '" + proc + "'.");
            }
            _ctx.Vars.Clear();
            for (int i = values; i < call.Params.Count; i++) _ctx.Vars[call.Params[i].Key] = call.Params[i].Value;
            new SqlEngine(_ctx, w, true).Run(SqlBatch.Parse(sql ?? ""));
        }

        private void Transaction(TdsReader r, TdsWriter w)
        {
            ushort type = r.U16();
            // Only begin, commit and rollback take effect. Other requests, such as promote or
            // distributed enlist, raise error 50000, unlike SQL Server, which serves them.
            switch (type)
            {
                case 5:   // begin
                    _ctx.Begin();
                    w.EnvTransaction(8, _ctx.Descriptor);
                    break;
                case 7:   // commit
                case 8:   // rollback
                    long d = _ctx.Descriptor;
                    if (type == 7) _ctx.Commit(); else _ctx.Rollback();
                    w.EnvTransaction((byte)(type == 7 ? 9 : 10), d);
                    break;
                case 9:   // save point: SQLite nests through SAVEPOINT, which the code never asks for
                    break;
                default:
                    throw new SqlError(50000, "Transaction request " + type + " is not supported by the stand-in.");
            }
        }
    }
}

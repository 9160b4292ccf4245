// Stand-in for Microsoft SQL Server (for elleFen's tests and demo runs).
// Listens on 127.0.0.1, speaks TDS 7.4 to System.Data.SqlClient and keeps the data in one SQLite file.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStub
{
    /// <summary>A small SQL Server for tests: Start(port, database file, schema script), Stop().</summary>
    public sealed class SqlServerStandIn : IDisposable
    {
        private TcpListener listener;
        private Thread acceptThread;
        private Engine engine;
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private volatile bool stopping;

        /// <summary>The port listened on (useful when Start was given port 0).</summary>
        public int Port { get; private set; }

        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: mono SqlServer.exe <port> <database.sqlite> [schema.sql]");
                return 2;
            }
            var server = new SqlServerStandIn();
            try
            {
                server.Start(int.Parse(args[0]), args[1], args.Length > 2 ? args[2] : null);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("SqlServer stand-in: " + e.Message);
                return 1;
            }
            Console.WriteLine("SqlServer stand-in listening on 127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>Opens (or creates, running the schema script) the database and starts listening on 127.0.0.1:port.</summary>
        public void Start(int port, string dbPath, string schemaPath)
        {
            engine = new Engine(dbPath, schemaPath);
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "SqlServer stand-in" };
            acceptThread.Start();
        }

        public void Stop()
        {
            if (listener == null) return;
            stopping = true;
            listener.Stop();
            lock (clients)
            {
                foreach (var c in clients) c.Close();
                clients.Clear();
            }
            lock (engine.Gate) engine.Dispose();
            listener = null;
        }

        public void Dispose() { Stop(); }

        private void AcceptLoop()
        {
            while (!stopping)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    if (stopping) return;
                    continue;
                }
                client.NoDelay = true;
                lock (clients) clients.Add(client);
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            var session = new Session();
            try
            {
                var tds = new TdsStream(client.GetStream());
                while (!stopping)
                {
                    TdsMessage m = tds.Read();
                    if (m == null) break;
                    if (m.ResetConnection) session.Reset();
                    byte[] reply;
                    switch (m.Type)
                    {
                        case TdsType.PreLogin:
                            reply = PreLogin();
                            break;
                        case TdsType.Login7:
                            reply = Login(m.Data, tds);
                            break;
                        case TdsType.SqlBatch:
                            reply = Batch(m.Data, session);
                            break;
                        case TdsType.Rpc:
                            reply = Rpc(m.Data, session);
                            break;
                        // The attention is acknowledged at once and nothing is cancelled, since
                        // each request here runs to its end before the next message is read; SQL
                        // Server stops the request that is running.
                        case TdsType.Attention:
                        {
                            var w = new TokenWriter();
                            w.Done(TokenWriter.TokenDone, TokenWriter.DoneAttn, 0, 0);
                            reply = w.ToArray();
                            break;
                        }
                        case TdsType.TransactionManager:
                            reply = Transaction(m.Data, session);
                            break;
                        default:
                        {
                            var w = new TokenWriter();
                            w.Error(102, 16, "The SQL Server stand-in does not handle TDS message type 0x" + m.Type.ToString("X2") + ".");
                            w.Done(TokenWriter.TokenDone, TokenWriter.DoneError, 0, 0);
                            reply = w.ToArray();
                            break;
                        }
                    }
                    if (m.Type == TdsType.Login7)
                    {
                        tds.Write(TdsType.Reply, reply);
                        tds.PacketSize = loginPacketSize;
                    }
                    else
                        tds.Write(TdsType.Reply, reply);
                }
            }
            catch (Exception e)
            {
                if (!stopping) Console.Error.WriteLine("SqlServer stand-in: connection closed: " + e.Message);
            }
            finally
            {
                client.Close();
                lock (clients) clients.Remove(client);
            }
        }

        [ThreadStatic] private static int loginPacketSize;

        private static byte[] PreLogin()
        {
            // VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS
            var options = new List<KeyValuePair<byte, byte[]>>
            {
                new KeyValuePair<byte, byte[]>(0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),
                new KeyValuePair<byte, byte[]>(1, new byte[] { 2 }),
                new KeyValuePair<byte, byte[]>(2, new byte[] { 0 }),
                new KeyValuePair<byte, byte[]>(3, new byte[0]),
                new KeyValuePair<byte, byte[]>(4, new byte[] { 0 }),
            };
            var w = new TokenWriter();
            int offset = options.Count * 5 + 1;
            foreach (var o in options)
            {
                w.Byte(o.Key);
                w.Byte((byte)(offset >> 8)); w.Byte((byte)offset);
                w.Byte((byte)(o.Value.Length >> 8)); w.Byte((byte)o.Value.Length);
                offset += o.Value.Length;
            }
            w.Byte(0xFF);
            foreach (var o in options) w.Bytes(o.Value);
            return w.ToArray();
        }

        private static byte[] Login(byte[] d, TdsStream tds)
        {
            // Login never reads or checks the user name or password, so every login succeeds; SQL
            // Server rejects a login whose credentials do not match.
            int packetSize = BitConverter.ToInt32(d, 8);
            if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
            int dbOffset = BitConverter.ToUInt16(d, 68), dbLength = BitConverter.ToUInt16(d, 70);
            // An empty database name falls back to a fixed name here, whereas SQL Server opens the
            // default database set for the login.
            string database = dbLength > 0 ? Encoding.Unicode.GetString(d, dbOffset, dbLength * 2) : "elleFen";
            var w = new TokenWriter();
            w.EnvChange(1, database, "master");
            w.Info(5701, "Changed database context to '" + database + "'.");
            w.EnvChangeBytes(7, TokenWriter.Collation, new byte[0]);
            w.EnvChange(2, "Türkçe", "us_english");
            w.LoginAck();
            w.EnvChange(4, packetSize.ToString(), tds.PacketSize.ToString());
            w.Done(TokenWriter.TokenDone, 0, 0, 0);
            loginPacketSize = packetSize;
            return w.ToArray();
        }

        private byte[] Batch(byte[] d, Session session)
        {
            var r = new TdsReader(d);
            r.SkipAllHeaders();
            string sql = Encoding.Unicode.GetString(d, r.Pos, d.Length - r.Pos);
            var w = new TokenWriter();
            try
            {
                lock (engine.Gate)
                    engine.ExecuteBatch(session, sql, new Dictionary<string, Variable>(), w, TokenWriter.TokenDone);
                w.Finish(TokenWriter.TokenDone, 0);
            }
            catch (Exception e)
            {
                SqlError err = Errors.From(e);
                // The error class is always 16 here, while SQL Server raises its errors with
                // differing severities.
                w.Error(err.Number, 16, err.Message);
                w.Done(TokenWriter.TokenDone, TokenWriter.DoneError, 0, 0);
            }
            return w.ToArray();
        }

        private byte[] Rpc(byte[] d, Session session)
        {
            var r = new TdsReader(d);
            r.SkipAllHeaders();
            var w = new TokenWriter();
            while (!r.AtEnd)
            {
                string name;
                int nameLength = r.UShort();
                if (nameLength == 0xFFFF)
                {
                    int id = r.UShort();
                    name = id == 10 ? "sp_executesql" : id == 13 ? "sp_prepexec" : id == 12 ? "sp_execute" : id == 11 ? "sp_prepare" : id == 15 ? "sp_unprepare" : "proc#" + id;
                }
                else
                    name = r.Unicode(nameLength);
                r.UShort();
                var ps = new List<KeyValuePair<string, object>>();
                var declared = new List<string>();
                Exception failure = null;
                try
                {
                    while (!r.AtEnd && r.Peek() != 0xFF && r.Peek() != 0x80 && r.Peek() != 0xFE)
                    {
                        string pname = r.Unicode(r.Byte());
                        r.Byte();
                        string decl;
                        object value = r.TypedValue(out decl);
                        ps.Add(new KeyValuePair<string, object>(pname.Length == 0 ? null : pname, value));
                        declared.Add(decl);
                    }
                }
                catch (Exception e)
                {
                    failure = e;
                }
                bool more = false;
                if (failure == null && !r.AtEnd)
                {
                    r.Byte();
                    more = !r.AtEnd;
                }
                try
                {
                    if (failure != null) throw failure;
                    lock (engine.Gate)
                    {
                        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                        {
                            var vars = new Dictionary<string, Variable>();
                            for (int i = 2; i < ps.Count; i++)
                                vars[(ps[i].Key ?? "").ToLowerInvariant()] = new Variable { Value = ps[i].Value };
                            engine.ExecuteBatch(session, Convert.ToString(ps[0].Value), vars, w, TokenWriter.TokenDoneInProc);
                        }
                        else if (!name.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase))
                            engine.CallProcedure(session, name, ps, w);
                    }
                    w.ReturnStatus(0);
                    w.Done(TokenWriter.TokenDoneProc, (ushort)(more ? TokenWriter.DoneMore : 0), 0, 0);
                }
                catch (Exception e)
                {
                    SqlError err = Errors.From(e);
                    w.Error(err.Number, 16, err.Message);
                    w.Done(TokenWriter.TokenDoneProc, TokenWriter.DoneError, 0, 0);
                    break;
                }
            }
            return w.ToArray();
        }

        private long transactionId;

        /// <summary>
        /// The request only yields environment-change tokens carrying a counter as the descriptor;
        /// the session and the database are left untouched, whereas SQL Server really begins,
        /// commits or rolls back a transaction.
        /// </summary>
        private byte[] Transaction(byte[] d, Session session)
        {
            var r = new TdsReader(d);
            r.SkipAllHeaders();
            int request = r.UShort();
            var w = new TokenWriter();
            var descriptor = BitConverter.GetBytes(Interlocked.Increment(ref transactionId));
            if (request == 5)
                w.EnvChangeBytes(8, descriptor, new byte[0]);
            else if (request == 7)
                w.EnvChangeBytes(9, new byte[0], descriptor);
            else if (request == 8)
                w.EnvChangeBytes(10, new byte[0], descriptor);
            w.Done(TokenWriter.TokenDone, 0, 0, 0);
            return w.ToArray();
        }
    }
}

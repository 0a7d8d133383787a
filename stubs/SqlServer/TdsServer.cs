// Stand-in for Microsoft SQL Server: the network side. It listens on 127.0.0.1 and speaks the part
// of TDS (the SQL Server wire protocol) that System.Data.SqlClient uses with SQL authentication and
// no encryption: pre-login, login, SQL batches, RPC calls (sp_executesql and procedures by name),
// transaction manager requests and attention. What the client sends is run by Session (Session.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public class TdsServer
    {
        private readonly TcpListener listener;
        private Thread acceptThread;
        private volatile bool stopping;
        private readonly List<TcpClient> clients = new List<TcpClient>();

        /// <summary>Folder that holds one SQLite file per database (name.db).</summary>
        public string DataFolder { get; private set; }
        public Procedures Procedures { get; private set; }
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        /// <summary>Port 0 takes a free port; Port tells which.</summary>
        public TdsServer(int port, string dataFolder, string procedureFile)
        {
            DataFolder = Path.GetFullPath(dataFolder);
            Directory.CreateDirectory(DataFolder);
            Procedures = new Procedures();
            if (procedureFile != null && File.Exists(procedureFile))
                Procedures.Load(File.ReadAllText(procedureFile));
            // The listener binds to the loopback address only, so only clients on this machine can
            // connect. SQL Server listens on whatever addresses and port it is configured for.
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            listener.Start();
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "tds-accept" };
            acceptThread.Start();
        }

        public void Stop()
        {
            stopping = true;
            listener.Stop();
            lock (clients)
                foreach (TcpClient c in clients) c.Close();
        }

        private void AcceptLoop()
        {
            while (!stopping)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch { if (stopping) return; continue; }
                lock (clients) clients.Add(client);
                new Thread(() => Serve(client)) { IsBackground = true, Name = "tds-session" }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            client.NoDelay = true;
            var conn = new TdsConnection(client.GetStream());
            Session session = null;
            try
            {
                while (!stopping)
                {
                    byte status;
                    byte type;
                    byte[] msg = conn.ReadMessage(out type, out status);
                    if (msg == null) break;
                    switch (type)
                    {
                        // Every pre-login gets the same fixed reply, whatever options the client
                        // sends. A client that requires encryption therefore cannot go on, whereas
                        // SQL Server can negotiate TLS at this step.
                        case 0x12: conn.Send(PreLoginReply()); break;
                        case 0x10:
                            session = new Session(this);
                            conn.Send(session.Login(msg));
                            if (!session.LoggedIn) return;
                            break;
                        case 0x01:
                        case 0x03:
                        case 0x0E:
                            if (session == null) return;
                            conn.Send(session.Request(type, status, msg));
                            break;
                        // Attention is answered at once with a DONE that carries the attention
                        // flag. Requests on this connection run to completion before the next
                        // message is read, so nothing is cancelled. SQL Server stops the running
                        // batch first.
                        case 0x06:
                            var t = new TokenWriter();
                            t.Done(0xFD, 0x20, 0, 0);
                            conn.Send(t.ToArray());
                            break;
                        default:
                            return;
                    }
                }
            }
            catch (IOException) { }
            catch (ObjectDisposedException) { }
            finally
            {
                if (session != null) session.Close();
                client.Close();
                lock (clients) clients.Remove(client);
            }
        }

        /// <summary>VERSION 15.0, ENCRYPTION not supported, INSTOPT ok, MARS off.</summary>
        private static byte[] PreLoginReply()
        {
            byte[][] options =
            {
                new byte[] { 15, 0, 0x07, 0xD0, 0, 0 },
                new byte[] { 2 },
                new byte[] { 0 },
                new byte[] { 0 },
            };
            byte[] tokens = { 0, 1, 2, 4 };
            var ms = new MemoryStream();
            int offset = tokens.Length * 5 + 1;
            for (int i = 0; i < tokens.Length; i++)
            {
                ms.WriteByte(tokens[i]);
                ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
                ms.WriteByte((byte)(options[i].Length >> 8)); ms.WriteByte((byte)options[i].Length);
                offset += options[i].Length;
            }
            ms.WriteByte(0xFF);
            foreach (byte[] o in options) ms.Write(o, 0, o.Length);
            return ms.ToArray();
        }
    }

    /// <summary>TDS packets: an 8-byte header (type, status, length big-endian, spid, id, window).</summary>
    public class TdsConnection
    {
        private readonly Stream stream;
        private const int PacketSize = 4096;

        public TdsConnection(Stream stream) { this.stream = stream; }

        /// <summary>Reads packets up to the end-of-message flag; null when the client has gone.</summary>
        public byte[] ReadMessage(out byte type, out byte status)
        {
            var body = new MemoryStream();
            type = 0; status = 0;
            bool first = true;
            while (true)
            {
                byte[] head = ReadExactly(8);
                if (head == null) return null;
                if (first) { type = head[0]; status = head[1]; first = false; }
                int len = (head[2] << 8) | head[3];
                byte[] data = ReadExactly(len - 8);
                if (data == null) return null;
                body.Write(data, 0, data.Length);
                if ((head[1] & 0x01) != 0) return body.ToArray();
            }
        }

        private byte[] ReadExactly(int n)
        {
            var buf = new byte[n];
            int got = 0;
            while (got < n)
            {
                int r = stream.Read(buf, got, n - got);
                if (r <= 0) return null;
                got += r;
            }
            return buf;
        }

        /// <summary>Sends a reply (tabular result, type 4) split into packets.</summary>
        public void Send(byte[] payload)
        {
            int pos = 0;
            byte id = 1;
            do
            {
                // Replies are always split at 4096 bytes per packet, header included. SQL Server
                // uses the packet size agreed at login.
                int chunk = Math.Min(PacketSize - 8, payload.Length - pos);
                bool last = pos + chunk >= payload.Length;
                var packet = new byte[chunk + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((chunk + 8) >> 8);
                packet[3] = (byte)(chunk + 8);
                // The SPID bytes (4 and 5) and the window byte stay zero. SQL Server puts the
                // session's process id in the SPID field.
                packet[6] = id++;
                Buffer.BlockCopy(payload, pos, packet, 8, chunk);
                stream.Write(packet, 0, packet.Length);
                pos += chunk;
            } while (pos < payload.Length);
            stream.Flush();
        }
    }

    /// <summary>Little-endian reader over one request message.</summary>
    public class TdsReader
    {
        public readonly byte[] Data;
        public int Pos;
        public TdsReader(byte[] data, int pos) { Data = data; Pos = pos; }
        public bool More { get { return Pos < Data.Length; } }
        public byte Byte() { return Data[Pos++]; }
        public ushort UShort() { ushort v = BitConverter.ToUInt16(Data, Pos); Pos += 2; return v; }
        public int Int() { int v = BitConverter.ToInt32(Data, Pos); Pos += 4; return v; }
        public uint UInt() { uint v = BitConverter.ToUInt32(Data, Pos); Pos += 4; return v; }
        public long Long() { long v = BitConverter.ToInt64(Data, Pos); Pos += 8; return v; }
        public ulong ULong() { ulong v = BitConverter.ToUInt64(Data, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(Data, Pos, b, 0, n); Pos += n; return b; }
        public string Unicode(int chars) { string s = Encoding.Unicode.GetString(Data, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() { return Unicode(Byte()); }

        /// <summary>Skips ALL_HEADERS (TDS 7.2+) and returns the transaction descriptor found there.</summary>
        public long SkipAllHeaders()
        {
            int start = Pos;
            int total = Int();
            long descriptor = 0;
            while (Pos < start + total)
            {
                int hlen = Int();
                ushort htype = UShort();
                if (htype == 2) descriptor = BitConverter.ToInt64(Data, Pos);
                Pos += hlen - 6;
            }
            Pos = start + total;
            return descriptor;
        }
    }
}

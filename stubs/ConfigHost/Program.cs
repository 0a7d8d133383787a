// Stand-in for the config host the program names (http://www.config-host.example), an outside server.
// The program's web requests reach it through the proxy that Fenlevio.exe.config names (127.0.0.1:18089).
// A GET of the host's root answers 200 (GlobalClass.IsConnected); a GET of /dbcon.txt serves the online server's
// connection string, encrypted at start with the program's own GlobalClass.EncryptString (taken from Fenlevio.exe),
// which GlobalClassSqlSev.OpenSqlCon decrypts. The online server is the SQL Server stand-in; its database (the
// catalog "talsano" that OpenSqlCon turns into "finsdb") gets at start, when it has no Company table, the schema the
// program builds for SQL Server (Program.DatabaseCreate).
// It stands in for the maker's update server (http://updates.example) too: its root answers 200 and /Reports.zip
// (asked as //Reports.zip) is a zip of Reports/<name> for each layout name of Reports.txt, each file a plain
// placeholder that says so (the Crystal Reports stand-in reads no layout file).
// It stands in for the maker's data server (GlobalClass.QbillsPath, http://www.billingportal.example after the login)
// for the Scheme screen's save: a POST of the gzipped scheme file to /TextFiles/Tax/Scheme.aspx is answered, from the
// file's own M and MBI lines, with a gzipped file served at /csv/<key>.txt.zip (key: the M line's eighth field) whose
// lines are "M~" and "MBI~" and the rest of an insert into Schmast and Schtran, under a scheme id given here (one more
// than the last given, the first one more than the clock's yyyyMMddHHmmss at start). Any other host or path gets 404.
// Started without --fenlevio and --sql (the SQL Server type), it serves the update server alone.
//   mono ConfigHost.exe [--fenlevio <Fenlevio.exe> --sql 127.0.0.1,14330] [--port 18089] [--user sa] [--password sa]
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;

namespace ConfigHostStandIn
{
    public class ConfigHost
    {
        public const int DefaultPort = 18089;
        public const string Host = "www.config-host.example";
        public const string UpdateHost = "updates.example";
        public const string DataHost = "www.billingportal.example";

        private readonly TcpListener listener;
        private readonly byte[] dbcon;
        private readonly byte[] reportsZip = ReportsZip();
        private readonly Dictionary<string, byte[]> csv = new Dictionary<string, byte[]>();
        private long schemeId = long.Parse(DateTime.Now.ToString("yyyyMMddHHmmss"));
        public int Port { get; private set; }

        /// <summary>
        /// Builds the online database when it is new (fenlevio null: no config host, the update server alone), then listens
        /// on 127.0.0.1 (port 0: a free one).
        /// </summary>
        public ConfigHost(int port, Assembly fenlevio, string sqlServer, string user, string password)
        {
            if (fenlevio != null)
            {
                string online = "Data Source=" + sqlServer + ";Initial Catalog=talsano;User ID=" + user + ";Password=" + password;
                MethodInfo encrypt = fenlevio.GetType("Fenlevio.GlobalClass").GetMethod("EncryptString", new[] { typeof(string) });
                dbcon = Encoding.UTF8.GetBytes((string)encrypt.Invoke(null, new object[] { online }));
                BuildOnlineDatabase(fenlevio, online.Replace("talsano", "finsdb"));
            }

            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Thread thread = new Thread(AcceptLoop);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        // Program.DatabaseCreate builds the schema on GlobalClassSqlSev.Sqlcon when the file it is given is missing;
        // for any file but the program's own Fenlevio.qb it then closes the connection and opens no form.
        private static void BuildOnlineDatabase(Assembly fenlevio, string connectionString)
        {
            using (SqlConnection c = new SqlConnection(connectionString))
            {
                c.Open();
                SqlCommand cmd = new SqlCommand("select count(*) from sysobjects where name = @name", c);
                cmd.Parameters.AddWithValue("@name", "Company");
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                {
                    return;
                }
            }
            SqlConnection con = new SqlConnection(connectionString);
            con.Open();
            fenlevio.GetType("Fenlevio.GlobalClassSqlSev").GetField("Sqlcon").SetValue(null, con);
            string missing = Path.Combine(Path.GetTempPath(), "ConfigHost-" + Guid.NewGuid().ToString("N") + ".qb");
            fenlevio.GetType("Fenlevio.Program").GetMethod("DatabaseCreate").Invoke(null, new object[] { missing });
        }

        // The update server's Reports.zip: Reports/<name> for each name of Reports.txt (lines starting with # are notes).
        private static byte[] ReportsZip()
        {
            string[] names;
            using (StreamReader list = new StreamReader(typeof(ConfigHost).Assembly.GetManifestResourceStream("Reports.txt")))
                names = list.ReadToEnd().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            using (MemoryStream m = new MemoryStream())
            {
                using (ZipArchive zip = new ZipArchive(m, ZipArchiveMode.Create, true))
                {
                    foreach (string name in names)
                    {
                        if (name.StartsWith("#")) continue;
                        byte[] text = Encoding.ASCII.GetBytes("Placeholder layout " + name + " of the update server stand-in (stubs/ConfigHost): the Crystal Reports stand-in reads no layout file.\r\n");
                        using (Stream entry = zip.CreateEntry("Reports/" + name).Open())
                            entry.Write(text, 0, text.Length);
                    }
                }
                return m.ToArray();
            }
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Handle(client));
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        // Answers one request and closes the connection (told so in Connection and, for a client behind a proxy,
        // Proxy-Connection: a connection left open would stay taken when the client does not dispose a 404 response).
        private void Handle(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    string request = ReadHead(stream);
                    if (request != "")
                    {
                        string[] head = request.Split(new[] { "\r\n" }, StringSplitOptions.None);
                        string[] requestLine = head[0].Split(' ');
                        string target = requestLine.Length > 1 ? requestLine[1] : "/";
                        string host = "", path = target.Split('?')[0];
                        // Through a proxy the request line holds the whole url; else the Host header names the host.
                        if (target.StartsWith("http", StringComparison.OrdinalIgnoreCase))
                        {
                            Uri uri = new Uri(target);
                            host = uri.Host;
                            path = uri.AbsolutePath;
                        }
                        foreach (string line in head)
                        {
                            if (host == "" && line.StartsWith("Host:", StringComparison.OrdinalIgnoreCase))
                            {
                                host = line.Substring(5).Trim().Split(':')[0];
                            }
                        }
                        bool ours = requestLine[0] == "GET" && host.Equals(Host, StringComparison.OrdinalIgnoreCase) && dbcon != null;
                        bool update = requestLine[0] == "GET" && host.Equals(UpdateHost, StringComparison.OrdinalIgnoreCase);
                        bool data = host.Equals(DataHost, StringComparison.OrdinalIgnoreCase);
                        byte[] reply = null;
                        if (data && requestLine[0] == "POST" && path == "/TextFiles/Tax/Scheme.aspx")
                            reply = Scheme(ReadBody(stream, head));
                        else if (data && requestLine[0] == "GET" && path.StartsWith("/csv/"))
                            lock (csv) csv.TryGetValue(path.Substring(5), out reply);
                        if (reply != null)
                            Respond(stream, "200 OK", reply);
                        else if (ours && path == "/dbcon.txt")
                            Respond(stream, "200 OK", dbcon);
                        else if (ours && path == "/")
                            Respond(stream, "200 OK", Encoding.ASCII.GetBytes(Host));
                        else if (update && path.TrimStart('/') == "Reports.zip")
                            Respond(stream, "200 OK", reportsZip);
                        else if (update && path == "/")
                            Respond(stream, "200 OK", Encoding.ASCII.GetBytes(UpdateHost));
                        else
                            Respond(stream, "404 Not Found", Encoding.ASCII.GetBytes("not found"));
                        Console.WriteLine("ConfigHost: " + head[0]);
                    }
                }
            }
            catch (IOException)
            {
                // the client went away
            }
            catch (Exception ex)
            {
                Console.WriteLine("ConfigHost: " + ex.Message);
            }
        }

        // The posted body (Content-Length bytes; "100 Continue" first when the client waits for it), and of a multipart
        // form (WebClient.UploadFile) the uploaded file's bytes.
        private static byte[] ReadBody(NetworkStream stream, string[] head)
        {
            int length = 0;
            string boundary = null;
            foreach (string line in head)
            {
                string lower = line.ToLowerInvariant();
                if (lower.StartsWith("content-length:")) length = int.Parse(line.Substring(15).Trim());
                if (lower.StartsWith("expect:") && lower.Contains("100-continue")) Respond(stream, "100 Continue", null);
                if (lower.StartsWith("content-type:") && lower.Contains("boundary=")) boundary = line.Substring(lower.IndexOf("boundary=") + 9).Trim('"', ' ');
            }
            byte[] body = new byte[length];
            for (int read = 0, n; read < length && (n = stream.Read(body, read, length - read)) > 0; read += n) { }
            if (boundary == null) return body;
            // Latin-1 keeps one char for each byte, so the text's indexes are the body's.
            Encoding bytes = Encoding.GetEncoding(28591);
            string text = bytes.GetString(body);
            int start = text.IndexOf("\r\n\r\n", text.IndexOf("--" + boundary)) + 4;
            return bytes.GetBytes(text.Substring(start, text.LastIndexOf("\r\n--" + boundary) - start));
        }

        // Scheme.aspx: the Schmast row of the M line (~fields~data~a~acyear~brnid~mac~key~from~to) and a Schtran row for each
        // MBI line (~fields~data~rate~a~brnid~mac~key~from~from) under a new scheme id, kept gzipped for /csv/<key>.txt.zip.
        private byte[] Scheme(byte[] upload)
        {
            string[] lines;
            using (GZipStream unzip = new GZipStream(new MemoryStream(upload), CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(unzip))
                lines = reader.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            long id = Interlocked.Increment(ref schemeId);
            string key = null;
            StringBuilder rows = new StringBuilder();
            foreach (string line in lines)
            {
                string[] f = line.Split('~');
                if (f.Length < 10 || f[1] == "") continue;
                if (f[0] == "M")
                {
                    key = f[7];
                    rows.Append("M~" + f[1] + ",SchId,FDate,TDate) values (" + f[2] + ",'" + id + "','" + Day(f[8]) + "','" + Day(f[9]) + "')\r\n");
                }
                else if (f[0] == "MBI")
                {
                    rows.Append("MBI~" + f[1] + ",SchId,brnid) values (" + f[2] + ",'" + id + "','" + f[5] + "')\r\n");
                }
            }
            if (key == null) return null;
            using (MemoryStream m = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(m, CompressionMode.Compress, true))
                {
                    byte[] text = Encoding.UTF8.GetBytes(rows.ToString());
                    zip.Write(text, 0, text.Length);
                }
                lock (csv) csv[key + ".txt.zip"] = m.ToArray();
            }
            return Encoding.ASCII.GetBytes("OK");
        }

        // The screen's d/M/yyyy as yyyy-MM-dd.
        private static string Day(string date)
        {
            return DateTime.ParseExact(date, "d/M/yyyy", CultureInfo.InvariantCulture).ToString("yyyy-MM-dd");
        }

        private static string ReadHead(NetworkStream stream)
        {
            StringBuilder head = new StringBuilder();
            while (!head.ToString().EndsWith("\r\n\r\n"))
            {
                int b = stream.ReadByte();
                if (b < 0) break;
                head.Append((char)b);
            }
            return head.ToString().TrimEnd();
        }

        private static void Respond(NetworkStream stream, string status, byte[] body)
        {
            byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + (body == null ? "\r\n\r\n" : "\r\nContent-Type: text/plain\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\nProxy-Connection: close\r\n\r\n"));
            stream.Write(head, 0, head.Length);
            if (body != null) stream.Write(body, 0, body.Length);
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = ConfigHost.DefaultPort;
            string fenlevio = null, sql = null, user = "sa", password = "sa";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--fenlevio": fenlevio = args[i + 1]; break;
                    case "--sql": sql = args[i + 1]; break;
                    case "--user": user = args[i + 1]; break;
                    case "--password": password = args[i + 1]; break;
                    default: fenlevio = null; sql = ""; i = args.Length; break;
                }
            }
            if ((fenlevio == null) != (sql == null))
            {
                Console.Error.WriteLine("usage: ConfigHost.exe [--fenlevio <Fenlevio.exe> --sql <host,port>] [--port N] [--user U] [--password P]");
                return 2;
            }
            ConfigHost host = new ConfigHost(port, fenlevio == null ? null : Assembly.LoadFrom(fenlevio), sql, user, password);
            Console.WriteLine("ConfigHost: " + (fenlevio == null ? ConfigHost.UpdateHost : ConfigHost.Host + " and " + ConfigHost.UpdateHost) + " on 127.0.0.1:" + host.Port + (sql == null ? "" : ", online server " + sql));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}

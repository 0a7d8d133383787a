// Stand-in for RalleLia's update server (an outside server): a small HTTP server on 127.0.0.1.
// RalleLia reaches it through the proxy set in RalleLia.exe.config. A POST of
// method=checkSDKVersion&mid=..&tid=..&versionNo=.. is answered from what is posted: a versionNo older than the
// JioMoneyWinSDK.dll this server holds gets responseCode 3671 and the url of a zip holding that DLL; any other
// gets responseCode 3672 (no update). A GET of that url serves the zip.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace UpdateServer
{
    public class Server
    {
        public const int DefaultPort = 18089;
        public const string ZipPath = "/download/JioMoneyWinSDK.zip";

        private readonly TcpListener listener;
        private readonly byte[] zip;
        public int Port { get; private set; }
        public string Version { get; private set; }

        public Server(int port)
        {
            byte[] dll;
            using (Stream s = typeof(Server).Assembly.GetManifestResourceStream("JioMoneyWinSDK.dll"))
            using (MemoryStream m = new MemoryStream())
            {
                s.CopyTo(m);
                dll = m.ToArray();
            }
            string tmp = Path.Combine(Path.GetTempPath(), "UpdateServer-" + Guid.NewGuid().ToString("N") + ".dll");
            File.WriteAllBytes(tmp, dll);
            Version = FileVersionInfo.GetVersionInfo(tmp).FileVersion;
            File.Delete(tmp);

            using (MemoryStream m = new MemoryStream())
            {
                using (ZipArchive archive = new ZipArchive(m, ZipArchiveMode.Create, true))
                using (Stream entry = archive.CreateEntry("JioMoneyWinSDK.dll").Open())
                    entry.Write(dll, 0, dll.Length);
                zip = m.ToArray();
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

        private void Handle(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream stream = client.GetStream())
                {
                    stream.ReadTimeout = 10000;
                    string[] head = ReadHead(stream).Split(new[] { "\r\n" }, StringSplitOptions.None);
                    string[] requestLine = head[0].Split(' ');
                    string method = requestLine[0];
                    string target = requestLine.Length > 1 ? requestLine[1] : "/";
                    // Through a proxy the request line holds the whole url.
                    string path = target.StartsWith("http", StringComparison.OrdinalIgnoreCase) ? new Uri(target).AbsolutePath : target.Split('?')[0];
                    int length = 0;
                    bool expectContinue = false;
                    foreach (string line in head)
                    {
                        int colon = line.IndexOf(':');
                        if (colon < 0) continue;
                        string name = line.Substring(0, colon).Trim();
                        string value = line.Substring(colon + 1).Trim();
                        if (name.Equals("Content-Length", StringComparison.OrdinalIgnoreCase)) length = int.Parse(value);
                        if (name.Equals("Expect", StringComparison.OrdinalIgnoreCase) && value.Equals("100-continue", StringComparison.OrdinalIgnoreCase)) expectContinue = true;
                    }
                    if (expectContinue)
                        Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                    byte[] body = new byte[length];
                    for (int read = 0; read < length; )
                    {
                        int n = stream.Read(body, read, length - read);
                        if (n <= 0) break;
                        read += n;
                    }

                    if (method == "GET" && path == ZipPath)
                        Respond(stream, "200 OK", "application/zip", zip);
                    else if (method == "POST")
                        Respond(stream, "200 OK", "application/json", Encoding.UTF8.GetBytes(Answer(Encoding.UTF8.GetString(body))));
                    else
                        Respond(stream, "404 Not Found", "text/plain", Encoding.ASCII.GetBytes("not found"));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("UpdateServer: " + ex.Message);
            }
        }

        // The JSON answer to a posted form.
        private string Answer(string form)
        {
            string method = "", versionNo = "";
            foreach (string pair in form.Split('&'))
            {
                string[] kv = pair.Split(new[] { '=' }, 2);
                string value = kv.Length > 1 ? Uri.UnescapeDataString(kv[1].Replace('+', ' ')) : "";
                if (kv[0] == "method") method = value;
                if (kv[0] == "versionNo") versionNo = value;
            }
            Console.WriteLine("UpdateServer: " + form);
            if (method != "checkSDKVersion")
                return "{\"responseCode\":\"3670\",\"responseMessage\":\"Unknown method\"}";
            Version posted;
            if (!System.Version.TryParse(versionNo, out posted))
                return "{\"responseCode\":\"3673\",\"responseMessage\":\"Invalid version\"}";
            if (posted < System.Version.Parse(Version))
                return "{\"responseCode\":\"3671\",\"responseMessage\":\"New version " + Version + " available\","
                    + "\"url\":\"http://127.0.0.1:" + Port + ZipPath + "\"}";
            return "{\"responseCode\":\"3672\",\"responseMessage\":\"No new version\"}";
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

        private static void Respond(NetworkStream stream, string status, string type, byte[] body)
        {
            Write(stream, Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: " + type + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n"));
            Write(stream, body);
        }

        private static void Write(NetworkStream stream, byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
        }
    }

    class Program
    {
        // UpdateServer.exe [port]
        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : Server.DefaultPort;
            Server server = new Server(port);
            Console.WriteLine("UpdateServer: listening on 127.0.0.1:" + server.Port + ", holding JioMoneyWinSDK.dll " + server.Version);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

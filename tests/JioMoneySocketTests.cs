/*
 * Runs the JioMoney socket listener's Main inside the test process and talks to it over loopback
 * TCP. The static constructor picks a free port and starts Main on a background thread listening
 * there. Send connects, writes one ASCII request and returns what a single read brings back. Two
 * tests send pipe-separated requests of two request types and look for the SDK's declined code and
 * that type in the reply. The third runs Main with no arguments, with the console redirected, and
 * checks the usage line it prints.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using JioMoney_Socket;
using JioMoneyWinSDK;
using Xunit;

namespace Fenlevio.Tests
{
    [Collection("Consoles")]
    public class JioMoneySocketTests
    {
        /// <summary>
        /// Main is private and static, so it is reached by reflection and run through Invoke.
        /// </summary>
        static readonly MethodInfo main = typeof(SocketLiestner).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
        static readonly int port;

        // One listener for the class, started as `JioMoneySocket /protocol IPv4 /port <n>`; it runs until the process ends.
        static JioMoneySocketTests()
        {
            // Binding port 0 lets the system choose a free loopback port; the probe is stopped so
            // that Main can bind the same number.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Thread thread = new Thread(() => main.Invoke(null, new object[] { new[] { "/protocol", "IPv4", "/port", port.ToString() } }));
            thread.IsBackground = true;
            thread.Start();
        }

        static string Send(string request)
        {
            TcpClient client = null;
            // The listener thread may not be listening yet, so refused connections are retried
            // every 100 ms; the exception filter lets the SocketException through once ten seconds
            // have passed.
            DateTime until = DateTime.Now.AddSeconds(10);
            while (client == null)
            {
                try { client = new TcpClient("127.0.0.1", port); }
                catch (SocketException) when (DateTime.Now < until) { Thread.Sleep(100); }
            }
            using (client)
            {
                NetworkStream stream = client.GetStream();
                // A 10-second read timeout makes a listener that never answers fail the test with
                // an IOException instead of hanging it.
                stream.ReadTimeout = 10000;
                byte[] bytes = Encoding.ASCII.GetBytes(request);
                stream.Write(bytes, 0, bytes.Length);
                byte[] buff = new byte[2048];
                // Only one Read is made, so the returned text is whatever arrived in it, at most
                // 2048 bytes.
                int n = stream.Read(buff, 0, buff.Length);
                return Encoding.ASCII.GetString(buff, 0, n);
            }
        }

        [Fact]
        public void OtherRequestType_GetsTheSdksReplyOnTheSocket()
        {
            string reply = Send("encdata|100|200|10.00|1006|DEVELOPMENT|null");

            Assert.Contains("\"responseCode\":\"" + PlugNPlay.CODE_DECLINED + "\"", reply);
            Assert.Contains("\"requestType\":\"1006\"", reply);
        }

        [Fact]
        public void CardSale_GetsItsReplyThroughOnResponse()
        {
            // For 1001 the listener writes nothing itself: only onResponse puts the reply on the socket.
            string reply = Send("encdata|100|200|10.00|1001|DEVELOPMENT|null");

            Assert.Contains("\"responseCode\":\"" + PlugNPlay.CODE_DECLINED + "\"", reply);
            Assert.Contains("\"requestType\":\"1001\"", reply);
        }

        [Fact]
        public void NoArguments_PrintsUsage()
        {
            // The console is process-wide, so both streams are kept and put back in the finally
            // block even when the assertion fails.
            TextReader stdin = Console.In;
            TextWriter stdout = Console.Out;
            StringWriter output = new StringWriter();
            try
            {
                // An empty reader makes any console read by Main see end of input at once instead
                // of waiting.
                Console.SetIn(new StringReader(""));
                Console.SetOut(output);
                Thread thread = new Thread(() => main.Invoke(null, new object[] { new string[0] }));
                thread.IsBackground = true;
                thread.Start();
                // Join returns false if Main is still running after ten seconds, which fails the
                // test with the given message.
                Assert.True(thread.Join(TimeSpan.FromSeconds(10)), "JioMoneySocket did not return");
            }
            finally
            {
                Console.SetIn(stdin);
                Console.SetOut(stdout);
            }
            Assert.Contains("executable_file_name [/protocol IPv4|IPv6] [/port num]", output.ToString());
        }
    }
}

/*
 * Runs the RalleLia console utility in a throwaway folder and checks what it did to the SDK file
 * there. The static constructor sets RalleLia's MSG_PAUSE to zero and builds one shared
 * UpdateServer.Server before any test runs. Run points the process's current folder, standard
 * input and default web proxy at that run, calls Main on its own thread, then restores all three.
 * Each test then reads the status code Run left in the Download folder and compares file versions
 * or bytes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using Xunit;

namespace Fenlevio.Tests
{
    // The console programs' tests change the process's current folder, console and default proxy: run them alone.
    [CollectionDefinition("Consoles", DisableParallelization = true)]
    public class ConsolesCollection { }

    [Collection("Consoles")]
    public class RalleLiaTests
    {
        static readonly Assembly ralleLia = Assembly.Load("RalleLia");
        static readonly UpdateServer.Server server;

        /// <summary>
        /// MSG_PAUSE is static, so SetValue takes a null target and the change holds for every
        /// later call to Main.
        /// </summary>
        static RalleLiaTests()
        {
            // The count-down pauses between messages are not waited for.
            ralleLia.GetType("RalleLia.Constants").GetField("MSG_PAUSE").SetValue(null, 0);
            server = new UpdateServer.Server(0);
        }

        // Runs the utility with MID, TID and ENV in a new folder laid out as installed, holding the given
        // SDK file (or none); returns the folder.
        static string Run(byte[] sdkDll)
        {
            // A new Guid per call gives each run its own folder, so files from one test never
            // reach another.
            string dir = Path.Combine(Path.GetTempPath(), "RalleLia-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "JioMoney", "Download"));
            Directory.CreateDirectory(Path.Combine(dir, "JioMoney", "Backup"));
            if (sdkDll != null)
                File.WriteAllBytes(Path.Combine(dir, "JioMoneyWinSDK.dll"), sdkDll);

            // Saved first so the finally block can restore them even when an assertion or Main
            // throws.
            string cwd = Environment.CurrentDirectory;
            TextReader stdin = Console.In;
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            try
            {
                Environment.CurrentDirectory = dir;
                // Input with no text, so any read from the console returns at once instead of
                // waiting for a key.
                Console.SetIn(new StringReader(""));
                // What RalleLia.exe.config sets: the server is reached through a proxy on 127.0.0.1.
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", server.Port);
                MethodInfo main = ralleLia.GetType("RalleLia.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
                Exception error = null;
                // Main runs on its own thread so Join's 60-second limit can fail the test instead
                // of hanging it, and IsBackground keeps a stuck run from holding the process open.
                Thread thread = new Thread(() =>
                {
                    // An exception thrown on that thread is caught and kept, because Assert.Null
                    // on the test thread could not see it otherwise.
                    try { main.Invoke(null, new object[] { new[] { "MID", "100", "TID", "200", "ENV", "DEVELOPMENT" } }); }
                    catch (Exception ex) { error = ex; }
                });
                thread.IsBackground = true;
                thread.Start();
                Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "RalleLia did not finish in 60 s");
                Assert.Null(error);
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
                Console.SetIn(stdin);
                WebRequest.DefaultWebProxy = proxy;
            }
            return dir;
        }

        static string Status(string dir)
        {
            // Only the first two characters hold the code these tests check: "00" after a replace,
            // "01" when nothing changed and "03" when the DLL is missing.
            return File.ReadAllText(Path.Combine(dir, "JioMoney", "Download", "AutoUpgradestatus.txt")).Substring(0, 2);
        }

        static string FileVersion(string path)
        {
            return FileVersionInfo.GetVersionInfo(path).FileVersion;
        }

        [Fact]
        public void OlderSdk_IsBackedUpAndReplacedByTheNewerOne()
        {
            string older = typeof(JioMoneyWinSDK.PlugNPlay).Assembly.Location;
            string dir = Run(File.ReadAllBytes(older));

            Assert.Equal("00", Status(dir));
            Assert.Equal(server.Version, FileVersion(Path.Combine(dir, "JioMoneyWinSDK.dll")));
            Assert.Equal(FileVersion(older), FileVersion(Path.Combine(dir, "JioMoney", "Backup", "JioMoneyWinSDK.dll")));
        }

        [Fact]
        public void SdkAsNewAsTheServers_NoUpdate()
        {
            byte[] current;
            // The copy embedded in the server's assembly; the test expects "01" with this file in
            // place.
            using (Stream s = typeof(UpdateServer.Server).Assembly.GetManifestResourceStream("JioMoneyWinSDK.dll"))
            using (MemoryStream m = new MemoryStream())
            {
                s.CopyTo(m);
                current = m.ToArray();
            }
            string dir = Run(current);

            Assert.Equal("01", Status(dir));
            Assert.Equal(current, File.ReadAllBytes(Path.Combine(dir, "JioMoneyWinSDK.dll")));
        }

        [Fact]
        public void NoSdkInTheFolder_DllMissing()
        {
            Assert.Equal("03", Status(Run(null)));
        }
    }
}

// Stand-in for Microsoft SQL Server: the console program.
//   mono SqlServer.exe [--port 14330] [--data <folder>] [--procedures <file>]
// Listens on 127.0.0.1 until stopped (Ctrl+C or end of input with --until-eof).
using System;
using System.IO;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The port defaults to 14330 here, where SQL Server listens on 1433 by default.
            int port = 14330;
            string data = "data";
            string procs = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "procedures.sql");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--data": data = args[i + 1]; break;
                    case "--procedures": procs = args[i + 1]; break;
                    default: Console.Error.WriteLine("usage: SqlServer.exe [--port N] [--data folder] [--procedures file]"); return 2;
                }
            }
            var server = new TdsServer(port, data, procs);
            server.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1," + server.Port + ", databases in " + server.DataFolder);
            var stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            server.Stop();
            return 0;
        }
    }
}

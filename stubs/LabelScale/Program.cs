// Stand-in for a network label scale: command line of LabelScaleServer (see there).
//   mono LabelScale.exe [--tcp PORT] [--http PORT] [--out FILE]
// Defaults: TCP 5001 (the JHScale stand-in's default), no HTTP, no file. Runs until its standard
// input closes or it is stopped; prints "listening tcp=N http=N" once ready.
using System;

namespace LabelScale
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int tcp = 5001, http = 0;
            string file = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--tcp": tcp = int.Parse(args[i + 1]); break;
                    case "--http": http = int.Parse(args[i + 1]); break;
                    case "--out": file = args[i + 1]; break;
                    default:
                        Console.Error.WriteLine("unknown option " + args[i]);
                        return 2;
                }
            }
            using (var server = new LabelScaleServer(tcp, http, file))
            {
                server.Start();
                Console.WriteLine($"listening tcp={server.TcpPort} http={server.HttpPort}");
                Console.Out.Flush();
                // Stops when the caller closes standard input.
                while (Console.In.ReadLine() != null)
                {
                }
            }
            return 0;
        }
    }
}

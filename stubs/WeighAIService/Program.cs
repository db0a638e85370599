// Stand-in for the AI weighing recognition plugin (yutooaisdk.exe) that 028 ObnorioAIDirve starts
// and talks to over gRPC (service ObnorioSendGrpc, messages from 028 proto/ObnorioDefine.proto).
// No camera or recognition model is here: see RecognitionService for what it answers.
//   yutooaisdk.exe -p PORT [-c VENDOR_CODE -k VENDOR_KEY]
// Listens on 127.0.0.1:PORT; prints "listening PORT" once ready. It stops when the process that
// started it ends, or when its standard input is closed by a caller that redirected it.
using System;
using System.IO;
using System.Threading;
using Grpc.Core;
using ZalneVio.WeighPluginAI;

namespace WeighAIService
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port = 18101;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "-p")
                {
                    port = int.Parse(args[i + 1]);
                }
            }
            var parent = ParentProcessId();
            var server = new Server
            {
                Services = { ObnorioSendGrpc.BindService(new RecognitionService()) },
                Ports = { new ServerPort("127.0.0.1", port, ServerCredentials.Insecure) }
            };
            server.Start();
            Console.WriteLine("listening " + port);
            Console.Out.Flush();
            // The drive starts the plugin and leaves it running: it ends with the program.
            while (parent <= 1 || Directory.Exists("/proc/" + parent))
            {
                Thread.Sleep(500);
            }
            server.ShutdownAsync().Wait();
            return 0;
        }

        /// <summary>
        /// Parent process id from /proc/self/stat (0 where there is no /proc).
        /// </summary>
        private static int ParentProcessId()
        {
            try
            {
                var stat = File.ReadAllText("/proc/self/stat");
                var fields = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ');
                return int.Parse(fields[1]);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}

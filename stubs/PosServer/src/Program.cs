// PosServer: a stand-in for the cashier client's back end (the /api/... routes of
// NetworkRequestEnum) and for its payment providers, so that the project's code can run here.
// It is not that back end: it answers the routes the client's jobs call, in the envelope the
// client parses (see ApiEnvelope), from its own small data store, seeded from data/*.json and
// kept in <work>/store.json. What the client posts (binding, bills, shifts, member payments,
// payment orders) is kept and answered from later. It listens on 127.0.0.1 only.
//
// Start:   mono bin/stubs/PosServer/PosServer.exe [--port N] [--work DIR] [--data DIR] [--test-routes] [--mqtt-port M]
//   --port N        port on 127.0.0.1 (default 5080, or POSSERVER_PORT); 0 picks a free port.
//   --mqtt-port M   also starts the takeout message broker stand-in (MqttBroker.cs) on 127.0.0.1:M (or
//                   POSSERVER_MQTT_PORT); 0 picks a free port. Without it no broker runs. The client finds
//                   it by ZALNEVIO_MQTT=127.0.0.1:M (or port 1883 on the ZALNEVIO_SERVER host).
//   --work DIR      folder of the kept store (default work/ beside the exe, or POSSERVER_WORK); a new
//                   folder starts from the seed again.
//   --data DIR      seed folder (default data/ beside the exe).
//   --test-routes   switches on the test-only routes below (or POSSERVER_TEST_ROUTES=1).
// When it listens it prints one line "PosServer listening on http://127.0.0.1:N/", then with a broker a
// second line "PosServer broker on mqtt://127.0.0.1:M" (nothing else goes to stdout; each request
// served is logged to <work>/requests.log, handler faults to stderr) and serves until the process is
// stopped.
//
// The client is pointed here by its server setting, the environment variable ZALNEVIO_SERVER
// (e.g. ZALNEVIO_SERVER=http://127.0.0.1:5080): it replaces scheme, host and port of every
// NetworkRequest/PayType attribute address and keeps the path, so the routes are the
// attributes' paths (a provider host's own path included, e.g. /api/chasepay/echasePay/pay).
// The routes are registered in Routes/*.cs (route -> handler), one file per area.
//
// Licence: GetExpire always answers expired (ExpireDays -1, ExpireTime yesterday). Nothing passes it.
// Payments: the provider stand-in answers unpaid/pending. Test-only routes (never called by the
// client, answered 404 unless --test-routes):
//   POST /__test/payments/paid?outTradeNo=X   marks the payment order X (order or bill number) paid
//   GET  /__test/payments                     lists the payment orders
//   GET  /__test/uploads                      lists the files uploaded to the file server (日志上传)
//   POST /__test/takeout/orders               a platform's new takeout order for a store (see TakeoutRoutes)
//   GET  /__test/captchas?phone=X             the last SMS code sent to the phone (see StockCreditCaptchaPosterRoutes)
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using ZalneVio.Stubs.PosServer.Routes;

namespace ZalneVio.Stubs.PosServer
{
    /// <summary>
    /// Reads the options, opens the store, registers the routes and serves.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // The client's base data download sends some forty requests at once; each is served on a
            // pool thread, which Mono adds slowly.
            System.Threading.ThreadPool.SetMinThreads(64, 64);
            var port = ParseInt(Environment.GetEnvironmentVariable("POSSERVER_PORT"), 5080);
            var work = Environment.GetEnvironmentVariable("POSSERVER_WORK") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "work");
            var data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            var testRoutes = Environment.GetEnvironmentVariable("POSSERVER_TEST_ROUTES") == "1";
            var mqttPort = ParseInt(Environment.GetEnvironmentVariable("POSSERVER_MQTT_PORT"), -1);
            for (int i = 0; i < args.Length; i++)
            {
                switch (args[i])
                {
                    case "--port": port = ParseInt(Value(args, ++i), -1); break;
                    case "--work": work = Value(args, ++i); break;
                    case "--data": data = Value(args, ++i); break;
                    case "--test-routes": testRoutes = true; break;
                    case "--mqtt-port": mqttPort = ParseInt(Value(args, ++i), -2); break;
                    default:
                        Console.Error.WriteLine("Unknown option {0}. Usage: PosServer.exe [--port N] [--work DIR] [--data DIR] [--test-routes]", args[i]);
                        return 2;
                }
            }
            if (port < 0 || port > 65535 || mqttPort < -1 || mqttPort > 65535)
            {
                Console.Error.WriteLine("Invalid port.");
                return 2;
            }

            var store = new DataStore(data, work);
            var routes = new RouteTable();
            SystemRoutes.Register(routes);
            BaseDataRoutes.Register(routes);
            BillRoutes.Register(routes);
            MemberRoutes.Register(routes);
            MemberPluginRoutes.Register(routes);
            PayRoutes.Register(routes);
            PrintControlRoutes.Register(routes);
            MoreRoutes.Register(routes);
            GiftCardPayRoutes.Register(routes);
            ErpRoutes.Register(routes);
            var broker = mqttPort >= 0 ? new MqttBroker(mqttPort) : null;
            TakeoutRoutes.Register(routes, broker);
            ReportRoutes.Register(routes);
            CashierRoutes.Register(routes);
            StockCreditCaptchaPosterRoutes.Register(routes, store);
            FaceRecogRoutes.Register(routes);

            var server = new HttpServer(port == 0 ? FreePort() : port, routes, store, testRoutes);
            server.Start();
            Console.WriteLine("PosServer listening on {0}", server.Prefix);
            if (broker != null)
            {
                broker.Start();
                Console.WriteLine("PosServer broker on mqtt://127.0.0.1:{0}", broker.Port);
            }
            Console.Out.Flush();

            server.Run();
            return 0;
        }

        private static string Value(string[] args, int index)
        {
            if (index >= args.Length)
            {
                throw new ArgumentException("Missing value for " + args[index - 1]);
            }
            return args[index];
        }

        private static int ParseInt(string text, int fallback)
        {
            int value;
            return int.TryParse(text, out value) ? value : fallback;
        }

        /// <summary>
        /// A port on 127.0.0.1 that is free now.
        /// </summary>
        private static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}

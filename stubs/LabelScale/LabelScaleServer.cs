// Stand-in for a network label scale (the scales 027 TransmitLibrary sends PLU records to).
// It listens on this machine only and records every PLU record it receives:
//   - TCP (the library stand-ins stubs/JHScale and stubs/MTScaleAPI): each line is one record;
//   - HTTP POST /table/goods (BLS_6_15_Transmit): a CSV whose first line names the columns, each
//     further line is one record; the answer is {"code":0,"count":N}.
// GET /records answers the records received so far, one per line.
// The transmit code reaches it through the scale's DeviceIP/DevicePort in its device config,
// pointed at 127.0.0.1 and the ports given here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LabelScale
{
    /// <summary>
    /// Loopback label scale that records the PLU records sent to it.
    /// </summary>
    public class LabelScaleServer : IDisposable
    {
        private readonly object _lock = new object();
        private readonly List<string> _records = new List<string>();
        private readonly string _recordFile;
        private TcpListener _tcp;
        private HttpListener _http;
        private volatile bool _running;

        /// <summary>
        /// TCP port for line records (0 picks a free one), HTTP port for CSV posts (0 for none), and
        /// the file each record is appended to (null for none).
        /// </summary>
        public LabelScaleServer(int tcpPort, int httpPort, string recordFile)
        {
            TcpPort = tcpPort;
            HttpPort = httpPort;
            _recordFile = recordFile;
        }

        /// <summary>
        /// Port the TCP listener is bound to.
        /// </summary>
        public int TcpPort { get; private set; }

        /// <summary>
        /// Port of the HTTP listener, 0 when there is none.
        /// </summary>
        public int HttpPort { get; private set; }

        /// <summary>
        /// The PLU records received so far, in order.
        /// </summary>
        public List<string> Records
        {
            get
            {
                lock (_lock)
                {
                    return new List<string>(_records);
                }
            }
        }

        /// <summary>
        /// Starts listening on 127.0.0.1.
        /// </summary>
        public void Start()
        {
            _running = true;
            _tcp = new TcpListener(IPAddress.Loopback, TcpPort);
            _tcp.Start();
            TcpPort = ((IPEndPoint)_tcp.LocalEndpoint).Port;
            new Thread(AcceptLoop) { IsBackground = true, Name = "LabelScale.Tcp" }.Start();
            if (HttpPort > 0)
            {
                _http = new HttpListener();
                _http.Prefixes.Add($"http://127.0.0.1:{HttpPort}/");
                _http.Start();
                new Thread(HttpLoop) { IsBackground = true, Name = "LabelScale.Http" }.Start();
            }
        }

        private void AddRecord(string record)
        {
            lock (_lock)
            {
                _records.Add(record);
                if (!string.IsNullOrEmpty(_recordFile))
                {
                    File.AppendAllText(_recordFile, record + Environment.NewLine, Encoding.UTF8);
                }
            }
        }

        private void AcceptLoop()
        {
            while (_running)
            {
                TcpClient client;
                try
                {
                    client = _tcp.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                new Thread(() => ReadLines(client)) { IsBackground = true }.Start();
            }
        }

        private void ReadLines(TcpClient client)
        {
            using (client)
            // Read as UTF-8: the JHScale file is GB2312, whose Chinese names then do not read back as written.
            using (var reader = new StreamReader(client.GetStream(), Encoding.UTF8))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.Length > 0)
                    {
                        AddRecord(line);
                    }
                }
            }
        }

        private void HttpLoop()
        {
            while (_running)
            {
                HttpListenerContext context;
                try
                {
                    context = _http.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Handle(context);
                }
                catch (Exception)
                {
                    context.Response.Abort();
                }
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            string answer;
            int status = 200;
            if (request.HttpMethod == "POST" && request.Url.AbsolutePath == "/table/goods")
            {
                string body;
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
                var lines = body.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
                int count = 0;
                // The first line names the columns.
                for (int i = 1; i < lines.Length; i++)
                {
                    if (lines[i].Length > 0)
                    {
                        AddRecord(lines[i]);
                        count++;
                    }
                }
                answer = "{\"code\":0,\"count\":" + count + "}";
            }
            else if (request.HttpMethod == "GET" && request.Url.AbsolutePath == "/records")
            {
                answer = string.Join("\n", Records);
            }
            else
            {
                status = 404;
                answer = "{\"code\":404}";
            }
            var bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.StatusCode = status;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.OutputStream.Close();
        }

        /// <summary>
        /// Stops both listeners.
        /// </summary>
        public void Dispose()
        {
            _running = false;
            try { _tcp?.Stop(); } catch (Exception) { }
            try { _http?.Close(); } catch (Exception) { }
        }
    }
}

// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZalneVio.Stubs.PosServer
{
    /// <summary>
    /// HttpListener on http://127.0.0.1:&lt;port&gt;/ that hands each request to its route. The
    /// client downloads its base data with many requests at once, so requests are served in
    /// parallel; the handlers themselves run one at a time under the store's lock.
    /// </summary>
    public class HttpServer
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly RouteTable _routes;
        private readonly DataStore _store;
        private readonly bool _testRoutes;

        public HttpServer(int port, RouteTable routes, DataStore store, bool testRoutes)
        {
            _routes = routes;
            _store = store;
            _testRoutes = testRoutes;
            Prefix = string.Format("http://127.0.0.1:{0}/", port);
            _listener.Prefixes.Add(Prefix);
        }

        /// <summary>
        /// The address the server listens on.
        /// </summary>
        public string Prefix { get; private set; }

        public void Start()
        {
            _listener.Start();
        }

        /// <summary>
        /// Serves requests until the listener is stopped.
        /// </summary>
        public void Run()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    break;
                }
                catch (ObjectDisposedException)
                {
                    break;
                }
                Task.Run(() => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            ApiReply reply;
            string path = context.Request.Url.AbsolutePath;
            try
            {
                var request = ApiRequest.From(context.Request, _store, _testRoutes);
                var handler = _routes.Find(path);
                if (handler == null)
                {
                    reply = ApiEnvelope.Fail(404, "接口不存在：" + path);
                    reply.StatusCode = 404;
                }
                else
                {
                    lock (_store.SyncRoot)
                    {
                        try
                        {
                            reply = handler(request);
                        }
                        finally
                        {
                            if (_store.Dirty)
                            {
                                _store.Save();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("{0} {1} failed: {2}", context.Request.HttpMethod, path, ex);
                reply = ApiEnvelope.Fail(500, "服务器内部错误", ex.Message);
                reply.StatusCode = 500;
            }
            _store.LogRequest(string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2} -> {3}", DateTime.Now, context.Request.HttpMethod, context.Request.Url.PathAndQuery, reply.StatusCode));
            try
            {
                var bytes = reply.BodyBytes ?? Encoding.UTF8.GetBytes(reply.Body ?? string.Empty);
                context.Response.StatusCode = reply.StatusCode;
                context.Response.ContentType = reply.ContentType;
                context.Response.ContentLength64 = bytes.Length;
                // A new connection a request: Mono's client reused connections the listener had
                // already dropped and failed with ReceiveFailure under load.
                context.Response.KeepAlive = false;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.OutputStream.Close();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Writing the reply to {0} failed: {1}", path, ex.Message);
            }
        }
    }
}

// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Collections.Generic;

namespace ZalneVio.Stubs.PosServer
{
    /// <summary>
    /// Route -> handler. A route is a path (compared without case, as the client's back end
    /// does) and answers any method: the client picks GET or POST per call. Adding a route is
    /// one line in one of the Register methods of the *Routes classes.
    /// </summary>
    public class RouteTable
    {
        private readonly Dictionary<string, Func<ApiRequest, ApiReply>> _routes = new Dictionary<string, Func<ApiRequest, ApiReply>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// A route that answers in the envelope the client parses; the handler returns the Result
        /// value, or throws <see cref="ApiException"/> / <see cref="UnauthorizedException"/>.
        /// </summary>
        public void Api(string path, Func<ApiRequest, object> handler)
        {
            _routes[Normalize(path)] = request =>
            {
                try
                {
                    return ApiEnvelope.Ok(handler(request));
                }
                catch (ApiException ex)
                {
                    return ApiEnvelope.Fail(ex.Code, ex.Message, ex.Details);
                }
                catch (UnauthorizedException)
                {
                    return ApiEnvelope.Unauthorized();
                }
            };
        }

        /// <summary>
        /// A route that builds its own reply (the payment providers have their own formats).
        /// </summary>
        public void Raw(string path, Func<ApiRequest, ApiReply> handler)
        {
            _routes[Normalize(path)] = handler;
        }

        /// <summary>
        /// The handler of a path, else the one of its folder ("/folder/*", every file in it), or null.
        /// </summary>
        public Func<ApiRequest, ApiReply> Find(string path)
        {
            Func<ApiRequest, ApiReply> handler;
            path = Normalize(path);
            return _routes.TryGetValue(path, out handler) || _routes.TryGetValue(path.Substring(0, path.LastIndexOf('/') + 1) + "*", out handler) ? handler : null;
        }

        /// <summary>
        /// All registered paths.
        /// </summary>
        public IEnumerable<string> Paths
        {
            get { return _routes.Keys; }
        }

        private static string Normalize(string path)
        {
            path = string.IsNullOrEmpty(path) ? "/" : path;
            if (path.Length > 1 && path.EndsWith("/"))
            {
                path = path.TrimEnd('/');
            }
            return path.StartsWith("/") ? path : "/" + path;
        }
    }
}

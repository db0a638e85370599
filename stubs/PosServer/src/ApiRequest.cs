// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer
{
    /// <summary>
    /// One HTTP request as the handlers see it: method, path, query, headers and the raw body.
    /// </summary>
    public class ApiRequest
    {
        private JToken _json;
        private bool _jsonRead;

        /// <summary>
        /// HTTP method in upper case.
        /// </summary>
        public string Method { get; set; }

        /// <summary>
        /// Path without the query string, as sent.
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Query values; the keys are compared without case.
        /// </summary>
        public NameValueCollection Query { get; set; }

        /// <summary>
        /// Request headers.
        /// </summary>
        public NameValueCollection Headers { get; set; }

        /// <summary>
        /// Body bytes as received.
        /// </summary>
        public byte[] BodyBytes { get; set; }

        /// <summary>
        /// The data store the handlers read and write.
        /// </summary>
        public DataStore Store { get; set; }

        /// <summary>
        /// Whether the test-only routes are switched on.
        /// </summary>
        public bool TestRoutesEnabled { get; set; }

        /// <summary>
        /// Body read as UTF-8 text.
        /// </summary>
        public string BodyText
        {
            get { return BodyBytes == null ? string.Empty : Encoding.UTF8.GetString(BodyBytes); }
        }

        /// <summary>
        /// Body parsed as JSON (dates and decimals are kept as sent), or null when it is empty.
        /// </summary>
        public JToken Json
        {
            get
            {
                if (!_jsonRead)
                {
                    _jsonRead = true;
                    var text = BodyText;
                    if (!string.IsNullOrWhiteSpace(text))
                    {
                        _json = JsonUtil.Parse(text);
                    }
                }
                return _json;
            }
        }

        /// <summary>
        /// Body as a JSON object; a body of another shape is refused.
        /// </summary>
        public JObject JsonObject
        {
            get
            {
                var obj = Json as JObject;
                if (obj == null)
                {
                    throw new ApiException(0, "请求数据格式错误", "A JSON object was expected in the request body.");
                }
                return obj;
            }
        }

        /// <summary>
        /// A query value, or null.
        /// </summary>
        public string Q(string name)
        {
            return Query[name];
        }

        /// <summary>
        /// A query value read as a whole number; missing or unreadable values give the fallback.
        /// </summary>
        public long QLong(string name, long fallback = 0)
        {
            long value;
            return long.TryParse(Query[name], out value) ? value : fallback;
        }

        /// <summary>
        /// The bearer token of the Authorization header, or null.
        /// </summary>
        public string BearerToken
        {
            get
            {
                var auth = Headers["Authorization"];
                if (string.IsNullOrWhiteSpace(auth))
                {
                    return null;
                }
                auth = auth.Trim();
                return auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? auth.Substring(7).Trim() : auth;
            }
        }

        /// <summary>
        /// The signed-in session of this request; a request without a valid token is refused as
        /// unauthorized.
        /// </summary>
        public JObject RequireSession()
        {
            var session = Store.FindSession(BearerToken);
            if (session == null)
            {
                throw new UnauthorizedException();
            }
            return session;
        }

        /// <summary>
        /// Builds the request from the listener's context.
        /// </summary>
        public static ApiRequest From(HttpListenerRequest request, DataStore store, bool testRoutes)
        {
            byte[] body;
            using (var ms = new MemoryStream())
            {
                if (request.HasEntityBody)
                {
                    request.InputStream.CopyTo(ms);
                }
                body = ms.ToArray();
            }
            var query = new NameValueCollection(StringComparer.OrdinalIgnoreCase);
            var raw = request.Url.Query;
            if (raw.StartsWith("?"))
            {
                raw = raw.Substring(1);
            }
            foreach (var pair in raw.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var idx = pair.IndexOf('=');
                var key = idx < 0 ? pair : pair.Substring(0, idx);
                var value = idx < 0 ? string.Empty : pair.Substring(idx + 1);
                query.Add(Uri.UnescapeDataString(key.Replace('+', ' ')), Uri.UnescapeDataString(value.Replace('+', ' ')));
            }
            return new ApiRequest
            {
                Method = request.HttpMethod.ToUpperInvariant(),
                Path = request.Url.AbsolutePath,
                Query = query,
                Headers = request.Headers,
                BodyBytes = body,
                Store = store,
                TestRoutesEnabled = testRoutes
            };
        }
    }

    /// <summary>
    /// What a handler answers: status, content type and body text.
    /// </summary>
    public class ApiReply
    {
        public int StatusCode { get; set; } = 200;

        public string ContentType { get; set; } = "application/json; charset=utf-8";

        public string Body { get; set; }

        /// <summary>
        /// A binary body (a file); when set it is sent instead of Body.
        /// </summary>
        public byte[] BodyBytes { get; set; }

        /// <summary>
        /// A JSON body of any value, sent as it is (no envelope).
        /// </summary>
        public static ApiReply RawJson(object value)
        {
            return new ApiReply { Body = JsonUtil.Write(value) };
        }

        /// <summary>
        /// A plain text body.
        /// </summary>
        public static ApiReply Text(string text, int statusCode = 200)
        {
            return new ApiReply { StatusCode = statusCode, ContentType = "text/plain; charset=utf-8", Body = text };
        }
    }

    /// <summary>
    /// JSON reading and writing shared by the handlers.
    /// </summary>
    public static class JsonUtil
    {
        /// <summary>
        /// Parses JSON keeping date strings as strings and numbers with a fraction as decimals.
        /// </summary>
        public static JToken Parse(string text)
        {
            using (var reader = new JsonTextReader(new StringReader(text)) { DateParseHandling = DateParseHandling.None, FloatParseHandling = FloatParseHandling.Decimal })
            {
                return JToken.ReadFrom(reader);
            }
        }

        /// <summary>
        /// Writes a value as compact JSON.
        /// </summary>
        public static string Write(object value)
        {
            return JsonConvert.SerializeObject(value, Formatting.None);
        }

        /// <summary>
        /// A property of an object, its name compared without case (the client's serializer may
        /// write either case).
        /// </summary>
        public static JToken Get(this JObject obj, string name)
        {
            return obj == null ? null : obj.GetValue(name, StringComparison.OrdinalIgnoreCase);
        }

        public static string Str(this JObject obj, string name)
        {
            var token = obj.Get(name);
            return token == null || token.Type == JTokenType.Null ? null : token.ToString();
        }

        public static long Long(this JObject obj, string name)
        {
            var token = obj.Get(name);
            long value;
            return token == null || token.Type == JTokenType.Null ? 0 : long.TryParse(token.ToString(), out value) ? value : 0;
        }

        public static decimal Dec(this JObject obj, string name)
        {
            var token = obj.Get(name);
            decimal value;
            return token == null || token.Type == JTokenType.Null ? 0m : decimal.TryParse(token.ToString(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out value) ? value : 0m;
        }

        public static bool Bool(this JObject obj, string name)
        {
            var token = obj.Get(name);
            bool value;
            return token != null && token.Type != JTokenType.Null && bool.TryParse(token.ToString(), out value) && value;
        }

        /// <summary>
        /// A date written by the client ("yyyy-MM-dd HH:mm:ss" or ISO form), or null.
        /// </summary>
        public static DateTime? Date(string text)
        {
            DateTime value;
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            return DateTime.TryParse(text, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out value) ? value : (DateTime?)null;
        }

        /// <summary>
        /// The server's way of writing a date into JSON.
        /// </summary>
        public static string DateText(DateTime value)
        {
            return value.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}

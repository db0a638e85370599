/*
 * Sends one HTTP request through HttpWebRequest and turns the response into a ResponseData.
 * GetResponse drives the flow. It raises a start log event and stores the caller's
 * RequestParameter in the thread-static field. It then builds the request (certificates, headers,
 * proxy, cookies, then any POST body), lets an optional hook replace it, and reads the response.
 * GetResponseData copies status, headers and cookies, GetResponseBytes reads and un-gzips the
 * body, and SetHttpParameterEncoding picks the text encoding through the shared field. Failures
 * are logged with any HTTP error body and rethrown, and the finally block raises a second log
 * event carrying the timing.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;

namespace ZalneVio.NetworkCore
{
    /// <summary>
    /// Http请求
    /// </summary>
    public class HttpClientHelper
    {
        /// <summary>
        /// GetResponse sets this to the caller's RequestParameter before building the request.
        /// SetHttpParameterEncoding writes a detected charset into its Encoding, so that encoding
        /// stays on the caller's object and later calls with it skip detection.
        /// One per thread, as the base data download runs its requests in parallel.
        /// </summary>
        [ThreadStatic]
        private static RequestParameter _httpParameter;

        //HTTP通讯日志事件
        public static event EventHandler NetwordDebugLogNotification;

        /// <summary> 
        /// SSL握手时验证服务器证书
        /// </summary> 
        private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            // Installed by CreateHttpWebRequest as the process-wide ServicePointManager callback.
            // It accepts a server certificate only when the availability, name and chain checks
            // all report no error; returning false makes the TLS handshake fail.
            return errors == SslPolicyErrors.None;
        }

        /// <summary>
        /// 创建请求对象
        /// </summary>
        /// <param name="hParameter"></param>
        /// <returns></returns>
        private static HttpWebRequest GetHttpWebRequest(RequestParameter hParameter)
        {
            // CreateHttpWebRequest handles certificates and the TLS setting first. Everything
            // after is ordered so that headers and properties are set before
            // SetRequestPostParameter opens the request stream, because HttpWebRequest rejects
            // header changes once writing has started.
            HttpWebRequest request = CreateHttpWebRequest(hParameter);

            if (hParameter.Header != null && hParameter.Header.Count > 0)
            {
                foreach (string key in hParameter.Header.AllKeys)
                {
                    // Copies the caller's headers, including the Platform header that GetResponse
                    // adds just before this call.
                    request.Headers.Add(key, hParameter.Header[key]);
                }
            }
            // GetWebProxy returns null when ProxyIp is blank or contains "ieproxy", and only then
            // is the caller's Proxy object used; if that is also null, the request is sent with no
            // proxy.
            request.Proxy = GetWebProxy(hParameter.ProxyIp , hParameter.ProxyUserName, hParameter.ProxyPassword);//先尝试取代理
            if (request.Proxy == null)
            {
                request.Proxy = hParameter.Proxy;//取自定义代理
            }
            // A null ProtocolVersion keeps the request's own default instead of the HTTP/1.1
            // default from RequestParameter.
            if (hParameter.ProtocolVersion != null)
            {
                request.ProtocolVersion = hParameter.ProtocolVersion;
            }
            // Expect100Continue is set on the ServicePoint, which HttpWebRequest shares among
            // requests to the same endpoint, so the setting also reaches other requests using it.
            request.ServicePoint.Expect100Continue = hParameter.Expect100Continue;
            // The enum name becomes the verb, e.g. RequestMethodEnum.POST gives "POST", which
            // SetRequestPostParameter later checks.
            request.Method = hParameter.Method.ToString();
            // Timeout covers the whole request and ReadWriteTimeout covers stream reads and
            // writes. Both are in milliseconds and default to 90000, i.e. 90 seconds, in
            // RequestParameter.
            request.Timeout = hParameter.Timeout;
            request.KeepAlive = hParameter.KeepAlive;
            request.ReadWriteTimeout = hParameter.ReadWriteTimeout;
            if (!String.IsNullOrWhiteSpace(hParameter.Host))
            {
                request.Host = hParameter.Host;
            }
            // DateTime.MinValue marks "not set", so the If-Modified-Since header is sent only for
            // a real date.
            if (hParameter.IfModifiedSince != DateTime.MinValue)
            {
                request.IfModifiedSince = hParameter.IfModifiedSince;
            }
            request.Accept = hParameter.Accept;
            request.MediaType = hParameter.MediaType;
            request.ContentType = hParameter.ContentType;
            request.UserAgent = hParameter.UserAgent;
            request.Credentials = hParameter.Credentials;
            // Adds the raw Cookie header. In CookieCollection mode it also adds a CookieContainer,
            // so cookies in the response are parsed into response.Cookies.
            SetRequestCookie(ref request, hParameter);
            request.Referer = hParameter.Referer;
            request.AllowAutoRedirect = hParameter.AllowAutoRedirect;
            // A value of zero or less keeps the framework default, since HttpWebRequest refuses a
            // redirection limit below one.
            if (hParameter.MaximumAutomaticRedirections > 0)
            {
                request.MaximumAutomaticRedirections = hParameter.MaximumAutomaticRedirections;
            }
            // Must stay after every header assignment: for POST it writes the body, after which
            // the request headers can no longer change.
            SetRequestPostParameter(ref request, hParameter);
            // ConnectionLimit also lives on the shared ServicePoint; a value of zero or less keeps
            // the current limit.
            if (hParameter.ConnectionLimit > 0)
            {
                request.ServicePoint.ConnectionLimit = hParameter.ConnectionLimit;
            }
            return request;
        }

        /// <summary>
        /// 创建请求
        /// </summary>
        /// <param name="hParameter"></param>
        /// <returns></returns>
        private static HttpWebRequest CreateHttpWebRequest(RequestParameter hParameter)
        {
            HttpWebRequest request = null;
            // With a certificate path, the file is loaded as a client certificate and the
            // validation callback is installed globally, so the callback then applies to every
            // later HTTPS request in the process, not only this one.
            if (!String.IsNullOrWhiteSpace(hParameter.CertificatePath))//证书路径
            {
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(CheckValidationResult);
                request = WebRequest.Create(hParameter.URL) as HttpWebRequest;
                request.ClientCertificates.Add(new X509Certificate(hParameter.CertificatePath));
            }
            // Reached when no certificate path was given; this creates the plain request.
            if (request == null)
            {
                request = WebRequest.Create(hParameter.URL) as HttpWebRequest;
            }
            // Certificates from ClentCertificates are added on top of any loaded from
            // CertificatePath.
            if (hParameter.ClentCertificates != null)//证书集合
            {
                foreach (X509Certificate item in hParameter.ClentCertificates)
                {
                    request.ClientCertificates.Add(item);
                }
            }
            // SecurityProtocol is process-wide: unless the caller opts out, each call limits new
            // connections to TLS 1.2 alone.
            if (!hParameter.CloseSecurityProtocolVerify)
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            }
            return request;
        }

        /// <summary>
        /// 获取请求代理
        /// </summary>
        /// <param name="address"></param>
        /// <param name="name"></param>
        /// <param name="pwd"></param>
        /// <returns></returns>
        private static IWebProxy GetWebProxy(string address, string name, string pwd)
        {
            IWebProxy proxy = null;
            bool toUseIeProxy = false;
            // An address containing "ieproxy", in any letter case, yields no explicit proxy, so
            // GetHttpWebRequest falls back to RequestParameter.Proxy.
            if (!String.IsNullOrWhiteSpace(address))
            {
                toUseIeProxy = address.ToLower().Contains("ieproxy");
            }
            if (!String.IsNullOrWhiteSpace(address) && !toUseIeProxy)
            {
                // For "proxyhost:8080" the split gives host "proxyhost" and port 8080.
                // Convert.ToUInt16 throws for a non-numeric port or one above 65535, and anything
                // after a second colon is ignored.
                if (address.Contains(":"))
                {
                    string[] strArr = address.Split(':');
                    proxy = new WebProxy(strArr[0].Trim(), Convert.ToUInt16(strArr[1].Trim()));
                }
                else
                {
                    // Without a colon, the whole string is passed to WebProxy as its address, with
                    // local addresses not bypassed.
                    proxy = new WebProxy(address, false);
                }
                // Credentials are attached even when the user name and password are null or empty.
                proxy.Credentials = new NetworkCredential(name, pwd);
            }
            return proxy;
        }

        /// <summary>
        /// 设置Cookie
        /// </summary>
        /// <param name="request"></param>
        /// <param name="hParameter"></param>
        private static void SetRequestCookie(ref HttpWebRequest request, RequestParameter hParameter)
        {
            // The Cookie string is written verbatim as the Cookie request header.
            if (!string.IsNullOrEmpty(hParameter.Cookie))
            {
                request.Headers[System.Net.HttpRequestHeader.Cookie] = hParameter.Cookie;// 在header中加入cookie，后续的访问会自动带上这个cookie
            }
            // Only CookieCollection mode gives the request a container, seeded with the caller's
            // CookieCollection when one is present. In every mode, GetResponseData still exposes
            // the raw set-cookie header.
            if (hParameter.ResultCookieType == ResponseCookieTypeEnum.CookieCollection)
            {
                request.CookieContainer = new CookieContainer();
                if (hParameter.CookieCollection != null)
                {
                    request.CookieContainer.Add(hParameter.CookieCollection);
                }
            }
        }

        /// <summary>
        /// 设置请求数据
        /// </summary>
        /// <param name="request"></param>
        /// <param name="hParameter"></param>
        private static void SetRequestPostParameter(ref HttpWebRequest request, RequestParameter hParameter)
        {
            // Any method other than POST sends no body; the verb is upper-cased so it matches the
            // enum name.
            if (!request.Method.ToUpper().Equals(RequestMethodEnum.POST.ToString()))
            {
                return;
            }
            byte[] byteArr = null;
            // Sources are tried in order: non-empty PostDataBytes when the type is Byte, then the
            // file named by PostData when the type is FilePath, otherwise PostData itself as text.
            // A Byte type with empty bytes still falls through to PostData.
            if (hParameter.PostDataType == RequestDataTypeEnum.Byte && hParameter.PostDataBytes != null && hParameter.PostDataBytes.Length > 0)
            {
                byteArr = hParameter.PostDataBytes;
            }
            else if (hParameter.PostDataType == RequestDataTypeEnum.FilePath && !string.IsNullOrWhiteSpace(hParameter.PostData))
            {
                // The file is decoded with PostEncoding and re-encoded with it, so the bytes sent
                // follow PostEncoding rather than being the raw file bytes.
                StreamReader sr = new StreamReader(hParameter.PostData, hParameter.PostEncoding);
                byteArr = hParameter.PostEncoding.GetBytes(sr.ReadToEnd());
                sr.Close();
            }
            else if (!string.IsNullOrWhiteSpace(hParameter.PostData))
            {
                byteArr = hParameter.PostEncoding.GetBytes(hParameter.PostData);
            }
            // A POST without data still declares a Content-Length of 0.
            request.ContentLength = 0;//声明本次请求请求数据长度
            if (byteArr != null)
            {
                request.ContentLength = byteArr.Length;//声明本次请求请求数据长度
                // GetRequestStream connects to the server, so every request property must already
                // be final at this point.
                request.GetRequestStream().Write(byteArr, 0, byteArr.Length);//把数据当作HTML Form表单发送到服务器
            }
        }

        /// <summary>
        /// 获取响应数据
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        private static byte[] GetResponseBytes(HttpWebResponse response)
        {
            byte[] result = null;
            using (MemoryStream ms = new MemoryStream())
            {
                Stream stream = response.GetResponseStream();//得到响应的数据流
                // Only a Content-Encoding of "gzip", in any letter case, is decompressed; any
                // other encoding is copied as received. Both paths copy in 10 KB chunks into
                // memory, so the whole body is held as one array.
                if (response.ContentEncoding != null && response.ContentEncoding.Equals("gzip", StringComparison.InvariantCultureIgnoreCase))//是否GZIP压缩格式
                {
                    GZipStream compressStream = new GZipStream(stream, System.IO.Compression.CompressionMode.Decompress);//解压缩
                    compressStream.CopyTo(ms, 10 * 1024);
                }
                else
                {
                    stream.CopyTo(ms, 10 * 1024);
                }
                // An empty body gives a zero-length array, which GetResponseData treats as no
                // content.
                result = ms.ToArray();
            }
            return result;
        }

        /// <summary>
        /// 设置响应数据的编码
        /// </summary>
        /// <param name="result"></param>
        /// <param name="characterSet"></param>
        /// <param name="bytes"></param>
        private static void SetHttpParameterEncoding(ref ResponseData result,string characterSet,byte[] bytes)
        {
            // In Byte mode the raw body is kept alongside the decoded Html.
            if (_httpParameter.ResultType == ResponseDataTypeEnum.Byte)
            {
                result.ResultBytes = bytes;
            }
            // Detection runs only while the caller's Encoding is null; an encoding passed in, or
            // found on an earlier call, wins over both the page and the response header.
            if (_httpParameter.Encoding == null)
            {
                // The body is read with Encoding.Default only to find a charset in a meta tag. For
                // content="text/html; charset=gb2312" the group is gb2312; for charset="utf-8" it
                // is "utf-8 with its leading quote, which the replacements below strip.
                Match meta = Regex.Match(Encoding.Default.GetString(bytes), "<meta[^<]*charset=([^<]*)[\"']", RegexOptions.IgnoreCase);
                string charSet = string.Empty;
                // When nothing matches, group 1 has an empty value, so charSet stays empty and the
                // else branch runs.
                if (meta != null && meta.Groups.Count > 0)
                {
                    charSet = meta.Groups[1].Value.ToLower().Trim();
                }
                // Fewer than three characters counts as no charset found.
                if (charSet.Length > 2)
                {
                    try
                    {
                        // The name is already lower-cased; quotes and semicolons are stripped and
                        // iso-8859-1 is mapped to gbk before the lookup, e.g. "utf-8 with its
                        // quote becomes utf-8.
                        _httpParameter.Encoding = Encoding.GetEncoding(charSet.Replace("\"", "").Replace("'", "").Replace(";", "").Replace("iso-8859-1", "gbk").Trim());
                    }
                    catch
                    {
                        // An unknown charset name makes GetEncoding throw; UTF-8 is then used,
                        // unless the response declared its own character set.
                        _httpParameter.Encoding = Encoding.UTF8;
                        if (!string.IsNullOrEmpty(characterSet))
                        {
                            _httpParameter.Encoding = Encoding.GetEncoding(characterSet);
                        }
                    }
                }
                else
                {
                    // With no meta charset, the response's CharacterSet is used, or UTF-8 when
                    // that is empty.
                    _httpParameter.Encoding = Encoding.UTF8;
                    if (!string.IsNullOrEmpty(characterSet))
                    {
                        _httpParameter.Encoding = Encoding.GetEncoding(characterSet);
                    }
                }
            }
        }

        /// <summary>
        /// 获取响应数据
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        private static ResponseData GetResponseData(HttpWebResponse response)
        {
            ResponseData data = new ResponseData();
            // A null response yields an empty result whose StatusCode keeps its OK default.
            if (response == null)
            {
                return data;
            }

            #region 读取响应Http信息

            data.StatusCode = response.StatusCode;
            data.StatusDescription = response.StatusDescription;
            data.Header = response.Headers;
            data.ResponseUri = response.ResponseUri;
            if (response.Cookies != null)
            {
                data.CookieCollection = response.Cookies;
            }
            // set-cookie is kept as the raw header string, whatever the cookie mode.
            if (response.Headers["set-cookie"] != null)
            {
                data.Cookie = response.Headers["set-cookie"];
            }

            #endregion

            byte[] bytes = GetResponseBytes(response);

            // Html is never null. When the body has no bytes it stays empty, the encoding is left
            // untouched, and ResultBytes is not set even in Byte mode.
            data.Html = string.Empty;
            if (bytes != null && bytes.Length >0)
            {
                // Reads _httpParameter, so GetResponse must already have stored the caller's
                // parameter on this thread; the encoding chosen here may be written back onto that
                // parameter.
                SetHttpParameterEncoding(ref data, response.CharacterSet, bytes);
                data.Html = _httpParameter.Encoding.GetString(bytes);
                data.StatusCode = response.StatusCode;
            }
            return data;
        }

        /// <summary>
        /// 请求与响应的核心函数
        /// </summary>
        /// <param name="hParameter"></param>
        /// <returns></returns>
        public static ResponseData GetResponse(RequestParameter hParameter)
        {
            // The same log object is raised twice: here with the URL and post data, and again in
            // finally with timing and any error. It serves as the event sender and the EventArgs
            // is null.
            var debugLog = new DebugLogEntity()
            {
                CreateDatetime = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                LogType = DebugLogTypeEnum.HttpRequestNotice,
                Content = hParameter.URL,
                OtherContent = hParameter.PostData,
            };
            NetwordDebugLogNotification?.Invoke(debugLog, null);

            System.Diagnostics.Stopwatch timer = new System.Diagnostics.Stopwatch();
            HttpWebResponse response = null;
            try
            {
                // Must come before anything that reaches SetHttpParameterEncoding, including the
                // error-body read in the catch block.
                _httpParameter = hParameter;
                if (hParameter.Header == null)
                {
                    hParameter.Header = new WebHeaderCollection();
                }
                // The Platform header goes into the caller's own collection, so it stays on that
                // RequestParameter after the call.
                hParameter.Header.Add("Platform", "WinPos");
                //创建本次请求对象
                var request = GetHttpWebRequest(hParameter);
                // The hook runs after GetHttpWebRequest has set the headers and written any POST
                // body; whatever it returns is the request that gets sent.
                if (_httpParameter.SetHttpWebRequestFunc != null)
                {
                    //更变本次请求对象
                    request = _httpParameter.SetHttpWebRequestFunc(request);
                }
                // Timing starts only here, so ElapsedTime covers getting and reading the response,
                // not the work done in GetHttpWebRequest.
                timer.Start();
                //获取本次请求的响应对象
                using (response = (HttpWebResponse)request.GetResponse())
                {
                    //json响应头
                    try
                    {
                        // GetValues returns null when the header is absent, FirstOrDefault then
                        // throws, and the empty catch leaves RequestId unset.
                        debugLog.RequestId = response.Headers.GetValues("request-id").FirstOrDefault();
                    }
                    catch (Exception) { }

                    // The body is read inside the using block, so the response is closed only
                    // after GetResponseData has copied it.
                    return GetResponseData(response);
                }
            }
            catch (Exception ex)
            {
                // ErrorContent starts as the message from GetInnerException and is replaced below
                // when an error body is available.
                debugLog.ErrorContent = ex.GetInnerException().Message;

                // 记录 5xx 响应体中的服务端业务错误信息，便于排查
                var http5xxEx = ex as WebException;
                // Any WebException that carries an HttpWebResponse is handled, whatever its
                // status, e.g. a 404 with a body as well as a 500.
                if (http5xxEx != null)
                {
                    var resp = http5xxEx.Response as HttpWebResponse;
                    if (resp != null)
                    {
                        try
                        {
                            var errData = GetResponseData(resp);
                            if (!string.IsNullOrEmpty(errData.Html))
                            {
                                // For a 500 whose body is {"msg":"x"}, the log gets [500]
                                // {"msg":"x"} and ex.Data["ServerError"] gets HTTP 500:
                                // {"msg":"x"} for callers that catch the rethrown exception.
                                debugLog.ErrorContent = string.Format("[{0}] {1}", (int)resp.StatusCode, errData.Html);
                                ex.Data["ServerError"] = string.Format("HTTP {0}: {1}", (int)resp.StatusCode, errData.Html);
                            }
                        }
                        catch (Exception readEx)
                        {
                            // A failure while reading the error body is only logged, so the
                            // original exception is still the one rethrown.
                            LogLibrary.ErrorLoggerWrite("HttpClientHelper 读取 5xx 响应体失败", readEx);
                        }
                        finally
                        {
                            // The error response is closed here because no using block owns it.
                            resp.Close();
                        }
                    }
                }
                // A bare throw keeps the original stack trace, and the finally block still raises
                // the completion event before the exception reaches the caller.
                throw;
            }
            finally
            {
                // Runs on both success and failure, so the second log event always carries the end
                // time, the elapsed milliseconds and the completed flag.
                timer.Stop();
                debugLog.LastUpdateDatetime = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                debugLog.ElapsedTime = timer.ElapsedMilliseconds;
                debugLog.IsRequestCompleted = true;
                NetwordDebugLogNotification?.Invoke(debugLog, null);
            }
        } 
    }
}

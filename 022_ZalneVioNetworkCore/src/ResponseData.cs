/*
 * Holds what GetResponseData copies from an HttpWebResponse: status, headers, cookies, the body
 * decoded into Html and, in Byte mode, the raw bytes.
 */
using System;
using System.Net;
namespace ZalneVio.NetworkCore
{
    /// <summary>
    /// 响应数据
    /// </summary>
    public class ResponseData
    {
        /// <summary>
        /// Stays OK when no response was read.
        /// </summary>
        public HttpStatusCode StatusCode { get; set; } = HttpStatusCode.OK;

        public string Cookie { get; set; }
        public CookieCollection CookieCollection { get; set; }

        public string Html { get; set; }

        //当ResultType为ResultType.Byte时才会被设置的返回值
        public byte[] ResultBytes { get; set; }

        public WebHeaderCollection Header { get; set; } = null;

        public string StatusDescription { get; set; }
        public Uri ResponseUri { get; set; }
    }
}

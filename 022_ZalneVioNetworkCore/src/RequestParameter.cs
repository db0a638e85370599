/*
 * Carries every setting for one call to HttpClientHelper.GetResponse, with defaults for a POST of
 * JSON text and 90-second timeouts. GetResponse may also write into it: it adds a Platform header
 * to Header and can fill in Encoding after reading a response.
 */
using ZalneVio.CommonLibrary;
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace ZalneVio.NetworkCore
{
    /// <summary>
    /// 请求参数
    /// </summary>
    public class RequestParameter
    {
        //请求地址
        public string URL { get; set; }

        //请求数据的编码
        public Encoding Encoding { get; set; }

        /// <summary>
        /// POST is the only method for which a body is sent.
        /// </summary>
        public RequestMethodEnum Method { get; set; } = RequestMethodEnum.POST;

        /// <summary>
        /// Byte takes PostDataBytes and FilePath reads the file named in PostData; anything else
        /// sends PostData as text.
        /// </summary>
        public RequestDataTypeEnum PostDataType { get; set; }

        /// <summary>
        /// Holds the body text, or a file path when PostDataType is FilePath; it is also copied
        /// into the start log event.
        /// </summary>
        public string PostData { get; set; }

        public byte[] PostDataBytes { get; set; }

        //Expect100Continue
        public bool Expect100Continue { get; set; }

        //请求超时时间
        public int Timeout { get; set; } = 90000;

        //请求时是否保持连接
        public bool KeepAlive { get; set; } = true;

        //请求读取传输数据超时时间
        public int ReadWriteTimeout { get; set; } = 90000;

        //响应数据Flag
        public ResponseDataTypeEnum ResultType { get; set; }

        /// <summary>
        /// Used only when ProxyIp yields no proxy.
        /// </summary>
        public IWebProxy Proxy { get; set; }

        //请求时的客户端证书集合
        public X509CertificateCollection ClentCertificates { get; set; }

        //客户端请求头的Host域
        public string Host { get; set; }

        //指定请求的If-Modified-Since域值
        public DateTime IfModifiedSince { get; set; } = DateTime.MinValue;

        //请求头：默认：Accept:text/json, application/xhtml+xml, */*
        public string Accept { get; set; } = "text/json, application/xhtml+xml, */*";

        public string MediaType { get; set; }

        //指定请求数据长度
        public int ContentLength { get; set; } = -1;

        //请求头：默认：Content-Type:text/json
        public string ContentType { get; set; } = "text/json";

        //请求头：默认：User-Agent: Mozilla/5.0 (compatible; MSIE 9.0; Windows NT 6.1; Trident/5.0)
        public string UserAgent { get; set; } = "Mozilla/5.0 (compatible; MSIE 9.0; Windows NT 6.1; Trident/5.0)";

        //请求头
        public WebHeaderCollection Header { get; set; }

        //证书路径
        public string CertificatePath { get; set; } = string.Empty;

        //HTTP协议
        public Version ProtocolVersion { get; set; } = HttpVersion.Version11;

        /// <summary>
        /// Used both to read a FilePath body and to encode the body text.
        /// </summary>
        public Encoding PostEncoding { get; set; } = Encoding.Default;

        //请求凭据  
        public ICredentials Credentials { get; set; }

        /// <summary>
        /// Zero or less keeps the request's default limit.
        /// </summary>
        public int MaximumAutomaticRedirections { get; set; }

        //响应Reseponse 的Cookie集合
        public CookieCollection CookieCollection { get; set; }

        //请求时的Cookie
        public string Cookie { get; set; }

        //响应头ResponseCookies的类型
        public ResponseCookieTypeEnum ResultCookieType { get; set; }

        //请求头:Referer
        public string Referer { get; set; }

        //是否允许自动重定向
        public bool AllowAutoRedirect { get; set; }

        //最大链接数
        public int ConnectionLimit { get; set; }

        //代理IP
        public string ProxyIp { get; set; }

        //代理用户名
        public string ProxyUserName { get; set; }

        //代理密码
        public string ProxyPassword { get; set; }

        //是否关闭安全协议验证
        public bool CloseSecurityProtocolVerify { get; set; }

        /// <summary>
        /// 额外的设置请求
        /// </summary>
        public Func<HttpWebRequest, HttpWebRequest> SetHttpWebRequestFunc { get; set; }
    }
}

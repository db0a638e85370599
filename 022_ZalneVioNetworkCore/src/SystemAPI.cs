/*
 * Wraps client calls to the server, where the NetworkRequestEnum given to the constructor picks
 * the endpoint and most methods hand a typed result or parameters to the inherited Get and Post
 * helpers. CheckNetworkState does not use those helpers and either checks the configured URL list
 * or sends its own HTTP probe. FileServerUploadFile builds a multipart body by hand and puts it
 * into a callback on RequestParameter, which the base class uses when it creates the request.
 * GetParameters turns a BindInfoRequest into the name/value dictionary used by ServerResetTime and
 * GetExpire.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace ZalneVio.NetworkCore
{
    /// <summary>
    /// 客户端对服务器请求接口层
    /// </summary>
    [BusinessInterfaceAttribute(typeof(ISystemAPI))]
    public class SystemAPI : NetworkRequestBase, ISystemAPI
    {
        public SystemAPI(NetworkRequestEnum request)
            : base(request)
        {
        }

        /// <summary>
        /// For the FileServerUploadFile request, the response content is not passed to the base
        /// parser and default(T) is returned; every other request uses the base processing.
        /// </summary>
        protected override T ResultProcessing<T>(string content)
        {
            if (this._request == NetworkRequestEnum.FileServerUploadFile)
                return default(T);
            return base.ResultProcessing<T>(content);
        }

        /// <summary>
        /// 验证是否连接上ZalneVio网站
        /// </summary>
        public bool CheckNetworkState()
        {
            try
            {
                NetworkRequestAttribute requestAttr = this._request.GetEnumAttribute<NetworkRequestAttribute>();
                // When PathUrls holds more than one comma-separated address, no HTTP call is made:
                // the URL from GetRequestUrl, with the API path removed, must appear in the
                // PathUrls string, and this is a substring test on the whole string.
                if (requestAttr.PathUrls.Split(',').Length > 1)
                {
                    string requestUrl = GetRequestUrl();
                    return requestAttr.PathUrls.Contains(requestUrl.Replace(requestAttr.PathAPI, ""));
                }
                // With a single address, the API path is appended to the attribute's PathUrls to
                // form the probe URL.
                requestAttr.PathUrls += requestAttr.PathAPI;
                // ServicePointManager is process-wide, so this sets TLS 1.2 for every later
                // request in the process, not only this probe.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                HttpWebRequest request = WebRequest.Create(requestAttr.PathUrls) as HttpWebRequest;
                request.Credentials = System.Net.CredentialCache.DefaultCredentials;
                // The timeout is in milliseconds, so this is 20 seconds.
                request.Timeout = 20000;
                using (HttpWebResponse response = request.GetResponse() as HttpWebResponse)
                {
                    // Only 200 OK counts as connected; GetResponse usually throws a WebException
                    // for error statuses, and that is handled by the catch block.
                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (Exception ex)
            {
                // The innermost exception is tagged with CheckNetErrored so callers can tell that
                // a connectivity check failed; the new exception keeps the message and holds the
                // original as InnerException.
                ex.GetInnerException().Data.Add(ExceptionDataKeyEnum.CheckNetErrored, false);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// 检查版本
        /// </summary>
        public CheckVersionResponse CheckVersion(CheckVersionRequest param)
        {
            return this.Post<CheckVersionResponse>(param);
        }

        /// <summary>
        /// 获取服务器时间
        /// </summary>
        public DateTime GetServerDateTime()
        {
            // The response is read as a JSON object whose ServerDateTime property is converted to
            // DateTime.
            return this.Get<JObject>().GetValue("ServerDateTime").Value<DateTime>();
        }

        /// <summary>
        /// 服务器重置时间
        /// </summary>
        public bool ServerResetTime(ZalneVio.Entitys.NetworkEntity.BindInfoRequest reqParm, string bindDateTime)
        {
            System.Collections.Generic.Dictionary<string, string> dict = GetParameters(reqParm);
            // LastBindTime is added to the bind parameters and sent with the query.
            dict.Add("LastBindTime", bindDateTime); //最后绑定时间
            object resBoolObject = this.Get<object>(dict);
            // The result is true only when the response is non-null and unboxes to true; a
            // non-null value that is not a bool throws InvalidCastException.
            return (resBoolObject != null && (bool)resBoolObject);
        }

        /// <summary>
        /// 获取到期信息
        /// </summary>
        public ZalneVio.Entitys.NetworkEntity.ExpireDayResponse GetExpire(ZalneVio.Entitys.NetworkEntity.BindInfoRequest reqParm)
        {
            return this.Get<ZalneVio.Entitys.NetworkEntity.ExpireDayResponse>(GetParameters(reqParm));
        }

        /// <summary>
        /// 认证
        /// </summary>
        public AuthenticateResponse Authenticate(AuthenticateRequest reqParm)
        {
            return this.Post<ZalneVio.Entitys.NetworkEntity.AuthenticateResponse>(reqParm);
        }

        /// <summary>
        /// 获取POS机信息
        /// </summary>
        public ZalneVio.Entitys.NetworkEntity.PosDetailInfoResponse GetPosDetailInfo()
        {
            return this.Get<PosDetailInfoResponse>();
        }

        #region 图片上传
        public void FileServerUploadFile(int uploadModule, string logsFilePath, string clientKey)
        {
            // The boundary is the hex form of the application clock's ticks, so a tick value of
            // 255 gives "FF"; a different time gives a different boundary.
            string boundaryKey = string.Format("{0:X}", CommonBasicData.AppDateTime.Ticks);
            this.RequestParameter.URL = GetRequestUrl();
            this.RequestParameter.ContentType = "multipart/form-data; boundary=" + boundaryKey;
            this.RequestParameter.Accept = "text/plain";
            this.RequestParameter.MediaType = "application/x-zip-compressed";
            this.RequestParameter.Method = RequestMethodEnum.POST;
            this.RequestParameter.PostDataType = RequestDataTypeEnum.FilePath;
            this.RequestParameter.PostData = string.Empty;
            this.RequestParameter.ResultType = ResponseDataTypeEnum.Xml;
            this.RequestParameter.AllowAutoRedirect = true;

            // The preamble holds two text parts, UploadModule and ClientId (a null key is sent as
            // empty), then the headers of the file part, whose bytes follow in the callback.
            StringBuilder sb = new StringBuilder();
            sb.Append("--" + boundaryKey);
            sb.Append("\r\n");
            sb.Append("Content-Disposition: form-data;Name=\"UploadModule\";");
            sb.Append("\r\n");
            sb.Append("\r\n");
            sb.Append(string.Format("{0}", uploadModule));
            sb.Append("\r\n");
            sb.Append("--" + boundaryKey);
            sb.Append("\r\n");
            sb.Append("Content-Disposition: form-data;Name=\"ClientId\";");
            sb.Append("\r\n");
            sb.Append("\r\n");
            sb.Append(clientKey ?? "");
            sb.Append("\r\n");
            sb.Append("--" + boundaryKey);
            sb.Append("\r\n");
            sb.Append("Content-Disposition: form-data;Name=\"FormFile\";filename=\"" + Path.GetFileName(logsFilePath) + "\"");
            sb.Append("\r\n");
            sb.Append("Content-Type: application/x-zip-compressed");
            sb.Append("\r\n");
            sb.Append("\r\n");
            // ContentLength must be set before GetRequestStream is called, because the length is
            // fixed once the stream is open; that is why the file is opened here first.
            this.RequestParameter.SetHttpWebRequestFunc = (hRequest) =>
            {
                byte[] buffer = Encoding.UTF8.GetBytes(sb.ToString());

                // The trailer ends the file part and closes the multipart body.
                byte[] lastBuffer = Encoding.ASCII.GetBytes("\r\n--" + boundaryKey + "--\r\n");
                using (FileStream fs = new FileStream(logsFilePath, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // With a 300-byte preamble, a 10000-byte file and a 16-character boundary
                    // (trailer of 8 + 16 = 24 bytes), the length is 10324.
                    hRequest.ContentLength = buffer.Length + fs.Length + lastBuffer.Length;
                    Stream outStream = hRequest.GetRequestStream();
                    outStream.Write(buffer, 0, buffer.Length);
                    byte[] readBytes = new byte[1024];
                    int respByteSize = 0;
                    // The file is copied in blocks of up to 1024 bytes until Read returns 0 at end
                    // of file.
                    while ((respByteSize = fs.Read(readBytes, 0, readBytes.Length)) != 0)
                    {
                        outStream.Write(readBytes, 0, respByteSize);
                    }
                    outStream.Write(lastBuffer, 0, lastBuffer.Length);
                }
                return hRequest;
            };
            // No post data is passed because the callback writes the body, and the result is
            // thrown away since ResultProcessing returns default for this request.
            this.Post<object>(null, this.RequestParameter);
        }

        /// <summary>
        /// The argument is posted as given, with no encoding applied here.
        /// </summary>
        public ZalneVio.Entitys.NetworkEntity.UploadFileInfoResponse UploadFile(object fileBase64)
        {
            return this.Post<UploadFileInfoResponse>(fileBase64);
        }

        public string GetFileUrl()
        {
            return this.Get<string>();
        }

        #endregion

        public System.Collections.Generic.List<string> GetBasePosterList()
        {
            // Type is always sent with the fixed value "1".
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>() { { "Type", "1" } };
            return this.Get<System.Collections.Generic.List<string>>(param);
        }

        public string GetInvoiceUrl()
        {
            return this.Get<string>();
        }

        #region 私有方法

        /// <summary>
        /// 查询参数
        /// </summary>
        System.Collections.Generic.Dictionary<string, string> GetParameters(ZalneVio.Entitys.NetworkEntity.BindInfoRequest pDto)
        {
            // Numeric and flag fields are sent as their ToString text, while MachineMac and
            // MachineName are passed as they are and may be null.
            System.Collections.Generic.Dictionary<string, string> param = new System.Collections.Generic.Dictionary<string, string>()
            {
                //商户识别码
                { "IdentificationIndex", pDto.IdentificationIndex.ToString()},
                //是否设置业务范围
                { "IsSetBusinessScope", pDto.IsSetBusinessScope.ToString()},
                //租户ID
                { "TenantId", pDto.TenantId.ToString()},
                //POS机绑定ID
                { "ClientPosBindId", pDto.ClientPosBindId.ToString()},
                //门店ID
                { "StoreId", pDto.StoreId.ToString()},
                //mac地址
                { "MachineMac", pDto.MachineMac},
                //计算机名称
                { "MachineName", pDto.MachineName}
            };
            return param;
        }
        #endregion
    }
}

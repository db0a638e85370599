/*
 * Sends JSON-over-HTTP requests for subclasses and unwraps a common response envelope. Post or Get
 * fills the shared RequestParameter instance with the URL, the method and a body or query string.
 * CommonRequest then passes that instance to HttpClientHelper and checks the status and body.
 * ResultProcessing deserializes BaseResponse<T>, turns authorization and server errors into
 * exceptions, and otherwise returns Result. The URL comes from the NetworkRequestAttribute on the
 * enum value given to the constructor; when several base URLs are listed, each call probes them in
 * order and uses the first that answers 200. Because one RequestParameter object is reused, an
 * instance carries state between calls, and Dispose clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Net.Sockets;
using ZalneVio.CommonEntitys;
using ZalneVio.InterfaceCore.NetworkService;

using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.NetworkEntity;
using Newtonsoft.Json;

using ZalneVio.Entitys;
using System.Web;
using System.IO;

namespace ZalneVio.NetworkCore
{
    /// <summary>
    /// Http网络请求
    /// </summary>
    public class NetworkRequestBase: INetworkRequestBase
    {
        /// <summary>
        /// Enum value whose NetworkRequestAttribute supplies the base URLs and the API path.
        /// </summary>
        protected NetworkRequestEnum _request;
        /// <summary>
        /// When set, GetRequestUrl uses it instead of reading the attribute from _request.
        /// </summary>
        protected NetworkRequestAttribute _requestAtt = null;

        /// <summary>
        /// http请求参数集合
        /// </summary>
        public RequestParameter RequestParameter { set; get; }

        public NetworkRequestBase(NetworkRequestEnum request)
        {
            this._request = request;
            this.RequestParameter = new RequestParameter();
        }

        /// <summary>
        /// 将实体参数转为字典类型，给get方法用
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="pObject"></param>
        /// <returns></returns>
        protected Dictionary<string, string> GetParameterObject2Dictionary<T>(T pObject)
        {
            // Reads the public properties of the runtime type by reflection. DateTime values
            // become yyyy-MM-dd HH:mm:ss, null values stay null in the map, and nothing is
            // URL-encoded here. A null pObject throws at GetType.
            Dictionary<string, string> maps = new Dictionary<string, string>();
            PropertyInfo[] pps = pObject.GetType().GetProperties();
            foreach (PropertyInfo item in pps)
            {
                object value = item.GetValue(pObject);
                var valueStr = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : (value != null ? value.ToString() : null);
                maps.Add(item.Name, valueStr);
            }
            return maps;
        }

        /// <summary>
        /// 获取请求URL网址
        /// </summary>
        /// <returns></returns>
        protected string GetRequestUrl()
        {
            NetworkRequestAttribute requestAtt = _requestAtt;
            if (requestAtt == null)
                requestAtt = this._request.GetEnumAttribute<NetworkRequestAttribute>();

            string requestUrl = requestAtt.PathUrls;
            if (!string.IsNullOrEmpty(requestAtt.PathUrls))
            {
                var errors = new List<Exception>();
                // PathUrls may hold several comma-separated base URLs; empty entries are dropped,
                // so "a,,b" gives two candidates.
                var urls = requestAtt.PathUrls.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                // With a single URL no probe is made, and the whole PathUrls string is used as is.
                if (urls.Length > 1)
                {
                    foreach (string bslUrl in urls)
                    {
                        // Cleared before each attempt so that, if every probe fails, requestUrl
                        // ends empty and the exception below is thrown.
                        requestUrl = "";
                        try
                        {
                            var request = (HttpWebRequest)WebRequest.Create(bslUrl);
                            // 90000 ms, so each unreachable candidate can delay the call by up to
                            // 90 seconds before the next one is tried; this probing repeats on
                            // every Get and Post.
                            request.Timeout = 90000;
                            using (var response = (HttpWebResponse)request.GetResponse())
                            {
                                if (response.StatusCode == HttpStatusCode.OK)
                                {
                                    requestUrl = bslUrl;
                                    break;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // The failing URL is appended to the message so the combined error
                            // shows which candidate failed.
                            var newex = new Exception(ex.Message + bslUrl + ex.StackTrace);
                            errors.Add(newex);
                        }
                    }
                }

                if (string.IsNullOrEmpty(requestUrl))
                {
                    // The message joins the GetInnerException message of each collected error, and
                    // the list itself is attached in Data under ExceptionDataKeyEnum.Exception.
                    // When PathUrls is empty this whole block is skipped and only PathAPI is
                    // returned.
                    throw new Exception("无法连接支付服务器。" + string.Join("；", errors.Select(e1 => { return e1.GetInnerException().Message; }))) { Data = { { ExceptionDataKeyEnum.Exception, errors } } }; ;
                }
            }

            // The API path is appended directly, so the base URLs and PathAPI must agree on the
            // separating slash.
            return requestUrl + requestAtt.PathAPI;
        }

        /// <summary>
        /// 设置地址参数对象
        /// </summary>
        /// <param name="rParameter"></param>
        /// <returns></returns>
        protected virtual RequestParameter SetHttpParameter(RequestParameter rParameter)
        {
            // Fills the given object with the same JSON POST defaults that Post uses, without
            // setting PostData, and returns the same instance.
            rParameter.URL = this.GetRequestUrl();
            rParameter.Method = RequestMethodEnum.POST;
            rParameter.PostDataType = RequestDataTypeEnum.String;
            rParameter.PostEncoding = Encoding.UTF8;
            rParameter.ContentType = "application/json";
            return rParameter;
        }

        /// <summary>
        /// POST/GET公用请求方法
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        protected virtual T CommonRequest<T>()
        {
            var result = HttpClientHelper.GetResponse(this.RequestParameter);
            // A non-200 status or an empty body counts as a transport failure; the body is
            // appended to the message when it is not just whitespace.
            if (result.StatusCode != HttpStatusCode.OK || string.IsNullOrEmpty(result.Html))
            {
                var htmlResult = "";
                if (!string.IsNullOrWhiteSpace(result.Html))
                {
                    htmlResult = "，Data：" + result.Html;
                }
                throw new Exception(string.Format("Code：{0}，网络请求异常，请重启网络设备后重试。{1}", result.StatusCode, htmlResult));
            }

            try
            {
                // Any exception from ResultProcessing, including its business-error exceptions, is
                // logged with the raw body and rethrown wrapped. Data set there is therefore found
                // on InnerException, not on the exception callers catch.
                return this.ResultProcessing<T>(result.Html);
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("服务器原始数据解析错误，" + result.Html, ex);
                throw new Exception(ex.Message, ex);
            }
        }

        protected virtual T ResultProcessing<T>(string content)
        {
            // The body must be a BaseResponse<T> envelope, and the authorization flag is checked
            // before Success.
            var entity = content.JsonToEntity<BaseResponse<T>>();
            if (entity.UnAuthorizedRequest)
            {
                throw new Exception("Token失效，请退出软件重新登录系统") { Data = { { ExceptionDataKeyEnum.Code, "" } } };
            }

            if (!entity.Success)
            {
                if (entity.Error != null)
                {
                    var message = entity.Error.Message;
                    // Non-blank Details replaces Message; for example, Message "failed" with
                    // Details "stock is 0" yields "stock is 0".
                    if (!string.IsNullOrWhiteSpace(entity.Error.Details))
                        message = entity.Error.Details ?? "";

                    string msg = "";
                    // A few known codes map to fixed messages, and 7002 passes the server Message
                    // through while ignoring Details.
                    switch (entity.Error.Code)
                    {
                        case 100107:
                            msg = "该POS终端无法使用，因该店铺已被禁用！";
                            break;
                        case 100602:
                            msg = "当前设备未允许使用，请登录后台-零售管理-POS档案，启用当前设备";
                            break;
                        case 7000:
                            msg = "OpenERPVeltaTro";
                            break;
                        case 7001:
                            msg = "OperERPRefundPassword";
                            break;
                        case 7002:
                            msg = entity.Error.Message;
                            break;
                        default:
                            // For other codes, a first validation error of type
                            // OperERPRefundPasswordServerErrorResponse supplies the text;
                            // otherwise the Details-or-Message text is used. Both get the same
                            // prefix.
                            var item = entity.Error.ValidationErrors?.FirstOrDefault();
                            if (item is OperERPRefundPasswordServerErrorResponse item1)
                            {
                                msg = "服务器消息：" + item1.Message;
                            }
                            else
                            {
                                msg = "服务器消息：" + message;
                            }
                            break;
                    }
                    // The full server Error object travels in Data under
                    // ExceptionDataKeyEnum.ErrorResponse.
                    throw new Exception(msg) { Data = { { ExceptionDataKeyEnum.ErrorResponse, entity.Error } } };
                }
                // Reached when Success is false but no Error object came back; the envelope is
                // serialized into the message.
                throw new Exception("服务器未正确响应系统请求，请联系系统管理员。Data：" + entity.TryToJson(false));

            }

            return entity.Result;
        }

        protected T Post<T>(object parameter = null, RequestParameter rParameter = null)
        {
            // Without rParameter, the shared RequestParameter is updated field by field and the
            // URL is re-resolved, which repeats any multi-URL probing.
            if (rParameter == null)
            {
                this.RequestParameter.URL = this.GetRequestUrl();
                this.RequestParameter.Method = RequestMethodEnum.POST;
                this.RequestParameter.PostData = parameter.TryToJson(false);
                this.RequestParameter.PostDataType = RequestDataTypeEnum.String;
                this.RequestParameter.PostEncoding = Encoding.UTF8;
                this.RequestParameter.ContentType = "application/json";
            }
            else
            {
                // A supplied rParameter replaces the shared instance wholesale and parameter is
                // ignored; later calls on this instance keep using the replaced object.
                this.RequestParameter = rParameter;
            }

            return this.CommonRequest<T>();
        }

        /// <summary>
        /// 发送带参数的GET请求
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="parameter"></param>
        /// <returns></returns>
        protected T Get<T>(object parameter = null)
        {
            StringBuilder sbPara = new StringBuilder();
            // Builds key=value& pairs, which are then trimmed into a query string.
            if (parameter != null)
            {
                if (parameter is Dictionary<string, string>)
                {
                    foreach (KeyValuePair<string, string> item in parameter as Dictionary<string, string>)
                    {
                        sbPara.Append(string.Format("{0}={1}&", item.Key, HttpUtility.UrlEncode(item.Value)));
                    }
                }
                else if (parameter is Dictionary<string, List<int>>)
                {
                    // Each int in a list repeats the key, so {"ids":[1,2]} gives ids=1&ids=2;
                    // these values are not URL-encoded.
                    foreach (KeyValuePair<string, List<int>> item in parameter as Dictionary<string, List<int>>)
                    {
                        foreach (var para in item.Value)
                        {
                            sbPara.Append(string.Format("{0}={1}&", item.Key, para.ToString()));
                        }
                    }
                }
                else if (parameter.GetType().IsClass)
                {
                    // Other reference types contribute one pair per public property; value types
                    // that are not these dictionaries add nothing.
                    PropertyInfo[] properties = parameter.GetType().GetProperties();
                    foreach (PropertyInfo p in properties)
                    {
                        var value = p.GetValue(parameter);
                        
                        // Values are URL-encoded. A null property gives "name=".
                        sbPara.Append(string.Format("{0}={1}&", p.Name, HttpUtility.UrlEncode(value?.ToString())));

                    }
                }
                // Insert runs before Length is read, so Remove drops the trailing '&'. With no
                // pairs the builder holds only "?", which Remove then deletes, leaving no query
                // string.
                sbPara = sbPara.Insert(0, "?").Remove(sbPara.Length - 1, 1);
            }

            this.RequestParameter.URL = string.Format("{0}{1}", this.GetRequestUrl(), sbPara);
            // Only URL and Method are set here; body, encoding and content type keep whatever an
            // earlier Post on this instance stored.
            this.RequestParameter.Method = RequestMethodEnum.GET;
            return this.CommonRequest<T>();
        }

        

        public void Dispose()
        {
            // After this, RequestParameter is null, so a later Get, or a Post without rParameter,
            // throws a NullReferenceException.
            this._request = NetworkRequestEnum.None;

            this._requestAtt = null;
            this.RequestParameter = null;
        }
    }
}

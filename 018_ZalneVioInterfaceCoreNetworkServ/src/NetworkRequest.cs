/*
 * Attributes here describe where a service call is sent: PayTypeAttribute holds the host address
 * or addresses for a payment provider, and NetworkRequestAttribute pairs a comma-separated host
 * list with an operation path. NetworkRequestAttribute stores its host text as written and passes
 * it through ServerHostSetting.Resolve on every read, so an environment override applies to values
 * set by any constructor or by PayAttributeData. PayAttributeData first copies the provider's
 * hosts from the PayTypeAttribute on the given PayTypeEnum value, then picks the operation path
 * from the provider and the request kind.
 */
using ZalneVio.CommonLibrary;
using System;
using System.Collections.Generic;

namespace ZalneVio.InterfaceCore.NetworkService
{
    /// <summary>
    /// 支付方式特性
    /// </summary>
    public class PayTypeAttribute : Attribute
    {
        /// <summary>
        /// 请求地址
        /// </summary>
        public string PathUrls { get; set; }

        /// <summary>
        /// 支付方式接口特性配置
        /// </summary>
        /// <param name="pathUrls">请求地址</param>
        public PayTypeAttribute(string pathUrls)
        {
            this.PathUrls = pathUrls;
        }
    }

    /// <summary>
    /// 服务器主机设置
    /// </summary>
    public static class ServerHostSetting
    {
        /// <summary>
        /// 环境变量名称，值为本机服务器地址，例如 http://127.0.0.1:5080
        /// </summary>
        public const string VariableName = "ZALNEVIO_SERVER";

        /// <summary>
        /// 按设置替换请求地址中的主机
        /// </summary>
        /// <param name="urls">特性中写的请求地址，多个时以逗号分隔</param>
        /// <returns>未设置时原样返回；设置后每个地址的协议、主机和端口换成设置的地址，路径保留</returns>
        public static string Resolve(string urls)
        {
            // The variable is read on each call and not cached, so changing it while the process
            // runs affects the next read of PathUrls.
            var server = Environment.GetEnvironmentVariable(VariableName);
            // With no override, or nothing to rewrite, the input comes back unchanged, null and
            // empty included.
            if (string.IsNullOrWhiteSpace(server) || string.IsNullOrEmpty(urls))
                return urls;

            server = server.Trim().TrimEnd('/');
            var resolved = new List<string>();
            // Empty entries between commas are dropped here; an entry of only spaces survives
            // Split, trims to an empty string, fails TryCreate and so maps to the bare server
            // address.
            foreach (var url in urls.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // "https://gzp.echase.cn/api/chasepay/echasePay" becomes
                // "http://127.0.0.1:5080/api/chasepay/echasePay"; a bare host keeps no path.
                var path = Uri.TryCreate(url.Trim(), UriKind.Absolute, out Uri uri) ? uri.PathAndQuery : "/";
                // A relative or unparsable entry also yields "/", so it becomes the server address
                // with no path; a query string in an absolute entry is kept because PathAndQuery
                // includes it.
                var item = server + (path == "/" ? "" : path);
                // Several hosts that all map to this one server are kept once, so no probing runs.
                if (!resolved.Contains(item))
                    resolved.Add(item);
            }
            // Entries keep the order of their first appearance; an input such as ",," that Split
            // reduces to nothing returns an empty string, not the input.
            return string.Join(",", resolved);
        }
    }

    /// <summary>
    /// 网络请求贯穿特性
    /// </summary>
    public class NetworkRequestAttribute : Attribute
    {
        /// <summary>
        /// 操作地址
        /// </summary>
        public string PathAPI { get; set; }
        /// <summary>
        /// Host text used when no constructor or PayAttributeData sets one; it is still passed
        /// through Resolve when read.
        /// </summary>
        private string _pathUrls = "https://posapi.example";

        /// <summary>
        /// 请求地址
        /// </summary>
        public string PathUrls
        {
            // Read through ServerHostSetting, so the ZALNEVIO_SERVER setting (when set) replaces
            // the host written in the attribute; the path part of the written address is kept.
            get { return ServerHostSetting.Resolve(_pathUrls); }
            // The raw value is stored and resolution happens only on get, so reading the property
            // and writing it back stores the already rewritten address.
            set { _pathUrls = value; }
        }

        /// <summary>
        /// 网络请求贯穿特性
        /// </summary>
        public NetworkRequestAttribute() { }

        /// <summary>
        /// 网络请求贯穿特性
        /// </summary>
        /// <param name="pathApi">操作地址</param>
        public NetworkRequestAttribute(string pathApi)
        {
            this.PathAPI = pathApi;
        }

        /// <summary>
        /// 网络请求贯穿特性
        /// </summary>
        /// <param name="urls">请求地址</param>
        /// <param name="pathApi">操作地址</param>
        public NetworkRequestAttribute(string urls, string pathApi)
        {
            // Goes through the setter, so urls is stored as written and rewritten only when
            // PathUrls is read.
            this.PathUrls = urls;
            this.PathAPI = pathApi;
        }

        /// <summary>
        /// 支付方式接口特性数据构建方法
        /// </summary>
        /// <param name="pTypeEnum">聚合支付类型枚举</param>
        /// <param name="nRequestEnum">聚合支付请求事件名称枚举</param>
        public void PayAttributeData(PayTypeEnum pTypeEnum, NetworkRequestEnum nRequestEnum)
        {
            //主机地址设置
            this.PathUrls = pTypeEnum.GetEnumAttribute<PayTypeAttribute>().PathUrls;

            //操作地址构建方法
            switch (pTypeEnum)
            {
                // Each case sets only PathAPI; a PayTypeEnum value not listed here leaves PathAPI
                // as it was, while PathUrls has already been replaced above.
                case PayTypeEnum.VeltaTro:
                    setCalmebexAPI();
                    break;
                case PayTypeEnum.FuiouPay:
                    setFuiouAPI();
                    break;
                case PayTypeEnum.ChasePay:
                    setChaseAPI();
                    break;
                case PayTypeEnum.TotalPay:
                    setTotalPayAPI();
                    break;
                case PayTypeEnum.ZhejRurCmelPay:
                    setZhejRurCmelPayAPI();
                    break;
            }

            //Grasp支付接口特性数据方法
            void setCalmebexAPI()
            {
                // Request kinds outside the four listed fall to default and keep whatever PathAPI
                // held before, for example the value given to the constructor; the same holds in
                // each provider method below.
                switch (nRequestEnum)
                {
                    // The token request is the only one with a non-empty path for Calmebex. The other
                    // providers set it to an empty string.
                    case NetworkRequestEnum.AggregatePayToken:
                        this.PathAPI = "/api/CalmebexToken/Token";
                        break;
                    case NetworkRequestEnum.AggregatePay:
                        this.PathAPI = "/api/tradepay/pay";
                        break;
                    case NetworkRequestEnum.AggregatePayQuery:
                        this.PathAPI = "/api/service/getorderstatus";
                        break;
                    case NetworkRequestEnum.AggregatePayRefund:
                        this.PathAPI = "/api/tradepay/refund";
                        break;
                    default:
                        break;
                }
            }

            //Chase支付接口特性数据方法
            void setChaseAPI()
            {
                switch (nRequestEnum)
                {
                    case NetworkRequestEnum.AggregatePayToken:
                        // An empty string replaces any path given to the constructor, so only the
                        // host text from PathUrls remains for this request kind.
                        this.PathAPI = "";
                        break;
                    case NetworkRequestEnum.AggregatePay:
                        this.PathAPI = "/pay";
                        break;
                    case NetworkRequestEnum.AggregatePayQuery:
                        this.PathAPI = "/tradeQuery";
                        break;
                    case NetworkRequestEnum.AggregatePayRefund:
                        this.PathAPI = "/refund";
                        break;
                    default:
                        break;
                }
            }

            //富友支付接口特性数据方法
            void setFuiouAPI()
            {
                switch (nRequestEnum)
                {
                    case NetworkRequestEnum.AggregatePayToken:
                        this.PathAPI = "";
                        break;
                    case NetworkRequestEnum.AggregatePay:
                        this.PathAPI = "/micropay";
                        break;
                    case NetworkRequestEnum.AggregatePayQuery:
                        this.PathAPI = "/commonQuery";
                        break;
                    case NetworkRequestEnum.AggregatePayRefund:
                        this.PathAPI = "/commonRefund";
                        break;
                    default:
                        break;
                }
            }

            //通联支付接口特性数据方法
            void setTotalPayAPI()
            {
                switch (nRequestEnum)
                {
                    // For this provider all four request kinds receive the same empty path, so
                    // PathAPI does not tell them apart; setZhejRurCmelPayAPI below behaves the
                    // same way.
                    case NetworkRequestEnum.AggregatePayToken:
                        this.PathAPI = "";
                        break;
                    case NetworkRequestEnum.AggregatePay:
                        this.PathAPI = "";
                        break;
                    case NetworkRequestEnum.AggregatePayQuery:
                        this.PathAPI = "";
                        break;
                    case NetworkRequestEnum.AggregatePayRefund:
                        this.PathAPI = "";
                        break;
                    default:
                        break;
                }
            }

            //浙江农信银接口特性数据方法
            void setZhejRurCmelPayAPI()
            {
                switch (nRequestEnum)
                {
                    case NetworkRequestEnum.AggregatePayToken:
                        this.PathAPI = "";
                        break;
                    case NetworkRequestEnum.AggregatePay:
                        this.PathAPI = "";
                        break;
                    case NetworkRequestEnum.AggregatePayQuery:
                        this.PathAPI = "";
                        break;
                    case NetworkRequestEnum.AggregatePayRefund:
                        this.PathAPI = "";
                        break;
                    default:
                        break;
                }
            }
        }
    }
}

/*
 * Sends scan-to-pay, order query and refund requests to the "Chase" channel as signed posts and
 * turns each JSON reply into an AggregatePayResponse. Each business method builds only its own
 * fields, then ExcutePostMothod adds the merchant, project, order, store, operator and nonce
 * fields. It signs the sorted key=value string from GetSignMsg with RSA SHA-256 under the
 * configured private key and posts through the base class. AggregatePay falls back to polling
 * AggregatePayQuery while the payment is still processing. Any exception while reading a reply is
 * logged with the raw JSON and rethrown.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Threading;

namespace ZalneVio.NetworkCore
{
    /// <summary>
    /// The channel uses no token step, so AggregatePayToken is not supported; every other call goes
    /// through ExcutePostMothod, which needs the configuration parsed in the constructor.
    /// </summary>
    [Description("Chase")]
    [BusinessInterface(typeof(IAggregatePayAPI))]
    public class ChasePayAPI : BasePay, IAggregatePayAPI
    {
        #region 参数及构造

        /// <summary>
        /// 创识配置信息
        /// </summary>
        private ChasePayExtensionEntity _chaseConfig;
        /// <summary>
        /// 商户号
        /// </summary>
        private string _mch_id = string.Empty;
        /// <summary>
        /// 渠道编号
        /// </summary>
        private string _channel_no = "BMP";
        /// <summary>
        /// 商户项目编号
        /// </summary>
        private string _mch_project_no = string.Empty;
        /// <summary>
        /// 私钥
        /// </summary>
        private string _private_key = string.Empty;

        /// <summary>
        /// payAccount becomes mch_id; the extension JSON supplies the project number, the private
        /// key and the AllowEmptyMchEmpId switch read on every request.
        /// </summary>
        public ChasePayAPI(NetworkRequestEnum request, string payAccount, string payExtConfigJson)
            : base(request)
        {
            _mch_id = payAccount;
            _chaseConfig = payExtConfigJson.JsonToEntity<ChasePayExtensionEntity>();
            _mch_project_no = _chaseConfig.MchProjectNo;
            _private_key = _chaseConfig.PrivateKey;
        }

        #endregion

        #region 特殊处理

        /// <summary>
        /// Replies are deserialized straight from JSON into T, which is how Post&lt;JObject&gt; in
        /// ExcutePostMothod returns a JObject.
        /// </summary>
        protected override T ResultProcessing<T>(string content)
        {
            return content.JsonToEntity<T>();
        }

        #endregion

        #region 统一下单

        public AggregatePayResponse AggregatePayToken()
        {
            // This channel signs each request itself instead of fetching a token first.
            throw new NotSupportedException();
        }

        /// <summary>
        /// 统一下单
        /// </summary>
        /// <param name="payNumber">付款码</param>
        /// <param name="billNumber">单据号</param>
        /// <param name="payMoney">支付金额</param>
        /// <param name="stagesNumber">分期期数</param>
        /// <param name="args">其它参数</param>
        /// <returns></returns>
        public AggregatePayResponse AggregatePay(string payNumber, string billNumber, decimal payMoney, string stagesNumber, params object[] args)
        {
            Dictionary<string, string> parameterValue = new Dictionary<string, string>();
            // The channel takes amounts in cents as a whole number, so 12.34 becomes "1234".
            parameterValue.Add("total_fee", (payMoney * 100).ToString("F0"));
            parameterValue.Add("trans_id", "收款扫码");
            parameterValue.Add("auth_code", payNumber);

            parameterValue.Add("attach", CommonBasicData.PosBindInfo.StoreName);

            // ExcutePostMothod adds its common keys with Dictionary.Add, so none of them may
            // already be in parameterValue or Add throws.
            JObject jData = ExcutePostMothod(NetworkRequestEnum.AggregatePay, billNumber, parameterValue);

            try
            {
                AggregatePayResponse response = new AggregatePayResponse();

                // A "code" of SUCCESS only means the request was accepted; whether money moved is
                // read from "trade_state".
                response.StatusCode = jData.GetValue("code").Value<string>();
                if (response.StatusCode == "SUCCESS")
                {
                    string txStatus = jData.GetValue("trade_state").Value<string>();
                    switch (txStatus)
                    {
                        case "SUCCESS":
                            string transactionId = jData.GetValue("out_transaction_id").Value<string>();
                            string tradeType = jData.GetValue("trade_type").Value<string>();
                            // Data is a small JSON text with trade_no, trade_state and pay_type,
                            // the same shape AggregatePayQuery builds on success.
                            response.Data = "{\"trade_no\":\"" + transactionId + "\",\"trade_state\":\"SUCCESS\",\"pay_type\":\"" + tradeType + "\"}";
                            response.Success = true;
                            break;
                        // A payment still in progress is polled once a second for up to 90
                        // queries, about 90 seconds, and the calling thread is blocked meanwhile.
                        case "PROCESSING":
                            int queryCount = 0;
                            while (queryCount < 90)
                            {
                                Thread.Sleep(1000);
                                // AggregatePayQuery puts trade_state into StatusCode when its own
                                // call succeeds, so SUCCESS here means paid, PROCESSING means
                                // wait, and anything else (a failed query or another trade state)
                                // is returned to the caller as is.
                                AggregatePayResponse resQueryQueue = AggregatePayQuery(billNumber, payNumber);
                                //查询到成功或失败的就退出
                                if (resQueryQueue.StatusCode == "SUCCESS")//查询成功
                                {
                                    return resQueryQueue;
                                }
                                else if (resQueryQueue.StatusCode == "PROCESSING")
                                {
                                }
                                else
                                {
                                    return resQueryQueue;
                                }

                                queryCount++;
                            }
                            // If all 90 queries still say PROCESSING, the first response is
                            // returned with Success still false.
                            break;
                        default:
                            // Any other trade state is reported through GetInfoMsg, which prefers
                            // trade_state over code in its text.
                            response.Info = GetInfoMsg(jData);
                            break;
                    }
                }
                else
                {
                    response.Info = GetInfoMsg(jData);
                }

                return response;
            }
            catch (Exception ex)
            {
                // The raw reply is logged next to the request type so a reply that cannot be read
                // can be traced.
                LogLibrary.ErrorLoggerWrite("创识数据处理错误：" + ex.Message, string.Format("创识原始数据({0})：{1}", NetworkRequestEnum.AggregatePay, jData.TryToJson()));
                throw ex;
            }
        }

        public AggregatePayResponse AggregatePayQuery(string billNumber, string payNumber)
        {
            // The query sends no fields of its own; the order is identified by billNumber, which
            // ExcutePostMothod sends as out_trade_no.
            JObject jData = ExcutePostMothod(NetworkRequestEnum.AggregatePayQuery, billNumber, new Dictionary<string, string>());
            try
            {
                AggregatePayResponse response = new AggregatePayResponse();

                response.StatusCode = jData.GetValue("code").Value<string>();
                if (response.StatusCode == "SUCCESS")
                {
                    // StatusCode is overwritten with the trade state, so callers see values such
                    // as PROCESSING instead of the call's own code; the polling in AggregatePay
                    // depends on this.
                    response.StatusCode = jData.GetValue("trade_state").Value<string>();
                    if (response.StatusCode == "SUCCESS")
                    {
                        string transactionId = jData.GetValue("out_transaction_id").Value<string>();
                        string tradeType = jData.GetValue("trade_type").Value<string>();
                        response.Data = "{\"trade_no\":\"" + transactionId + "\",\"trade_state\":\"SUCCESS\",\"pay_type\":\"" + tradeType + "\"}";
                        response.Success = true;
                    }
                    else
                    {
                        response.Info = GetInfoMsg(jData);
                    }
                }
                else
                {
                    response.Info = GetInfoMsg(jData);
                }

                return response;
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("创识数据处理错误：" + ex.Message, string.Format("创识原始数据({0})：{1}", NetworkRequestEnum.AggregatePayQuery, jData.TryToJson()));
                throw ex;
            }
        }

        public AggregatePayResponse AggregatePayRefund(BillPayDetailEntity payDetail, decimal payTotal)
        {
            // The refund is sent in cents from the paid amount of this payment line, and the
            // original order number comes from its stored log entry.
            string refundAmount = (payDetail.Amount * 100).ToString("F0");
            string outTradeNo = payDetail.VeltaTroLog.OutTradeNo;

            Dictionary<string, string> parameterValue = new Dictionary<string, string>();
            // The refund number is the application time to the millisecond (hh is the 12-hour
            // hour) followed by a random integer from 0 to 99999, so it is 17 digits plus one to
            // five more.
            string outRefundNo = CommonBasicData.AppDateTime.ToString("yyyyMMddhhmmssfff") + ((int)(new Random().NextDouble() * 100000)).ToString();
            parameterValue.Add("out_refund_no", outRefundNo);
            parameterValue.Add("refund_fee", refundAmount);
            parameterValue.Add("attach", CommonBasicData.PosBindInfo.StoreName);
            // The original order's out_trade_no is passed where ExcutePostMothod expects a bill
            // number.
            JObject jData = ExcutePostMothod(NetworkRequestEnum.AggregatePayRefund, outTradeNo, parameterValue);
            try
            {
                AggregatePayResponse response = new AggregatePayResponse();

                response.StatusCode = jData.GetValue("code").Value<string>();
                if (response.StatusCode == "SUCCESS")
                {
                    response.Success = true;
                }
                else
                {
                    // On failure the channel's "message" text is returned, and both the bill
                    // number and the generated refund number are logged so the attempt can be
                    // matched later.
                    response.Info = jData.GetValue("message").Value<string>();
                    LogLibrary.DebugLoggerWrite("创识支付退款失败", "原订单号 " + payDetail.BillNumber + "，随机退款订单号 " + outRefundNo);
                }

                return response;
            }
            catch (Exception ex)
            {
                LogLibrary.ErrorLoggerWrite("创识数据处理错误：" + ex.Message, string.Format("创识原始数据({0})：{1}", NetworkRequestEnum.AggregatePayRefund, jData.TryToJson()));
                throw ex;
            }
        }

        #endregion

        #region 操作方法

        /// <summary>
        /// 获得随机字符串
        /// </summary>
        /// <param name="b"></param>
        /// <param name="n"></param>
        /// <returns></returns>
        public string GetRandomString(bool b, int n)
        {
            // The base alphabet has 62 characters; passing true adds 32 ASCII punctuation
            // characters, for 94 in all.
            string RandStr = "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
            if (b)
            {
                RandStr += "!\"#$%&'()*+,-./:;<=>?@[\\]^_`{|}~";
            }

            StringBuilder _sb = new StringBuilder();
            Random _rand = new Random();
            for (int i = 0; i < n; i++)
            {
                // Each of the n characters is drawn independently from the alphabet, so n = 5
                // gives a 5-character string and n = 0 an empty one.
                _sb.Append(RandStr.Substring(_rand.Next(0, RandStr.Length), 1));
            }

            return _sb.ToString();
        }

        /// <summary>
        /// Builds the text that gets signed: entries with null or empty values are left out, the
        /// rest become "key=value", are sorted as whole strings and joined with "&amp;"; for
        /// example {b:"2", a:"1", c:""} gives "a=1&amp;b=2".
        /// </summary>
        public string GetSignMsg(Dictionary<string, string> paramsPost)
        {
            List<string> psot = new List<string>();
            foreach (string key in paramsPost.Keys)
            {
                if (!string.IsNullOrEmpty(paramsPost[key]))
                {
                    psot.Add(key + "=" + paramsPost[key]);
                }
            }

            psot.Sort();
            string ps = "";
            foreach (string s in psot)
            {
                ps = ps + s + "&";
            }

            // Drops the trailing "&"; at least one non-empty value is needed, otherwise
            // Substring(0, -1) throws ArgumentOutOfRangeException.
            ps = ps.Substring(0, ps.Length - 1);
            return ps;
        }

        /// <summary>
        /// 统一方式
        /// </summary>
        /// <param name="request"></param>
        /// <param name="billNumber"></param>
        /// <param name="parameterValue"></param>
        /// <returns></returns>
        private JObject ExcutePostMothod(NetworkRequestEnum request, string billNumber, Dictionary<string, string> parameterValue)
        {
            parameterValue.Add("mch_id", _mch_id);
            parameterValue.Add("channel_no", _channel_no);
            parameterValue.Add("mch_project_no", _mch_project_no);
            parameterValue.Add("out_trade_no", billNumber);

            // The store code is sent as mch_emp_id unless the configuration allows the field to be
            // left out.
            if (!_chaseConfig.AllowEmptyMchEmpId)
            {
                parameterValue.Add("mch_emp_id", CommonBasicData.PosBindInfo.StoreCode);
            }

            // The goods name is a fixed prefix plus the store name in parentheses, with "|"
            // removed and then cut to 33 characters, so a long store name can lose the closing
            // parenthesis.
            string good_name = ("示例熊掌柜消费(" + CommonBasicData.PosBindInfo.StoreName + ")").Replace("|", "");
            if (good_name.Length > 33)
            {
                good_name = good_name.Substring(0, 33);
            }

            parameterValue.Add("good_name", good_name);
            parameterValue.Add("operator", CommonBasicData.UserInfo.Name);
            // A five-character alphanumeric nonce makes each signed string differ even for
            // identical requests.
            parameterValue.Add("nonce_str", GetRandomString(false, 5));

            // The sign string is built before "sign" is added, so the signature never covers
            // itself.
            string signBefore = GetSignMsg(parameterValue);
            // The configured key text is converted with RSAPrivateKeyJava2DotNet128 into the form
            // RSASign takes.
            string priKey = RSAHelper.RSAPrivateKeyJava2DotNet128(_private_key);

            string sign = RSAHelper.RSASign(signBefore, priKey, "sha256", Encoding.UTF8);

            parameterValue.Add("sign", sign);

            // _request and _requestAtt choose the endpoint the base Post uses, so they must be set
            // before Post is called.
            _request = request;
            _requestAtt = _request.GetEnumAttribute<NetworkRequestAttribute>();
            _requestAtt.PayAttributeData(PayTypeEnum.ChasePay, _request);
            return Post<JObject>(parameterValue);
        }

        /// <summary>
        /// 根据支付类型解析数据中的错误消息
        /// </summary>
        /// <param name="jData"></param>
        /// <returns></returns>
        private string GetInfoMsg(JObject jData)
        {
            try
            {
                // The status shown is code, replaced by trade_state when that key exists; if
                // reading fails, the whole raw reply becomes the message.
                string status = jData.GetValue("code").Value<string>();
                if (jData.ContainsKey("trade_state"))
                {
                    status = jData.GetValue("trade_state").Value<string>();
                }
                string msg = jData.GetValue("message").Value<string>();
                return "状态：" + status + "，支付失败。通道消息：" + msg;
            }
            catch
            {
                return "支付通失败。通道消息：" + jData.TryToJson();
            }
        }

        #endregion
    }
}

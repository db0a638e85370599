/*
 * Each instance captures the operator, store, a tick timestamp and a random number once in its
 * constructor and keeps them in one header collection shared by the token call and the business
 * call. Business methods fill a SortedDictionary and hand it to ExcutePostMothod, which fetches a
 * SignToken, adds business_id and the prefixed out_trade_no, and builds the signdata text. That
 * text is encrypted in sections under the stored public key, URL-encoded and posted. Replies are
 * deserialized directly into AggregatePayResponse; a missing or failed token throws before
 * anything is posted.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net;
using System.Web;
using System.ComponentModel;

namespace ZalneVio.NetworkCore
{
    /// <summary>
    /// Connector for the Calmebex provider. Every business call first fetches a sign token, then posts
    /// its fields together with signdata encrypted under the provider's RSA public key.
    /// </summary>
    [Description("Calmebex")]
    [BusinessInterface(typeof(IAggregatePayAPI))]
    public class VeltaTroAPI : BasePay, IAggregatePayAPI
    {
        #region 参数定义

        /// <summary>
        /// Built once in the constructor and assigned to RequestParameter.Header before both the
        /// token GET and the business POST.
        /// </summary>
        private WebHeaderCollection _header;
        /// <summary>
        /// Sent in the header and the token query and also placed inside every signed string.
        /// </summary>
        private string _appId = "YOUR_APP_ID";
        private string _businessId = string.Empty;
        /// <summary>
        /// Used only as the first part of the signed string, never sent on its own.
        /// </summary>
        private string _appKey = "YOUR_APP_KEY";
        /// <summary>
        /// XML RSA public key given to RSAHelper.SectionEncrypt to encrypt signdata.
        /// </summary>
        private string _publicKey = "<RSAKeyValue><Modulus>wW2Hig7upX8XRB5Z7eNhbBw5qJ8WQuXCHlVz5zfw7ktJqTTVHwQdmJAdYJB9iByfzVDa8BuPXAjia5EVPj5Ji+Hq9ksGf9r011Ydi+o3f3tNzM+jA3zlHc89OTnv8gU9LEZ0/8BmS+1h3JG4WutSurQHRlx/swvE9MiML1nt4VU=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        private string _requestUrl = string.Empty;
        /// <summary>
        /// Fixed per instance and used both in the header and in the signed string, so the two
        /// always agree.
        /// </summary>
        private string _timestamp = string.Empty;
        private string _random = string.Empty;

        private string _operatorId = string.Empty;
        private string _operatorName = string.Empty;
        private string _storeId = string.Empty;
        private string _storeName = string.Empty;
        #endregion

        #region 构造

        public VeltaTroAPI(NetworkRequestEnum request, string payAccount, string payExtConfigJson)
            : base(request)
        {
            // payAccount is sent as business_id on every business request.
            _businessId = payAccount;

            _operatorId = CommonBasicData.UserInfo.Id.ToString();
            _operatorName = CommonBasicData.UserInfo.Name;
            _storeId = CommonBasicData.PosBindInfo.StoreId.ToString();
            _storeName = CommonBasicData.PosBindInfo.StoreName;

            // Ticks are 100-nanosecond units, so the timestamp is a long digit string.
            _timestamp = CommonBasicData.AppDateTime.Ticks.ToString();
            // The generator is seeded with the millisecond of AppDateTime (0–999), so the random
            // value follows from that millisecond.
            Random random = new Random(CommonBasicData.AppDateTime.Millisecond);
            _random = random.Next(0, int.MaxValue).ToString();

            _header = new WebHeaderCollection();
            _header.Add("calmebex_appid", _appId);
            _header.Add("timestamp", _timestamp);
            _header.Add("random", _random);
            _header.Add("sdk_version", "c#");
            _header.Set("Pragma", "no-cache");
        }

        #endregion

        #region 特殊处理

        /// <summary>
        /// The reply is deserialized straight into T, so Get and Post return an
        /// AggregatePayResponse directly.
        /// </summary>
        protected override T ResultProcessing<T>(string content)
        {
            return content.JsonToEntity<T>();
        }

        #endregion

        #region 支付接口处理

        /// <summary>
        /// 获取Token
        /// </summary>
        /// <returns></returns>
        public AggregatePayResponse AggregatePayToken()
        {
            // A GET with the app id and SDK tag; the caller must already have pointed _request at
            // the token endpoint, as ExcutePostMothod does.
            Dictionary<string, string> parameterValue = new Dictionary<string, string>()
            {
                { "calmebex_appid", _appId },
                { "sdk_version", "c#" }
            };
            RequestParameter.Header = _header;
            return Get<AggregatePayResponse>(parameterValue);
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
            // A SortedDictionary keeps its keys in order, which fixes the field order in the JSON
            // that is signed.
            SortedDictionary<string, object> parameterValue = new SortedDictionary<string, object>();
            parameterValue.Add("hb_fq_num", stagesNumber);
            parameterValue.Add("title", _storeName);
            parameterValue.Add("body", _storeName);
            parameterValue.Add("auth_code", payNumber);
            // The provider takes yuan with at most two decimals: 12.50 becomes "12.5" and 12
            // becomes "12".
            parameterValue.Add("total_fee", payMoney.ToString("0.##"));
            parameterValue.Add("operator_id", _operatorId);
            parameterValue.Add("operator_name", _operatorName);
            parameterValue.Add("store_id", _storeId);
            parameterValue.Add("store_name", _storeName);

            // goods_detail is sent only when the first extra argument has non-blank text.
            if (args != null && args.Length > 0 && args[0] != null && !string.IsNullOrWhiteSpace(args[0].ToString()))
            {
                parameterValue.Add("goods_detail", args[0].ToString());
            }

            return ExcutePostMothod(NetworkRequestEnum.AggregatePay, billNumber, parameterValue);
        }

        /// <summary>
        /// 统一下单订单查询
        /// </summary>
        /// <param name="billNumber"></param>
        /// <param name="payNumber"></param>
        /// <returns></returns>
        public AggregatePayResponse AggregatePayQuery(string billNumber, string payNumber)
        {
            SortedDictionary<string, object> parameterValue = new SortedDictionary<string, object>();
            // The query carries only an order type derived from the payment code; the order itself
            // is named by billNumber.
            parameterValue.Add("order_type", GetPayTypeIndex(payNumber));
            return ExcutePostMothod(NetworkRequestEnum.AggregatePayQuery, billNumber, parameterValue);
        }

        /// <summary>
        /// 统一下单退款
        /// </summary>
        /// <param name="payDetail"></param>
        /// <param name="payTotal">退款总额(金额大于实际退款金额，则视为前端计算退款金额时未包含可退储值卡金额)</param>
        /// <returns></returns>
        public AggregatePayResponse AggregatePayRefund(BillPayDetailEntity payDetail, decimal payTotal)
        {
            string refundAmount = payDetail.Amount.ToString("0.##");
            string outTradeNo = payDetail.VeltaTroLog.OutTradeNo;
            SortedDictionary<string, object> content = new SortedDictionary<string, object>();
            // total_fee is payTotal when positive, otherwise the refund amount; with payTotal 0
            // and Amount 30 both fields are "30".
            content.Add("total_fee", payTotal > 0 ? payTotal.ToString("0.##") : refundAmount);
            content.Add("refund_amount", refundAmount);
            return ExcutePostMothod(NetworkRequestEnum.AggregatePayRefund, outTradeNo, content);
        }

        #endregion

        #region 操作方法

        /// <summary>
        /// 调用支付接口POST请求
        /// </summary>
        /// <param name="request">请求类型</param>
        /// <param name="billNumber">支付凭证</param>
        /// <param name="parameterValue">支付参数</param>
        /// <returns></returns>
        private AggregatePayResponse ExcutePostMothod(NetworkRequestEnum request, string billNumber, SortedDictionary<string, object> parameterValue)
        {
            // The token request must be selected first because AggregatePayToken calls the base
            // Get, which uses _request.
            _request = NetworkRequestEnum.AggregatePayToken;
            _requestAtt = _request.GetEnumAttribute<NetworkRequestAttribute>();
            _requestAtt.PayAttributeData(PayTypeEnum.VeltaTro, _request);
            AggregatePayResponse tokenResponse = AggregatePayToken();
            if (tokenResponse != null && tokenResponse.Success)
            {
                // The token's Data is parsed as a dictionary, and its "SignToken" entry is read
                // below, so that entry must exist.
                Dictionary<string, object> jData = tokenResponse.Data.ToString().JsonToEntity<Dictionary<string, object>>();
                if (jData == null)
                {
                    throw new Exception("获取支付Token错误，无法进行支付。" + tokenResponse.TryToJson());
                }
                else
                {
                    // These keys are added here, so callers must not supply business_id or
                    // out_trade_no themselves or Add throws.
                    parameterValue.Add("business_id", _businessId);

                    // The "VELNOLIA" prefix is added here on every call, so callers pass the bill
                    // number without it.
                    string nycBillNo = "VELNOLIA" + billNumber;
                    parameterValue.Add("out_trade_no", nycBillNo);

                    // The signed text is app key, timestamp, random, app id, SignToken, the sorted
                    // fields as JSON and "c#", in that order; the JSON is taken before signdata is
                    // added.
                    string signDataBefore = _appKey + _timestamp + _random + _appId + jData["SignToken"] + parameterValue.TryToJson() + "c#";
                    // The encrypted text is URL-encoded before it becomes a form field.
                    string signDataAfter = HttpUtility.UrlEncode(RSAHelper.SectionEncrypt(signDataBefore, _publicKey));

                    parameterValue.Add("signdata", signDataAfter);
                    RequestParameter.Header = _header;
                    // After the token call, the request is switched back to the business endpoint
                    // so Post goes to the right address.
                    _request = request;
                    _requestAtt = _request.GetEnumAttribute<NetworkRequestAttribute>();
                    _requestAtt.PayAttributeData(PayTypeEnum.VeltaTro, _request);
                    return Post<AggregatePayResponse>(parameterValue);
                }
            }
            else
            {
                // A null or unsuccessful token response stops the call, with that response's JSON
                // in the message.
                throw new Exception("服务器未正确响应终端请求，请联系系统管理员。" + (tokenResponse != null ? tokenResponse.TryToJson() : null));
            }
        }

        #endregion
    }
}

/*
 * Sends aggregate payment, query and refund requests to a payment gateway as GBK XML signed with
 * MD5withRSA, and turns the XML replies into AggregatePayResponse objects. Each public operation
 * builds a request object and hands it to ExcutePostMothod. That method signs the object by
 * reflection, writes it as XML, stores the URL-encoded result in _requestParameter and calls Post.
 * The CommonRequest override sends that field as the form body, and ResultProcessing reads the
 * reply. _request, _signString, _requestParameter and _payTypeString are per-call state shared by
 * these steps, so calls on one instance must not overlap.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore;
using ZalneVio.InterfaceCore.NetworkService;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Web;
using System.Xml.Linq;

namespace ZalneVio.NetworkCore
{
    #region 富友支付接口方法
    /// <summary>
    /// 富友支付接口方法
    /// </summary>
    [Description("Fuiou")]
    [BusinessInterface(typeof(IAggregatePayAPI))]
    public class FuiouPayAPI : BasePay, IAggregatePayAPI
    {
        #region [+]Property
        /// <summary>
        /// 机构号
        /// </summary>
        private string _ins_cd = "YOUR_FUIOU_INS_CD";
        /// <summary>
        /// 商户号
        /// </summary>
        private string _mchnt_cd = string.Empty;
        /// <summary>
        /// 富友传送的机器参数信息
        /// </summary>
        private string _payExtConfigJson = string.Empty;
        /// <summary>
        /// MD5withRSA签名私钥
        /// </summary>
        private string _md5WithRSAPrivateKey = "YOUR_RSA_PRIVATE_KEY";
        /// <summary>
        /// 签名字符串
        /// </summary>
        private string _signString = string.Empty;
        /// <summary>
        /// 请求参数
        /// </summary>
        private string _requestParameter = string.Empty;
        #endregion

        #region Construction Method
        /// <summary>
        /// 富友支付接口方法
        /// </summary>
        /// <param name="payAccount">支付账户</param>
        public FuiouPayAPI(NetworkRequestEnum requestEnum, string payAccount, string payExtConfigJson)
            : base(requestEnum)
        {
            // The payment account becomes mchnt_cd in every request this instance sends. The
            // extension JSON is attached to payments only when it carries a serial_num.
            _mchnt_cd = payAccount;
            _payExtConfigJson = payExtConfigJson;
        }
        #endregion

        #region	[+]Method

        #region [+]CommonRequest
        /// <summary>
        /// 请求资源
        /// </summary>
        protected override T CommonRequest<T>()
        {
            this.RequestParameter.CloseSecurityProtocolVerify = false;
            // The form body is written as GB2312 bytes to match this charset and the GBK
            // declaration in the XML, and the reply is read as XML for ResultProcessing.
            this.RequestParameter.ContentType = "application/x-www-form-urlencoded; charset=GBK";
            this.RequestParameter.ResultType = ResponseDataTypeEnum.Xml;
            this.RequestParameter.SetHttpWebRequestFunc = hRequest =>
            {
                // _requestParameter is read when the callback runs, not when it is assigned, so
                // ExcutePostMothod must have filled it first. The form has a single field, req,
                // holding the URL-encoded XML.
                var buffer = Encoding.GetEncoding("gb2312").GetBytes($"req={_requestParameter}");
                // ContentLength has to be set before GetRequestStream, because HttpWebRequest
                // fixes its headers once the stream is opened.
                hRequest.ContentLength = buffer.Length;
                using (var tream = hRequest.GetRequestStream())
                {
                    tream.Write(buffer, 0, buffer.Length);
                }
                return hRequest;
            };
            return base.CommonRequest<T>();
        }
        #endregion

        #region [+]ResultProcessing
        /// <summary>
        /// 请求结果处理
        /// </summary>
        protected override T ResultProcessing<T>(string content)
        {
            var content_GB2312 = string.Empty;
            var retAggRep = new AggregatePayResponse();
            try
            {
                // The reply is URL-decoded as GB2312 before parsing. A malformed reply or a
                // missing result_code element throws and lands in the catch, which leaves Success
                // false with the exception text in Info.
                content_GB2312 = HttpUtility.UrlDecode(content.ToString(), Encoding.GetEncoding("gb2312"));
                var xmlLstElements = XElement.Parse(content_GB2312).Descendants();
                retAggRep.StatusCode = xmlLstElements.First(n => n.Name.LocalName.Equals("result_code")).Value;
                // Only result_code 000000 can lead to success. Any other code stays as StatusCode
                // and is reported through Info.
                if (retAggRep.StatusCode.Equals("000000"))
                {
                    switch (_request)
                    {
                        case NetworkRequestEnum.AggregatePay:
                        case NetworkRequestEnum.AggregatePayRefund:
                            retAggRep.Success = true;
                            // A refund with 000000 succeeds with no Data. A payment also returns
                            // the gateway transaction_id and the _payTypeString label as a small
                            // JSON string.
                            if (_request == NetworkRequestEnum.AggregatePay)
                            {
                                var transaction_id = xmlLstElements.First(n => n.Name.LocalName.Equals("transaction_id")).Value;
                                retAggRep.Data =
                                    $"{{\"trade_no\":\"{transaction_id}\",\"pay_type\":\"{_payTypeString}\"}}";
                            }
                            break;
                        case NetworkRequestEnum.AggregatePayQuery:
                            var trans_stat = xmlLstElements.First(n => n.Name.LocalName.Equals("trans_stat")).Value;
                            switch (trans_stat)
                            {
                                case "SUCCESS":
                                    retAggRep.Success = true;
                                    var transaction_id = xmlLstElements.First(n => n.Name.LocalName.Equals("transaction_id")).Value;
                                    retAggRep.Data =
                                        $"{{\"trade_no\":\"{transaction_id}\",\"trade_state\":\"SUCCESS\",\"pay_type\":\"{_payTypeString}\"}}";
                                    break;
                                // A USERPAYING trans_stat maps to 030010, which AggregatePay
                                // treats as pending and keeps polling; any other trans_stat
                                // replaces StatusCode. Example: result_code 000000 with trans_stat
                                // USERPAYING gives StatusCode 030010, Success false, Info
                                // "CODE:030010_" plus result_msg, and no log entry.
                                case "USERPAYING":
                                    retAggRep.StatusCode = "030010";
                                    break;
                                default:
                                    retAggRep.StatusCode = trans_stat;
                                    break;
                            }
                            break;
                    }
                }

                if (!retAggRep.Success)
                {
                    // FirstOrDefault with ?. keeps a reply that has no result_msg from throwing;
                    // the message part is then empty.
                    retAggRep.Info = $"CODE:{retAggRep.StatusCode}_{xmlLstElements.FirstOrDefault(n => n.Name.LocalName.Equals("result_msg"))?.Value}";
                }
            }
            catch (Exception ex)
            {
                retAggRep.Info = $"富友支付({_request})请求异常：{ex}";
            }

            // Pending 030010 results are not logged, since AggregatePay queries them repeatedly.
            // Every other failure logs the signed string, the encoded request and the decoded
            // reply.
            if (!retAggRep.Success && !retAggRep.StatusCode.Equals("030010"))
            {
                LogLibrary.DebugLoggerWrite($"富友请求失败_{_request}", $"签名字符串：{_signString}；请求参数：{_requestParameter}；返回内容：{content_GB2312}");
            }
            // Post is always called with AggregatePayResponse in this class, so boxing through
            // object lets the generic override return the concrete response.
            return (T)(object)retAggRep;
        }
        #endregion

        #region [+]AggregatePayToken
        /// <summary>
        /// 聚合支付获取密钥
        /// </summary>
        public AggregatePayResponse AggregatePayToken()
        {
            // Always throws NotSupportedException, so callers of IAggregatePayAPI must not rely on
            // this method for this implementation.
            throw new NotSupportedException();
        }
        #endregion

        #region [+]AggregatePayQuery
        /// <summary>
        /// 聚合支付查询接口
        /// </summary>
        public AggregatePayResponse AggregatePayQuery(string billNumber, string payNumber)
        {
            // payNumber only selects the label sent as order_type, while the order is found by
            // billNumber. ExcutePostMothod adds the same prefix to billNumber here as it does at
            // payment time.
            _payTypeString = base.GetPayTypeIndex(payNumber, out var payTypeIndex);
            var cmd = new FuiouPaySelectRequest
            {
                ins_cd = _ins_cd,
                mchnt_cd = _mchnt_cd,
                order_type = _payTypeString,
                mchnt_order_no = billNumber,
                random_str = Guid.NewGuid().ToString("N")
            };
            return ExcutePostMothod(NetworkRequestEnum.AggregatePayQuery, cmd);
        }
        #endregion

        #region [+]AggregatePay
        /// <summary>
        /// 聚合扫码支付接口
        /// </summary>
        public AggregatePayResponse AggregatePay(string payNumber, string billNumber, decimal payMoney, string stagesNumber, params object[] args)
        {
            // The label is taken from the scanned code and kept in _payTypeString so that
            // ResultProcessing can report it in Data.
            _payTypeString = base.GetPayTypeIndex(payNumber, out var payTypeIndex);
            // order_amt is in hundredths: payMoney 12.34 becomes 1234.00, which F0 formats as
            // "1234" and which is then parsed as 1234. The scanned code itself is sent as
            // auth_code.
            var cmd = new FuiouPayMoneyRequest
            {
                ins_cd = _ins_cd,
                mchnt_cd = _mchnt_cd,
                random_str = Guid.NewGuid().ToString("N"),
                order_type = _payTypeString,
                goods_des = CommonBasicData.PosBindInfo.StoreName,
                mchnt_order_no = billNumber,
                order_amt = Convert.ToInt64((payMoney * 100).ToString("F0")),
                txn_begin_ts = CommonBasicData.AppDateTime.ToString("yyyyMMddHHmmss"),
                addn_inf = CommonBasicData.PosBindInfo.StoreName,
                auth_code = payNumber
            };
            // Terminal info is attached only when the extension JSON is non-blank and deserialises
            // with a non-empty serial_num. Otherwise the field stays unset, and because it is a
            // reserved field it is never signed.
            if (!string.IsNullOrWhiteSpace(_payExtConfigJson) &&
                !string.IsNullOrEmpty(_payExtConfigJson.JsonToEntity<FuiouPayExtensionEntity>().serial_num))
            {
                cmd.reserved_terminal_info = _payExtConfigJson;
            }
            cmd.reserved_fy_term_id = CommonBasicData.PosBindInfo.StoreCode;
            // An instalment count adds reserved_ali_extend_params as JSON, with hb_fq_num set and
            // the auth code reused as dynamic_token_out_biz_no. A blank stagesNumber sends no such
            // parameters.
            if (!string.IsNullOrWhiteSpace(stagesNumber))
            {
                cmd.reserved_ali_extend_params =
                    new FuiouAlipayExtendParams()
                    {
                        dynamic_token_out_biz_no = cmd.auth_code,
                        hb_fq_num = stagesNumber,
                        industry_reflux_info = new FuiouIndustryRefluxInfo()
                        {
                            scene_data = new FuiouSceneData()
                        }
                    }.TryToJson(false, "", false);
            }

            var payResult = ExcutePostMothod(NetworkRequestEnum.AggregatePay, cmd);

            // A pending 030010 reply starts polling: up to 90 rounds, each sleeping one second and
            // then querying. The call can therefore block the thread for about a minute and a half
            // plus request time.
            if (payResult.StatusCode.Equals("030010"))
            {
                for (var i = 0; i < 90; i++)
                {
                    Thread.Sleep(1000);
                    var payQueryResult = AggregatePayQuery(billNumber, payNumber);
                    // Another pending reply keeps the loop going, and any other status, success or
                    // failure, is returned at once. If all 90 rounds stay pending, the original
                    // payment reply, still 030010, is returned.
                    switch (payQueryResult.StatusCode)
                    {
                        case "030010":
                            break;
                        case "000000":
                            return payQueryResult;
                        default:
                            return payQueryResult;
                    }
                }
            }
            return payResult;
        }
        #endregion

        #region [+]AggregatePayRefund
        /// <summary>
        /// 聚合支付退款接口
        /// </summary>
        public AggregatePayResponse AggregatePayRefund(BillPayDetailEntity payDetail, decimal payTotal)
        {
            // The refund number joins the app time, down to milliseconds, with a random integer
            // below 100000. ExcutePostMothod later adds the fixed prefix to it.
            var refund_order_no = $"{CommonBasicData.AppDateTime.ToString("yyyyMMddhhmmssfff")}{((int)(new Random().NextDouble() * 100000)).ToString()}";
            // payDetailAmt is the refunded amount in hundredths, and the original total falls back
            // to it when payTotal is not positive. Example: payTotal 50 and a detail amount of 20
            // give total_amt 5000 and refund_amt 2000, while payTotal 0 gives 2000 for both.
            var payDetailAmt = Convert.ToInt64((payDetail.Amount * 100).ToString("F0"));
            var cmd = new FuiouRefundMoneyRequest
            {
                ins_cd = _ins_cd,
                mchnt_cd = _mchnt_cd,
                mchnt_order_no = payDetail.VeltaTroLog.OutTradeNo,
                random_str = Guid.NewGuid().ToString("N"),
                order_type = payDetail.VeltaTroLog.PayMode,
                refund_order_no = refund_order_no,
                reserved_fy_term_id = CommonBasicData.PosBindInfo.StoreCode,
                total_amt = payTotal > 0M ? Convert.ToInt64((payTotal * 100).ToString("F0")) : payDetailAmt,
                reserved_addn_inf = CommonBasicData.PosBindInfo.StoreName
            };
            // A payment created more than 30 days before the app date also sends its original date
            // as yyyyMMdd. CreateDatetime must parse as a DateTime, or this line throws.
            if ((CommonBasicData.AppDateTime.Date - DateTime.Parse(payDetail.CreateDatetime).Date).TotalDays > 30)
            {
                cmd.reserved_origi_dt = DateTime.Parse(payDetail.CreateDatetime).Date.ToString("yyyyMMdd");
            }
            cmd.refund_amt = payDetailAmt;
            return ExcutePostMothod(NetworkRequestEnum.AggregatePayRefund, cmd);
        }
        #endregion

        #region [+]ExcutePostMothod
        /// <summary>
        /// 调用Post方式
        /// </summary>
        public AggregatePayResponse ExcutePostMothod<T>(NetworkRequestEnum request, T cmd) where T : class, new()
        {
            // Signing walks every public property of cmd. sign and anything whose name starts with
            // reserved are left out, so reserved fields travel unsigned, and null values still
            // appear as "name=".
            var stringRuleValue = new List<string>();
            var propertyInfos = cmd.GetType().GetProperties();
            foreach (var item in propertyInfos)
            {
                var itemName = item.Name;
                var itemValue = item.GetValue(cmd, null);
                if (!itemName.Equals("sign") && !itemName.StartsWith("reserved"))
                {
                    // Order numbers get the fixed prefix and are written back into cmd, so the XML
                    // below carries the same prefixed value as the signed string.
                    if (itemName.Equals("mchnt_order_no") || itemName.Equals("refund_order_no"))
                    {
                        itemValue = $"1714VELNOLIA{itemValue}";
                        item.SetValue(cmd, itemValue);
                    }
                    stringRuleValue.Add($"{itemName}={itemValue}");
                }
            }
            // Sorting the name=value entries with the default comparer puts them in name order,
            // for example mchnt_cd before order_amt. The result is the exact string the signature
            // covers.
            stringRuleValue.Sort();
            _signString = string.Join("&", stringRuleValue.ToArray());
            var sb = new StringBuilder();
            sb.Append("<?xml version=\"1.0\" encoding=\"GBK\" standalone=\"yes\"?>");
            sb.Append("<xml>");
            foreach (var item in propertyInfos)
            {
                var itemName = item.Name;
                var itemValue = item.GetValue(cmd, null);

                // Values containing Chinese text are URL-decoded as GB2312 before they are written
                // into the XML.
                if (itemValue != null && itemValue.ToString().CheckChinese())
                {
                    itemValue = HttpUtility.UrlDecode(itemValue.ToString(), Encoding.GetEncoding("gb2312"));
                }

                // The sign property's own value is ignored and replaced by the MD5withRSA
                // signature over _signString.
                if (itemName.Equals("sign"))
                {
                    itemValue = GetSign(_signString, _md5WithRSAPrivateKey);
                }
                // Escape turns <, & and quotes in values into XML entities, and a null value gives
                // an empty element.
                sb.Append($"<{itemName}>{System.Security.SecurityElement.Escape(itemValue?.ToString())}</{itemName}>");
            }
            sb.Append("</xml>");
            // The whole XML is URL-encoded as GB2312 and held for CommonRequest. GetSign has
            // already URL-encoded the signature, so the signature is encoded twice in the body.
            _requestParameter = HttpUtility.UrlEncode(sb.ToString(), Encoding.GetEncoding("gb2312"));
            // _request must be set before Post, because ResultProcessing branches on it and the
            // attribute lookup and PayAttributeData configure this call from it.
            _request = request;
            _requestAtt = _request.GetEnumAttribute<NetworkRequestAttribute>();
            _requestAtt.PayAttributeData(PayTypeEnum.FuiouPay, _request);

            return Post<AggregatePayResponse>();
        }
        #endregion

        #region [+]GetSign
        /// <summary>
        /// 获取签名
        /// </summary>
        public string GetSign(string srcSignPacket, string privateKey)
        {
            // The private key is converted into .NET XML key form. The GB2312 bytes of the sorted
            // string are then signed with an MD5 hash, and the Base64 result is URL-encoded.
            var rsa1 = new RSACryptoServiceProvider();
            rsa1.FromXmlString(RSAHelper.RSAPrivateKeyJava2DotNetDefault(privateKey));
            var buffer = Encoding.GetEncoding("gb2312").GetBytes(srcSignPacket);
            return HttpUtility.UrlEncode(Convert.ToBase64String(rsa1.SignData(buffer, "MD5")).Replace("\r\n", ""));
        }
        #endregion

        #endregion
    }
    #endregion
}

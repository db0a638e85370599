// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer.Routes
{
    /// <summary>
    /// A stand-in for the payment providers the client talks to (the hosts of PayTypeEnum that
    /// have client code: the own platform of VeltaTroAPI, FuiouPayAPI and ChasePayAPI). It is a
    /// billing service that never takes money: a payment is kept as an order waiting for the payer
    /// and stays unpaid; a status query answers that state. Only a test's own call of the
    /// test-only route /__test/payments/paid (switched on by --test-routes, never called by the
    /// client) marks an order paid; after that the queries answer paid, a refund may be taken and
    /// a bill naming the order's trade number is accepted by PostBill.
    /// </summary>
    public static class PayRoutes
    {
        public const string NotPaid = "NOTPAY";
        public const string Paying = "USERPAYING";
        public const string Paid = "SUCCESS";
        public const string Refunded = "REFUND";

        private static readonly Encoding Gbk = Encoding.GetEncoding("gb2312");

        public static void Register(RouteTable routes)
        {
            // VeltaTroAPI (PayTypeEnum.VeltaTro): JSON in, AggregatePayResponse out.
            routes.Raw("/api/CalmebexToken/Token", VeltaTroToken);
            routes.Raw("/api/tradepay/pay", r => VeltaTro(r, "pay"));
            routes.Raw("/api/service/getorderstatus", r => VeltaTro(r, "query"));
            routes.Raw("/api/tradepay/refund", r => VeltaTro(r, "refund"));
            // FuiouPayAPI: form field req = URL-encoded GBK XML, answered the same way.
            routes.Raw("/micropay", r => Fuiou(r, "pay"));
            routes.Raw("/commonQuery", r => Fuiou(r, "query"));
            routes.Raw("/commonRefund", r => Fuiou(r, "refund"));
            // ChasePayAPI: JSON in and out, on the provider's path or on the bare host.
            foreach (var prefix in new[] { string.Empty, "/api/chasepay/echasePay" })
            {
                routes.Raw(prefix + "/pay", r => Chase(r, "pay"));
                routes.Raw(prefix + "/tradeQuery", r => Chase(r, "query"));
                routes.Raw(prefix + "/refund", r => Chase(r, "refund"));
            }
            routes.Raw("/__test/payments/paid", MarkPaid);
            routes.Raw("/__test/payments", r => r.TestRoutesEnabled ? ApiReply.RawJson(r.Store.Table("payOrders")) : ApiReply.Text("not found", 404));
        }

        #region orders

        /// <summary>
        /// Whether a merchant number is one the store holds (a store's pay or deposit account).
        /// </summary>
        private static bool KnownMerchant(DataStore store, string merchant)
        {
            return !string.IsNullOrEmpty(merchant) && store.Table("stores").Any(s => s.Str("PayAccount") == merchant || s.Str("DepositPayAccount") == merchant);
        }

        private static JObject FindOrder(DataStore store, string provider, string merchant, string outTradeNo)
        {
            return store.Table("payOrders").FirstOrDefault(o => o.Str("Provider") == provider && o.Str("Merchant") == merchant && o.Str("OutTradeNo") == outTradeNo);
        }

        /// <summary>
        /// The order of a payment request: a known order number answers its order (the amount must
        /// be the same), a new one becomes an order waiting for the payer.
        /// </summary>
        private static JObject PlaceOrder(DataStore store, string provider, string merchant, string outTradeNo, string billNumber, string authCode, decimal amount, string payType)
        {
            var order = FindOrder(store, provider, merchant, outTradeNo);
            if (order != null)
            {
                if (order.Dec("Amount") != amount)
                {
                    throw new ApiException(0, "订单号重复且金额不一致：" + outTradeNo);
                }
                return order;
            }
            var now = DateTime.Now;
            order = new JObject
            {
                ["Id"] = store.NextId("payOrders"),
                ["Provider"] = provider,
                ["Merchant"] = merchant,
                ["OutTradeNo"] = outTradeNo,
                ["BillNumber"] = billNumber,
                ["AuthCode"] = authCode,
                ["PayType"] = payType,
                ["Amount"] = amount,
                ["RefundAmount"] = 0m,
                ["State"] = Paying,
                ["TradeNo"] = string.Format("PS{0:yyyyMMddHHmmss}{1:000000}", now, store.NextId("payOrders")),
                ["CreationTime"] = JsonUtil.DateText(now)
            };
            store.Table("payOrders").Add(order);
            store.Dirty = true;
            return order;
        }

        /// <summary>
        /// Takes a refund from a paid order; an unpaid order, or a refund above what is left, is
        /// refused (the message says why).
        /// </summary>
        private static string Refund(DataStore store, JObject order, decimal amount)
        {
            if (order == null)
            {
                return "原订单不存在";
            }
            if (order.Str("State") != Paid)
            {
                return "原订单未支付成功，不能退款（" + order.Str("State") + "）";
            }
            var left = order.Dec("Amount") - order.Dec("RefundAmount");
            if (amount <= 0 || amount > left)
            {
                return string.Format("退款金额{0:0.00}超出可退金额{1:0.00}", amount, left);
            }
            order["RefundAmount"] = order.Dec("RefundAmount") + amount;
            if (order.Dec("RefundAmount") == order.Dec("Amount"))
            {
                order["State"] = Refunded;
            }
            store.Dirty = true;
            return null;
        }

        /// <summary>
        /// Pay type of a pay code, as VeltaTroForm maps it: 10-15 WeChat "1", 25-30 Alipay "2",
        /// 62 UnionPay "3", else "9101".
        /// </summary>
        private static string PayTypeOf(string authCode)
        {
            var head = authCode != null && authCode.Length >= 2 ? authCode.Substring(0, 2) : string.Empty;
            switch (head)
            {
                case "10": case "11": case "12": case "13": case "14": case "15":
                    return "1";
                case "25": case "26": case "27": case "28": case "29": case "30":
                    return "2";
                case "62":
                    return "3";
                default:
                    return "9101";
            }
        }

        private static string StatusText(string state)
        {
            switch (state)
            {
                case Paying: return "用户支付中，请待顾客确认支付后检查支付状态";
                case NotPaid: return "订单未支付";
                case Paid: return "支付成功";
                case Refunded: return "订单已退款";
                default: return state;
            }
        }

        #endregion

        #region own platform (VeltaTroAPI)

        /// <summary>
        /// GET calmebex_appid, sdk_version -> AggregatePayResponse with Data {SignToken}.
        /// </summary>
        private static ApiReply VeltaTroToken(ApiRequest r)
        {
            var appId = r.Q("calmebex_appid") ?? r.Headers["calmebex_appid"];
            if (string.IsNullOrEmpty(appId))
            {
                return VeltaTroReply(false, "-105", "缺少calmebex_appid", null);
            }
            return VeltaTroReply(true, "200", "OK", new JObject { ["SignToken"] = Guid.NewGuid().ToString("N") });
        }

        /// <summary>
        /// Only the merchant and order numbers in the body are checked here. No signature or key
        /// field is read, whereas a live payment provider refuses a request whose signature does
        /// not verify. The Fuiou and Chase routes below do the same.
        /// </summary>
        private static ApiReply VeltaTro(ApiRequest r, string action)
        {
            JObject body;
            try
            {
                body = r.JsonObject;
            }
            catch (ApiException ex)
            {
                return VeltaTroReply(false, "-105", ex.Message, null);
            }
            var merchant = body.Str("business_id");
            var outTradeNo = body.Str("out_trade_no");
            if (!KnownMerchant(r.Store, merchant))
            {
                return VeltaTroReply(false, "-101", "商户不存在：" + merchant, null);
            }
            if (string.IsNullOrEmpty(outTradeNo))
            {
                return VeltaTroReply(false, "-105", "缺少商户订单号", null);
            }
            var billNumber = outTradeNo.StartsWith("VELNOLIA") ? outTradeNo.Substring("VELNOLIA".Length) : outTradeNo;
            if (action == "pay")
            {
                var authCode = body.Str("auth_code");
                var amount = body.Dec("total_fee");
                if (string.IsNullOrEmpty(authCode) || amount <= 0)
                {
                    return VeltaTroReply(false, "-105", "付款码或金额无效", null);
                }
                JObject order;
                try
                {
                    order = PlaceOrder(r.Store, "VeltaTro", merchant, outTradeNo, billNumber, authCode, amount, PayTypeOf(authCode));
                }
                catch (ApiException ex)
                {
                    return VeltaTroReply(false, "-106", ex.Message, null);
                }
                return order.Str("State") == Paid
                    ? VeltaTroReply(true, "200", StatusText(Paid), VeltaTroData(order))
                    : VeltaTroReply(false, order.Str("State"), StatusText(order.Str("State")), VeltaTroData(order));
            }
            var found = FindOrder(r.Store, "VeltaTro", merchant, outTradeNo);
            if (action == "query")
            {
                return found == null
                    ? VeltaTroReply(false, "ORDERNOTEXIST", "订单不存在：" + outTradeNo, null)
                    : VeltaTroReply(true, "200", StatusText(found.Str("State")), VeltaTroData(found));
            }
            var refusal = Refund(r.Store, found, body.Dec("refund_amount"));
            return refusal == null
                ? VeltaTroReply(true, "200", "退款成功", VeltaTroData(found))
                : VeltaTroReply(false, "REFUNDFAIL", refusal, null);
        }

        private static JObject VeltaTroData(JObject order)
        {
            var data = new JObject
            {
                ["out_trade_no"] = order.Str("OutTradeNo"),
                ["trade_state"] = order.Str("State"),
                ["pay_type"] = order.Str("PayType"),
                ["total_fee"] = order.Dec("Amount").ToString("0.##"),
                ["refund_fee"] = order.Dec("RefundAmount").ToString("0.##")
            };
            if (order.Str("State") == Paid || order.Str("State") == Refunded)
            {
                data["trade_no"] = order.Str("TradeNo");
                data["transaction_id"] = order.Str("TradeNo");
            }
            return data;
        }

        private static ApiReply VeltaTroReply(bool success, string code, string info, JObject data)
        {
            return ApiReply.RawJson(new JObject
            {
                ["StatusCode"] = code,
                ["Info"] = info,
                ["Data"] = data == null ? JValue.CreateNull() : (JToken)data,
                ["Success"] = success
            });
        }

        #endregion

        #region Fuiou (FuiouPayAPI)

        private static ApiReply Fuiou(ApiRequest r, string action)
        {
            XElement req;
            try
            {
                var form = Encoding.ASCII.GetString(r.BodyBytes ?? new byte[0]);
                var field = form.Split('&').FirstOrDefault(p => p.StartsWith("req=")) ?? string.Empty;
                req = XElement.Parse(HttpUtility.UrlDecode(field.Length > 4 ? field.Substring(4) : string.Empty, Gbk));
            }
            catch (Exception)
            {
                return FuiouReply("1001", "请求报文格式错误", null);
            }
            Func<string, string> value = name => req.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
            var merchant = value("mchnt_cd");
            var outTradeNo = value("mchnt_order_no");
            if (!KnownMerchant(r.Store, merchant))
            {
                return FuiouReply("1010", "商户号不存在：" + merchant, null);
            }
            if (string.IsNullOrEmpty(outTradeNo))
            {
                return FuiouReply("1001", "缺少商户订单号", null);
            }
            var billNumber = outTradeNo.StartsWith("1714VELNOLIA") ? outTradeNo.Substring("1714VELNOLIA".Length) : outTradeNo;
            long fen;
            if (action == "pay")
            {
                var authCode = value("auth_code");
                if (string.IsNullOrEmpty(authCode) || !long.TryParse(value("order_amt"), out fen) || fen <= 0)
                {
                    return FuiouReply("1001", "付款码或金额无效", null);
                }
                JObject order;
                try
                {
                    order = PlaceOrder(r.Store, "Fuiou", merchant, outTradeNo, billNumber, authCode, fen / 100m, value("order_type"));
                }
                catch (ApiException ex)
                {
                    return FuiouReply("1011", ex.Message, null);
                }
                return order.Str("State") == Paid
                    ? FuiouReply("000000", "SUCCESS", order)
                    : FuiouReply("030010", StatusText(order.Str("State")), null);
            }
            var found = FindOrder(r.Store, "Fuiou", merchant, outTradeNo);
            if (action == "query")
            {
                return found == null ? FuiouReply("010002", "订单不存在：" + outTradeNo, null) : FuiouReply("000000", StatusText(found.Str("State")), found);
            }
            long.TryParse(value("refund_amt"), out fen);
            var refusal = Refund(r.Store, found, fen / 100m);
            return refusal == null ? FuiouReply("000000", "退款成功", found) : FuiouReply("1012", refusal, null);
        }

        /// <summary>
        /// The Fuiou answer: a GBK XML document, URL-encoded.
        /// </summary>
        private static ApiReply FuiouReply(string code, string message, JObject order)
        {
            // The reply is built without a sign element, which a live Fuiou reply carries.
            var xml = new XElement("xml",
                new XElement("result_code", code),
                new XElement("result_msg", message));
            if (order != null)
            {
                xml.Add(new XElement("mchnt_order_no", order.Str("OutTradeNo")));
                xml.Add(new XElement("order_type", order.Str("PayType")));
                xml.Add(new XElement("order_amt", ((long)(order.Dec("Amount") * 100)).ToString()));
                xml.Add(new XElement("trans_stat", order.Str("State")));
                xml.Add(new XElement("transaction_id", order.Str("State") == Paid || order.Str("State") == Refunded ? order.Str("TradeNo") : string.Empty));
            }
            var text = "<?xml version=\"1.0\" encoding=\"GBK\" standalone=\"yes\"?>" + xml.ToString(SaveOptions.DisableFormatting);
            return new ApiReply { ContentType = "text/plain; charset=GBK", Body = HttpUtility.UrlEncode(text, Gbk) };
        }

        #endregion

        #region Chase (ChasePayAPI)

        private static ApiReply Chase(ApiRequest r, string action)
        {
            JObject body;
            try
            {
                body = r.JsonObject;
            }
            catch (ApiException ex)
            {
                return ChaseReply("FAIL", ex.Message, null);
            }
            var merchant = body.Str("mch_id");
            var outTradeNo = body.Str("out_trade_no");
            if (!KnownMerchant(r.Store, merchant))
            {
                return ChaseReply("FAIL", "商户不存在：" + merchant, null);
            }
            if (string.IsNullOrEmpty(outTradeNo))
            {
                return ChaseReply("FAIL", "缺少商户订单号", null);
            }
            if (action == "pay")
            {
                var authCode = body.Str("auth_code");
                var fen = body.Long("total_fee");
                if (string.IsNullOrEmpty(authCode) || fen <= 0)
                {
                    return ChaseReply("FAIL", "付款码或金额无效", null);
                }
                JObject order;
                try
                {
                    var payType = PayTypeOf(authCode);
                    order = PlaceOrder(r.Store, "Chase", merchant, outTradeNo, outTradeNo, authCode, fen / 100m, payType == "1" ? "WECHAT" : payType == "2" ? "ALIPAY" : payType == "3" ? "UNIONPAY" : "BESTPAY");
                }
                catch (ApiException ex)
                {
                    return ChaseReply("FAIL", ex.Message, null);
                }
                return ChaseReply("SUCCESS", StatusText(order.Str("State")), order);
            }
            var found = FindOrder(r.Store, "Chase", merchant, outTradeNo);
            if (action == "query")
            {
                return found == null ? ChaseReply("FAIL", "订单不存在：" + outTradeNo, null) : ChaseReply("SUCCESS", StatusText(found.Str("State")), found);
            }
            var refusal = Refund(r.Store, found, body.Long("refund_fee") / 100m);
            return refusal == null ? ChaseReply("SUCCESS", "退款成功", found) : ChaseReply("FAIL", refusal, null);
        }

        private static ApiReply ChaseReply(string code, string message, JObject order)
        {
            var reply = new JObject { ["code"] = code, ["message"] = message };
            if (order != null)
            {
                var state = order.Str("State");
                reply["out_trade_no"] = order.Str("OutTradeNo");
                reply["trade_state"] = state == Paying ? "PROCESSING" : state;
                reply["trade_type"] = order.Str("PayType");
                reply["total_fee"] = (long)(order.Dec("Amount") * 100);
                if (state == Paid || state == Refunded)
                {
                    reply["out_transaction_id"] = order.Str("TradeNo");
                }
            }
            return ApiReply.RawJson(reply);
        }

        #endregion

        #region test-only

        /// <summary>
        /// Test-only (--test-routes): POST /__test/payments/paid?outTradeNo=X marks the order with
        /// that order number (or bill number) paid, as if the payer had confirmed; it answers the
        /// order. The client never calls it.
        /// </summary>
        private static ApiReply MarkPaid(ApiRequest r)
        {
            if (!r.TestRoutesEnabled)
            {
                return ApiReply.Text("not found", 404);
            }
            var key = r.Q("outTradeNo") ?? (r.Json as JObject).Str("OutTradeNo");
            var order = r.Store.Table("payOrders").LastOrDefault(o => !string.IsNullOrEmpty(key) && (o.Str("OutTradeNo") == key || o.Str("BillNumber") == key));
            if (order == null)
            {
                return ApiReply.Text("no order " + key, 404);
            }
            if (order.Str("State") == Paying || order.Str("State") == NotPaid)
            {
                order["State"] = Paid;
                order["PaidTime"] = JsonUtil.DateText(DateTime.Now);
                r.Store.Dirty = true;
            }
            return ApiReply.RawJson(order);
        }

        #endregion
    }
}

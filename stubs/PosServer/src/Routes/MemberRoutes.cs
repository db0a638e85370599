// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer.Routes
{
    /// <summary>
    /// Members (MemberPersonEntity rows with their MemberUser card and balances) and the card
    /// payment the cashier takes from them and gives back on a refund. The member plugin's issue
    /// adds its other routes here.
    /// </summary>
    public static class MemberRoutes
    {
        private const string Member = "/api/services/app/Member/";

        public static void Register(RouteTable routes)
        {
            routes.Api(Member + "GetMemberInfo", GetMemberInfo);
            routes.Api(Member + "GetOftenPurchase", GetOftenPurchase);
            routes.Api(Member + "MemberPay", MemberPay);
            routes.Api(Member + "MemberPointPay", MemberPointPay);
            routes.Api(Member + "MemberPayRefund", MemberPayRefund);
            routes.Api(Member + "SectionRefundMemberMoeny", SectionRefundMemberMoeny);
            routes.Api(Member + "MemberPointPayRefund", MemberPointPayRefund);
            routes.Api(Member + "MemberCreditPayRefund", MemberCreditPayRefund);
        }

        /// <summary>
        /// The tenant's member whose card (MemberUser) has the given Id, or null.
        /// </summary>
        public static JObject FindMember(DataStore store, long tenantId, long memberUserId)
        {
            return store.OfTenant("members", tenantId).FirstOrDefault(m => ((JObject)m["MemberUser"]).Long("Id") == memberUserId);
        }

        /// <summary>
        /// The member a pay request's MemberUserId names; an unknown or disabled one is refused.
        /// </summary>
        public static JObject ActiveMember(ApiRequest r, JObject session, JObject body)
        {
            var member = FindMember(r.Store, session.Long("TenantId"), body.Long("MemberUserId"));
            if (member == null || !member.Bool("IsActive"))
            {
                throw new ApiException(0, member == null ? "会员不存在：" + body.Long("MemberUserId") : "会员卡已停用");
            }
            return member;
        }

        /// <summary>
        /// Keyword (card number, phone, card Id or member Id) -> MemberPersonEntity (with its card
        /// type, level and labels, see MemberPluginRoutes.View), or null when no member of the
        /// tenant matches.
        /// </summary>
        private static object GetMemberInfo(ApiRequest r)
        {
            var session = r.RequireSession();
            var keyword = (r.Q("Keyword") ?? string.Empty).Trim();
            if (keyword.Length == 0)
            {
                return null;
            }
            var member = r.Store.OfTenant("members", session.Long("TenantId")).FirstOrDefault(m =>
            {
                var card = (JObject)m["MemberUser"];
                return card.Str("CardNumber") == keyword || m.Str("PersonPhone") == keyword || card.Long("Id").ToString() == keyword || m.Long("Id").ToString() == keyword;
            });
            return member == null ? null : MemberPluginRoutes.View(r.Store, member);
        }

        /// <summary>
        /// MemberUserId -> List&lt;long&gt;: the standard Ids on the sale bills (BillType 1) of the
        /// member the tenant's stores uploaded, the one on most bills first.
        /// </summary>
        private static object GetOftenPurchase(ApiRequest r)
        {
            var session = r.RequireSession();
            var memberUserId = r.QLong("MemberUserId");
            return r.Store.OfTenant("bills", session.Long("TenantId"))
                .Where(b => memberUserId > 0 && b.Long("MemberUserId") == memberUserId && b.Long("BillType") == 1)
                .SelectMany(b => ((b.Get("ClientBillOrderDetailList") as JArray) ?? new JArray()).OfType<JObject>().Select(d => d.Long("ProductStandardId")).Where(id => id > 0).Distinct())
                .GroupBy(id => id)
                .OrderByDescending(g => g.Count())
                .Select(g => g.Key)
                .ToList();
        }

        /// <summary>
        /// MemberPayRequest {MemberUserId, Amount, PayBatchId} -> MemberPayResponse {MemberPayId}.
        /// The amount is taken from the card's money first, then from its given money; a card
        /// that is disabled, or holds less than the amount, is refused.
        /// </summary>
        private static object MemberPay(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var amount = body.Dec("Amount");
            if (amount <= 0)
            {
                throw new ApiException(0, "支付金额必须大于0");
            }
            var member = ActiveMember(r, session, body);
            var card = (JObject)member["MemberUser"];
            var leftMoney = card.Dec("LeftMoney");
            var leftGiven = card.Dec("LeftGivenMoney");
            if (leftMoney + leftGiven < amount)
            {
                throw new ApiException(0, string.Format("会员卡余额不足，余额{0:0.00}，需支付{1:0.00}", leftMoney + leftGiven, amount));
            }
            var fromMoney = Math.Min(leftMoney, amount);
            card["LeftMoney"] = leftMoney - fromMoney;
            card["LeftGivenMoney"] = leftGiven - (amount - fromMoney);
            card["PayTimes"] = card.Long("PayTimes") + 1;
            card["PayTotal"] = card.Dec("PayTotal") + amount;
            card["LastPayTime"] = JsonUtil.DateText(DateTime.Now);
            var pay = new JObject
            {
                ["Id"] = r.Store.NextId("memberPays"),
                ["TenantId"] = session.Long("TenantId"),
                ["StoreId"] = session.Long("StoreId"),
                ["MemberUserId"] = card.Long("Id"),
                ["PayBatchId"] = body.Str("PayBatchId"),
                ["Amount"] = amount,
                ["FromMoney"] = fromMoney,
                ["FromGivenMoney"] = amount - fromMoney,
                ["CreationTime"] = JsonUtil.DateText(DateTime.Now),
                ["CreatorUserId"] = session.Long("UserId")
            };
            r.Store.Table("memberPays").Add(pay);
            r.Store.Dirty = true;
            return new JObject { ["MemberPayId"] = pay.Long("Id") };
        }

        /// <summary>
        /// MemberPointPayRequest {MemberUserId, Point, PayBatchId} -> MemberPointPayResponse
        /// {MemberPayId}: the points are taken off the card; a disabled card, or one with fewer
        /// points, is refused.
        /// </summary>
        private static object MemberPointPay(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var point = body.Dec("Point");
            if (point <= 0)
            {
                throw new ApiException(0, "支付积分必须大于0");
            }
            var member = ActiveMember(r, session, body);
            var card = (JObject)member["MemberUser"];
            if (card.Dec("LeftPoint") < point)
            {
                throw new ApiException(0, string.Format("会员积分不足，剩余积分{0:0}，需支付积分{1:0}", card.Dec("LeftPoint"), point));
            }
            card["LeftPoint"] = card.Dec("LeftPoint") - point;
            var pay = new JObject
            {
                ["Id"] = r.Store.NextId("memberPays"),
                ["TenantId"] = session.Long("TenantId"),
                ["StoreId"] = session.Long("StoreId"),
                ["MemberUserId"] = card.Long("Id"),
                ["MemberPayType"] = 3,
                ["PayBatchId"] = body.Str("PayBatchId"),
                ["Point"] = point,
                ["CreationTime"] = JsonUtil.DateText(DateTime.Now),
                ["CreatorUserId"] = session.Long("UserId")
            };
            r.Store.Table("memberPays").Add(pay);
            r.Store.Dirty = true;
            return new JObject { ["MemberPayId"] = pay.Long("Id") };
        }

        /// <summary>
        /// MemberPayRefundRequest {MemberPayId} -> true: the card payment goes back to the card it
        /// was taken from (money and given money as they were taken); a payment that is unknown or
        /// already refunded is refused.
        /// </summary>
        private static object MemberPayRefund(ApiRequest r)
        {
            var session = r.RequireSession();
            var pay = r.Store.OfTenant("memberPays", session.Long("TenantId")).FirstOrDefault(p => p.Long("Id") == r.JsonObject.Long("MemberPayId"));
            if (pay == null || pay.Bool("Refunded"))
            {
                throw new ApiException(0, "会员支付记录不存在或已退款");
            }
            var member = FindMember(r.Store, session.Long("TenantId"), pay.Long("MemberUserId"));
            if (member == null)
            {
                throw new ApiException(0, "会员不存在：" + pay.Long("MemberUserId"));
            }
            var card = (JObject)member["MemberUser"];
            card["LeftMoney"] = card.Dec("LeftMoney") + pay.Dec("FromMoney");
            card["LeftGivenMoney"] = card.Dec("LeftGivenMoney") + pay.Dec("FromGivenMoney");
            card["PayTotal"] = card.Dec("PayTotal") - pay.Dec("Amount");
            pay["Refunded"] = true;
            r.Store.Dirty = true;
            return true;
        }

        /// <summary>
        /// List&lt;SectionRefundMemberPayRequest&gt; {MemberUserId, PayType (0 card payment, 1 credit
        /// payment, as the part refund sends them), PayId, Amount} -> List&lt;SectionRefundMemberMoneyResponse&gt;
        /// {MemberUserId, PayType, OriginalPayId, PayId, Amount}: the part of each payment goes back
        /// to the member. A card payment gives it back to the card's money up to what the payment
        /// took from the money, the rest to its given money; a credit payment's part is no longer owed
        /// and goes back to the credit line. Each part is kept as a new negative payment of the same
        /// table (its Id is the answer's PayId). A payment that is unknown, not the member's, fully
        /// refunded or with less left than the part refuses the whole request.
        /// </summary>
        private static object SectionRefundMemberMoeny(ApiRequest r)
        {
            var session = r.RequireSession();
            var tenantId = session.Long("TenantId");
            var items = (r.Json as JArray ?? new JArray()).OfType<JObject>().ToList();
            var found = items.Select(item =>
            {
                var table = item.Long("PayType") == 1 ? "memberCreditPays" : "memberPays";
                var pay = r.Store.OfTenant(table, tenantId).FirstOrDefault(p => p.Long("Id") == item.Long("PayId") && p.Long("MemberPayType") != 3);
                var member = pay == null ? null : FindMember(r.Store, tenantId, pay.Long("MemberUserId"));
                var amount = item.Dec("Amount");
                if (pay == null || member == null || pay.Bool("Refunded") || pay.Long("MemberUserId") != item.Long("MemberUserId"))
                {
                    throw new ApiException(0, "会员支付记录不存在或已退款：" + item.Long("PayId"));
                }
                if (amount <= 0 || amount > pay.Dec("Amount") - pay.Dec("BackAmount"))
                {
                    throw new ApiException(0, string.Format("退款金额超出可退金额，可退{0:0.00}，需退{1:0.00}", pay.Dec("Amount") - pay.Dec("BackAmount"), amount));
                }
                return new { Item = item, Table = table, Pay = pay, Card = (JObject)member["MemberUser"], Amount = amount };
            }).ToList();

            var results = new JArray();
            foreach (var f in found)
            {
                var back = new JObject
                {
                    ["Id"] = r.Store.NextId(f.Table),
                    ["TenantId"] = tenantId,
                    ["StoreId"] = session.Long("StoreId"),
                    ["MemberUserId"] = f.Card.Long("Id"),
                    ["OriginalPayId"] = f.Pay.Long("Id"),
                    ["Amount"] = -f.Amount,
                    ["CreationTime"] = JsonUtil.DateText(DateTime.Now),
                    ["CreatorUserId"] = session.Long("UserId")
                };
                if (f.Table == "memberPays")
                {
                    var toMoney = Math.Min(f.Amount, Math.Max(0m, f.Pay.Dec("FromMoney") - f.Pay.Dec("BackFromMoney")));
                    f.Card["LeftMoney"] = f.Card.Dec("LeftMoney") + toMoney;
                    f.Card["LeftGivenMoney"] = f.Card.Dec("LeftGivenMoney") + (f.Amount - toMoney);
                    f.Card["PayTotal"] = f.Card.Dec("PayTotal") - f.Amount;
                    f.Pay["BackFromMoney"] = f.Pay.Dec("BackFromMoney") + toMoney;
                    back["PayBatchId"] = f.Pay.Str("PayBatchId");
                    back["FromMoney"] = -toMoney;
                    back["FromGivenMoney"] = -(f.Amount - toMoney);
                }
                else
                {
                    var owed = Math.Min(f.Amount, f.Pay.Dec("UnSettleAmount"));
                    f.Pay["UnSettleAmount"] = f.Pay.Dec("UnSettleAmount") - owed;
                    f.Card["LeftCredit"] = Math.Min(f.Card.Dec("Credit"), f.Card.Dec("LeftCredit") + owed);
                    back["BillNumber"] = f.Pay.Str("BillNumber");
                    back["UnSettleAmount"] = 0m;
                }
                f.Pay["BackAmount"] = f.Pay.Dec("BackAmount") + f.Amount;
                r.Store.Table(f.Table).Add(back);
                results.Add(new JObject
                {
                    ["MemberUserId"] = f.Card.Long("Id"),
                    ["PayType"] = f.Item.Long("PayType"),
                    ["OriginalPayId"] = f.Pay.Long("Id"),
                    ["PayId"] = back.Long("Id"),
                    ["Amount"] = f.Amount
                });
            }
            r.Store.Dirty = true;
            return results;
        }

        /// <summary>
        /// MemberPointPayRefundRequest {MemberPayId} -> true: the points of the point payment go
        /// back on its card; a payment that is unknown, no point payment or already refunded is
        /// refused.
        /// </summary>
        private static object MemberPointPayRefund(ApiRequest r)
        {
            var session = r.RequireSession();
            var pay = r.Store.OfTenant("memberPays", session.Long("TenantId")).FirstOrDefault(p => p.Long("Id") == r.JsonObject.Long("MemberPayId") && p.Long("MemberPayType") == 3);
            if (pay == null || pay.Bool("Refunded"))
            {
                throw new ApiException(0, "会员积分支付记录不存在或已退款");
            }
            var member = FindMember(r.Store, session.Long("TenantId"), pay.Long("MemberUserId"));
            if (member == null)
            {
                throw new ApiException(0, "会员不存在：" + pay.Long("MemberUserId"));
            }
            var card = (JObject)member["MemberUser"];
            card["LeftPoint"] = card.Dec("LeftPoint") + pay.Dec("Point");
            pay["Refunded"] = true;
            r.Store.Dirty = true;
            return true;
        }

        /// <summary>
        /// MemberPayRefundRequest {MemberPayId: the credit payment's Id} -> true: what of the credit
        /// payment (memberCreditPays) is not repaid yet is no longer owed and goes back to the
        /// card's credit line; a payment that is unknown or already refunded is refused.
        /// </summary>
        private static object MemberCreditPayRefund(ApiRequest r)
        {
            var session = r.RequireSession();
            var pay = r.Store.OfTenant("memberCreditPays", session.Long("TenantId")).FirstOrDefault(p => p.Long("Id") == r.JsonObject.Long("MemberPayId"));
            if (pay == null || pay.Bool("Refunded"))
            {
                throw new ApiException(0, "会员挂账记录不存在或已退款");
            }
            var member = FindMember(r.Store, session.Long("TenantId"), pay.Long("MemberUserId"));
            if (member == null)
            {
                throw new ApiException(0, "会员不存在：" + pay.Long("MemberUserId"));
            }
            var card = (JObject)member["MemberUser"];
            card["LeftCredit"] = Math.Min(card.Dec("Credit"), card.Dec("LeftCredit") + pay.Dec("UnSettleAmount"));
            pay["UnSettleAmount"] = 0m;
            pay["Refunded"] = true;
            r.Store.Dirty = true;
            return true;
        }
    }
}

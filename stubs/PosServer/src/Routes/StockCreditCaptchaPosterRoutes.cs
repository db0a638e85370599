// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer.Routes
{
    /// <summary>
    /// What a store, member or card type turns on beyond the plain sale (seeded for store 0007 and
    /// its members, see data/README.md): the stock check of 库存为零不允许销售 (the store's
    /// "erpStocks"), a member's payment split over card balance and credit (挂账), the SMS code of a
    /// card type that validates by code (ValidateMode 3: the code is kept in "captchas" as the SMS
    /// gateway would send it; the test-only GET /__test/captchas?phone=X reads the last one) and
    /// the head office's customer-screen posters ("posters", served as image files).
    /// </summary>
    public static class StockCreditCaptchaPosterRoutes
    {
        private const string PosterFiles = "/posters/";

        public static void Register(RouteTable routes, DataStore store)
        {
            routes.Api("/api/services/app/ErpStock/CheckStocks", CheckStocks);
            routes.Api("/api/services/app/Member/MemberCreditAndCardPay", MemberCreditAndCardPay);
            routes.Api("/api/services/app/Checkout/GetCaptcha", GetCaptcha);
            routes.Raw("/__test/captchas", LastCaptcha);
            routes.Api("/api/services/app/Poster/GetBasePosterList", GetBasePosterList);
            // The poster files: one route each, from the posters the store holds.
            foreach (var poster in store.Table("posters"))
            {
                var id = poster.Long("Id");
                routes.Raw(PosterFiles + poster.Str("FileName"), r => PosterFile(r, id));
            }
        }

        /// <summary>
        /// GetNoEnoughRequest {ShopId, Products [{ProductId, StandardId, Qty (in the basic unit)}]} ->
        /// List&lt;long&gt;: the StandardIds of the lines whose product the shop's warehouses hold less
        /// of (all lines of a product together) than asked.
        /// </summary>
        private static object CheckStocks(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var shopId = body.Long("ShopId") != 0 ? body.Long("ShopId") : session.Long("StoreId");
            var lines = ((body.Get("Products") as JArray) ?? new JArray()).OfType<JObject>().ToList();
            var shortOf = new List<long>();
            foreach (var product in lines.GroupBy(l => l.Long("ProductId")))
            {
                var held = r.Store.Table("erpStocks")
                    .Where(s => s.Long("TenantId") == session.Long("TenantId") && s.Long("StoreId") == shopId && s.Long("ProductId") == product.Key)
                    .Sum(s => s.Dec("Qty"));
                if (product.Sum(l => l.Dec("Qty")) > held)
                {
                    shortOf.AddRange(product.Select(l => l.Long("StandardId")).Where(id => !shortOf.Contains(id)).Distinct());
                }
            }
            return shortOf;
        }

        /// <summary>
        /// MemberPayRequest {MemberUserId, Amount, PayBatchId} -> MemberCreditPayResponse
        /// {MemberPayId, MemberCardPayAmount, MemberCreditPayId, MemberCreditPayAmount}: the card
        /// pays what its money and given money hold (a payment kept in "memberPays", as MemberPay
        /// keeps it), the rest is taken from the card's credit line and kept as an unsettled credit
        /// payment ("memberCreditPays"); a card that is disabled, or whose credit left is less than
        /// the rest, is refused.
        /// </summary>
        private static object MemberCreditAndCardPay(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var amount = body.Dec("Amount");
            if (amount <= 0)
            {
                throw new ApiException(0, "支付金额必须大于0");
            }
            var member = MemberRoutes.ActiveMember(r, session, body);
            var card = (JObject)member["MemberUser"];
            var leftMoney = card.Dec("LeftMoney");
            var leftGiven = card.Dec("LeftGivenMoney");
            var cardPart = Math.Min(Math.Max(leftMoney + leftGiven, 0m), amount);
            var creditPart = amount - cardPart;
            if (creditPart > card.Dec("LeftCredit"))
            {
                throw new ApiException(0, string.Format("会员挂账额度不足，可用挂账{0:0.00}，需挂账{1:0.00}", card.Dec("LeftCredit"), creditPart));
            }
            var now = JsonUtil.DateText(DateTime.Now);
            var fromMoney = Math.Min(Math.Max(leftMoney, 0m), cardPart);
            card["LeftMoney"] = leftMoney - fromMoney;
            card["LeftGivenMoney"] = leftGiven - (cardPart - fromMoney);
            card["LeftCredit"] = card.Dec("LeftCredit") - creditPart;
            card["CumulativeConsumeCredit"] = card.Dec("CumulativeConsumeCredit") + creditPart;
            card["PayTimes"] = card.Long("PayTimes") + 1;
            card["PayTotal"] = card.Dec("PayTotal") + amount;
            card["LastPayTime"] = now;
            long payId = 0;
            if (cardPart > 0)
            {
                payId = r.Store.NextId("memberPays");
                r.Store.Table("memberPays").Add(new JObject
                {
                    ["Id"] = payId,
                    ["TenantId"] = session.Long("TenantId"),
                    ["StoreId"] = session.Long("StoreId"),
                    ["MemberUserId"] = card.Long("Id"),
                    ["PayBatchId"] = body.Str("PayBatchId"),
                    ["Amount"] = cardPart,
                    ["FromMoney"] = fromMoney,
                    ["FromGivenMoney"] = cardPart - fromMoney,
                    ["CreationTime"] = now,
                    ["CreatorUserId"] = session.Long("UserId")
                });
            }
            long creditId = 0;
            if (creditPart > 0)
            {
                creditId = r.Store.NextId("memberCreditPays");
                var shop = r.Store.ById("stores", session.Long("StoreId"));
                r.Store.Table("memberCreditPays").Add(new JObject
                {
                    ["Id"] = creditId,
                    ["TenantId"] = session.Long("TenantId"),
                    ["StoreId"] = session.Long("StoreId"),
                    ["MemberUserId"] = card.Long("Id"),
                    ["PayBatchId"] = body.Str("PayBatchId"),
                    ["ConsumeDateTime"] = now,
                    ["StoreName"] = shop == null ? null : shop.Str("Name"),
                    ["Amount"] = creditPart,
                    ["UnSettleAmount"] = creditPart,
                    ["SettleAmount"] = 0m
                });
            }
            r.Store.Dirty = true;
            return new JObject
            {
                ["MemberPayId"] = payId,
                ["MemberCardPayAmount"] = cardPart,
                ["MemberCreditPayId"] = creditId,
                ["MemberCreditPayAmount"] = creditPart
            };
        }

        /// <summary>
        /// (MemberUserId, MemberPhone) -> the code sent to the member's phone: six random digits,
        /// kept in "captchas" (what the SMS gateway would deliver). The client checks the code typed
        /// against it.
        /// </summary>
        private static object GetCaptcha(ApiRequest r)
        {
            var session = r.RequireSession();
            var member = MemberRoutes.FindMember(r.Store, session.Long("TenantId"), r.QLong("MemberUserId"));
            if (member == null)
            {
                throw new ApiException(0, "会员不存在：" + r.Q("MemberUserId"));
            }
            var bytes = new byte[4];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bytes);
            }
            var code = (BitConverter.ToUInt32(bytes, 0) % 1000000).ToString("000000");
            r.Store.Table("captchas").Add(new JObject
            {
                ["Id"] = r.Store.NextId("captchas"),
                ["TenantId"] = session.Long("TenantId"),
                ["MemberUserId"] = ((JObject)member["MemberUser"]).Long("Id"),
                ["Phone"] = member.Str("PersonPhone"),
                ["Code"] = code,
                ["CreationTime"] = JsonUtil.DateText(DateTime.Now)
            });
            r.Store.Dirty = true;
            return code;
        }

        /// <summary>
        /// Test-only (--test-routes): GET /__test/captchas?phone=X -> the last code sent to the
        /// phone, as plain text (404 when none was sent).
        /// </summary>
        private static ApiReply LastCaptcha(ApiRequest r)
        {
            if (!r.TestRoutesEnabled)
            {
                return ApiReply.Text("not found", 404);
            }
            var sent = r.Store.Table("captchas").LastOrDefault(c => c.Str("Phone") == r.Q("phone"));
            return sent == null ? ApiReply.Text("no code sent to " + r.Q("phone"), 404) : ApiReply.Text(sent.Str("Code"));
        }

        /// <summary>
        /// (Type) -> List&lt;string&gt;: the addresses of the tenant's posters of that type (those
        /// naming a store only for the signed-in store), by Sort, served by this server.
        /// </summary>
        private static object GetBasePosterList(ApiRequest r)
        {
            var session = r.RequireSession();
            var type = r.QLong("Type", 1);
            var host = r.Headers["Host"];
            return r.Store.OfTenant("posters", session.Long("TenantId"))
                .Where(p => p.Long("Type") == type && (p.Get("StoreId") == null || p.Long("StoreId") == session.Long("StoreId")))
                .OrderBy(p => p.Long("Sort"))
                .Select(p => "http://" + host + PosterFiles + p.Str("FileName"))
                .ToList();
        }

        /// <summary>
        /// A poster's image file (its Content, base64 PNG).
        /// </summary>
        private static ApiReply PosterFile(ApiRequest r, long id)
        {
            var poster = r.Store.ById("posters", id);
            if (poster == null)
            {
                return ApiReply.Text("not found", 404);
            }
            return new ApiReply { ContentType = "image/png", BodyBytes = Convert.FromBase64String(poster.Str("Content")) };
        }
    }
}

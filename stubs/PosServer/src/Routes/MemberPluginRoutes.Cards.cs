// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer.Routes
{
    /// <summary>
    /// The member page's gift cards and coupons (sold by plan, given, bound, their trades), goods
    /// a member deposits and takes out, and the member's payments. Gift cards are rows of
    /// giftCards (CardNo, PUK, face amount, Balance, SellStatus 0 unsold / 10 sold, MemberUserId);
    /// coupons of a member are rows of memberCoupons.
    /// </summary>
    public static partial class MemberPluginRoutes
    {
        private const int Unsold = 0;
        private const int Sold = 10;
        private const int Returned = 5;

        private static void RegisterCards(RouteTable routes)
        {
            // Gift cards.
            routes.Api("/api/services/app/PayGiftCardSln/GetList", GetGiftCardSlnList);
            routes.Api("/api/services/app/PayGiftCardSln/GetGiftCardBatchDetailWithGiftCardCorrelation", GetGiftCardsOfSln);
            routes.Api("/api/services/app/PayGiftCardSln/CheckCreateOrder", r => { CheckGiftCardOrder(r, r.JsonObject); return true; });
            routes.Api("/api/services/app/PayGiftCardSln/CreateOrder", CreateGiftCardOrder);
            routes.Api("/api/services/app/GiftCardMaster/GetGiftCardMaster", GetGiftCardMaster);
            routes.Api("/api/services/app/GiftCardMaster/GetGiftCardBatchDetailWhenGive", GetGiftCardsWhenGive);
            routes.Api("/api/services/app/GiftCardMaster/GiveGiftCard", GiveGiftCard);
            routes.Api("/api/services/app/GiftCardMaster/GiftCardBindMember", GiftCardBindMember);
            routes.Api("/api/services/app/GiftCardMaster/ProjectPackageGiftGiftCard", ProjectPackageGiftGiftCard);
            routes.Api("/api/services/app/Report/GetGiftCardTradeDetail", GetGiftCardTradeDetail);
            routes.Api("/api/services/app/GiftCardMaster/GetGiftCardBatchDetailWhenReturn", GetGiftCardWhenReturn);
            routes.Api("/api/services/app/GiftCardMaster/RefunGiftCard", ReturnGiftCard);

            // Coupons.
            routes.Api("/api/services/app/PayCoupon/GetList", GetPayCouponList);
            routes.Api("/api/services/app/PayCoupon/CheckCreateOrder", r => { CheckPayCouponOrder(r, r.JsonObject); return true; });
            routes.Api("/api/services/app/PayCoupon/CreateOrder", CreatePayCouponOrder);
            routes.Api("/api/services/app/Coupon/ProjectPackageGiftCoupons", ProjectPackageGiftCoupons);
            routes.Api("/api/services/app/Coupon/CouponBindMember", CouponBindMember);
            routes.Api("/api/services/app/Coupon/ProjectGiftCoupons", ProjectGiftCoupons);

            // Deposited goods and the member's payments.
            routes.Api(Member + "MemberClientDeposit", MemberClientDeposit);
            routes.Api(Member + "GetMemberClientDepositProductDetails", GetMemberClientDepositProductDetails);
            routes.Api(Member + "GetMemberClientDepositDetails", GetMemberClientDepositDetails);
            routes.Api(Member + "GetMemberTransactionDetail", GetMemberTransactionDetail);
        }

        #region gift cards

        /// <summary>
        /// The tenant's gift card plans for sale (PayGiftCardSlnResponse), with the quantity still
        /// for sale worked out from what was sold.
        /// </summary>
        private static object GetGiftCardSlnList(ApiRequest r)
        {
            return OfTenant(r, "payGiftCardSlns").Where(s => s.Bool("IsActive")).OrderBy(s => s.Long("Sort")).Select(s =>
            {
                var view = Clean(s);
                view["SurplusQty"] = s.Long("TotalQty") - s.Long("SoldQty");
                return view;
            }).ToList();
        }

        /// <summary>
        /// GiftCardBatchDetailWithGiftCardCorrelationInput (query: PayGiftCardSlnId, GiftCardMasterId,
        /// GiftCardNo) -> the unsold cards of that gift card whose number holds the text.
        /// </summary>
        private static object GetGiftCardsOfSln(ApiRequest r)
        {
            var cardNo = (r.Q("GiftCardNo") ?? string.Empty).Trim();
            return OfTenant(r, "giftCards")
                .Where(c => c.Long("GiftCardMasterId") == r.QLong("GiftCardMasterId") && c.Long("SellStatus") == Unsold)
                .Where(c => cardNo.Length == 0 || c.Str("CardNo").Contains(cardNo))
                .Select(c => new JObject
                {
                    ["Id"] = c.Long("Id"),
                    ["PayGiftCardSlnId"] = r.QLong("PayGiftCardSlnId"),
                    ["GiftCardMasterId"] = c.Long("GiftCardMasterId"),
                    ["CardNo"] = c.Str("CardNo"),
                    ["CardAmount"] = c.Dec("CardAmount"),
                    ["BeginDate"] = c["BeginDate"],
                    ["EndDate"] = c["EndDate"],
                    ["IsActive"] = true,
                    ["SellStatus"] = Unsold,
                    ["SellStatusName"] = "未出售"
                }).ToList();
        }

        /// <summary>
        /// Refuses a gift card order (PayGiftCardSlnCreateOrderInput) the plan does not allow: an
        /// unknown or stopped plan, fewer copies left, more than a member may buy, a wrong total,
        /// or chosen cards that are not the plan's unsold cards in the plan's numbers.
        /// </summary>
        private static JObject CheckGiftCardOrder(ApiRequest r, JObject body)
        {
            var sln = OfTenant(r, "payGiftCardSlns").FirstOrDefault(s => s.Long("Id") == body.Long("PayGiftCardSlnId"));
            var qty = body.Long("BuyQty");
            if (sln == null || !sln.Bool("IsActive"))
            {
                throw new ApiException(0, "礼品卡方案不存在或已停用");
            }
            if (qty < 1 || sln.Long("TotalQty") - sln.Long("SoldQty") < qty)
            {
                throw Refuse("礼品卡方案剩余数量不足", string.Format("剩余{0}份", sln.Long("TotalQty") - sln.Long("SoldQty")));
            }
            if (body.Long("MemberUserId") > 0 && sln.Long("PerMemberLimitQty") > 0)
            {
                var bought = r.Store.Table("giftCardOrders").Where(o => o.Long("PayGiftCardSlnId") == sln.Long("Id") && o.Long("MemberUserId") == body.Long("MemberUserId")).Sum(o => o.Long("BuyQty"));
                if (bought + qty > sln.Long("PerMemberLimitQty"))
                {
                    throw Refuse("超过单人可购买数量，购买失败", string.Format("每人限购{0}份，已购{1}份", sln.Long("PerMemberLimitQty"), bought));
                }
            }
            if (body.Dec("TotalAmount") != sln.Dec("BuyPrice") * qty)
            {
                throw Refuse("礼品卡金额错误", string.Format("应付金额{0:0.00}", sln.Dec("BuyPrice") * qty));
            }
            if (body.Long("CardSoure") == 1)
            {
                var chosen = ((body.Get("SelectCards") as JArray) ?? new JArray()).OfType<JObject>().ToList();
                foreach (var correlation in ((JArray)sln["PayGiftCardCorrelations"]).OfType<JObject>())
                {
                    var cards = chosen.Where(c => c.Long("GiftCardMasterId") == correlation.Long("GiftCardMasterId")).ToList();
                    if (cards.Count != correlation.Long("Qty") * qty || cards.Any(c => { var card = r.Store.ById("giftCards", c.Long("Id")); return card == null || card.Long("SellStatus") != Unsold || card.Long("GiftCardMasterId") != correlation.Long("GiftCardMasterId"); }))
                    {
                        throw Refuse("请选择礼品卡卡号", correlation.Str("GiftCardName") + "应选" + correlation.Long("Qty") * qty + "张未出售的卡");
                    }
                }
            }
            return sln;
        }

        /// <summary>
        /// PayGiftCardSlnCreateOrderInput -> PayGiftCardCreateOrderResponse {OrderId, SlnName,
        /// BuyQty, ByCardItems}. The chosen cards (or, for new cards, cards the server numbers) are
        /// sold to the member, each with its plan's dates; a payment by member card must name the
        /// member's kept card payment of the total.
        /// </summary>
        private static object CreateGiftCardOrder(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var sln = CheckGiftCardOrder(r, body);
            var payment = RequirePaymentWay(r, body.Long("PaymentWayId"));
            var member = body.Long("MemberUserId") > 0 ? RequireMember(r, body.Long("MemberUserId")) : null;
            UseMemberPay(r, payment, body.Long("MemberPayId"), member, body.Dec("TotalAmount"));
            var qty = (int)body.Long("BuyQty");
            var order = new JObject
            {
                ["Id"] = r.Store.NextId("giftCardOrders"),
                ["TenantId"] = session.Long("TenantId"),
                ["StoreId"] = session.Long("StoreId"),
                ["PayGiftCardSlnId"] = sln.Long("Id"),
                ["MemberUserId"] = body.Long("MemberUserId"),
                ["BuyQty"] = qty,
                ["TotalAmount"] = body.Dec("TotalAmount"),
                ["PaymentWayId"] = payment.Long("Id"),
                ["ClientShiftKey"] = body.Str("ClientShiftKey"),
                ["CreationTime"] = Now()
            };
            r.Store.Table("giftCardOrders").Add(order);
            var chosen = ((body.Get("SelectCards") as JArray) ?? new JArray()).OfType<JObject>().ToList();
            var items = new JArray();
            foreach (var correlation in ((JArray)sln["PayGiftCardCorrelations"]).OfType<JObject>())
            {
                var master = r.Store.OfTenant("giftCardMasters", session.Long("TenantId")).First(m => m.Long("GiftCardMasterId") == correlation.Long("GiftCardMasterId"));
                var cards = body.Long("CardSoure") == 1
                    ? chosen.Where(c => c.Long("GiftCardMasterId") == master.Long("GiftCardMasterId")).Select(c => r.Store.ById("giftCards", c.Long("Id"))).ToList()
                    : Enumerable.Range(0, (int)correlation.Long("Qty") * qty).Select(i => NewGiftCard(r, master)).ToList();
                foreach (var card in cards)
                {
                    var begin = correlation.Long("ValidType") == 1 ? (JsonUtil.Date(correlation.Str("BeginDate")) ?? DateTime.Now.Date) : DateTime.Now.Date.AddDays(correlation.Long("ToStartDays"));
                    var end = correlation.Long("ValidType") == 1 ? (JsonUtil.Date(correlation.Str("EndDate")) ?? begin.AddYears(1)) : begin.AddDays(Math.Max(correlation.Long("ValidDays"), 1) - 1);
                    SellGiftCard(r, card, member, begin, end, "售卡", order.Long("Id"), body.Long("BusinessManId"));
                    items.Add(new JObject { ["Id"] = card.Long("Id"), ["CardNo"] = card.Str("CardNo"), ["CardAmount"] = card.Dec("CardAmount"), ["BeginDate"] = card["BeginDate"], ["EndDate"] = card["EndDate"] });
                }
            }
            sln["SoldQty"] = sln.Long("SoldQty") + qty;
            sln["SoldAmount"] = sln.Dec("SoldAmount") + body.Dec("TotalAmount");
            r.Store.Dirty = true;
            return new JObject { ["OrderId"] = order.Long("Id"), ["SlnName"] = sln.Str("Name"), ["BuyQty"] = qty, ["ByCardItems"] = items };
        }

        /// <summary>
        /// A new unsold card of a gift card, numbered after the gift card's code.
        /// </summary>
        private static JObject NewGiftCard(ApiRequest r, JObject master)
        {
            var id = r.Store.NextId("giftCards");
            var card = new JObject
            {
                ["Id"] = id,
                ["TenantId"] = master.Long("TenantId"),
                ["GiftCardMasterId"] = master.Long("GiftCardMasterId"),
                ["CardNo"] = master.Str("Code") + id.ToString("000000"),
                ["PUK"] = (id * 7919 % 1000000).ToString("000000"),
                ["CardAmount"] = master.Dec("FaceAmount"),
                ["Balance"] = 0m,
                ["Status"] = 3,
                ["SellStatus"] = Unsold,
                ["MemberUserId"] = 0
            };
            r.Store.Table("giftCards").Add(card);
            return card;
        }

        /// <summary>
        /// Marks a card sold (or given) to a member with its dates and full balance, and keeps a
        /// trade row of it.
        /// </summary>
        private static void SellGiftCard(ApiRequest r, JObject card, JObject member, DateTime begin, DateTime end, string typeName, long orderId, long businessManId)
        {
            card["SellStatus"] = Sold;
            card["Status"] = 1;
            card["Balance"] = card.Dec("CardAmount");
            card["MemberUserId"] = member == null ? 0 : ((JObject)member["MemberUser"]).Long("Id");
            card["BeginDate"] = JsonUtil.DateText(begin);
            card["EndDate"] = JsonUtil.DateText(end);
            card["OrderId"] = orderId;
            AddGiftCardTrade(r, card, member, 1, typeName, card.Dec("CardAmount"), businessManId);
        }

        private static void AddGiftCardTrade(ApiRequest r, JObject card, JObject member, int tradeType, string typeName, decimal amount, long businessManId)
        {
            var session = r.RequireSession();
            var shop = r.Store.ById("stores", session.Long("StoreId"));
            var user = r.Store.ById("users", session.Long("UserId"));
            var master = r.Store.Table("giftCardMasters").FirstOrDefault(m => m.Long("GiftCardMasterId") == card.Long("GiftCardMasterId"));
            var memberCard = member == null ? null : (JObject)member["MemberUser"];
            r.Store.Table("giftCardTrades").Add(new JObject
            {
                ["Id"] = r.Store.NextId("giftCardTrades"),
                ["TenantId"] = session.Long("TenantId"),
                ["ConsumeStoreId"] = session.Long("StoreId"),
                ["ConsumeStoreCode"] = shop?.Str("Code"),
                ["ConsumeStoreName"] = shop?.Str("Name"),
                ["MemberUserId"] = memberCard?.Long("Id") ?? 0,
                ["MemberName"] = member?.Str("PersonName"),
                ["MemberCard"] = memberCard?.Str("CardNumber"),
                ["MemberPhone"] = member?.Str("PersonPhone"),
                ["GiftCardBatchDetailId"] = card.Long("Id"),
                ["BusinessManId"] = businessManId,
                ["CreatorUserId"] = session.Long("UserId"),
                ["UserCode"] = user?.Str("UserName"),
                ["UserName"] = user?.Str("Name"),
                ["Amount"] = amount,
                ["TradeType"] = tradeType,
                ["TradeTypeName"] = typeName,
                ["ConsumeDateTime"] = Now(),
                ["GiftCardMasterCode"] = master?.Str("Code"),
                ["GiftCardMasterName"] = master?.Str("Name"),
                ["CardNo"] = card.Str("CardNo"),
                ["CardStatus"] = 1,
                ["CardStatusName"] = "正常"
            });
        }

        /// <summary>
        /// {name} -> the tenant's gift cards that may be given (GiftCardMasterDto), with how many
        /// were given so far.
        /// </summary>
        private static object GetGiftCardMaster(ApiRequest r)
        {
            var name = (r.JsonObject.Str("name") ?? string.Empty).Trim();
            return OfTenant(r, "giftCardMasters").Where(m => name.Length == 0 || m.Str("Name").Contains(name) || m.Str("Code").Contains(name)).Select(m =>
            {
                var view = Clean(m);
                view["GivenNum"] = r.Store.Table("giftCards").Count(c => c.Long("GiftCardMasterId") == m.Long("GiftCardMasterId") && c.Bool("Given"));
                return view;
            }).ToList();
        }

        /// <summary>
        /// GetGiftCardBatchDetailWhenGiveInput {GiftCardMasterId, CardNo} -> the gift card's unsold
        /// cards whose number holds the text (GetGiftCardBatchDetailWhenGiveDto).
        /// </summary>
        private static object GetGiftCardsWhenGive(ApiRequest r)
        {
            var body = r.JsonObject;
            var cardNo = (body.Str("CardNo") ?? string.Empty).Trim();
            return OfTenant(r, "giftCards")
                .Where(c => c.Long("GiftCardMasterId") == body.Long("GiftCardMasterId") && c.Long("SellStatus") == Unsold)
                .Where(c => cardNo.Length == 0 || c.Str("CardNo").Contains(cardNo))
                .Select(GiveView).ToList();
        }

        private static JObject GiveView(JObject card)
        {
            return new JObject
            {
                ["Id"] = card.Long("Id"),
                ["GiftCardMasterId"] = card.Long("GiftCardMasterId"),
                ["CardNo"] = card.Str("CardNo"),
                ["CardAmount"] = card.Dec("CardAmount"),
                ["Status"] = card.Long("Status"),
                ["StatusName"] = card.Long("Status") == 1 ? "领用" : card.Long("Status") == 2 ? "挂失" : "计划",
                ["BeginDate"] = card["BeginDate"],
                ["EndDate"] = card["EndDate"],
                ["SellStatus"] = card.Long("SellStatus"),
                ["SellStatusName"] = card.Long("SellStatus") == Sold ? "已出售" : "未出售"
            };
        }

        /// <summary>
        /// GiveGiftCardInput {MemberUserId, BusinessManId, Cards} -> the given cards. Each card
        /// must be unsold; a member gets at most the gift card's GiveMaxQty cards of it.
        /// </summary>
        private static object GiveGiftCard(ApiRequest r)
        {
            var body = r.JsonObject;
            var member = body.Long("MemberUserId") > 0 ? RequireMember(r, body.Long("MemberUserId")) : null;
            var cards = ((body.Get("Cards") as JArray) ?? new JArray()).OfType<JObject>().Select(c => r.Store.ById("giftCards", c.Long("Id"))).ToList();
            if (cards.Count == 0 || cards.Any(c => c == null || c.Long("SellStatus") != Unsold))
            {
                throw Refuse("赠送礼品卡失败", "礼品卡不存在或已出售");
            }
            foreach (var group in cards.GroupBy(c => c.Long("GiftCardMasterId")))
            {
                var master = r.Store.Table("giftCardMasters").First(m => m.Long("GiftCardMasterId") == group.Key);
                var had = member == null ? 0 : r.Store.Table("giftCards").Count(c => c.Long("GiftCardMasterId") == group.Key && c.Bool("Given") && c.Long("MemberUserId") == ((JObject)member["MemberUser"]).Long("Id"));
                if (master.Long("GiveMaxQty") > 0 && had + group.Count() > master.Long("GiveMaxQty"))
                {
                    throw Refuse("超过每个会员可赠送数量", string.Format("【{0}】每个会员最多赠送{1}张，已赠送{2}张", master.Str("Name"), master.Long("GiveMaxQty"), had));
                }
            }
            foreach (var card in cards)
            {
                var master = r.Store.Table("giftCardMasters").First(m => m.Long("GiftCardMasterId") == card.Long("GiftCardMasterId"));
                var begin = JsonUtil.Date(card.Str("BeginDate")) ?? DateTime.Now.Date;
                var end = JsonUtil.Date(card.Str("EndDate")) ?? begin.AddDays(Math.Max(master.Long("ValidDays"), 1) - 1);
                SellGiftCard(r, card, member, begin, end, "赠送", 0, body.Long("BusinessManId"));
                card["Given"] = true;
            }
            r.Store.Dirty = true;
            return cards.Select(GiveView).ToList();
        }

        /// <summary>
        /// {memberUserId, cardNo, cardPUK} -> nothing: a sold card whose check code matches, and that
        /// no other member holds, becomes the member's.
        /// </summary>
        private static object GiftCardBindMember(ApiRequest r)
        {
            var body = r.JsonObject;
            var member = RequireMember(r, body.Long("memberUserId"));
            var card = OfTenant(r, "giftCards").FirstOrDefault(c => c.Str("CardNo") == (body.Str("cardNo") ?? string.Empty).Trim());
            if (card == null || card.Long("SellStatus") != Sold || card.Str("PUK") != body.Str("cardPUK"))
            {
                throw new ApiException(0, "礼品卡号或校验码错误");
            }
            var memberUserId = ((JObject)member["MemberUser"]).Long("Id");
            if (card.Long("MemberUserId") > 0 && card.Long("MemberUserId") != memberUserId)
            {
                throw new ApiException(0, "礼品卡已绑定其他会员");
            }
            card["MemberUserId"] = memberUserId;
            AddGiftCardTrade(r, card, member, 3, "绑定会员", 0, 0);
            r.Store.Dirty = true;
            return null;
        }

        /// <summary>
        /// List of ProjectPackageGiftGiftCardInput {ProjectPackageId, GiftCardMasterId, MemberUserId}
        /// -> the cards a deposit package gives (ProjectPackageGiftGiftCardResultResponse): one
        /// unsold card of each gift card, or a new one.
        /// </summary>
        private static object ProjectPackageGiftGiftCard(ApiRequest r)
        {
            var result = new JArray();
            foreach (var input in ((r.Json as JArray) ?? new JArray()).OfType<JObject>())
            {
                var member = RequireMember(r, input.Long("MemberUserId"));
                var master = OfTenant(r, "giftCardMasters").FirstOrDefault(m => m.Long("GiftCardMasterId") == input.Long("GiftCardMasterId"));
                if (master == null)
                {
                    throw new ApiException(0, "礼品卡不存在");
                }
                var card = OfTenant(r, "giftCards").FirstOrDefault(c => c.Long("GiftCardMasterId") == master.Long("GiftCardMasterId") && c.Long("SellStatus") == Unsold) ?? NewGiftCard(r, master);
                SellGiftCard(r, card, member, DateTime.Now.Date, DateTime.Now.Date.AddDays(Math.Max(master.Long("ValidDays"), 1) - 1), "套餐赠送", 0, 0);
                card["Given"] = true;
                result.Add(new JObject
                {
                    ["CardNo"] = card.Str("CardNo"),
                    ["Code"] = master.Str("Code"),
                    ["Name"] = master.Str("Name"),
                    ["FaceAmount"] = card.Dec("CardAmount"),
                    ["PUK"] = card.Str("PUK"),
                    ["BeginDate"] = card["BeginDate"],
                    ["EndDate"] = card["EndDate"],
                    ["ProjectPackageId"] = input.Long("ProjectPackageId"),
                    ["GiftCardMasterId"] = master.Long("GiftCardMasterId"),
                    ["MemberUserId"] = input.Long("MemberUserId")
                });
            }
            r.Store.Dirty = true;
            return result;
        }

        /// <summary>
        /// GiftCardBatchDetailTradeRecordGetInput (query: MemberUserId, BeginDate, EndDate, CardNo,
        /// SkipCount, MaxResultCount) -> GiftCardBatchDetailTradeRecordList, newest first.
        /// </summary>
        private static object GetGiftCardTradeDetail(ApiRequest r)
        {
            var begin = ParseDate(r.Q("BeginDate")) ?? DateTime.MinValue;
            var end = EndDate(r.Q("EndDate"));
            var cardNo = (r.Q("CardNo") ?? string.Empty).Trim();
            var rows = OfTenant(r, "giftCardTrades")
                .Where(t => t.Long("MemberUserId") == r.QLong("MemberUserId") && (cardNo.Length == 0 || t.Str("CardNo").Contains(cardNo)))
                .Where(t =>
                {
                    var time = JsonUtil.Date(t.Str("ConsumeDateTime")) ?? DateTime.MinValue;
                    return time >= begin && time <= end;
                })
                .OrderByDescending(t => t.Long("Id")).ToList();
            var page = (JObject)Page(r, rows, Clean);
            page["Sum"] = new JObject { ["Amount"] = rows.Sum(t => t.Dec("Amount")) };
            return page;
        }

        /// <summary>
        /// {cardNo} -> the sold card as a card return shows it (GiftCardGetBatchDetailWhenReturnOutput):
        /// its balance, what was used of it, and whether it may still be returned.
        /// </summary>
        private static object GetGiftCardWhenReturn(ApiRequest r)
        {
            var card = OfTenant(r, "giftCards").FirstOrDefault(c => c.Str("CardNo") == (r.JsonObject.Str("cardNo") ?? string.Empty).Trim());
            if (card == null || card.Long("SellStatus") != Sold)
            {
                throw new ApiException(0, "礼品卡不存在或未出售");
            }
            var master = OfTenant(r, "giftCardMasters").FirstOrDefault(m => m.Long("GiftCardMasterId") == card.Long("GiftCardMasterId"));
            var returned = card.Long("Status") == Returned;
            return new JObject
            {
                ["Id"] = card.Long("Id"),
                ["MemberUserId"] = card.Long("MemberUserId"),
                ["GiftCardMasterId"] = card.Long("GiftCardMasterId"),
                ["CardNo"] = card.Str("CardNo"),
                ["CardName"] = master?.Str("Name"),
                ["CardAmount"] = card.Dec("CardAmount"),
                ["UsageAmount"] = card.Dec("CardAmount") - card.Dec("Balance"),
                ["SurplusAmount"] = card.Dec("Balance"),
                ["Status"] = card.Long("Status"),
                ["StatusName"] = returned ? "已退卡" : "正常",
                ["BeginDate"] = card["BeginDate"],
                ["EndDate"] = card["EndDate"],
                ["IsAllowRetunCard"] = !returned,
                ["NotAllowRetunCardMessage"] = returned ? "礼品卡已退卡" : null
            };
        }

        /// <summary>
        /// GiftCardRefunCardInput -> true: a sold card whose check code matches is returned (status
        /// 5, no balance left) and a trade of the amount paid back is kept.
        /// </summary>
        private static object ReturnGiftCard(ApiRequest r)
        {
            var body = r.JsonObject;
            var card = OfTenant(r, "giftCards").FirstOrDefault(c => c.Str("CardNo") == (body.Str("CardNo") ?? string.Empty).Trim());
            if (card == null || card.Long("SellStatus") != Sold || card.Str("PUK") != body.Str("PUK"))
            {
                throw new ApiException(0, "礼品卡号或校验码错误");
            }
            if (card.Long("Status") == Returned)
            {
                throw new ApiException(0, "礼品卡已退卡");
            }
            RequirePaymentWay(r, body.Long("ReturnCardPaymentWay"));
            card["Status"] = Returned;
            card["Balance"] = 0m;
            card["ReturnCardPayAmount"] = body.Dec("ReturnCardPayAmount");
            var member = card.Long("MemberUserId") > 0 ? RequireMember(r, card.Long("MemberUserId")) : null;
            AddGiftCardTrade(r, card, member, 4, "退卡", -body.Dec("ReturnCardPayAmount"), body.Long("BusinessManId"));
            r.Store.Dirty = true;
            return true;
        }

        #endregion

        #region coupons

        /// <summary>
        /// The tenant's paid coupon plans (PayCouponMasterResponse) with what is left for sale.
        /// </summary>
        private static object GetPayCouponList(ApiRequest r)
        {
            return OfTenant(r, "payCoupons").OrderBy(c => c.Long("Sort")).Select(c =>
            {
                var view = Clean(c);
                view["Surplus"] = c.Long("TotalQty") - c.Long("SoldQty");
                return view;
            }).ToList();
        }

        /// <summary>
        /// Refuses a coupon order (PayCouponCreateOrderRequest) the plan does not allow: unknown
        /// plan, too few left, more than a member may buy, or a wrong total.
        /// </summary>
        private static JObject CheckPayCouponOrder(ApiRequest r, JObject body)
        {
            var plan = OfTenant(r, "payCoupons").FirstOrDefault(c => c.Long("Id") == body.Long("PayCouponId"));
            var qty = body.Long("Qty");
            RequireMember(r, body.Long("MemberUserId"));
            if (plan == null)
            {
                throw new ApiException(0, "付费优惠券方案不存在");
            }
            if (qty < 1 || plan.Long("TotalQty") - plan.Long("SoldQty") < qty)
            {
                throw new ApiException(0, "付费优惠券剩余数量不足");
            }
            var bought = r.Store.Table("payCouponOrders").Where(o => o.Long("PayCouponId") == plan.Long("Id") && o.Long("MemberUserId") == body.Long("MemberUserId")).Sum(o => o.Long("Qty"));
            if (plan.Long("PerMemberLimitQty") > 0 && bought + qty > plan.Long("PerMemberLimitQty"))
            {
                throw new ApiException(0, "超过单人可购买数量，购买失败");
            }
            if (body.Dec("TotalAmount") != plan.Dec("BuyPrice") * qty)
            {
                throw Refuse("优惠券金额错误", string.Format("应付金额{0:0.00}", plan.Dec("BuyPrice") * qty));
            }
            return plan;
        }

        /// <summary>
        /// PayCouponCreateOrderRequest -> PayCouponCreateOrderResponse {OrderId}: the member gets
        /// the plan's coupons (each coupon's number times the copies); a payment by member card
        /// must name the member's kept card payment.
        /// </summary>
        private static object CreatePayCouponOrder(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var plan = CheckPayCouponOrder(r, body);
            var member = RequireMember(r, body.Long("MemberUserId"));
            foreach (var detail in ((body.Get("PayDetatils") as JArray) ?? new JArray()).OfType<JObject>())
            {
                UseMemberPay(r, RequirePaymentWay(r, detail.Long("PaymentWayId")), detail.Long("MemberPayId"), member, detail.Dec("Amount"));
            }
            var order = new JObject
            {
                ["Id"] = r.Store.NextId("payCouponOrders"),
                ["TenantId"] = session.Long("TenantId"),
                ["PayCouponId"] = plan.Long("Id"),
                ["MemberUserId"] = body.Long("MemberUserId"),
                ["Qty"] = body.Long("Qty"),
                ["TotalAmount"] = body.Dec("TotalAmount"),
                ["CreationTime"] = Now()
            };
            r.Store.Table("payCouponOrders").Add(order);
            foreach (var coupon in ((JArray)plan["PayCouponCorrelationCouponList"]).OfType<JObject>())
            {
                for (var i = 0; i < coupon.Long("Qty") * body.Long("Qty"); i++)
                {
                    AddMemberCoupon(r, member, coupon.Long("CouponId"), coupon.Str("CouponName"), order.Long("Id"));
                }
            }
            plan["SoldQty"] = plan.Long("SoldQty") + body.Long("Qty");
            plan["SoldAmount"] = plan.Dec("SoldAmount") + body.Dec("TotalAmount");
            r.Store.Dirty = true;
            return new JObject { ["OrderId"] = order.Long("Id") };
        }

        private static JObject AddMemberCoupon(ApiRequest r, JObject member, long couponId, string name, long orderId)
        {
            var id = r.Store.NextId("memberCoupons");
            var coupon = new JObject
            {
                ["Id"] = id,
                ["TenantId"] = member.Long("TenantId"),
                ["CouponId"] = couponId,
                ["CouponName"] = name,
                ["CouponNo"] = "YHQ" + id.ToString("00000000"),
                ["MemberUserId"] = ((JObject)member["MemberUser"]).Long("Id"),
                ["OrderId"] = orderId,
                ["IsUsed"] = false,
                ["CreationTime"] = Now()
            };
            r.Store.Table("memberCoupons").Add(coupon);
            return coupon;
        }

        /// <summary>
        /// List of MemberGiftCouponRequest {ProjectPackageId, MemberUserId, CouponId} -> the coupons
        /// a deposit package gives (GiftCouponResponse {CouponName, CouponNo}).
        /// </summary>
        private static object ProjectPackageGiftCoupons(ApiRequest r)
        {
            var result = new JArray();
            foreach (var input in ((r.Json as JArray) ?? new JArray()).OfType<JObject>())
            {
                var member = RequireMember(r, input.Long("MemberUserId"));
                var master = OfTenant(r, "coupons").FirstOrDefault(c => c.Long("Id") == input.Long("CouponId"));
                if (master == null)
                {
                    throw new ApiException(0, "优惠券不存在");
                }
                var coupon = AddMemberCoupon(r, member, master.Long("Id"), master.Str("Name"), 0);
                result.Add(new JObject { ["CouponName"] = coupon.Str("CouponName"), ["CouponNo"] = coupon.Str("CouponNo") });
            }
            r.Store.Dirty = true;
            return result;
        }

        /// <summary>
        /// List of GiftCouponDTO {ProjectId, CouponId} (the coupon-gift projects a paid bill met)
        /// -> the coupons given (GiftCouponResponse {CouponName, CouponNo}): each a new unused
        /// coupon of the tenant that no member holds yet (it can be bound to a member later).
        /// </summary>
        private static object ProjectGiftCoupons(ApiRequest r)
        {
            var session = r.RequireSession();
            var result = new JArray();
            foreach (var input in ((r.Json as JArray) ?? new JArray()).OfType<JObject>())
            {
                var project = OfTenant(r, "projectMaster4CouponGifts").FirstOrDefault(p => p.Long("Id") == input.Long("ProjectId"));
                var master = OfTenant(r, "coupons").FirstOrDefault(c => c.Long("Id") == input.Long("CouponId"));
                if (project == null || master == null)
                {
                    throw new ApiException(0, "优惠券不存在");
                }
                var id = r.Store.NextId("memberCoupons");
                var coupon = new JObject
                {
                    ["Id"] = id,
                    ["TenantId"] = session.Long("TenantId"),
                    ["CouponId"] = master.Long("Id"),
                    ["CouponName"] = master.Str("Name"),
                    ["CouponNo"] = "YHQ" + id.ToString("00000000"),
                    ["MemberUserId"] = 0,
                    ["OrderId"] = 0,
                    ["ProjectId"] = project.Long("Id"),
                    ["IsUsed"] = false,
                    ["CreationTime"] = Now()
                };
                r.Store.Table("memberCoupons").Add(coupon);
                result.Add(new JObject { ["CouponName"] = coupon.Str("CouponName"), ["CouponNo"] = coupon.Str("CouponNo") });
            }
            r.Store.Dirty = true;
            return result;
        }

        /// <summary>
        /// {MemmberUserId, CouponNo} -> nothing: an unused coupon that no member holds becomes the
        /// member's.
        /// </summary>
        private static object CouponBindMember(ApiRequest r)
        {
            var body = r.JsonObject;
            var member = RequireMember(r, body.Long("MemmberUserId"));
            var coupon = OfTenant(r, "memberCoupons").FirstOrDefault(c => c.Str("CouponNo") == (body.Str("CouponNo") ?? string.Empty).Trim());
            if (coupon == null || coupon.Bool("IsUsed"))
            {
                throw new ApiException(0, "优惠券不存在或已使用");
            }
            if (coupon.Long("MemberUserId") > 0)
            {
                throw new ApiException(0, "优惠券已绑定会员");
            }
            coupon["MemberUserId"] = ((JObject)member["MemberUser"]).Long("Id");
            r.Store.Dirty = true;
            return null;
        }

        #endregion

        #region deposited goods, payments

        /// <summary>
        /// DepositOrderRequest -> BillUploadResponse. Type 1 deposits the lines' quantities for the
        /// member, type 2 takes them out (negative quantities) and is refused above what is left of
        /// that product (and batch). The bill is kept with its lines.
        /// </summary>
        private static object MemberClientDeposit(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var member = RequireMember(r, body.Long("MemberUserId"));
            var memberUserId = ((JObject)member["MemberUser"]).Long("Id");
            var type = body.Long("ClientDepositBillType");
            var lines = ((body.Get("ClientDepositBillDetailList") as JArray) ?? new JArray()).OfType<JObject>().ToList();
            if ((type != 1 && type != 2) || lines.Count == 0)
            {
                throw new ApiException(0, "寄存单据无效");
            }
            if (r.Store.OfTenant("memberDepositBills", session.Long("TenantId")).Any(b => b.Str("BillNumber") == body.Str("BillNumber")))
            {
                return new JObject { ["BillNumber"] = body.Str("BillNumber"), ["IsOk"] = true, ["ErrorMessage"] = "单据已上传" };
            }
            var stock = r.Store.Table("memberDepositStock");
            Func<JObject, JObject> stockOf = line => stock.FirstOrDefault(s => s.Long("TenantId") == session.Long("TenantId") && s.Long("MemberUserId") == memberUserId
                && s.Long("ProductStandardId") == line.Long("ProductStandardId") && (s.Str("BatchNo") ?? string.Empty) == (line.Str("BatchNo") ?? string.Empty));
            foreach (var line in lines)
            {
                var qty = line.Dec("Qty");
                if (type == 1 ? qty <= 0 : (qty >= 0 || (stockOf(line)?.Dec("SulQty") ?? 0) < -qty))
                {
                    throw new ApiException(0, type == 1 ? "寄存数量必须大于0" : "取货数量超过寄存剩余数量", line.Str("ProductName"));
                }
            }
            var storeShop = r.Store.ById("stores", session.Long("StoreId"));
            var user = r.Store.ById("users", session.Long("UserId"));
            var product = new Func<long, JObject>(id => r.Store.ById("products", id));
            foreach (var line in lines)
            {
                var row = stockOf(line);
                if (row == null)
                {
                    row = new JObject
                    {
                        ["Id"] = r.Store.NextId("memberDepositStock"),
                        ["TenantId"] = session.Long("TenantId"),
                        ["MemberUserId"] = memberUserId,
                        ["ProductId"] = line.Long("ProductId"),
                        ["ProductCode"] = product(line.Long("ProductId"))?.Str("Code"),
                        ["ProductName"] = line.Str("ProductName"),
                        ["ProductStandardId"] = line.Long("ProductStandardId"),
                        ["ProductStandardName"] = line.Str("StandardName"),
                        ["ProductAttribute"] = line.Long("ProductAttribute"),
                        ["BarCode"] = line.Str("BarCode"),
                        ["BatchNo"] = line.Str("BatchNo"),
                        ["BatchNoProductionDutDateMainId"] = line["BatchNoProductionDutDateMainId"],
                        ["ProductionDate"] = line["ProductionDate"],
                        ["DueDate"] = line["DueDate"],
                        ["Qty"] = 0m,
                        ["SulQty"] = 0m
                    };
                    stock.Add(row);
                }
                if (type == 1)
                {
                    row["Qty"] = row.Dec("Qty") + line.Dec("Qty");
                }
                row["SulQty"] = row.Dec("SulQty") + line.Dec("Qty");
                r.Store.Table("memberDepositDetails").Add(new JObject
                {
                    ["Id"] = r.Store.NextId("memberDepositDetails"),
                    ["TenantId"] = session.Long("TenantId"),
                    ["StoreId"] = session.Long("StoreId"),
                    ["MemberUserId"] = memberUserId,
                    ["ClientDepositBillType"] = type,
                    ["ClientDepositBillTypeName"] = type == 1 ? "寄存" : "取货",
                    ["StoreCode"] = storeShop?.Str("Code"),
                    ["StoreName"] = storeShop?.Str("Name"),
                    ["BillNumber"] = body.Str("BillNumber"),
                    ["CardNumber"] = ((JObject)member["MemberUser"]).Str("CardNumber"),
                    ["PersonName"] = member.Str("PersonName"),
                    ["PersonPhone"] = member.Str("PersonPhone"),
                    ["CreationTime"] = Now(),
                    ["CashierId"] = session.Long("UserId"),
                    ["CashierName"] = user?.Str("Name"),
                    ["ProductId"] = line.Long("ProductId"),
                    ["ProductCode"] = row.Str("ProductCode"),
                    ["ProductName"] = line.Str("ProductName"),
                    ["StandardId"] = line.Long("ProductStandardId"),
                    ["StandardName"] = line.Str("StandardName"),
                    ["Qty"] = type == 1 ? line.Dec("Qty") : 0m,
                    ["OutQty"] = type == 2 ? -line.Dec("Qty") : 0m,
                    ["SurplusQty"] = row.Dec("SulQty")
                });
            }
            var bill = (JObject)body.DeepClone();
            bill["Id"] = r.Store.NextId("memberDepositBills");
            bill["TenantId"] = session.Long("TenantId");
            r.Store.Table("memberDepositBills").Add(bill);
            r.Store.Dirty = true;
            return new JObject { ["BillNumber"] = body.Str("BillNumber"), ["IsOk"] = true, ["ErrorMessage"] = null };
        }

        /// <summary>
        /// (StoreId, MemberUserId, Keywords, SkipCount, MaxResultCount) -> MemberClientDepositProductListResponse:
        /// the member's deposited goods that are not all taken out, by product code, name or bar
        /// code.
        /// </summary>
        private static object GetMemberClientDepositProductDetails(ApiRequest r)
        {
            var keywords = (r.Q("Keywords") ?? string.Empty).Trim();
            var rows = OfTenant(r, "memberDepositStock")
                .Where(s => s.Long("MemberUserId") == r.QLong("MemberUserId") && s.Dec("SulQty") > 0)
                .Where(s => keywords.Length == 0 || (s.Str("ProductCode") ?? string.Empty).Contains(keywords) || (s.Str("ProductName") ?? string.Empty).Contains(keywords) || (s.Str("BarCode") ?? string.Empty) == keywords)
                .OrderBy(s => s.Long("Id")).ToList();
            return Page(r, rows, s =>
            {
                var view = Clean(s);
                view["OutQty"] = 0m;
                return view;
            });
        }

        /// <summary>
        /// MemberClientDepositDetailsInput {MemberUserId, BeginDate, EndDate, CashierId,
        /// ProductKeywords, ClientDepositBillNumber, SkipCount, MaxResultCount} ->
        /// MemberDepositDetailsItems: the member's deposit and pickup lines, newest first.
        /// </summary>
        private static object GetMemberClientDepositDetails(ApiRequest r)
        {
            var body = r.JsonObject;
            var begin = JsonUtil.Date(body.Str("BeginDate")) ?? DateTime.MinValue;
            var end = JsonUtil.Date(body.Str("EndDate")) ?? DateTime.MaxValue;
            var keywords = (body.Str("ProductKeywords") ?? string.Empty).Trim();
            var billNumber = (body.Str("ClientDepositBillNumber") ?? string.Empty).Trim();
            var rows = OfTenant(r, "memberDepositDetails")
                .Where(d => d.Long("MemberUserId") == body.Long("MemberUserId"))
                .Where(d => body.Long("CashierId") <= 0 || d.Long("CashierId") == body.Long("CashierId"))
                .Where(d => keywords.Length == 0 || (d.Str("ProductCode") ?? string.Empty).Contains(keywords) || (d.Str("ProductName") ?? string.Empty).Contains(keywords))
                .Where(d => billNumber.Length == 0 || d.Str("BillNumber") == billNumber)
                .Where(d =>
                {
                    var time = JsonUtil.Date(d.Str("CreationTime")) ?? DateTime.MinValue;
                    return time >= begin && time <= end;
                })
                .OrderByDescending(d => d.Long("Id")).ToList();
            var page = (JObject)Page(r, rows, Clean);
            page["Sum"] = new JObject { ["Qty"] = rows.Sum(d => d.Dec("Qty")), ["OutQty"] = rows.Sum(d => d.Dec("OutQty")) };
            return page;
        }

        /// <summary>
        /// MemberPayDetailRequest (query: MemberUserId, BeginDate, EndDate, SkipCount,
        /// MaxResultCount) -> MemberPayDetailResponse: the member's card and point payments in the
        /// period, newest first, with their sum.
        /// </summary>
        private static object GetMemberTransactionDetail(ApiRequest r)
        {
            var begin = ParseDate(r.Q("BeginDate")) ?? DateTime.MinValue;
            var end = ParseDate(r.Q("EndDate")) ?? DateTime.MaxValue;
            if (end.TimeOfDay == TimeSpan.Zero && end != DateTime.MaxValue)
            {
                end = end.AddDays(1).AddTicks(-1);
            }
            var rows = OfTenant(r, "memberPays")
                .Where(p => p.Long("MemberUserId") == r.QLong("MemberUserId"))
                .Where(p =>
                {
                    var time = JsonUtil.Date(p.Str("CreationTime")) ?? DateTime.MinValue;
                    return time >= begin && time <= end;
                })
                .OrderByDescending(p => p.Long("Id")).ToList();
            Func<JObject, JObject> view = p => new JObject
            {
                ["ConsumTime"] = p["CreationTime"],
                ["MemberType"] = p.Long("MemberPayType"),
                ["MemberPayTypeName"] = p.Long("MemberPayType") == 3 ? "积分支付" : "储值支付",
                ["BillNumber"] = p.Str("PayBatchId"),
                ["ConsumAmount"] = p.Dec("Amount"),
                ["DiscountAmount"] = 0m,
                ["DepositAmount"] = p.Dec("FromMoney"),
                ["Point"] = p.Dec("Point"),
                ["GivenMoney"] = p.Dec("FromGivenMoney")
            };
            var page = (JObject)Page(r, rows, view);
            page["Sum"] = new JObject
            {
                ["ConsumAmount"] = rows.Sum(p => p.Dec("Amount")),
                ["DepositAmount"] = rows.Sum(p => p.Dec("FromMoney")),
                ["Point"] = rows.Sum(p => p.Dec("Point")),
                ["GivenMoney"] = rows.Sum(p => p.Dec("FromGivenMoney"))
            };
            return page;
        }

        #endregion

        /// <summary>
        /// A payment by member card (code 00003) must name an unused kept card payment of the
        /// member for the amount; it is then used up. Other payment ways need nothing here.
        /// </summary>
        private static void UseMemberPay(ApiRequest r, JObject payment, long memberPayId, JObject member, decimal amount)
        {
            if (payment.Str("Code") != "00003")
            {
                return;
            }
            var pay = r.Store.ById("memberPays", memberPayId);
            if (pay == null || member == null || pay.Long("MemberUserId") != ((JObject)member["MemberUser"]).Long("Id") || pay.Dec("Amount") != amount || pay.Bool("Used"))
            {
                throw new ApiException(0, "会员卡支付记录无效");
            }
            pay["Used"] = true;
        }
    }
}

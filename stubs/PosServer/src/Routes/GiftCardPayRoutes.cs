// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer.Routes
{
    /// <summary>
    /// Gift cards (礼品卡) the cashier's settle screen takes as payment (010 GiftCardForm): the
    /// usable sold cards of the seed table giftCards (SellStatus 10, Status 1, Balance, PUK, dates)
    /// and the payment that takes an amount off a card's balance (kept in giftCardPays).
    /// </summary>
    public static class GiftCardPayRoutes
    {
        private const string GiftCard = "/api/services/app/GiftCardMaster/";
        private const long Sold = 10;

        public static void Register(RouteTable routes)
        {
            routes.Api(GiftCard + "GetGiftCardBatchDetails", GetGiftCardBatchDetails);
            routes.Api(GiftCard + "GiftCardPay", GiftCardPay);
            routes.Api(GiftCard + "GiftCardRefund", GiftCardRefund);
            routes.Api(GiftCard + "GetGiftCardBatchDetailStatusByPayTrade", GetGiftCardBatchDetailStatusByPayTrade);
        }

        /// <summary>
        /// GiftCardBatchDetailGetAllInput {CardNo, MemberUserId, PreciseQueryCardNo, JustUsable} ->
        /// GiftCardBatchDetailResponse[]: the tenant's cards of that number (exact or contained) or
        /// of that member; with JustUsable only sold, active cards in their dates with a balance.
        /// </summary>
        private static object GetGiftCardBatchDetails(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var cardNo = (body.Str("CardNo") ?? string.Empty).Trim();
            var memberUserId = body.Long("MemberUserId");
            var cards = r.Store.OfTenant("giftCards", session.Long("TenantId")).Where(c =>
                (cardNo.Length == 0 || (body.Bool("PreciseQueryCardNo") ? c.Str("CardNo") == cardNo : c.Str("CardNo").Contains(cardNo)))
                && (memberUserId == 0 || c.Long("MemberUserId") == memberUserId)
                && (cardNo.Length > 0 || memberUserId != 0));
            if (body.Bool("JustUsable"))
            {
                cards = cards.Where(c => Usable(c) == null);
            }
            return cards.Select(c => View(r, c)).ToList();
        }

        /// <summary>
        /// GiftCardPayInput {GiftCardBatchDetailCardNo, GiftCardBatchPUK, MemberUserId, BusinessManId,
        /// Amount} -> GiftCardPayResponse {GiftCardPayTradeId, SurplusAmount}. The card is named by its
        /// check code (PUK) or by the member it is bound to; an unusable card, a wrong code or an amount
        /// over the balance is refused.
        /// </summary>
        private static object GiftCardPay(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var amount = body.Dec("Amount");
            var card = r.Store.OfTenant("giftCards", session.Long("TenantId")).FirstOrDefault(c => c.Str("CardNo") == (body.Str("GiftCardBatchDetailCardNo") ?? string.Empty).Trim());
            if (card == null)
            {
                throw new ApiException(0, "礼品卡不存在");
            }
            var refusal = Usable(card);
            if (refusal != null)
            {
                throw new ApiException(0, refusal);
            }
            var memberUserId = body.Long("MemberUserId");
            if (memberUserId != 0 ? card.Long("MemberUserId") != memberUserId : card.Str("PUK") != body.Str("GiftCardBatchPUK"))
            {
                throw new ApiException(0, memberUserId != 0 ? "礼品卡不属于该会员" : "礼品卡校验码错误");
            }
            if (amount <= 0 || amount > card.Dec("Balance"))
            {
                throw new ApiException(0, string.Format("礼品卡余额不足，余额{0:0.00}，需支付{1:0.00}", card.Dec("Balance"), amount));
            }
            card["Balance"] = card.Dec("Balance") - amount;
            var pay = new JObject
            {
                ["Id"] = r.Store.NextId("giftCardPays"),
                ["TenantId"] = session.Long("TenantId"),
                ["StoreId"] = session.Long("StoreId"),
                ["GiftCardBatchDetailId"] = card.Long("Id"),
                ["CardNo"] = card.Str("CardNo"),
                ["Amount"] = amount,
                ["BusinessManId"] = body.Long("BusinessManId"),
                ["CreationTime"] = JsonUtil.DateText(DateTime.Now),
                ["CreatorUserId"] = session.Long("UserId")
            };
            r.Store.Table("giftCardPays").Add(pay);
            r.Store.Dirty = true;
            return new JObject { ["GiftCardPayTradeId"] = pay.Long("Id"), ["SurplusAmount"] = card.Dec("Balance") };
        }

        /// <summary>
        /// GiftCardRefundInput {GiftCardPayTradeId, MemberUserId, BusinessManId, Amount} ->
        /// GiftCardRefundResponse {GiftCardRefundTradeId}: the amount goes back on the card the
        /// payment took it from (kept in giftCardRefunds); an unknown payment, or an amount over
        /// what of it is not refunded yet, is refused.
        /// </summary>
        private static object GiftCardRefund(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var amount = body.Dec("Amount");
            var pay = r.Store.OfTenant("giftCardPays", session.Long("TenantId")).FirstOrDefault(p => p.Long("Id") == body.Long("GiftCardPayTradeId"));
            if (pay == null)
            {
                throw new ApiException(0, "礼品卡支付记录不存在：" + body.Long("GiftCardPayTradeId"));
            }
            var left = pay.Dec("Amount") - pay.Dec("RefundedAmount");
            if (amount <= 0 || amount > left)
            {
                throw new ApiException(0, string.Format("礼品卡退款金额无效，可退{0:0.00}，需退{1:0.00}", left, amount));
            }
            var card = r.Store.OfTenant("giftCards", session.Long("TenantId")).FirstOrDefault(c => c.Long("Id") == pay.Long("GiftCardBatchDetailId"));
            if (card == null)
            {
                throw new ApiException(0, "礼品卡不存在");
            }
            card["Balance"] = card.Dec("Balance") + amount;
            pay["RefundedAmount"] = pay.Dec("RefundedAmount") + amount;
            var refund = new JObject
            {
                ["Id"] = r.Store.NextId("giftCardRefunds"),
                ["TenantId"] = session.Long("TenantId"),
                ["StoreId"] = session.Long("StoreId"),
                ["GiftCardPayTradeId"] = pay.Long("Id"),
                ["GiftCardBatchDetailId"] = card.Long("Id"),
                ["CardNo"] = card.Str("CardNo"),
                ["Amount"] = amount,
                ["BusinessManId"] = body.Long("BusinessManId"),
                ["CreationTime"] = JsonUtil.DateText(DateTime.Now),
                ["CreatorUserId"] = session.Long("UserId")
            };
            r.Store.Table("giftCardRefunds").Add(refund);
            r.Store.Dirty = true;
            return new JObject { ["GiftCardRefundTradeId"] = refund.Long("Id") };
        }

        /// <summary>
        /// giftCardPayTradeId -> the Status of the card that payment was taken from (5 once the
        /// card is returned); an unknown payment is refused.
        /// </summary>
        private static object GetGiftCardBatchDetailStatusByPayTrade(ApiRequest r)
        {
            var session = r.RequireSession();
            var pay = r.Store.OfTenant("giftCardPays", session.Long("TenantId")).FirstOrDefault(p => p.Long("Id") == r.QLong("giftCardPayTradeId"));
            var card = pay == null ? null : r.Store.OfTenant("giftCards", session.Long("TenantId")).FirstOrDefault(c => c.Long("Id") == pay.Long("GiftCardBatchDetailId"));
            if (card == null)
            {
                throw new ApiException(0, "礼品卡支付记录不存在：" + r.QLong("giftCardPayTradeId"));
            }
            return card.Long("Status");
        }

        /// <summary>
        /// Why a card cannot pay now, or null when it can.
        /// </summary>
        private static string Usable(JObject card)
        {
            if (card.Long("SellStatus") != Sold || card.Long("Status") != 1)
            {
                return "礼品卡未出售或已停用";
            }
            var now = DateTime.Now;
            if ((JsonUtil.Date(card.Str("BeginDate")) ?? DateTime.MinValue) > now || (JsonUtil.Date(card.Str("EndDate")) ?? DateTime.MaxValue) < now.Date)
            {
                return "礼品卡不在有效期内";
            }
            return card.Dec("Balance") > 0 ? null : "礼品卡余额为0";
        }

        private static JObject View(ApiRequest r, JObject card)
        {
            var master = r.Store.Table("giftCardMasters").FirstOrDefault(m => m.Long("GiftCardMasterId") == card.Long("GiftCardMasterId"));
            var view = new JObject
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
                ["IsAllStore"] = master == null || master.Bool("IsAllStore"),
                // A card plan limits its products only when it says so (IsAllProduct false with
                // its allowed standards, categories or brands).
                ["IsAllProduct"] = master?.Get("IsAllProduct") == null || master.Bool("IsAllProduct"),
                ["IsSetProductCategory"] = master != null && master.Bool("IsSetProductCategory"),
                ["IsSetBrand"] = master != null && master.Bool("IsSetBrand"),
                ["AllowProductStandards"] = master?.Get("AllowProductStandards") ?? new JArray(),
                ["AllowProductCategories"] = master?.Get("AllowProductCategories") ?? new JArray(),
                ["AllowBrands"] = master?.Get("AllowBrands") ?? new JArray()
            };
            foreach (var date in new[] { "BeginDate", "EndDate" })
            {
                if (card.Get(date) != null && card.Get(date).Type != JTokenType.Null)
                {
                    view[date] = card.Get(date);
                }
            }
            return view;
        }
    }
}

// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer.Routes
{
    /// <summary>
    /// The member page's routes (member plugin): members and their cards, card types, levels and
    /// labels, stored balance (deposits, adjustments, credit repayment), points (adjustment and
    /// exchange), counter (tally) cards; gift cards, coupons and deposited goods are in
    /// MemberPluginRoutes.Cards.cs. Every answer is computed from the store: members keep
    /// their balances and points in MemberUser, and each change leaves a history row
    /// (memberDeposits, memberPointLogs, memberPays, counterCardTrades).
    /// </summary>
    public static partial class MemberPluginRoutes
    {
        private const string Member = "/api/services/app/Member/";

        /// <summary>
        /// The password a new card gets when none is given, and a reset card gets.
        /// </summary>
        private const string DefaultPassword = "123456";

        public static void Register(RouteTable routes)
        {
            // Search, create, edit.
            routes.Api(Member + "GetMemberList4Tc", r => GetMemberList(r, false));
            routes.Api(Member + "GetPreciseMemberList4Tc", r => GetMemberList(r, true));
            routes.Api(Member + "GetMemberCardTypeList", r => OfTenant(r, "memberCardTypes").Select(CardTypeView).ToList());
            routes.Api(Member + "GetMemberCardTypeLevelList", r => OfTenant(r, "memberCardTypeLevels").Select(Clean).ToList());
            routes.Api(Member + "GetMemberLabelPaged", r => OfTenant(r, "memberLabels").Select(Clean).ToList());
            routes.Api(Member + "CreateMemberInfo", CreateMember);
            routes.Api(Member + "EditMemberLabel", EditMemberLabel);
            routes.Api(Member + "ModifyMemberInfo", ModifyMemberInfo);
            routes.Api(Member + "ModifyCardPassword", ModifyCardPassword);
            routes.Api(Member + "ResetCardPassword", r => Change(r, (m, card, body) => m["CardPassword"] = DefaultPassword));
            routes.Api(Member + "ValidCardPassword", ValidCardPassword);
            routes.Api(Member + "EnableMemberPerson", r => SetActive(r, true));
            routes.Api(Member + "DisableMemberPerson", r => SetActive(r, false));
            routes.Api(Member + "ReturnCard", ReturnCard);
            routes.Api(Member + "ModifyCardTypeAndLevel", ModifyCardTypeAndLevel);
            routes.Api(Member + "ModifyPersonEffectiveDate", ModifyPersonEffectiveDate);

            // Stored balance.
            routes.Api("/api/services/app/MemberDepositPackage/GetMemberDepositPackageList", r => OfTenant(r, "memberDepositPackages").OrderBy(p => p.Long("Sort")).Select(Clean).ToList());
            routes.Api(Member + "MemberDeposit", MemberDeposit);
            routes.Api(Member + "ModifyMoneyAndGivenMoney", ModifyMoneyAndGivenMoney);
            routes.Api(Member + "GetMemberDepositHistory", GetMemberDepositHistory);
            routes.Api(Member + "GetMemberCreditPayPaged", GetMemberCreditPayPaged);
            routes.Api(Member + "MemberCreditRepay", MemberCreditRepay);

            // Points.
            routes.Api(Member + "ModifyPoint", ModifyPoint);
            routes.Api(Member + "GetMemberConvertProductList", r => OfTenant(r, "pointConvertProducts").Select(Clean).ToList());
            routes.Api(Member + "BatchMemberPointPay", BatchMemberPointPay);
            routes.Api(Member + "SelectMemberPayInfo", SelectMemberPayInfo);

            // Counter (tally) cards.
            routes.Api(Member + "GetCounterCardList", GetCounterCardList);
            routes.Api(Member + "MemberBuyCounterCard", MemberBuyCounterCard);
            routes.Api(Member + "GetMemberCounterCardList", GetMemberCounterCardList);
            routes.Api(Member + "ConsumeMemberCounterCard", ConsumeMemberCounterCard);
            routes.Api(Member + "MemberBackCounterCard", MemberBackCounterCard);
            routes.Api(Member + "MemberCounterCardDelayTime", MemberCounterCardDelayTime);
            routes.Api("/api/services/app/Report/GetCounterCardTradeDetail", GetCounterCardTradeDetail);

            // Gift cards, coupons, deposited goods (MemberPluginRoutes.Cards.cs).
            RegisterCards(routes);
        }

        #region member view

        /// <summary>
        /// MemberPersonEntity of a member row: the row without its password, with its card's type
        /// and level, its labels, the counts of its coupons, counter cards and gift cards, and the
        /// card's effective state worked out from its dates.
        /// </summary>
        public static JObject View(DataStore store, JObject member)
        {
            var view = DataStore.Public(member);
            view.Remove("MemberLabelIds");
            var tenantId = member.Long("TenantId");
            var card = (JObject)view["MemberUser"];
            var type = store.OfTenant("memberCardTypes", tenantId).FirstOrDefault(t => t.Long("Id") == card.Long("MemberCardTypeId"));
            var level = store.OfTenant("memberCardTypeLevels", tenantId).FirstOrDefault(l => l.Long("Id") == card.Long("MemberCardTypeLevelId"));
            card["MemberCardType"] = type == null ? null : CardTypeView(type);
            card["MemberCardTypeLevel"] = level == null ? null : Clean(level);
            card["ComeIntoForceState"] = ComeIntoForceState(card);
            var labelIds = (member["MemberLabelIds"] as JArray)?.Select(t => (long)t).ToList() ?? new List<long>();
            view["MemberLabels"] = new JArray(store.OfTenant("memberLabels", tenantId).Where(l => labelIds.Contains(l.Long("Id"))).Select(Clean));
            var memberUserId = card.Long("Id");
            var counterCards = store.Table("memberCounterCards").Where(c => c.Long("MemberUserId") == memberUserId).ToList();
            var liveCards = counterCards.Where(c => c.Long("Status") == CardUsable).ToList();
            view["CounterCardNumber"] = liveCards.Count;
            view["CounterCardTotal"] = liveCards.Sum(c => c.Dec("Total"));
            view["CounterCardRecordId"] = counterCards.Count == 0 ? 0 : counterCards.Max(c => c.Long("Id"));
            view["CouponNumber"] = store.Table("memberCoupons").Count(c => c.Long("MemberUserId") == memberUserId && !c.Bool("IsUsed"));
            view["GiftCardNumber"] = store.Table("giftCards").Count(c => c.Long("MemberUserId") == memberUserId && c.Dec("Balance") > 0);
            if (member.Long("SalesAssociateId") > 0)
            {
                view["SalesAssociateName"] = store.ById("users", member.Long("SalesAssociateId"))?.Str("Name");
            }
            return view;
        }

        /// <summary>
        /// 0 in force, 1 not yet in force, 2 expired: a card without a custom period is always in
        /// force.
        /// </summary>
        private static int ComeIntoForceState(JObject card)
        {
            var start = JsonUtil.Date(card.Str("StartEffectiveDate"));
            var end = JsonUtil.Date(card.Str("EndEffectiveDate"));
            if (card.Long("MemberEffectiveDate") == 0 || !start.HasValue)
            {
                return 0;
            }
            if (DateTime.Now.Date < start.Value.Date)
            {
                return 1;
            }
            return end.HasValue && DateTime.Now.Date > end.Value.Date ? 2 : 0;
        }

        /// <summary>
        /// MemberCardTypeEntity of a card type row, with the period text new cards of it get.
        /// </summary>
        private static JObject CardTypeView(JObject type)
        {
            var view = Clean(type);
            var days = type.Long("EffectiveDays");
            view["EffectiveDateString"] = days <= 0 ? "长期有效" : string.Format("{0:yyyy.MM.dd}-{1:yyyy.MM.dd}", DateTime.Now, DateTime.Now.AddDays(days - 1));
            return view;
        }

        /// <summary>
        /// A copy of a row without the fields that only scope it on the server.
        /// </summary>
        private static JObject Clean(JObject row)
        {
            var copy = (JObject)row.DeepClone();
            copy.Remove("TenantId");
            return copy;
        }

        private static IEnumerable<JObject> OfTenant(ApiRequest r, string table)
        {
            return r.Store.OfTenant(table, r.RequireSession().Long("TenantId"));
        }

        /// <summary>
        /// The member named by MemberUserId (card Id, which is also the member's Id) of the
        /// session's tenant; an unknown member is refused.
        /// </summary>
        private static JObject RequireMember(ApiRequest r, long memberUserId)
        {
            var member = MemberRoutes.FindMember(r.Store, r.RequireSession().Long("TenantId"), memberUserId)
                ?? r.Store.OfTenant("members", r.RequireSession().Long("TenantId")).FirstOrDefault(m => m.Long("Id") == memberUserId);
            if (member == null)
            {
                throw Refuse("会员不存在", "没有找到会员：" + memberUserId);
            }
            return member;
        }

        /// <summary>
        /// Refuses a change to a stopped card.
        /// </summary>
        private static void RequireActive(JObject member)
        {
            if (!member.Bool("IsActive"))
            {
                throw Refuse("会员卡已停用", "请启用后再操作");
            }
        }

        /// <summary>
        /// Applies a change to the member of the request body's MemberUserId and answers the
        /// member as it is afterwards.
        /// </summary>
        private static object Change(ApiRequest r, Action<JObject, JObject, JObject> change)
        {
            var body = r.JsonObject;
            var member = RequireMember(r, body.Long("MemberUserId"));
            change(member, (JObject)member["MemberUser"], body);
            r.Store.Dirty = true;
            return View(r.Store, member);
        }

        private static string Now()
        {
            return JsonUtil.DateText(DateTime.Now);
        }

        #endregion

        #region search, create, edit

        /// <summary>
        /// Keyword (card number, phone, name; precise: card number or phone only) -> MemberPersonEntitys
        /// {TotalCount, Items of MemberPersonListEntity}, paged by SkipCount / MaxResultCount.
        /// </summary>
        private static object GetMemberList(ApiRequest r, bool precise)
        {
            var keyword = (r.Q("Keyword") ?? string.Empty).Trim();
            var found = OfTenant(r, "members").Where(m =>
            {
                if (keyword.Length == 0)
                {
                    return false;
                }
                var card = (JObject)m["MemberUser"];
                if (precise)
                {
                    return card.Str("CardNumber") == keyword || m.Str("PersonPhone") == keyword;
                }
                return (card.Str("CardNumber") ?? string.Empty).Contains(keyword)
                    || (m.Str("PersonPhone") ?? string.Empty).Contains(keyword)
                    || (m.Str("PersonName") ?? string.Empty).Contains(keyword);
            }).ToList();
            var max = r.QLong("MaxResultCount", 10);
            var items = found.Skip((int)r.QLong("SkipCount")).Take((int)Math.Max(max, 0)).Select(m =>
            {
                var card = (JObject)m["MemberUser"];
                var type = r.Store.ById("memberCardTypes", card.Long("MemberCardTypeId"));
                return new JObject
                {
                    ["Id"] = m.Long("Id"),
                    ["PersonName"] = m.Str("PersonName"),
                    ["PersonPhone"] = m.Str("PersonPhone"),
                    ["CardNumber"] = card.Str("CardNumber"),
                    ["Gender"] = m.Long("Gender"),
                    ["JoinStoreId"] = card.Long("JoinStoreId"),
                    ["JoinStoreName"] = card.Str("JoinStoreName"),
                    ["MemberCardTypeId"] = card.Long("MemberCardTypeId"),
                    ["MemberCardTypeName"] = type?.Str("Name")
                };
            });
            return new JObject { ["TotalCount"] = found.Count, ["Items"] = new JArray(items) };
        }

        /// <summary>
        /// CreateMemberRequest -> MemberPersonEntity. The name is required, the phone too unless
        /// the card type allows a blank one; phone and card number must be unused in the tenant.
        /// A card number left empty is numbered by the server. The card starts with no balance.
        /// </summary>
        private static object CreateMember(ApiRequest r)
        {
            var session = r.RequireSession();
            var tenantId = session.Long("TenantId");
            var body = r.JsonObject;
            var name = (body.Str("PersonName") ?? string.Empty).Trim();
            var phone = (body.Str("PersonPhone") ?? string.Empty).Trim();
            var cardNumber = (body.Str("CardNumber") ?? string.Empty).Trim();
            var type = r.Store.OfTenant("memberCardTypes", tenantId).FirstOrDefault(t => t.Long("Id") == body.Long("MemberCardTypeId"));
            var level = r.Store.OfTenant("memberCardTypeLevels", tenantId).FirstOrDefault(l => l.Long("Id") == body.Long("MemberCardTypeLevelId"));
            if (name.Length == 0)
            {
                throw new ApiException(0, "会员姓名不能为空");
            }
            if (type == null || level == null || level.Long("MemberCardTypeId") != type.Long("Id"))
            {
                throw new ApiException(0, "会员卡类别或等级不存在");
            }
            if (phone.Length == 0 && !type.Bool("AllowBlankPhoneNumber"))
            {
                throw new ApiException(0, "手机号码不能为空");
            }
            var members = r.Store.OfTenant("members", tenantId).ToList();
            if (phone.Length > 0 && members.Any(m => m.Str("PersonPhone") == phone))
            {
                throw Refuse("手机号码已存在", "手机号码" + phone + "已被其他会员使用");
            }
            var id = r.Store.NextId("members");
            if (cardNumber.Length == 0)
            {
                cardNumber = "M" + id.ToString("000000");
            }
            if (members.Any(m => ((JObject)m["MemberUser"]).Str("CardNumber") == cardNumber))
            {
                throw Refuse("会员卡号已存在", "会员卡号" + cardNumber + "已被其他会员使用");
            }
            var shop = r.Store.ById("stores", session.Long("StoreId"));
            var days = type.Long("EffectiveDays");
            var password = body.Str("CardPasswordInput");
            var member = new JObject
            {
                ["Id"] = id,
                ["TenantId"] = tenantId,
                ["IsActive"] = true,
                ["PersonName"] = name,
                ["Gender"] = body.Long("Gender"),
                ["PersonPhone"] = phone,
                ["Birthday"] = body.Str("Birthday"),
                ["IsMemberUser"] = true,
                ["IdNumber"] = body.Str("IdNumber") ?? string.Empty,
                ["Address"] = body.Str("Address") ?? string.Empty,
                ["Remark"] = body.Str("Remark") ?? string.Empty,
                ["CustomProperty1"] = body.Str("CustomProperty1"),
                ["CustomProperty2"] = body.Str("CustomProperty2"),
                ["CustomProperty3"] = body.Str("CustomProperty3"),
                ["SalesAssociateId"] = body.Long("SalesAssociateId"),
                ["ConsumeCount"] = 0,
                ["CardPassword"] = string.IsNullOrEmpty(password) ? DefaultPassword : password,
                ["MemberLabelIds"] = new JArray(((body.Get("MemberLabels") as JArray) ?? new JArray()).OfType<JObject>().Select(l => l.Long("Id"))),
                ["CreationTime"] = Now(),
                ["CreatorUserId"] = session.Long("UserId"),
                ["MemberUser"] = new JObject
                {
                    ["Id"] = id,
                    ["MemberCardTypeId"] = type.Long("Id"),
                    ["MemberCardTypeLevelId"] = level.Long("Id"),
                    ["JoinStoreId"] = session.Long("StoreId"),
                    ["JoinStoreName"] = shop?.Str("Name"),
                    ["JoinTime"] = Now(),
                    ["CardNumber"] = cardNumber,
                    ["DepositTimes"] = 0,
                    ["Money"] = 0m,
                    ["LeftMoney"] = 0m,
                    ["GivenMoney"] = 0m,
                    ["LeftGivenMoney"] = 0m,
                    ["Point"] = 0m,
                    ["LeftPoint"] = 0m,
                    ["PayTimes"] = 0,
                    ["PayTotal"] = 0m,
                    ["LastPayTime"] = null,
                    ["Credit"] = 0m,
                    ["LeftCredit"] = 0m,
                    ["CumulativeConsumeCredit"] = 0m,
                    ["MemberEffectiveDate"] = days > 0 ? 2 : 0,
                    ["StartEffectiveDate"] = days > 0 ? JsonUtil.DateText(DateTime.Now.Date) : null,
                    ["EndEffectiveDate"] = days > 0 ? JsonUtil.DateText(DateTime.Now.Date.AddDays(days - 1)) : null
                }
            };
            r.Store.Table("members").Add(member);
            r.Store.Dirty = true;
            return View(r.Store, member);
        }

        /// <summary>
        /// {MUserId, MemberLabels} -> MemberPersonEntity: the member's labels become the given
        /// ones (labels the tenant does not have are left out).
        /// </summary>
        private static object EditMemberLabel(ApiRequest r)
        {
            var body = r.JsonObject;
            var member = RequireMember(r, body.Long("MUserId"));
            var known = r.Store.OfTenant("memberLabels", member.Long("TenantId")).Select(l => l.Long("Id")).ToList();
            var ids = ((body.Get("MemberLabels") as JArray) ?? new JArray()).OfType<JObject>().Select(l => l.Long("Id")).Where(known.Contains).Distinct();
            member["MemberLabelIds"] = new JArray(ids);
            r.Store.Dirty = true;
            return View(r.Store, member);
        }

        /// <summary>
        /// MemberOperationRequest (PersonName, PhoneNumber, CardNumber, Birthday, Gender, IdNumber,
        /// Address, Remark, CustomProperty1-3) -> MemberPersonEntity. Name and card number are
        /// required; phone and card number must stay unique in the tenant.
        /// </summary>
        private static object ModifyMemberInfo(ApiRequest r)
        {
            return Change(r, (member, card, body) =>
            {
                RequireActive(member);
                var name = (body.Str("PersonName") ?? string.Empty).Trim();
                var phone = (body.Str("PhoneNumber") ?? string.Empty).Trim();
                var cardNumber = (body.Str("CardNumber") ?? string.Empty).Trim();
                if (name.Length == 0 || cardNumber.Length == 0)
                {
                    throw new ApiException(0, "会员姓名和卡号不能为空");
                }
                var others = r.Store.OfTenant("members", member.Long("TenantId")).Where(m => m != member).ToList();
                if (phone.Length > 0 && others.Any(m => m.Str("PersonPhone") == phone))
                {
                    throw Refuse("手机号码已存在", "手机号码" + phone + "已被其他会员使用");
                }
                if (others.Any(m => ((JObject)m["MemberUser"]).Str("CardNumber") == cardNumber))
                {
                    throw Refuse("会员卡号已存在", "会员卡号" + cardNumber + "已被其他会员使用");
                }
                member["PersonName"] = name;
                member["PersonPhone"] = phone;
                card["CardNumber"] = cardNumber;
                member["Birthday"] = body.Str("Birthday");
                member["Gender"] = body.Long("Gender");
                foreach (var field in new[] { "IdNumber", "Address", "Remark", "CustomProperty1", "CustomProperty2", "CustomProperty3" })
                {
                    member[field] = body.Str(field);
                }
            });
        }

        /// <summary>
        /// {MemberUserId, OldCardPassword, CardPassword} -> MemberPersonEntity; a wrong old password
        /// or an empty new one is refused.
        /// </summary>
        private static object ModifyCardPassword(ApiRequest r)
        {
            return Change(r, (member, card, body) =>
            {
                if (member.Str("CardPassword") != body.Str("OldCardPassword"))
                {
                    throw Refuse("原密码错误", "请重新输入会员卡原密码");
                }
                if (string.IsNullOrEmpty(body.Str("CardPassword")))
                {
                    throw new ApiException(0, "新密码不能为空");
                }
                member["CardPassword"] = body.Str("CardPassword");
            });
        }

        /// <summary>
        /// ValidCardPasswordRequest {MemberUserId, CardPassword} -> whether the password is the
        /// card's.
        /// </summary>
        private static object ValidCardPassword(ApiRequest r)
        {
            var body = r.JsonObject;
            var member = RequireMember(r, body.Long("MemberUserId"));
            return member.Str("CardPassword") == (body.Str("CardPassword") ?? body.Str("Password"));
        }

        /// <summary>
        /// Starts (true) or stops (false) a card; starting an active or stopping a stopped card is
        /// refused.
        /// </summary>
        private static object SetActive(ApiRequest r, bool active)
        {
            return Change(r, (member, card, body) =>
            {
                if (member.Bool("IsActive") == active)
                {
                    throw new ApiException(0, active ? "会员卡已是启用状态" : "会员卡已是停用状态");
                }
                member["IsActive"] = active;
            });
        }

        /// <summary>
        /// MemberOperationRequest {MemberUserId, PaymentWayId, ClientShiftKey} -> MemberPersonEntity:
        /// the card is returned, its money, given money and points go to 0 (a history row records
        /// what was paid back) and the card is stopped.
        /// </summary>
        private static object ReturnCard(ApiRequest r)
        {
            return Change(r, (member, card, body) =>
            {
                RequireActive(member);
                AddDepositHistory(r, member, "会员退卡", body, -card.Dec("LeftMoney"), -card.Dec("LeftGivenMoney"), -card.Dec("LeftPoint"));
                card["LeftMoney"] = 0m;
                card["LeftGivenMoney"] = 0m;
                card["LeftPoint"] = 0m;
                member["IsActive"] = false;
            });
        }

        /// <summary>
        /// {MemberUserId, MemberCardTypeId, MemberCardTypeLevelId} -> MemberPersonEntity; the level
        /// must belong to the type.
        /// </summary>
        private static object ModifyCardTypeAndLevel(ApiRequest r)
        {
            return Change(r, (member, card, body) =>
            {
                RequireActive(member);
                var level = r.Store.OfTenant("memberCardTypeLevels", member.Long("TenantId")).FirstOrDefault(l => l.Long("Id") == body.Long("MemberCardTypeLevelId"));
                if (level == null || level.Long("MemberCardTypeId") != body.Long("MemberCardTypeId"))
                {
                    throw new ApiException(0, "会员卡类别或等级不存在");
                }
                card["MemberCardTypeId"] = body.Long("MemberCardTypeId");
                card["MemberCardTypeLevelId"] = level.Long("Id");
            });
        }

        /// <summary>
        /// {MemberUserId, StartEffectiveDate, EndEffectiveDate} -> MemberPersonEntity: a card with a
        /// custom period gets the new one; a long-term card and an end before the start are
        /// refused.
        /// </summary>
        private static object ModifyPersonEffectiveDate(ApiRequest r)
        {
            return Change(r, (member, card, body) =>
            {
                if (card.Long("MemberEffectiveDate") == 0)
                {
                    throw new ApiException(0, "会员卡类型为长期有效，不可操作");
                }
                var start = JsonUtil.Date(body.Str("StartEffectiveDate"));
                var end = JsonUtil.Date(body.Str("EndEffectiveDate"));
                if (!start.HasValue || !end.HasValue || end.Value.Date < start.Value.Date)
                {
                    throw Refuse("有效期无效", "结束日期不能早于开始日期");
                }
                card["StartEffectiveDate"] = JsonUtil.DateText(start.Value.Date);
                card["EndEffectiveDate"] = JsonUtil.DateText(end.Value.Date);
            });
        }

        #endregion

        #region stored balance

        /// <summary>
        /// MemberOperationRequest {MemberUserId, DepositPackageId, Money, GivenMoney, Point,
        /// PaymentWayId, ClientShiftKey} -> MemberPersonEntity. A package deposit takes the
        /// package's amounts; a free deposit needs the store to allow it and a positive amount.
        /// The card's money, given money and points grow and a history row is kept.
        /// </summary>
        private static object MemberDeposit(ApiRequest r)
        {
            return Change(r, (member, card, body) =>
            {
                RequireActive(member);
                var money = body.Dec("Money");
                var given = body.Dec("GivenMoney");
                var point = body.Dec("Point");
                var typeName = "任意储值";
                if (body.Long("DepositPackageId") > 0)
                {
                    var package = r.Store.OfTenant("memberDepositPackages", member.Long("TenantId")).FirstOrDefault(p => p.Long("Id") == body.Long("DepositPackageId"));
                    if (package == null)
                    {
                        throw new ApiException(0, "储值套餐不存在");
                    }
                    money = package.Dec("Money");
                    given = package.Dec("GivenMoney");
                    point = package.Dec("GivenPoint");
                    typeName = package.Str("Name");
                }
                else if (!TenantSetting(r.Store, member.Long("TenantId"), "IsAllowAnyDeposit"))
                {
                    throw new ApiException(0, "不允许任意储值");
                }
                if (money <= 0 || given < 0 || point < 0)
                {
                    throw new ApiException(0, "储值金额必须大于0");
                }
                RequirePaymentWay(r, body.Long("PaymentWayId"));
                card["Money"] = card.Dec("Money") + money;
                card["GivenMoney"] = card.Dec("GivenMoney") + given;
                card["Point"] = card.Dec("Point") + point;
                AddDepositHistory(r, member, typeName, body, money, given, point);
                card["LeftMoney"] = card.Dec("LeftMoney") + money;
                card["LeftGivenMoney"] = card.Dec("LeftGivenMoney") + given;
                card["LeftPoint"] = card.Dec("LeftPoint") + point;
                card["DepositTimes"] = card.Long("DepositTimes") + 1;
            });
        }

        /// <summary>
        /// MemberOperationRequest {MemberUserId, Money, GivenMoney, PaymentWayId} ->
        /// MemberPersonEntity: the amounts (either sign) are added to the card's money and given
        /// money; a result below 0 is refused.
        /// </summary>
        private static object ModifyMoneyAndGivenMoney(ApiRequest r)
        {
            return Change(r, (member, card, body) =>
            {
                RequireActive(member);
                var money = body.Dec("Money");
                var given = body.Dec("GivenMoney");
                if (money == 0 && given == 0)
                {
                    throw new ApiException(0, "调账金额不能为0");
                }
                if (card.Dec("LeftMoney") + money < 0 || card.Dec("LeftGivenMoney") + given < 0)
                {
                    throw Refuse("会员卡余额不足", string.Format("储值余额{0:0.00}，赠送余额{1:0.00}", card.Dec("LeftMoney"), card.Dec("LeftGivenMoney")));
                }
                AddDepositHistory(r, member, "会员调账", body, money, given, 0);
                card["LeftMoney"] = card.Dec("LeftMoney") + money;
                card["LeftGivenMoney"] = card.Dec("LeftGivenMoney") + given;
            });
        }

        /// <summary>
        /// Keeps a memberDeposits row: the card's money, given money and points before and after
        /// the change of the given amounts.
        /// </summary>
        private static void AddDepositHistory(ApiRequest r, JObject member, string typeName, JObject body, decimal money, decimal given, decimal point)
        {
            var session = r.RequireSession();
            var card = (JObject)member["MemberUser"];
            var payment = r.Store.ById("paymentWays", body.Long("PaymentWayId"));
            r.Store.Table("memberDeposits").Add(new JObject
            {
                ["Id"] = r.Store.NextId("memberDeposits"),
                ["TenantId"] = member.Long("TenantId"),
                ["StoreId"] = session.Long("StoreId"),
                ["MemberUserId"] = card.Long("Id"),
                ["DepositDateTime"] = Now(),
                ["DepositTypeName"] = typeName,
                ["PaymentWayId"] = body.Long("PaymentWayId"),
                ["PaymentWayName"] = payment?.Str("Name"),
                ["ClientShiftKey"] = body.Str("ClientShiftKey"),
                ["CreatorUserId"] = session.Long("UserId"),
                ["BeforMoney"] = card.Dec("LeftMoney"),
                ["BeforGivenMoney"] = card.Dec("LeftGivenMoney"),
                ["BeforPoint"] = card.Dec("LeftPoint"),
                ["Money"] = money,
                ["GivenMoney"] = given,
                ["Point"] = point,
                ["AfterMoney"] = card.Dec("LeftMoney") + money,
                ["AfterGivenMoney"] = card.Dec("LeftGivenMoney") + given,
                ["AfterPoint"] = card.Dec("LeftPoint") + point
            });
        }

        /// <summary>
        /// MemberStoredHistoryRequest (query: MemberUserId, StoreId, BeginDateTime, EndDateTime,
        /// SkipCount, MaxResultCount) -> MemberStoredHistoryDetailResponse, newest first.
        /// </summary>
        private static object GetMemberDepositHistory(ApiRequest r)
        {
            var tenantId = r.RequireSession().Long("TenantId");
            var begin = ParseDate(r.Q("BeginDateTime")) ?? DateTime.MinValue;
            var end = ParseDate(r.Q("EndDateTime")) ?? DateTime.MaxValue;
            var rows = r.Store.OfTenant("memberDeposits", tenantId)
                .Where(d => d.Long("MemberUserId") == r.QLong("MemberUserId") && (r.QLong("StoreId") == 0 || d.Long("StoreId") == r.QLong("StoreId")))
                .Where(d =>
                {
                    var time = JsonUtil.Date(d.Str("DepositDateTime")) ?? DateTime.MinValue;
                    return time >= begin && time <= end;
                })
                .OrderByDescending(d => d.Long("Id")).ToList();
            return Page(r, rows, d =>
            {
                var item = Clean(d);
                return item;
            });
        }

        /// <summary>
        /// (MemberUserId, StoreId, SkipCount, MaxResultCount) -> MemberCreditUnSettlePayItemResponse:
        /// the member's unsettled credit payments and their sum.
        /// </summary>
        private static object GetMemberCreditPayPaged(ApiRequest r)
        {
            var tenantId = r.RequireSession().Long("TenantId");
            var memberUserId = r.QLong("MemberUserId");
            var rows = r.Store.OfTenant("memberCreditPays", tenantId).Where(c => c.Long("MemberUserId") == memberUserId && c.Dec("UnSettleAmount") > 0).OrderBy(c => c.Long("Id")).ToList();
            var page = (JObject)Page(r, rows, Clean);
            page["Sum"] = new JObject
            {
                ["Amount"] = rows.Sum(c => c.Dec("Amount")),
                ["SettleAmount"] = rows.Sum(c => c.Dec("SettleAmount")),
                ["UnSettleAmount"] = rows.Sum(c => c.Dec("UnSettleAmount"))
            };
            return page;
        }

        /// <summary>
        /// MemberCreditRepayRequest {MemberUserId, Amount, DiscountAmount, FinalAmount,
        /// PaymentWayId} -> MemberPersonEntity: the oldest unsettled credit payments are settled
        /// by Amount (what is received plus the discount), and it is given back to the card's
        /// credit line.
        /// </summary>
        private static object MemberCreditRepay(ApiRequest r)
        {
            return Change(r, (member, card, body) =>
            {
                var repay = body.Dec("Amount");
                var open = r.Store.OfTenant("memberCreditPays", member.Long("TenantId")).Where(c => c.Long("MemberUserId") == card.Long("Id") && c.Dec("UnSettleAmount") > 0).OrderBy(c => c.Long("Id")).ToList();
                var owed = open.Sum(c => c.Dec("UnSettleAmount"));
                if (repay <= 0 || repay > owed || body.Dec("FinalAmount") < 0)
                {
                    throw Refuse("还款金额无效", string.Format("待还款金额{0:0.00}", owed));
                }
                RequirePaymentWay(r, body.Long("PaymentWayId"));
                var left = repay;
                foreach (var pay in open)
                {
                    var settle = Math.Min(left, pay.Dec("UnSettleAmount"));
                    pay["UnSettleAmount"] = pay.Dec("UnSettleAmount") - settle;
                    pay["SettleAmount"] = pay.Dec("SettleAmount") + settle;
                    left -= settle;
                    if (left <= 0)
                    {
                        break;
                    }
                }
                card["LeftCredit"] = Math.Min(card.Dec("Credit"), card.Dec("LeftCredit") + repay);
            });
        }

        #endregion

        #region points

        /// <summary>
        /// MemberOperationRequest {MemberUserId, Point} -> MemberPersonEntity: the points (either
        /// sign, not 0) are added; a result below 0 is refused.
        /// </summary>
        private static object ModifyPoint(ApiRequest r)
        {
            return Change(r, (member, card, body) =>
            {
                RequireActive(member);
                var point = body.Dec("Point");
                if (point == 0)
                {
                    throw new ApiException(0, "调整积分不能为0");
                }
                if (card.Dec("LeftPoint") + point < 0)
                {
                    throw Refuse("会员积分不足", string.Format("剩余积分{0:0}", card.Dec("LeftPoint")));
                }
                AddPointLog(r, member, "积分调整", point, null);
                card["LeftPoint"] = card.Dec("LeftPoint") + point;
                if (point > 0)
                {
                    card["Point"] = card.Dec("Point") + point;
                }
            });
        }

        private static void AddPointLog(ApiRequest r, JObject member, string typeName, decimal point, string payBatchId)
        {
            var card = (JObject)member["MemberUser"];
            r.Store.Table("memberPointLogs").Add(new JObject
            {
                ["Id"] = r.Store.NextId("memberPointLogs"),
                ["TenantId"] = member.Long("TenantId"),
                ["MemberUserId"] = card.Long("Id"),
                ["TypeName"] = typeName,
                ["BeforPoint"] = card.Dec("LeftPoint"),
                ["Point"] = point,
                ["AfterPoint"] = card.Dec("LeftPoint") + point,
                ["PayBatchId"] = payBatchId,
                ["CreationTime"] = Now(),
                ["CreatorUserId"] = r.RequireSession().Long("UserId")
            });
        }

        /// <summary>
        /// List of MemberPointsPayRequest {ProjectMasterId, MemberUserId, PayBatchId, Point,
        /// Amount} -> list of MemberPointsPayResponse {ProjectMasterId, MemberPayId, PayBatchId}.
        /// The points of all items are taken together: a stopped card or too few points refuse
        /// the whole batch.
        /// </summary>
        private static object BatchMemberPointPay(ApiRequest r)
        {
            var session = r.RequireSession();
            var items = (r.Json as JArray)?.OfType<JObject>().ToList();
            if (items == null || items.Count == 0)
            {
                throw new ApiException(0, "积分支付明细不能为空");
            }
            var results = new JArray();
            foreach (var group in items.GroupBy(i => i.Long("MemberUserId")))
            {
                var member = RequireMember(r, group.Key);
                RequireActive(member);
                var card = (JObject)member["MemberUser"];
                var total = group.Sum(i => i.Dec("Point"));
                if (group.Any(i => i.Dec("Point") <= 0))
                {
                    throw new ApiException(0, "支付积分必须大于0");
                }
                if (card.Dec("LeftPoint") < total)
                {
                    throw Refuse("会员积分不足", string.Format("剩余积分{0:0}，需支付积分{1:0}", card.Dec("LeftPoint"), total));
                }
            }
            foreach (var item in items)
            {
                var member = RequireMember(r, item.Long("MemberUserId"));
                var card = (JObject)member["MemberUser"];
                var batchId = string.IsNullOrEmpty(item.Str("PayBatchId")) ? Guid.NewGuid().ToString("N") : item.Str("PayBatchId");
                AddPointLog(r, member, "积分兑换", -item.Dec("Point"), batchId);
                card["LeftPoint"] = card.Dec("LeftPoint") - item.Dec("Point");
                var pay = new JObject
                {
                    ["Id"] = r.Store.NextId("memberPays"),
                    ["TenantId"] = session.Long("TenantId"),
                    ["StoreId"] = session.Long("StoreId"),
                    ["MemberUserId"] = card.Long("Id"),
                    ["MemberPayType"] = 3,
                    ["ProjectMasterId"] = item.Long("ProjectMasterId"),
                    ["PayBatchId"] = batchId,
                    ["Point"] = item.Dec("Point"),
                    ["Amount"] = item.Dec("Amount"),
                    ["CreationTime"] = Now(),
                    ["CreatorUserId"] = session.Long("UserId")
                };
                r.Store.Table("memberPays").Add(pay);
                results.Add(new JObject { ["ProjectMasterId"] = item.Long("ProjectMasterId"), ["MemberPayId"] = pay.Long("Id"), ["PayBatchId"] = batchId });
            }
            r.Store.Dirty = true;
            return results;
        }

        /// <summary>
        /// SelectMemberPayRequest {MemberPayType, MemberUserId, PayBatchId, PayBatchIdList} ->
        /// SelectMemberPayResponse: the member's kept payments of those batches (card payments as
        /// MemberPay, point payments as BatchMemberPointPays).
        /// </summary>
        private static object SelectMemberPayInfo(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var batches = new List<string>();
            if (!string.IsNullOrEmpty(body.Str("PayBatchId")))
            {
                batches.Add(body.Str("PayBatchId"));
            }
            batches.AddRange(((body.Get("PayBatchIdList") as JArray) ?? new JArray()).Select(t => t.ToString()));
            var pays = r.Store.OfTenant("memberPays", session.Long("TenantId")).Where(p => p.Long("MemberUserId") == body.Long("MemberUserId") && batches.Contains(p.Str("PayBatchId"))).ToList();
            var cardPay = pays.FirstOrDefault(p => p.Long("MemberPayType") != 3);
            return new JObject
            {
                ["MemberPay"] = cardPay == null ? null : new JObject { ["MemberPayId"] = cardPay.Long("Id") },
                ["BatchMemberPointPays"] = new JArray(pays.Where(p => p.Long("MemberPayType") == 3).Select(p => new JObject { ["ProjectMasterId"] = p.Long("ProjectMasterId"), ["MemberPayId"] = p.Long("Id"), ["PayBatchId"] = p.Str("PayBatchId") }))
            };
        }

        #endregion

        #region counter cards

        /// <summary>
        /// Status of a member's counter card that can still be used; refunded cards get
        /// <see cref="CardRefunded"/>.
        /// </summary>
        private const int CardUsable = 1;
        private const int CardRefunded = 3;

        /// <summary>
        /// (MemberUserId, Keyword, CounterCardCategoryId) -> the tenant's counter cards for sale
        /// (BuyTallyCardsResponse), by code or name and category.
        /// </summary>
        private static object GetCounterCardList(ApiRequest r)
        {
            var keyword = (r.Q("Keyword") ?? string.Empty).Trim();
            var category = r.QLong("CounterCardCategoryId");
            return OfTenant(r, "counterCards")
                .Where(c => keyword.Length == 0 || (c.Str("Code") ?? string.Empty).Contains(keyword) || (c.Str("Name") ?? string.Empty).Contains(keyword))
                .Where(c => category == 0 || c.Long("CounterCardCategoryId") == category)
                .Select(Clean).ToList();
        }

        /// <summary>
        /// BuyTallyCardRequest {MemberUserId, CounterCardId, BuyQty, GivenTime, Total, PaymentWayId,
        /// MemberPayId, BusinessManId} -> MemberPersonEntity. The member gets BuyQty cards, each
        /// with the card's uses, the given ones kept apart, and an end date from its validity days; the
        /// total must be the card's price times the copies unless the card allows another.
        /// A payment by member card must name the member's kept card payment of that total.
        /// </summary>
        private static object MemberBuyCounterCard(ApiRequest r)
        {
            return Change(r, (member, card, body) =>
            {
                RequireActive(member);
                var definition = r.Store.OfTenant("counterCards", member.Long("TenantId")).FirstOrDefault(c => c.Long("Id") == body.Long("CounterCardId"));
                if (definition == null)
                {
                    throw new ApiException(0, "计次卡不存在");
                }
                var qty = (int)Math.Max(body.Long("BuyQty"), 1);
                var given = body.Dec("GivenTime");
                if (definition.Long("CounterCardType") == 2 && qty > 1)
                {
                    throw new ApiException(0, "时段卡只能单次购买");
                }
                if (given < 0 || (given > 0 && !definition.Bool("IsAllowedGive")) || (definition.Dec("MaxAddTimes") > 0 && given > definition.Dec("MaxAddTimes")))
                {
                    throw new ApiException(0, "赠送次数无效");
                }
                if (!definition.Bool("IsAllowedUpdateTotal") && body.Dec("Total") != definition.Dec("Total") * qty)
                {
                    throw Refuse("计次卡金额错误", string.Format("应付金额{0:0.00}", definition.Dec("Total") * qty));
                }
                var payment = RequirePaymentWay(r, body.Long("PaymentWayId"));
                UseMemberPay(r, payment, body.Long("MemberPayId"), member, body.Dec("Total"));
                var days = definition.Long("EffectiveDays");
                for (var i = 0; i < qty; i++)
                {
                    var times = definition.Dec("Times") + given;
                    var record = new JObject
                    {
                        ["Id"] = r.Store.NextId("memberCounterCards"),
                        ["TenantId"] = member.Long("TenantId"),
                        ["MemberUserId"] = card.Long("Id"),
                        ["CounterCardId"] = definition.Long("Id"),
                        ["CounterCardType"] = definition.Long("CounterCardType"),
                        ["CounterCardTypeName"] = definition.Str("CounterCardTypeName"),
                        ["Code"] = definition.Str("Code"),
                        ["Name"] = definition.Str("Name"),
                        ["CounterCardCategoryId"] = definition.Long("CounterCardCategoryId"),
                        ["CounterCardCategoryName"] = definition.Str("CounterCardCategoryName"),
                        ["Times"] = definition.Dec("Times"),
                        ["SurplusTimes"] = times,
                        ["GivenTimes"] = given,
                        ["EffectiveDays"] = days,
                        ["Status"] = CardUsable,
                        ["StatusName"] = "正常",
                        ["Total"] = body.Dec("Total") / qty,
                        ["IsAllowedDelay"] = definition.Bool("IsAllowedDelay"),
                        ["EndDate"] = days > 0 ? DateTime.Now.Date.AddDays(days - 1).ToString("yyyy-MM-dd") : string.Empty,
                        ["SingleCounterCardProductStandardList"] = definition["CounterCardProductStandardList"]?.DeepClone() ?? new JArray(),
                        ["IsNeedCreateBill"] = definition.Bool("IsNeedCreateBill"),
                        ["PaymentWayId"] = payment.Long("Id"),
                        ["BusinessManId"] = body.Long("BusinessManId"),
                        ["CreationTime"] = Now()
                    };
                    r.Store.Table("memberCounterCards").Add(record);
                    AddCounterCardTrade(r, member, record, "购卡", 0, times);
                }
            });
        }

        /// <summary>
        /// (MemberUserId, Keyword, CounterCardCategoryId) -> the member's usable counter cards
        /// (TallyCardsResponse), their status named by date.
        /// </summary>
        private static object GetMemberCounterCardList(ApiRequest r)
        {
            var tenantId = r.RequireSession().Long("TenantId");
            var memberUserId = r.QLong("MemberUserId");
            var keyword = (r.Q("Keyword") ?? string.Empty).Trim();
            var category = r.QLong("CounterCardCategoryId");
            return r.Store.OfTenant("memberCounterCards", tenantId)
                .Where(c => c.Long("MemberUserId") == memberUserId && c.Long("Status") == CardUsable)
                .Where(c => keyword.Length == 0 || (c.Str("Code") ?? string.Empty).Contains(keyword) || (c.Str("Name") ?? string.Empty).Contains(keyword))
                .Where(c => category == 0 || c.Long("CounterCardCategoryId") == category)
                .Select(c =>
                {
                    var view = Clean(c);
                    if (Expired(c))
                    {
                        view["StatusName"] = "已过期";
                    }
                    return view;
                }).ToList();
        }

        private static bool Expired(JObject record)
        {
            DateTime end;
            return DateTime.TryParse(record.Str("EndDate"), CultureInfo.InvariantCulture, DateTimeStyles.None, out end) && DateTime.Now.Date > end.Date;
        }

        /// <summary>
        /// ConsumeTallyCardRequest {Id, MemberUserId, ConsumeTimes, BusinessManId} ->
        /// BuyTallyCardConsumeResponse {MemberUserId, CounterCardConsumeRecordId}. The uses are
        /// taken from the card; a refunded or expired card, or more uses than it has left (not for
        /// unlimited time-period cards), is refused.
        /// </summary>
        private static object ConsumeMemberCounterCard(ApiRequest r)
        {
            var body = r.JsonObject;
            var member = RequireMember(r, body.Long("MemberUserId"));
            RequireActive(member);
            var record = MemberCounterCard(r, member, body.Long("Id"));
            var times = body.Dec("ConsumeTimes");
            if (times <= 0)
            {
                throw new ApiException(0, "消费次数无效");
            }
            if (Expired(record))
            {
                throw Refuse("计次卡已过期", "计次卡有效期至" + record.Str("EndDate"));
            }
            var unlimited = record.Long("CounterCardType") == 2;
            if (!unlimited && record.Dec("SurplusTimes") < times)
            {
                throw Refuse("计次卡剩余次数不足", string.Format("剩余{0:0.##}次，消费{1:0.##}次", record.Dec("SurplusTimes"), times));
            }
            var trade = AddCounterCardTrade(r, member, record, "消费", times, unlimited ? record.Dec("SurplusTimes") : record.Dec("SurplusTimes") - times, body.Long("BusinessManId"));
            if (!unlimited)
            {
                record["SurplusTimes"] = record.Dec("SurplusTimes") - times;
            }
            r.Store.Dirty = true;
            return new JObject { ["MemberUserId"] = record.Long("MemberUserId"), ["CounterCardConsumeRecordId"] = trade.Long("Id") };
        }

        private static JObject MemberCounterCard(ApiRequest r, JObject member, long id)
        {
            var record = r.Store.ById("memberCounterCards", id);
            if (record == null || record.Long("MemberUserId") != ((JObject)member["MemberUser"]).Long("Id") || record.Long("Status") != CardUsable)
            {
                throw new ApiException(0, "计次卡不存在或已退卡");
            }
            return record;
        }

        /// <summary>
        /// BuyTallyCardRequest {Id, MemberUserId, PaymentWayId, Total} -> MemberPersonEntity: the
        /// member's card is refunded (at most what was paid for it) and can no longer be used.
        /// </summary>
        private static object MemberBackCounterCard(ApiRequest r)
        {
            return Change(r, (member, card, body) =>
            {
                var record = MemberCounterCard(r, member, body.Long("Id"));
                if (body.Dec("Total") < 0 || body.Dec("Total") > record.Dec("Total"))
                {
                    throw Refuse("退款金额无效", string.Format("最多退款{0:0.00}", record.Dec("Total")));
                }
                RequirePaymentWay(r, body.Long("PaymentWayId"));
                AddCounterCardTrade(r, member, record, "退卡", record.Dec("SurplusTimes"), 0);
                record["Status"] = CardRefunded;
                record["StatusName"] = "已退卡";
                record["RefundTotal"] = body.Dec("Total");
            });
        }

        /// <summary>
        /// {Id, MUserId, Date} -> MemberPersonEntity: the card's end date moves to Date; a card
        /// that may not be postponed, or a date not after its end date, is refused.
        /// </summary>
        private static object MemberCounterCardDelayTime(ApiRequest r)
        {
            var body = r.JsonObject;
            var member = RequireMember(r, body.Long("MUserId"));
            var record = MemberCounterCard(r, member, body.Long("Id"));
            DateTime date, end;
            if (!record.Bool("IsAllowedDelay"))
            {
                throw new ApiException(0, "禁止延期");
            }
            if (!DateTime.TryParse(body.Str("Date"), CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || (DateTime.TryParse(record.Str("EndDate"), CultureInfo.InvariantCulture, DateTimeStyles.None, out end) && date.Date <= end.Date))
            {
                throw new ApiException(0, "无效的延期日期");
            }
            record["EndDate"] = date.ToString("yyyy-MM-dd");
            AddCounterCardTrade(r, member, record, "延期", 0, record.Dec("SurplusTimes"));
            r.Store.Dirty = true;
            return View(r.Store, member);
        }

        /// <summary>
        /// Keeps a counterCardTrades row (CounterCardTradeDetailDto) of a change of a member's card.
        /// </summary>
        private static JObject AddCounterCardTrade(ApiRequest r, JObject member, JObject record, string typeName, decimal times, decimal afterTimes, long businessManId = 0)
        {
            var session = r.RequireSession();
            var shop = r.Store.ById("stores", session.Long("StoreId"));
            var user = r.Store.ById("users", session.Long("UserId"));
            var businessMan = businessManId > 0 ? r.Store.ById("users", businessManId) : null;
            var card = (JObject)member["MemberUser"];
            var trade = new JObject
            {
                ["Id"] = r.Store.NextId("counterCardTrades"),
                ["TenantId"] = member.Long("TenantId"),
                ["MemberCounterCardId"] = record.Long("Id"),
                ["TradeTypeName"] = typeName,
                ["MemberUserId"] = card.Long("Id"),
                ["MemberName"] = member.Str("PersonName"),
                ["MemberCard"] = card.Str("CardNumber"),
                ["MemberPhone"] = member.Str("PersonPhone"),
                ["StoreCode"] = shop?.Str("Code"),
                ["StoreName"] = shop?.Str("Name"),
                ["CounterCardCode"] = record.Str("Code"),
                ["CounterCardName"] = record.Str("Name"),
                ["CreatorUserId"] = session.Long("UserId").ToString(),
                ["UserCode"] = user?.Str("UserName"),
                ["UserName"] = user?.Str("Name"),
                ["CreationTime"] = Now(),
                ["TotalTimes"] = record.Dec("Times") + record.Dec("GivenTimes"),
                ["SurplusTimes"] = record.Dec("SurplusTimes"),
                ["AfterSurplusTimes"] = afterTimes,
                ["ConsumeTimes"] = times,
                ["BusinessManId"] = businessManId,
                ["BusinessManCode"] = businessMan?.Str("UserName"),
                ["BusinessManName"] = businessMan?.Str("Name")
            };
            r.Store.Table("counterCardTrades").Add(trade);
            return trade;
        }

        /// <summary>
        /// CounterCardTradeDetailGetInput (query: MemberUserId, BeginDate, EndDate,
        /// CounterCardMasterCodeOrName, SkipCount, MaxResultCount) -> CounterCardTradeDetailList:
        /// the member's card uses in the period, newest first, and their sum.
        /// </summary>
        private static object GetCounterCardTradeDetail(ApiRequest r)
        {
            var tenantId = r.RequireSession().Long("TenantId");
            var begin = ParseDate(r.Q("BeginDate")) ?? DateTime.MinValue;
            var end = EndDate(r.Q("EndDate"));
            var name = (r.Q("CounterCardMasterCodeOrName") ?? string.Empty).Trim();
            var rows = r.Store.OfTenant("counterCardTrades", tenantId)
                .Where(t => t.Str("TradeTypeName") == "消费" && t.Long("MemberUserId") == r.QLong("MemberUserId"))
                .Where(t => name.Length == 0 || (t.Str("CounterCardCode") ?? string.Empty).Contains(name) || (t.Str("CounterCardName") ?? string.Empty).Contains(name))
                .Where(t =>
                {
                    var time = JsonUtil.Date(t.Str("CreationTime")) ?? DateTime.MinValue;
                    return time >= begin && time <= end;
                })
                .OrderByDescending(t => t.Long("Id")).ToList();
            var page = (JObject)Page(r, rows, Clean);
            page["Sum"] = new JObject { ["ConsumeTimes"] = rows.Sum(t => t.Dec("ConsumeTimes")) };
            return page;
        }

        #endregion

        #region shared

        /// <summary>
        /// A refusal the client shows: it shows Details when set, so they start with the message.
        /// </summary>
        private static ApiException Refuse(string message, string details)
        {
            return new ApiException(0, message, message + "：" + details);
        }

        /// <summary>
        /// {TotalCount, Items} of one page of rows (SkipCount / MaxResultCount of the query or body).
        /// </summary>
        private static object Page(ApiRequest r, List<JObject> rows, Func<JObject, JObject> view)
        {
            var body = r.Method == "POST" ? r.Json as JObject : null;
            var skip = body != null ? body.Long("SkipCount") : r.QLong("SkipCount");
            var max = body != null ? body.Long("MaxResultCount") : r.QLong("MaxResultCount", 10);
            return new JObject
            {
                ["TotalCount"] = rows.Count,
                ["Items"] = new JArray(rows.Skip((int)skip).Take((int)Math.Max(max, 0)).Select(view))
            };
        }

        /// <summary>
        /// A date as the client writes it in a query (its own culture's text) or JSON.
        /// </summary>
        private static DateTime? ParseDate(string text)
        {
            DateTime value;
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out value) || DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out value))
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// The end of a period as the client writes it in a query; a date without a time takes in
        /// the whole day.
        /// </summary>
        private static DateTime EndDate(string text)
        {
            var end = ParseDate(text);
            return end == null ? DateTime.MaxValue : end.Value.TimeOfDay == TimeSpan.Zero ? end.Value.AddDays(1).AddTicks(-1) : end.Value;
        }

        /// <summary>
        /// Whether a tenant setting (tenantSettings row by Name) is switched on.
        /// </summary>
        private static bool TenantSetting(DataStore store, long tenantId, string name)
        {
            return store.OfTenant("tenantSettings", tenantId).Any(s => s.Str("Name") == name && s.Long("Value") == 1);
        }

        /// <summary>
        /// The tenant's payment way of the Id; an unknown one is refused.
        /// </summary>
        private static JObject RequirePaymentWay(ApiRequest r, long paymentWayId)
        {
            var payment = r.Store.OfTenant("paymentWays", r.RequireSession().Long("TenantId")).FirstOrDefault(p => p.Long("Id") == paymentWayId)
                ?? r.Store.ById("paymentWays", paymentWayId);
            if (payment == null)
            {
                throw new ApiException(0, "支付方式不存在");
            }
            return payment;
        }

        #endregion
    }
}

// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer.Routes
{
    /// <summary>
    /// Bills and shifts a signed-in POS uploads (AutoTask), and the bill queries of the bill
    /// and refund screens. Everything is kept per store and answered from what was uploaded.
    /// </summary>
    public static class BillRoutes
    {
        private const string Checkout = "/api/services/app/Checkout/";

        public static void Register(RouteTable routes)
        {
            routes.Api(Checkout + "PostBill", PostBill);
            routes.Api(Checkout + "BillPoint", BillPoint);
            routes.Api(Checkout + "GetBill", GetBill);
            routes.Api(Checkout + "GetBillList", r => QueryBills(r, false));
            routes.Api(Checkout + "GetBillList4MemberDepositBill", r => QueryBills(r, true));
            routes.Api(Checkout + "GetInvoiceState", GetInvoiceState);
            routes.Api(Checkout + "PostShift", PostShift);
            routes.Api("/api/services/app/ManageInvoice/GetStoreTaxTray", r =>
            {
                var session = r.RequireSession();
                return r.Store.Table("taxTrays").Where(t => t.Long("StoreId") == session.Long("StoreId")).Select(DataStore.Public).FirstOrDefault();
            });
        }

        /// <summary>
        /// BillMasterEntity -> BillUploadResponse. The bill must come from the session's POS, name
        /// only products the tenant has, a known member, and aggregate payments the payment
        /// stand-in saw paid; a refused bill answers IsOk false with the reason. An accepted bill
        /// is kept and its member earns points (see <see cref="PointsOf"/>); a bill number uploaded
        /// again is answered from the kept bill.
        /// </summary>
        private static object PostBill(ApiRequest r)
        {
            var session = r.RequireSession();
            var bill = r.JsonObject;
            var billNumber = bill.Str("BillNumber");
            var response = new JObject
            {
                ["BillNumber"] = billNumber,
                ["IsOk"] = false,
                ["ErrorMessage"] = JValue.CreateNull(),
                ["Point"] = JValue.CreateNull(),
                ["LeftPoint"] = JValue.CreateNull()
            };
            var bills = r.Store.Table("bills");
            var kept = bills.FirstOrDefault(b => b.Long("TenantId") == session.Long("TenantId") && b.Str("BillNumber") == billNumber);
            if (kept != null)
            {
                response["IsOk"] = true;
                response["ErrorMessage"] = "单据已上传：" + billNumber;
                response["Point"] = kept.Get("ObtainMemberPoint");
                var keptMember = kept.Long("MemberUserId") > 0 ? MemberRoutes.FindMember(r.Store, session.Long("TenantId"), kept.Long("MemberUserId")) : null;
                if (keptMember != null)
                {
                    response["LeftPoint"] = ((JObject)keptMember["MemberUser"]).Dec("LeftPoint");
                }
                return response;
            }
            var refusal = CheckBill(r, session, bill);
            if (refusal != null)
            {
                response["ErrorMessage"] = refusal;
                return response;
            }

            var row = (JObject)bill.DeepClone();
            row["TenantId"] = session.Long("TenantId");
            row["StoreId"] = session.Long("StoreId");
            row["ServerReceiveTime"] = JsonUtil.DateText(DateTime.Now);
            var memberUserId = bill.Long("MemberUserId");
            if (memberUserId > 0)
            {
                var memberUser = (JObject)MemberRoutes.FindMember(r.Store, session.Long("TenantId"), memberUserId)["MemberUser"];
                var points = PointsOf(r, session, bill);
                memberUser["Point"] = memberUser.Dec("Point") + points;
                memberUser["LeftPoint"] = memberUser.Dec("LeftPoint") + points;
                row["ObtainMemberPoint"] = points;
                response["Point"] = points;
                response["LeftPoint"] = memberUser.Dec("LeftPoint");
            }
            bills.Add(row);
            ErpRoutes.TillSerialNumbers(r, session, row);
            r.Store.Dirty = true;
            response["IsOk"] = true;
            return response;
        }

        /// <summary>
        /// BillMasterEntity -> int: the points the bill's member would earn for it.
        /// </summary>
        private static object BillPoint(ApiRequest r)
        {
            var session = r.RequireSession();
            var bill = r.JsonObject;
            return bill.Long("MemberUserId") > 0 ? (int)PointsOf(r, session, bill) : 0;
        }

        /// <summary>
        /// Why a bill is refused, or null when it is accepted.
        /// </summary>
        private static string CheckBill(ApiRequest r, JObject session, JObject bill)
        {
            if (string.IsNullOrWhiteSpace(bill.Str("BillNumber")))
            {
                return "单据号不能为空";
            }
            var bindId = bill.Long("ClientPosBindId");
            if (bindId != 0 && bindId != session.Long("ClientPosBindId"))
            {
                return "单据不属于当前POS：" + bindId;
            }
            foreach (var detail in Details(bill))
            {
                if (FindProduct(r, session, detail) == null)
                {
                    return string.Format("商品不存在：{0}（{1}）", detail.Str("ProductCode"), detail.Str("ProductName"));
                }
            }
            var memberUserId = bill.Long("MemberUserId");
            if (memberUserId > 0 && MemberRoutes.FindMember(r.Store, session.Long("TenantId"), memberUserId) == null)
            {
                return "会员不存在：" + memberUserId;
            }
            var payDetails = bill.Get("ClientBillPayDetailList") as JArray;
            foreach (var pay in payDetails == null ? Enumerable.Empty<JObject>() : payDetails.OfType<JObject>())
            {
                var log = pay.Get("VeltaTroLog") as JObject;
                if (log == null)
                {
                    continue;
                }
                var tradeNo = log.Str("TradeNo");
                var order = r.Store.Table("payOrders").FirstOrDefault(o => !string.IsNullOrEmpty(tradeNo) && o.Str("TradeNo") == tradeNo);
                if (order == null || order.Str("State") == PayRoutes.NotPaid || order.Str("State") == PayRoutes.Paying)
                {
                    return "聚合支付未到账：" + (tradeNo ?? log.Str("OutTradeNo"));
                }
            }
            return null;
        }

        private static IEnumerable<JObject> Details(JObject bill)
        {
            var details = bill.Get("ClientBillOrderDetailList") as JArray;
            return details == null ? Enumerable.Empty<JObject>() : details.OfType<JObject>();
        }

        /// <summary>
        /// The tenant's product of a bill line: by its standard, else by its product code.
        /// </summary>
        private static JObject FindProduct(ApiRequest r, JObject session, JObject detail)
        {
            var products = r.Store.OfTenant("products", session.Long("TenantId")).ToList();
            var standard = r.Store.ById("standards", detail.Long("ProductStandardId"));
            if (standard != null)
            {
                var product = products.FirstOrDefault(p => p.Long("Id") == standard.Long("ProductId"));
                if (product != null)
                {
                    return product;
                }
            }
            var code = detail.Str("ProductCode");
            return string.IsNullOrEmpty(code) ? null : products.FirstOrDefault(p => p.Str("Code") == code);
        }

        /// <summary>
        /// Points of a bill: the tenant's PointPerYuan for each yuan of the final total of lines
        /// whose product earns points (twice for double-point products), whole points only.
        /// </summary>
        private static decimal PointsOf(ApiRequest r, JObject session, JObject bill)
        {
            var tenant = r.Store.ById("tenants", session.Long("TenantId"));
            var rate = tenant.Dec("PointPerYuan");
            decimal total = 0m;
            foreach (var detail in Details(bill))
            {
                var product = FindProduct(r, session, detail);
                if (product != null && product.Bool("IsPoint"))
                {
                    total += detail.Dec("FinalTotal") * rate * (product.Bool("IsDoublePoint") ? 2 : 1);
                }
            }
            return Math.Truncate(total);
        }

        /// <summary>
        /// BillNumber -> BillMasterEntity of the session's store, or null.
        /// </summary>
        private static object GetBill(ApiRequest r)
        {
            var session = r.RequireSession();
            var billNumber = r.Q("BillNumber");
            var bill = StoreBills(r, session).FirstOrDefault(b => b.Str("BillNumber") == billNumber);
            return bill == null ? null : DataStore.Public(bill);
        }

        /// <summary>
        /// BillNumber -> int: the invoice state kept with the bill (0, none issued).
        /// </summary>
        private static object GetInvoiceState(ApiRequest r)
        {
            var session = r.RequireSession();
            var billNumber = r.Q("BillNumber");
            var bill = StoreBills(r, session).FirstOrDefault(b => b.Str("BillNumber") == billNumber);
            if (bill == null)
            {
                throw new ApiException(0, "单据不存在：" + billNumber);
            }
            return bill.Long("InvoiceState");
        }

        private static IEnumerable<JObject> StoreBills(ApiRequest r, JObject session)
        {
            return r.Store.Table("bills").Where(b => b.Long("TenantId") == session.Long("TenantId") && b.Long("StoreId") == session.Long("StoreId"));
        }

        /// <summary>
        /// Keyword, BeginDate, EndDate, SkipCount, MaxResultCount, MemberUserId (and BillType for
        /// the member list, 0 = all) -> BillDatasResponse: the store's bills that match, newest
        /// first, one page of them, with the totals of all that match in Sum.
        /// </summary>
        private static object QueryBills(ApiRequest r, bool byBillType)
        {
            var session = r.RequireSession();
            var keyword = r.Q("Keyword");
            var begin = JsonUtil.Date(r.Q("BeginDate"));
            var endText = r.Q("EndDate");
            var end = JsonUtil.Date(endText);
            if (end.HasValue && endText.Trim().Length <= 10)
            {
                // A date without a time takes in the whole day.
                end = end.Value.Date.AddDays(1).AddTicks(-1);
            }
            var memberUserId = r.QLong("MemberUserId");
            var billType = r.QLong("BillType");
            var skip = (int)Math.Max(0, r.QLong("SkipCount"));
            var take = (int)r.QLong("MaxResultCount", 10);
            if (take <= 0)
            {
                take = 10;
            }

            var found = StoreBills(r, session).Where(b =>
            {
                var created = JsonUtil.Date(b.Str("CreationTime")) ?? DateTime.MinValue;
                if (begin.HasValue && created < begin.Value) return false;
                if (end.HasValue && created > end.Value) return false;
                if (memberUserId > 0 && b.Long("MemberUserId") != memberUserId) return false;
                if (byBillType && billType != 0 && b.Long("BillType") != billType) return false;
                if (!string.IsNullOrWhiteSpace(keyword))
                {
                    var fields = new[] { "BillNumber", "MemberUserCardNumber", "MemberPersonName", "Remark", "CreatorUserName" };
                    if (!fields.Any(f => (b.Str(f) ?? string.Empty).IndexOf(keyword.Trim(), StringComparison.OrdinalIgnoreCase) >= 0)) return false;
                }
                return true;
            }).OrderByDescending(b => JsonUtil.Date(b.Str("CreationTime")) ?? DateTime.MinValue).ToList();

            return new JObject
            {
                ["Sum"] = new JObject
                {
                    ["OriginalTotal"] = found.Sum(b => b.Dec("OriginalTotal")),
                    ["DiscountTotal"] = found.Sum(b => b.Dec("DiscountTotal")),
                    ["FinalTotal"] = found.Sum(b => b.Dec("FinalTotal"))
                },
                ["TotalCount"] = found.Count,
                ["Items"] = new JArray(found.Skip(skip).Take(take).Select(DataStore.Public))
            };
        }

        /// <summary>
        /// ClientShiftEntity -> ShiftUploadResponse. The shift must be of the session's POS and a
        /// user of the tenant; it is kept by ShiftKey (an upload of the same key replaces it).
        /// </summary>
        private static object PostShift(ApiRequest r)
        {
            var session = r.RequireSession();
            var shift = r.JsonObject;
            var key = shift.Str("ShiftKey");
            var response = new JObject { ["ShiftKey"] = key, ["IsOk"] = false, ["ErrorMessage"] = JValue.CreateNull() };
            var bindId = shift.Long("ClientPosBindId");
            if (string.IsNullOrWhiteSpace(key))
            {
                response["ErrorMessage"] = "班次号不能为空";
            }
            else if (bindId != 0 && bindId != session.Long("ClientPosBindId"))
            {
                response["ErrorMessage"] = "班次不属于当前POS：" + bindId;
            }
            else if (!r.Store.OfTenant("users", session.Long("TenantId")).Any(u => u.Long("Id") == shift.Long("UserId")))
            {
                response["ErrorMessage"] = "收银员不存在：" + shift.Long("UserId");
            }
            else
            {
                var row = (JObject)shift.DeepClone();
                row["TenantId"] = session.Long("TenantId");
                row["StoreId"] = session.Long("StoreId");
                var shifts = r.Store.Table("shifts");
                shifts.RemoveAll(s => s.Long("TenantId") == session.Long("TenantId") && s.Str("ShiftKey") == key);
                shifts.Add(row);
                r.Store.Dirty = true;
                response["IsOk"] = true;
            }
            return response;
        }
    }
}

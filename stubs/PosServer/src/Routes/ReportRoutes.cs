// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer.Routes
{
    /// <summary>
    /// The three reports of the report page (024) when it queries the server (ReportAPI, GET with
    /// BeginDate and EndDate): computed from the bills the session's store uploaded whose
    /// CreationTime lies in the range, by the same rules the client's local report tables follow.
    /// </summary>
    public static class ReportRoutes
    {
        private const string Report = "/api/services/app/Report/";

        public static void Register(RouteTable routes)
        {
            routes.Api(Report + "GetReport4SalesDaily", GetSalesDaily);
            routes.Api(Report + "GetReport4SalesLeaderboard", GetSalesLeaderboard);
            routes.Api(Report + "GetReport4CashierStatistics", GetCashierStatistics);
        }

        /// <summary>
        /// BeginDate, EndDate -> SalesDailyEntity[]: one row per day, newest first: the totals of
        /// the day's bills, a negative bill's amount counted as refund, the average of the original
        /// totals per bill.
        /// </summary>
        private static object GetSalesDaily(ApiRequest r)
        {
            return BillsInRange(r)
                .GroupBy(b => Created(b).Date)
                .OrderByDescending(g => g.Key)
                .Select(g =>
                {
                    var originalTotal = g.Sum(b => b.Dec("OriginalTotal"));
                    return new JObject
                    {
                        ["Date"] = g.Key.ToString("yyyy-MM-dd"),
                        ["OriginalTotal"] = originalTotal,
                        ["FinalTotal"] = g.Sum(b => b.Dec("FinalTotal")),
                        ["DiscountTotal"] = g.Sum(b => b.Dec("DiscountTotal")),
                        ["RefundTotal"] = g.Sum(b => b.Dec("FinalTotal") < 0 ? Math.Abs(b.Dec("FinalTotal")) : 0m),
                        ["BillCount"] = g.Count(),
                        ["BillAvgPrice"] = Math.Round(originalTotal / g.Count(), 2),
                        ["CreationTime"] = JsonUtil.DateText(g.Key)
                    };
                })
                .ToList();
        }

        /// <summary>
        /// BeginDate, EndDate -> SalesLeaderboardEntity[]: the bill lines summed per category,
        /// product and standard, most sold first; lines summing to no quantity are left out.
        /// </summary>
        private static object GetSalesLeaderboard(ApiRequest r)
        {
            return BillsInRange(r)
                .SelectMany(b => Array(b, "ClientBillOrderDetailList"))
                .GroupBy(d => new { Category = d.Long("ProductCategoryId"), Product = d.Long("ProductId"), Standard = d.Long("ProductStandardId"), Code = d.Str("ProductCode") })
                .Select(g =>
                {
                    var first = g.First();
                    return new JObject
                    {
                        ["ProductCategoryId"] = g.Key.Category,
                        ["ProductCategoryName"] = first.Str("ProductCategoryName"),
                        ["ProductCode"] = first.Str("ProductCode"),
                        ["BarCode"] = first.Str("BarCode"),
                        ["ProductId"] = g.Key.Product,
                        ["ProductName"] = first.Str("ProductName"),
                        ["StandardId"] = g.Key.Standard,
                        ["StandardName"] = first.Str("StandardName"),
                        ["SalesCount"] = g.Sum(d => d.Dec("Qty")),
                        ["OriginalTotal"] = g.Sum(d => d.Dec("OriginalTotal")),
                        ["DiscountTotal"] = g.Sum(d => d.Dec("DiscountTotal")),
                        ["RefundTotal"] = g.Sum(d => d.Dec("FinalTotal") < 0 ? Math.Abs(d.Dec("FinalTotal")) : 0m),
                        ["FinalTotal"] = g.Sum(d => d.Dec("FinalTotal"))
                    };
                })
                .Where(row => row.Dec("SalesCount") != 0)
                .OrderByDescending(row => row.Dec("SalesCount"))
                .ToList();
        }

        /// <summary>
        /// BeginDate, EndDate -> CashierStatisticsEntity[]: the tendered payments summed per
        /// payment way (self-service, free-order, gift, write-off and project payments are no
        /// tender), negative amounts as refunds; Percent is the way's share (0..1) of the positive
        /// takings.
        /// </summary>
        private static object GetCashierStatistics(ApiRequest r)
        {
            var rows = BillsInRange(r)
                .SelectMany(b => Array(b, "ClientBillPayDetailList"))
                .Where(p => p.Long("PaymentWayType") != 1 && !p.Bool("IsFreeOrderPaymentWay") && !p.Bool("IsGiftPaymentWay")
                    && !p.Bool("IsGotRidOfPaymentWay") && !(p.Get("ProjectPayLog") is JObject))
                .GroupBy(p => p.Long("PaymentWayId"))
                .Select(g =>
                {
                    var originalTotal = g.Sum(p => p.Dec("Amount") < 0 ? 0m : p.Dec("Amount"));
                    var refundTotal = g.Sum(p => p.Dec("Amount") < 0 ? Math.Abs(p.Dec("Amount")) : 0m);
                    return new JObject
                    {
                        ["PaymentWayId"] = g.Key,
                        ["PaymentWayName"] = g.First().Str("PaymentWayName"),
                        ["OriginalTotal"] = originalTotal,
                        ["RefundTotal"] = refundTotal,
                        ["FinalTotal"] = originalTotal - refundTotal
                    };
                })
                .ToList();
            var takings = rows.Sum(row => Math.Max(row.Dec("FinalTotal"), 0m));
            foreach (var row in rows)
            {
                row["Percent"] = takings > 0 && row.Dec("FinalTotal") > 0 ? Math.Round(row.Dec("FinalTotal") / takings, 4) : 0m;
            }
            return rows;
        }

        /// <summary>
        /// The store's uploaded bills (counter-card purchases are no sale) created within BeginDate
        /// and EndDate; an end without a time takes in the whole day.
        /// </summary>
        private static List<JObject> BillsInRange(ApiRequest r)
        {
            var session = r.RequireSession();
            var begin = JsonUtil.Date(r.Q("BeginDate"));
            var endText = r.Q("EndDate");
            var end = JsonUtil.Date(endText);
            if (begin == null || end == null)
            {
                throw new ApiException(0, "查询日期不正确：" + r.Q("BeginDate") + " ~ " + endText);
            }
            if (endText.Trim().Length <= 10)
            {
                end = end.Value.Date.AddDays(1).AddTicks(-1);
            }
            return r.Store.Table("bills")
                .Where(b => b.Long("TenantId") == session.Long("TenantId") && b.Long("StoreId") == session.Long("StoreId") && !b.Bool("IsCounterCard"))
                .Where(b => Created(b) >= begin.Value && Created(b) <= end.Value)
                .ToList();
        }

        private static DateTime Created(JObject bill)
        {
            return JsonUtil.Date(bill.Str("CreationTime")) ?? DateTime.MinValue;
        }

        private static IEnumerable<JObject> Array(JObject row, string name)
        {
            var items = row.Get(name) as JArray;
            return items == null ? Enumerable.Empty<JObject>() : items.OfType<JObject>();
        }
    }
}

// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer.Routes
{
    /// <summary>
    /// The default ERP's purchase and sale orders as the documents call them in, and the serial
    /// numbers and batches of the stock.
    /// Orders are the rows of "erpOrders" (Kind BuyOrder or SaleOrder, their lines in BillSerial);
    /// a line's received / shipped quantity is what the posted documents that called it in
    /// (FromBillId, FromBillSerialId) took.
    /// Serial numbers are the rows of "erpSequenceNumbers" (store, warehouse, product, number,
    /// InStock); batches the rows of "erpBatches" (store, warehouse, product, batch number,
    /// production and due date, Qty; the row's Id is the batch id the client keeps as
    /// BatchNoProductionDutDateMainId). Posting a document puts its lines' serial numbers and
    /// batch quantities in or takes them out as it does the stock; a stocktaking sets the counted
    /// batches. A bill uploaded by the till takes its lines' serial numbers out of the store's ERP
    /// warehouse, a refund bill puts them back.
    /// </summary>
    public static partial class ErpRoutes
    {
        private static void RegisterSerialBatch(RouteTable routes)
        {
            routes.Api(Erp + "Bill/BuyOrder/Browse/Get", r => Orders(r, "BuyOrder"));
            routes.Api(Erp + "Bill/SaleOrder/Browse/Get", r => Orders(r, "SaleOrder"));
            routes.Api(Erp + "Bill/BuyOrder/Browse/GetDetail", r => OrderLines(r, "BuyOrder", "Buy"));
            routes.Api(Erp + "Bill/SaleOrder/Browse/GetDetail", r => OrderLines(r, "SaleOrder", "Sale"));
            routes.Api("/api/services/app/Serial/GetProductSequenceNumberList", SequenceNumbers);
            routes.Api("/api/services/app/Serial/GetProductIdBySequenceNumber", ProductOfSequenceNumber);
            routes.Api("/api/services/app/ErpSequenceNumber/ValidateInSequenceNumber", SequenceNumbersInStock);
            routes.Api("/api/services/app/BatchNoProductionDueDate/Select", Batches);
            routes.Api("/api/services/app/BatchNoProductionDueDate/GetStockQty", BatchStock);
        }

        #region orders

        /// <summary>
        /// BaseBrowseGetInput -> the orders of the kind of the asked store (else the session's),
        /// company and warehouse, bill date within StartTime..EndTime, bill code containing the
        /// asked text; newest first, paged.
        /// </summary>
        private static object Orders(ApiRequest r, string kind)
        {
            var session = r.RequireSession();
            var args = Args(r);
            long shopId = args.Long("ShopId") != 0 ? args.Long("ShopId") : session.Long("StoreId");
            var start = JsonUtil.Date(args.Str("StartTime"));
            var end = JsonUtil.Date(args.Str("EndTime"));
            var code = args.Str("BillCode");
            var rows = r.Store.OfTenant("erpOrders", session.Long("TenantId"))
                .Where(o => o.Str("Kind") == kind && o.Long("ShopId") == shopId)
                .Where(o => args.Long("CompanyId") == 0 || o.Long("CompanyId") == args.Long("CompanyId"))
                .Where(o => args.Long("WhsId") == 0 || o.Long("WhsId") == args.Long("WhsId"))
                .Where(o =>
                {
                    var date = JsonUtil.Date(o.Str("BillDate"));
                    return date == null || ((start == null || date.Value.Date >= start.Value.Date) && (end == null || date.Value.Date <= end.Value.Date));
                })
                .Where(o => string.IsNullOrWhiteSpace(code) || (o.Str("BillCode") ?? string.Empty).Contains(code))
                .OrderByDescending(o => o.Long("Id"))
                .Select(o => OrderShown(r, o))
                .ToList();
            return Page(rows, args);
        }

        private static JObject OrderShown(ApiRequest r, JObject order)
        {
            var shown = (JObject)order.DeepClone();
            shown.Remove("TenantId");
            shown.Remove("Kind");
            shown.Remove("BillSerial");
            shown["BillId"] = order.Long("Id");
            decimal total = Lines(order).Sum(l => l.Dec("Total"));
            shown["Total"] = total;
            shown["AfterDiscountTotal"] = total - order.Dec("DiscountTotal");
            shown["CompanyId"] = order.Long("CompanyId").ToString();
            shown["ShopId"] = order.Long("ShopId").ToString();
            var company = r.Store.ById("erpCompanies", order.Long("CompanyId"));
            shown["CompanyName"] = company == null ? null : company.Str("Name");
            var whs = r.Store.ById("erpWarehouses", order.Long("WhsId"));
            shown["WhsName"] = whs == null ? null : whs.Str("Name");
            return shown;
        }

        /// <summary>
        /// {id, whsId} -> the order's lines (a sale order's only those of the warehouse), each with
        /// its product, what the posted documents of the taking kind called in from it (RealQty)
        /// and what is left (UnQty), and the warehouse's stock of it.
        /// </summary>
        private static object OrderLines(ApiRequest r, string kind, string takenBy)
        {
            var session = r.RequireSession();
            var args = Args(r);
            var order = r.Store.OfTenant("erpOrders", session.Long("TenantId")).FirstOrDefault(o => o.Str("Kind") == kind && o.Long("Id") == args.Long("id"));
            if (order == null)
            {
                throw new ApiException(0, "订单不存在：" + args.Long("id"));
            }
            long whsId = args.Long("whsId");
            var taken = r.Store.Table("erpBills")
                .Where(b => b.Long("TenantId") == session.Long("TenantId") && b.Str("Kind") == takenBy && b.Long("BillState") == StatePosted)
                .SelectMany(Lines)
                .Where(l => l.Long("FromBillId") == order.Long("Id"))
                .ToList();
            var result = new JArray();
            foreach (var line in Lines(order))
            {
                long lineWhs = line.Long("WhsId") != 0 ? line.Long("WhsId") : order.Long("WhsId");
                if (kind == "SaleOrder" && whsId != 0 && lineWhs != whsId)
                {
                    continue;
                }
                var product = Product(r, session, line.Long("ProductId"));
                var shown = (JObject)line.DeepClone();
                decimal realQty = taken.Where(l => l.Long("FromBillSerialId") == line.Long("Id")).Sum(l => l.Dec("Qty"));
                shown["BillId"] = order.Long("Id");
                shown["BillMasterId"] = order.Long("Id");
                shown["ShopId"] = order.Long("ShopId");
                shown["WhsId"] = lineWhs;
                var whs = r.Store.ById("erpWarehouses", lineWhs);
                shown["WhsName"] = whs == null ? null : whs.Str("Name");
                shown["StandardName"] = Standard(r, line.Long("StandardId")).Str("StandardName");
                shown["RealQty"] = realQty;
                shown["UnQty"] = line.Dec("Qty") - realQty;
                var stock = StockRow(r, session, order.Long("ShopId"), lineWhs, line.Long("StandardId"), false);
                shown["StockQty"] = (stock == null ? 0m : stock.Dec("Qty")).ToString("0.###");
                shown["SequenceNumberArray"] = new JArray();
                shown["ProductInfo"] = product == null ? null : ProductInfo(r, product);
                result.Add(shown);
            }
            return result;
        }

        #endregion

        #region serial numbers

        private static IEnumerable<JObject> NumbersOf(ApiRequest r, JObject session, long storeId)
        {
            return r.Store.Table("erpSequenceNumbers").Where(n => n.Long("TenantId") == session.Long("TenantId") && n.Long("StoreId") == storeId);
        }

        /// <summary>
        /// ShopId, ProductId, Keywords, SkipCount, MaxResultCount -> the product's serial numbers in
        /// stock in the store, those containing the keywords.
        /// </summary>
        private static object SequenceNumbers(ApiRequest r)
        {
            var session = r.RequireSession();
            var args = Args(r);
            long shopId = args.Long("ShopId") != 0 ? args.Long("ShopId") : session.Long("StoreId");
            var numbers = NumbersOf(r, session, shopId)
                .Where(n => n.Bool("InStock") && n.Long("ProductId") == args.Long("ProductId") && Matches(args.Str("Keywords"), n.Str("SequenceNumber")))
                .Select(n => n.Str("SequenceNumber"))
                .ToList();
            int skip = (int)Math.Max(0, args.Long("SkipCount"));
            int take = args.Long("MaxResultCount") > 0 ? (int)args.Long("MaxResultCount") : int.MaxValue;
            return new JObject { ["TotalCount"] = numbers.Count, ["Items"] = new JArray(numbers.Skip(skip).Take(take)) };
        }

        /// <summary>
        /// SequenceNumber, OtherStoreId -> ProductIdSequenceNumberDto: the product the number
        /// belongs to in the store (OtherStoreId, else the session's); ProductId 0 when the store
        /// has no such number.
        /// </summary>
        private static object ProductOfSequenceNumber(ApiRequest r)
        {
            var session = r.RequireSession();
            var args = Args(r);
            long storeId = args.Long("OtherStoreId") != 0 ? args.Long("OtherStoreId") : session.Long("StoreId");
            var number = (args.Str("SequenceNumber") ?? string.Empty).Trim();
            var row = NumbersOf(r, session, storeId).FirstOrDefault(n => string.Equals(n.Str("SequenceNumber"), number, StringComparison.OrdinalIgnoreCase));
            return new JObject
            {
                ["ProductId"] = row == null ? 0 : row.Long("ProductId"),
                ["SequenceNumber"] = row == null ? null : row.Str("SequenceNumber")
            };
        }

        /// <summary>
        /// [ValidateInSequenceNumberRequest] -> the numbers among them that are in stock in their
        /// store for their product.
        /// </summary>
        private static object SequenceNumbersInStock(ApiRequest r)
        {
            var session = r.RequireSession();
            var asked = r.Json as JArray ?? new JArray();
            var inStock = new JArray();
            foreach (var item in asked.OfType<JObject>())
            {
                long storeId = item.Long("ShopId") != 0 ? item.Long("ShopId") : session.Long("StoreId");
                if (NumbersOf(r, session, storeId).Any(n => n.Bool("InStock") && n.Long("ProductId") == item.Long("ProductId") && n.Str("SequenceNumber") == item.Str("SequenceNumber")))
                {
                    inStock.Add(item.Str("SequenceNumber"));
                }
            }
            return inStock;
        }

        /// <summary>
        /// Puts the numbers of a product into (or takes them out of) a store's warehouse.
        /// </summary>
        private static void MoveNumbers(ApiRequest r, JObject session, long storeId, long whsId, long productId, IEnumerable<string> numbers, bool inStock)
        {
            var table = r.Store.Table("erpSequenceNumbers");
            foreach (var number in numbers.Where(n => !string.IsNullOrWhiteSpace(n)))
            {
                var row = NumbersOf(r, session, storeId).FirstOrDefault(n => n.Long("ProductId") == productId && n.Str("SequenceNumber") == number);
                if (row == null)
                {
                    row = new JObject
                    {
                        ["Id"] = r.Store.NextId("erpSequenceNumbers"),
                        ["TenantId"] = session.Long("TenantId"),
                        ["StoreId"] = storeId,
                        ["ProductId"] = productId,
                        ["SequenceNumber"] = number
                    };
                    table.Add(row);
                }
                row["WhsId"] = whsId;
                row["InStock"] = inStock;
            }
            r.Store.Dirty = true;
        }

        /// <summary>
        /// A bill the till uploaded: a sale takes its lines' serial numbers out of the store's ERP
        /// warehouse (erpSettings), a refund (negative quantity) puts them back.
        /// </summary>
        internal static void TillSerialNumbers(ApiRequest r, JObject session, JObject bill)
        {
            var lines = bill.Get("ClientBillOrderDetailList") as JArray;
            if (lines == null)
            {
                return;
            }
            var setting = r.Store.OfTenant("erpSettings", session.Long("TenantId")).FirstOrDefault(s => s.Long("StoreId") == session.Long("StoreId"));
            long whsId = setting == null ? 0 : setting.Long("WhsId");
            foreach (var line in lines.OfType<JObject>().Where(l => !string.IsNullOrWhiteSpace(l.Str("SequenceNumber"))))
            {
                var numbers = line.Str("SequenceNumber").Split(new[] { 'я' }, StringSplitOptions.RemoveEmptyEntries);
                MoveNumbers(r, session, session.Long("StoreId"), whsId, line.Long("ProductId"), numbers, line.Dec("Qty") < 0);
            }
        }

        #endregion

        #region batches

        private static IEnumerable<JObject> BatchRows(ApiRequest r, JObject session, long storeId, long whsId, long productId)
        {
            return r.Store.Table("erpBatches").Where(b => b.Long("TenantId") == session.Long("TenantId") && b.Long("StoreId") == storeId
                && b.Long("WhsId") == whsId && b.Long("ProductId") == productId);
        }

        private static bool SameDay(string kept, DateTime? asked)
        {
            var date = JsonUtil.Date(kept);
            return date == null ? asked == null : asked != null && date.Value.Date == asked.Value.Date;
        }

        /// <summary>
        /// BatchNoProductionDueDateSelectInput -> the product's batches in the warehouse (else the
        /// store's ERP warehouse) of the session's store: batch number containing the asked text,
        /// production and due dates within the asked ranges, those with stock unless empty ones are
        /// asked for; the oldest due first, paged.
        /// </summary>
        private static object Batches(ApiRequest r)
        {
            var session = r.RequireSession();
            var args = Args(r);
            var pBegin = JsonUtil.Date(args.Str("ProductionDateBegin"));
            var pEnd = JsonUtil.Date(args.Str("ProductionDateEnd"));
            var dBegin = JsonUtil.Date(args.Str("DueDateBegin"));
            var dEnd = JsonUtil.Date(args.Str("DueDateEnd"));
            Func<DateTime?, DateTime?, DateTime?, bool> within = (d, b, e) => b == null || (d != null && d.Value.Date >= b.Value.Date && (e == null || d.Value.Date <= e.Value.Date));
            var rows = BatchRows(r, session, session.Long("StoreId"), args.Long("WhsId"), args.Long("ProductId"))
                .Where(b => args.Bool("IsShowEmptyStockQty") || b.Dec("Qty") > 0)
                .Where(b => Matches(args.Str("BatchNo"), b.Str("BatchNo")))
                .Where(b => within(JsonUtil.Date(b.Str("ProductionDate")), pBegin, pEnd) && within(JsonUtil.Date(b.Str("DueDate")), dBegin, dEnd))
                .OrderBy(b => JsonUtil.Date(b.Str("DueDate")) ?? DateTime.MaxValue)
                .Select(b => new JObject
                {
                    ["Id"] = b.Long("Id"),
                    ["ShopId"] = b.Long("StoreId"),
                    ["WhsId"] = b.Long("WhsId"),
                    ["ProductId"] = b.Long("ProductId"),
                    ["BatchNo"] = b.Str("BatchNo"),
                    ["ProductionDate"] = b.Get("ProductionDate"),
                    ["DueDate"] = b.Get("DueDate"),
                    ["StockQty"] = b.Dec("Qty"),
                    ["CreationTime"] = b.Get("CreationTime")
                })
                .ToList();
            return Page(rows, args);
        }

        /// <summary>
        /// whsId, productId, batchNo, productionDate, dueDate -> the warehouse's stock of the
        /// product's batch with these dates.
        /// </summary>
        private static object BatchStock(ApiRequest r)
        {
            var session = r.RequireSession();
            var args = Args(r);
            var batchNo = args.Str("batchNo");
            var productionDate = JsonUtil.Date(args.Str("productionDate"));
            var dueDate = JsonUtil.Date(args.Str("dueDate"));
            return BatchRows(r, session, session.Long("StoreId"), args.Long("whsId"), args.Long("productId"))
                .Where(b => (b.Str("BatchNo") ?? string.Empty) == (batchNo ?? string.Empty) && SameDay(b.Str("ProductionDate"), productionDate) && SameDay(b.Str("DueDate"), dueDate))
                .Sum(b => b.Dec("Qty"));
        }

        /// <summary>
        /// The batch row of a line (by its batch id, else its batch number and dates); created at 0.
        /// </summary>
        private static JObject BatchOf(ApiRequest r, JObject session, long storeId, long whsId, JObject line)
        {
            var rows = BatchRows(r, session, storeId, whsId, line.Long("ProductId")).ToList();
            var productionDate = JsonUtil.Date(line.Str("ProductionDate"));
            var dueDate = JsonUtil.Date(line.Str("DueDate"));
            var row = rows.FirstOrDefault(b => b.Long("Id") == line.Long("BatchNoProductionDutDateMainId"))
                ?? rows.FirstOrDefault(b => (b.Str("BatchNo") ?? string.Empty) == (line.Str("BatchNo") ?? string.Empty) && SameDay(b.Str("ProductionDate"), productionDate) && SameDay(b.Str("DueDate"), dueDate));
            if (row == null)
            {
                row = new JObject
                {
                    ["Id"] = r.Store.NextId("erpBatches"),
                    ["TenantId"] = session.Long("TenantId"),
                    ["StoreId"] = storeId,
                    ["WhsId"] = whsId,
                    ["ProductId"] = line.Long("ProductId"),
                    ["BatchNo"] = line.Str("BatchNo"),
                    ["ProductionDate"] = productionDate == null ? null : JsonUtil.DateText(productionDate.Value),
                    ["DueDate"] = dueDate == null ? null : JsonUtil.DateText(dueDate.Value),
                    ["Qty"] = 0m,
                    ["CreationTime"] = JsonUtil.DateText(DateTime.Now)
                };
                r.Store.Table("erpBatches").Add(row);
            }
            return row;
        }

        #endregion

        /// <summary>
        /// A posted document's serial numbers and batches: in for a document putting stock in, out
        /// for one taking it out; a stocktaking sets its counted batches and the product's stock to
        /// the sum of its counted lines.
        /// </summary>
        private static void MoveSerialsAndBatches(ApiRequest r, JObject session, DocKind kind, JObject doc, List<JObject> lines)
        {
            foreach (var line in lines)
            {
                long whsId = line.Long("WhsId") != 0 && !kind.Counts ? line.Long("WhsId") : doc.Long("WhsId");
                var numbers = (line.Get("SequenceNumberArray") as JArray ?? new JArray()).Select(n => n.ToString()).ToList();
                if (numbers.Count > 0 && kind.StockSign != 0)
                {
                    MoveNumbers(r, session, line.Long("ShopId"), whsId, line.Long("ProductId"), numbers, kind.StockSign > 0);
                }
                if (string.IsNullOrWhiteSpace(line.Str("BatchNo")) && line.Long("BatchNoProductionDutDateMainId") == 0 && line.Get("ProductionDate") == null && line.Get("DueDate") == null)
                {
                    continue;
                }
                var batch = BatchOf(r, session, line.Long("ShopId"), whsId, line);
                line["BatchNoProductionDutDateMainId"] = batch.Long("Id");
                batch["Qty"] = kind.Counts ? line.Dec("Qty") : batch.Dec("Qty") + kind.StockSign * BasicQty(line);
            }
            if (kind.Counts)
            {
                foreach (var product in lines.Where(l => l.Long("BatchNoProductionDutDateMainId") != 0).GroupBy(l => l.Long("StandardId")))
                {
                    var stock = StockRow(r, session, product.First().Long("ShopId"), doc.Long("WhsId"), product.Key, true);
                    stock["Qty"] = product.Sum(l => l.Dec("Qty"));
                }
            }
            r.Store.Dirty = true;
        }
    }
}

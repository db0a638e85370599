// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer.Routes
{
    /// <summary>
    /// The ERP routes of the ERP plugin: bill codes, the documents of the default ERP
    /// (requisitions, purchase in/back, sales out/back, transfers, stocktaking, loss and overflow,
    /// delivery bills and their checks) with their lists, details and deletion, the checks before
    /// posting, the selectors (suppliers, customers, stores, warehouses, settlement modes, products,
    /// stock), and the EvtaNix / LorveVia calls of those ERP families (VELLEZO's are in
    /// ErpRoutes.Vellezo.cs).
    /// Every document is kept in the table "erpBills" (kind, tenant, store) as posted, with the
    /// server's fields added (id, state, names, totals, product info); lists and details answer
    /// what was kept. Posting a stock document changes "erpStocks" (loss, sale, purchase back and
    /// delivery take stock out; overflow, purchase and sale back put it in; a stocktaking sets it to
    /// the counted quantities). List rows carry the times each document was printed.
    /// Seed: erpSettings (the store's default warehouse), erpWarehouses, erpStocks, erpCompanies
    /// (suppliers and customers), erpPaymentWays, erpControls (price/stock/cost control settings).
    /// </summary>
    public static partial class ErpRoutes
    {
        private const string Erp = "/api/services/app/V1/Erp/";
        private const string ErpBill = "/api/services/app/ErpBill/";
        private const string ErpBasic = "/api/services/app/ErpBasic/";

        /// <summary>
        /// ErpBillState: draft and posted.
        /// </summary>
        private const int StateDraft = 11;
        private const int StatePosted = 12;

        /// <summary>
        /// ErpBillTypeEnum values and names (the bill code starts with the name).
        /// </summary>
        private static readonly Dictionary<int, string> BillTypeNames = new Dictionary<int, string>
        {
            { 101, "XSD" }, { 102, "XSCK" }, { 103, "XSTH" }, { 201, "TJDB" }, { 202, "BJDB" }, { 301, "PDD" },
            { 302, "BSD" }, { 303, "BYD" }, { 501, "CGD" }, { 502, "CGRK" }, { 503, "CGTH" }, { 801, "YHD" },
            { 901, "PSD" }, { 902, "PSYS" }, { 903, "PSTH" }
        };

        /// <summary>
        /// One kind of document: its path under V1/Erp/, bill type, list route and how posting it
        /// moves stock (-1 out, +1 in, 0 none; a stocktaking counts it).
        /// </summary>
        private class DocKind
        {
            public string Name;
            public string Path;
            public int BillType;
            public string ListPath;
            public int StockSign;
            public bool Counts;
        }

        private static readonly DocKind[] Kinds =
        {
            new DocKind { Name = "DemandGoods", Path = "Bill/DemandGoods/", BillType = 801, ListPath = "Bill/DemandGoods/GetAll", StockSign = 0 },
            new DocKind { Name = "Lose", Path = "Bill/Stock/Lose/", BillType = 302, ListPath = "Report/Stock/StockLoseBill/GetAll", StockSign = -1 },
            new DocKind { Name = "Overflow", Path = "Bill/Stock/Overflow/", BillType = 303, ListPath = "Report/Stock/OverFlowBill/GetAll", StockSign = 1 },
            new DocKind { Name = "StockCheck", Path = "Bill/Stock/Check/", BillType = 301, ListPath = "Bill/Stock/Check/GetAll", StockSign = 0, Counts = true },
            new DocKind { Name = "MoveTj", Path = "Bill/MoveTj/", BillType = 201, ListPath = "Bill/MoveTj/GetAllPOS", StockSign = 0 },
            new DocKind { Name = "Buy", Path = "Bill/Buy/", BillType = 502, ListPath = "Bill/Buy/GetAll", StockSign = 1 },
            new DocKind { Name = "BuyBack", Path = "Bill/BuyBack/", BillType = 503, ListPath = "Bill/BuyBack/GetAll", StockSign = -1 },
            new DocKind { Name = "Sale", Path = "Bill/Sale/", BillType = 102, ListPath = "Bill/Sale/GetAll", StockSign = -1 },
            new DocKind { Name = "SaleBack", Path = "Bill/SaleBack/", BillType = 103, ListPath = "Bill/SaleBack/GetAll", StockSign = 1 },
            new DocKind { Name = "DeliveryBill", Path = "Bill/DeliveryBill/", BillType = 901, ListPath = "Report/Delivery/DeliveryBill/GetAll", StockSign = -1 },
        };

        /// <summary>
        /// Bill types whose posting takes stock out; the check before posting refuses (or asks
        /// about) a line that has not enough stock.
        /// </summary>
        private static readonly HashSet<int> OutgoingTypes = new HashSet<int> { 101, 102, 201, 302, 503, 901 };

        public static void Register(RouteTable routes)
        {
            routes.Api(Erp + "Basic/BillCode/Create", CreateBillCode);
            foreach (var kind in Kinds)
            {
                var k = kind;
                routes.Api(Erp + k.Path + "Create", r => Save(r, k, false));
                routes.Api(Erp + k.Path + "Update", r => Save(r, k, true));
                routes.Api(Erp + k.Path + "Get", r => Detail(r, k));
                routes.Api(Erp + k.Path + "Delete", r => Delete(r, k));
                routes.Api(Erp + k.ListPath, r => List(r, k));
            }
            const string Verify = "/api/services/app/BasicBillStockCostVerify/";
            routes.Api(Verify + "VerifyBeforeSavePost", r => VerifyBill(r, false));
            routes.Api(Verify + "VerifyBeforeSaveDraft", r => VerifyBill(r, true));
            routes.Api(Verify + "VerifyBeforePost", r => VerifyBill(r, false));

            routes.Api(Erp + "Selector/Company/GetAll", r => Companies(r, "IsSupplier"));
            routes.Api(Erp + "Selector/Customer/GetAll", r => Companies(r, "IsCustomer"));
            routes.Api(Erp + "Selector/Shop/GetAll", Stores);
            routes.Api(Erp + "Selector/Agency/GetAll", Stores);
            routes.Api(Erp + "Selector/Employee/GetAll", Employees);
            routes.Api(Erp + "Selector/Project/GetSettlementModes", r => Tenant(r, "erpPaymentWays").Select(p => new JObject { ["Id"] = p.Long("Id"), ["Code"] = p.Str("Code"), ["Name"] = p.Str("Name") }).ToList());
            routes.Api(Erp + "Selector/Product/GetAll", SelectorProducts);
            routes.Api(Erp + "Selector/Product/Standard/GetCount", r => StockRows(r).Count);
            routes.Api(Erp + "Selector/Price/GetAll", Prices);
            routes.Api(Erp + "Stock/GetNoEnough", NoEnoughStocks);
            routes.Api("/api/services/app/ErpWarehouse/GetWhsListByStoreId", Warehouses);
            routes.Api("/api/services/app/ErpStock/GetProductStockPageList", r => StockPage(r, false));
            routes.Api("/api/services/app/ErpStock/GetProductStockPageList4HaveInventory", r => StockPage(r, true));
            routes.Api("/api/services/app/ErpStock/GetFriendStore", FriendStores);
            routes.Api(Erp + "Bill/DeliveryCheckBill/GetPaged", DeliveryChecks);
            routes.Api(Erp + "Bill/DeliveryCheckBill/Get", DeliveryCheckDetail);
            routes.Api(Erp + "Bill/DeliveryCheckBill/Update", DeliveryCheckUpdate);

            RegisterVellezo(routes);
            RegisterSerialBatch(routes);

            // EvtaNix and LorveVia sales
            routes.Api("/api/services/app/ErpEvtanixCustomer/GetCustomerList", r => FamilyCustomers(r, true));
            routes.Api("/api/services/app/ErpLorveviaCustomer/GetCustomerList", r => FamilyCustomers(r, false));
            routes.Api("/api/services/app/ErpEvtanixBill/EvtanixSaleBillOrder", r => FamilySale(r, "EvtanixSale"));
            routes.Api("/api/services/app/ErpLorveviaBill/LorveviaSaleBillOrder", r => FamilySale(r, "LorveviaSale"));
        }

        #region bill codes

        /// <summary>
        /// {shopId, billType, billDate} -> ErpBillCodeResponse: the bill type's name, the date and a
        /// serial number counted per store, type and day, e.g. YHD-20240501-0001.
        /// </summary>
        private static object CreateBillCode(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            int billType = BillTypeOf(body.Get("billType"));
            var date = (JsonUtil.Date(body.Str("billDate")) ?? DateTime.Today).Date;
            long shopId = body.Long("shopId") != 0 ? body.Long("shopId") : session.Long("StoreId");
            var counters = r.Store.Table("erpBillCodes");
            var key = string.Format("{0}|{1}|{2}|{3:yyyyMMdd}", session.Long("TenantId"), shopId, billType, date);
            var counter = counters.FirstOrDefault(c => c.Str("Key") == key);
            if (counter == null)
            {
                counter = new JObject { ["Key"] = key, ["SerialNo"] = 0 };
                counters.Add(counter);
            }
            counter["SerialNo"] = counter.Long("SerialNo") + 1;
            r.Store.Dirty = true;
            string name;
            BillTypeNames.TryGetValue(billType, out name);
            return new JObject
            {
                ["BillType"] = billType,
                ["BillDate"] = JsonUtil.DateText(date),
                ["Code"] = string.Format("{0}-{1:yyyyMMdd}-{2:0000}", name ?? billType.ToString(), date, counter.Long("SerialNo")),
                ["SerialNo"] = counter.Long("SerialNo")
            };
        }

        /// <summary>
        /// A bill type sent as its number or its name.
        /// </summary>
        private static int BillTypeOf(JToken token)
        {
            if (token == null || token.Type == JTokenType.Null)
            {
                throw new ApiException(0, "单据类型不能为空");
            }
            int value;
            if (int.TryParse(token.ToString(), out value))
            {
                return value;
            }
            var found = BillTypeNames.FirstOrDefault(n => n.Value.Equals(token.ToString(), StringComparison.OrdinalIgnoreCase));
            if (found.Value == null)
            {
                throw new ApiException(0, "未知的单据类型：" + token);
            }
            return found.Key;
        }

        #endregion

        #region documents

        /// <summary>
        /// Create or Update of a document: the bill must name a bill code, a store of the tenant and
        /// at least one line, every line a product of the tenant with a quantity other than 0.
        /// An update replaces a draft of the same store (a posted bill can no longer be changed).
        /// Posting moves the stock of the kind. A stocktaking sends its lines as StockSerial (kept
        /// as BillSerial) and is posted as it is saved: the store hands in what it counted.
        /// Answers the kept document (its Id is the ErpBillCreateResult the client reads).
        /// </summary>
        private static object Save(ApiRequest r, DocKind kind, bool update)
        {
            var session = r.RequireSession();
            var body = (JObject)r.JsonObject.DeepClone();
            if (kind.Counts)
            {
                body["BillSerial"] = body.Get("StockSerial");
                body.Remove("StockSerial");
                body["Draft"] = false;
            }
            var bills = r.Store.Table("erpBills");
            JObject kept = null;
            if (update)
            {
                kept = FindBill(r, session, kind, body.Long("Id"));
                if (kept.Long("BillState") != StateDraft)
                {
                    throw new ApiException(0, "单据已记账，不能修改：" + kept.Str("BillCode"));
                }
            }
            if (string.IsNullOrWhiteSpace(body.Str("BillCode")))
            {
                throw new ApiException(0, "单据编号不能为空");
            }
            if (!update && bills.Any(b => b.Long("TenantId") == session.Long("TenantId") && b.Str("Kind") == kind.Name && b.Str("BillCode") == body.Str("BillCode")))
            {
                throw new ApiException(0, "单据编号已存在：" + body.Str("BillCode"));
            }
            long shopId = body.Long("ShopId") != 0 ? body.Long("ShopId") : session.Long("StoreId");
            var shop = r.Store.ById("stores", shopId);
            if (shop == null || shop.Long("TenantId") != session.Long("TenantId"))
            {
                throw new ApiException(0, "门店不存在：" + shopId);
            }
            var lines = Lines(body);
            if (lines.Count == 0)
            {
                throw new ApiException(0, "单据没有商品");
            }

            var doc = body;
            long id = kept != null ? kept.Long("Id") : r.Store.NextId("erpBills");
            doc["Id"] = id;
            doc["BillId"] = id;
            doc["Kind"] = kind.Name;
            doc["TenantId"] = session.Long("TenantId");
            doc["StoreId"] = session.Long("StoreId");
            doc["ShopId"] = shopId;
            doc["StoreName"] = shop.Str("Name");
            doc["StoreCode"] = shop.Str("Code");
            doc["BillType"] = kind.BillType;
            bool draft = body.Bool("Draft");
            doc["Draft"] = draft;
            doc["BillState"] = draft ? StateDraft : StatePosted;
            doc["BillTime"] = kept != null ? kept.Get("BillTime") : JsonUtil.DateText(DateTime.Now);
            doc["MakeTime"] = kept != null ? kept.Get("MakeTime") : (JToken)(body.Str("MakeTime") ?? JsonUtil.DateText(DateTime.Now));
            doc["Maker"] = kept != null ? kept.Long("Maker") : (body.Long("Maker") != 0 ? body.Long("Maker") : session.Long("UserId"));
            doc["MakerName"] = UserName(r, doc.Long("Maker"));
            doc["HandlerName"] = UserName(r, doc.Long("Handler"));
            if (!draft)
            {
                doc["Poster"] = session.Long("UserId");
                doc["PosterName"] = UserName(r, session.Long("UserId"));
                doc["PostTime"] = JsonUtil.DateText(DateTime.Now);
            }
            if (kept != null)
            {
                doc["Reviser"] = session.Long("UserId");
                doc["ReviserName"] = UserName(r, session.Long("UserId"));
                doc["ReviseTime"] = JsonUtil.DateText(DateTime.Now);
            }
            var whs = r.Store.ById("erpWarehouses", doc.Long("WhsId"));
            doc["WhsName"] = whs == null ? null : whs.Str("Name");
            doc["WhsCode"] = whs == null ? null : whs.Str("Code");
            var company = r.Store.ById("erpCompanies", doc.Long("CompanyId"));
            if (company != null)
            {
                doc["CompanyName"] = company.Str("Name");
                doc["CompanyCode"] = company.Str("Code");
                doc["CompanyPhone"] = company.Str("Tel");
            }

            decimal qty = 0, total = 0;
            long lineId = 1;
            foreach (var line in lines)
            {
                var product = Product(r, session, line.Long("ProductId"));
                if (product == null)
                {
                    throw new ApiException(0, string.Format("商品不存在：{0}（{1}）", line.Str("ProductId"), line.Str("ProductName")));
                }
                if (line.Dec("Qty") == 0)
                {
                    throw new ApiException(0, string.Format("商品【{0}】数量不能为0", product.Str("Name")));
                }
                line["Id"] = lineId++;
                line["ShopId"] = line.Long("ShopId") != 0 ? line.Long("ShopId") : shopId;
                line["ProductId"] = product.Long("Id");
                line["StandardId"] = line.Long("StandardId");
                line["ProductInfo"] = ProductInfo(r, product);
                if (!(line.Get("SequenceNumberArray") is JArray))
                {
                    line["SequenceNumberArray"] = new JArray();
                }
                var stock = StockRow(r, session, line.Long("ShopId"), doc.Long("WhsId"), line.Long("StandardId"), false);
                var costPrice = stock != null ? stock.Dec("CostPrice") : Standard(r, line.Long("StandardId")).Dec("BuyingPrice");
                line["CostPrice"] = line.Get("ImplementCostPrice") != null && line.Dec("ImplementCostPrice") > 0 ? line.Dec("ImplementCostPrice") : costPrice;
                line["CostTotal"] = line.Dec("CostPrice") * BasicQty(line);
                qty += line.Dec("Qty");
                total += line.Dec("Total");
            }
            doc["Qty"] = qty;
            doc["Total"] = total;
            doc["RealTotal"] = total - doc.Dec("DiscountTotal");

            if (!draft && (kind.StockSign != 0 || kind.Counts))
            {
                foreach (var line in lines)
                {
                    var stock = StockRow(r, session, line.Long("ShopId"), doc.Long("WhsId"), line.Long("StandardId"), true);
                    // A stocktaking line's Qty is its whole count in the basic unit.
                    stock["Qty"] = kind.Counts ? line.Dec("Qty") : stock.Dec("Qty") + kind.StockSign * BasicQty(line);
                }
                MoveSerialsAndBatches(r, session, kind, doc, lines);
            }
            if (kept != null)
            {
                bills.Remove(kept);
            }
            bills.Add(doc);
            r.Store.Dirty = true;
            return Shown(doc);
        }

        /// <summary>
        /// Get?Id=N: the kept document of the session's tenant.
        /// </summary>
        private static object Detail(ApiRequest r, DocKind kind)
        {
            var session = r.RequireSession();
            return Shown(FindBill(r, session, kind, r.QLong("Id")));
        }

        /// <summary>
        /// Delete {Id}: drafts only.
        /// </summary>
        private static object Delete(ApiRequest r, DocKind kind)
        {
            var session = r.RequireSession();
            var bill = FindBill(r, session, kind, r.JsonObject.Long("Id"));
            if (bill.Long("BillState") != StateDraft)
            {
                throw new ApiException(0, "已记账的单据不能删除：" + bill.Str("BillCode"));
            }
            r.Store.Table("erpBills").Remove(bill);
            r.Store.Dirty = true;
            return null;
        }

        /// <summary>
        /// A document list: the session's tenant, the asked stores (ShopId / ShopIds / FromShopIds,
        /// else the session's store), bill dates within the asked days (StartTime/EndTime or
        /// StartDate/EndDate), bill code containing the asked text, the asked state; newest first,
        /// paged by SkipCount / MaxResultCount, each with its print count. Read from the query (GET
        /// lists) or the body.
        /// </summary>
        private static object List(ApiRequest r, DocKind kind)
        {
            var session = r.RequireSession();
            var args = Args(r);
            var shops = Longs(args, "ShopId", "ShopIds", "FromShopIds");
            var start = JsonUtil.Date(First(args, "StartTime", "StartDate"));
            var end = JsonUtil.Date(First(args, "EndTime", "EndDate"));
            var code = First(args, "BillCode");
            var state = First(args, "BillState");
            var rows = r.Store.Table("erpBills")
                .Where(b => b.Long("TenantId") == session.Long("TenantId") && b.Str("Kind") == kind.Name)
                .Where(b => shops.Count == 0 ? b.Long("ShopId") == session.Long("StoreId") : shops.Contains(b.Long("ShopId")))
                .Where(b =>
                {
                    var billDate = JsonUtil.Date(b.Str("BillDate"));
                    if (billDate == null) return true;
                    return (start == null || billDate.Value.Date >= start.Value.Date) && (end == null || billDate.Value.Date <= end.Value.Date);
                })
                .Where(b => string.IsNullOrWhiteSpace(code) || (b.Str("BillCode") ?? string.Empty).Contains(code))
                .Where(b => string.IsNullOrWhiteSpace(state) || b.Long("BillState").ToString() == state)
                .OrderByDescending(b => b.Long("Id"))
                .ToList();
            return Page(rows.Select(b => ListRow(r, b, kind.BillType)).ToList(), args);
        }

        private static JObject FindBill(ApiRequest r, JObject session, DocKind kind, long id)
        {
            var bill = r.Store.Table("erpBills").FirstOrDefault(b => b.Long("Id") == id && b.Str("Kind") == kind.Name && b.Long("TenantId") == session.Long("TenantId"));
            if (bill == null)
            {
                throw new ApiException(0, "单据不存在：" + id);
            }
            return bill;
        }

        /// <summary>
        /// A document as the client reads it (the store's own fields left out).
        /// </summary>
        private static JObject Shown(JObject doc)
        {
            var shown = (JObject)doc.DeepClone();
            shown.Remove("TenantId");
            shown.Remove("Kind");
            return shown;
        }

        /// <summary>
        /// A document as a list row: shown, with the times it was printed as the bill type given
        /// (PrintControl/IncrementPrintCount counts them by bill type and Id).
        /// </summary>
        private static JObject ListRow(ApiRequest r, JObject doc, long billType)
        {
            var row = Shown(doc);
            var count = PrintControlRoutes.Count(r, doc.Long("TenantId"), billType, doc.Long("Id").ToString());
            row["PrintedCount"] = count == null ? 0 : count.Long("Count");
            return row;
        }

        private static List<JObject> Lines(JObject bill)
        {
            var lines = bill.Get("BillSerial") as JArray;
            return lines == null ? new List<JObject>() : lines.OfType<JObject>().ToList();
        }

        /// <summary>
        /// A line's quantity in the basic unit: BasicStandardQty when sent, else Qty times the unit's
        /// relation.
        /// </summary>
        private static decimal BasicQty(JObject line)
        {
            if (line.Get("BasicStandardQty") != null && line.Dec("BasicStandardQty") != 0)
            {
                return line.Dec("BasicStandardQty");
            }
            return line.Dec("Qty");
        }

        #endregion

        #region verification before posting

        /// <summary>
        /// VerifyBeforeSavePostInput -> BaseVerifyOutPut, one result per line: price (not 0),
        /// stock (for bills taking stock out: the warehouse's stock of the line's product in the
        /// basic unit, less this bill's earlier lines of the same product, must cover the line;
        /// a posted bill being edited gives back its own quantities first) and cost (a stock cost or
        /// the unit's buying price). The controls come from the tenant's erpControls. Drafts are
        /// checked for price only.
        /// </summary>
        private static object VerifyBill(ApiRequest r, bool draft)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            int billType = BillTypeOf(body.Get("BillType"));
            var controls = Tenant(r, "erpControls").FirstOrDefault() ?? new JObject();
            var serials = body.Get("Serials") as JArray ?? new JArray();
            var used = new Dictionary<string, decimal>();
            var results = new JArray();
            foreach (var item in serials.OfType<JObject>())
            {
                var standard = Standard(r, item.Long("ProductStandardId"));
                var product = Product(r, session, item.Long("ProductId"));
                decimal relation = standard != null && standard.Dec("StandardRelation") > 0 ? standard.Dec("StandardRelation") : 1;
                var basic = BasicStandard(r, item.Long("ProductId")) ?? standard;
                long whsId = item.Long("WhsId");
                long shopId = item.Long("ShopId") != 0 ? item.Long("ShopId") : session.Long("StoreId");
                var stock = StockRow(r, session, shopId, whsId, basic == null ? item.Long("ProductStandardId") : basic.Long("Id"), false);
                var key = shopId + "|" + whsId + "|" + item.Long("ProductId");
                decimal need = item.Dec("Qty") * relation;
                decimal before;
                used.TryGetValue(key, out before);
                used[key] = before + need;
                bool qtyPass = draft || !OutgoingTypes.Contains(billType) || (stock != null ? stock.Dec("Qty") : 0) >= before + need;
                decimal cost = stock != null && stock.Dec("CostPrice") > 0 ? stock.Dec("CostPrice") : (standard == null ? 0 : standard.Dec("BuyingPrice"));
                bool costPass = draft || cost > 0;
                bool pricePass = item.Bool("IsGiveaway") || item.Dec("Price") != 0;
                var whs = r.Store.ById("erpWarehouses", whsId);
                results.Add(new JObject
                {
                    ["RowKey"] = item.Str("RowKey"),
                    ["ProductId"] = item.Long("ProductId"),
                    ["ProductCode"] = product == null ? null : product.Str("Code"),
                    ["ProductName"] = product == null ? null : product.Str("Name"),
                    ["Qty"] = item.Dec("Qty"),
                    ["WhsId"] = whsId,
                    ["WhsCode"] = whs == null ? null : whs.Str("Code"),
                    ["WhsName"] = whs == null ? null : whs.Str("Name"),
                    ["ImplementCostPrice"] = cost > 0 ? (JToken)cost : JValue.CreateNull(),
                    ["StandardId"] = item.Long("ProductStandardId"),
                    ["StandardName"] = standard == null ? null : standard.Str("StandardName"),
                    ["BasicStandardId"] = basic == null ? 0 : basic.Long("Id"),
                    ["BasicStandardName"] = basic == null ? null : basic.Str("StandardName"),
                    ["CostSource"] = stock != null && stock.Dec("CostPrice") > 0 ? 1 : (cost > 0 ? 3 : 0),
                    ["IsOriginalOrderQtyPass"] = true,
                    ["IsPricePass"] = pricePass,
                    ["IsQtyPass"] = qtyPass,
                    ["IsCostPass"] = costPass,
                    ["IsMaxBuyingPricePass"] = true,
                    ["IsMinWholesalePricePass"] = true,
                    ["IsBatchNoProductionDueDatePass"] = true
                });
            }
            var rows = results.OfType<JObject>().ToList();
            return new JObject
            {
                ["VerifyResults"] = results,
                ["ZeroPriceControl"] = controls.Long("ZeroPriceControl"),
                ["StockQtyControl"] = controls.Long("StockQtyControl"),
                ["ZeroCoreControl"] = controls.Long("ZeroCostControl"),
                ["OriginalOrderQtyControl"] = controls.Long("OriginalOrderQtyControl"),
                ["IsAllOriginalOrderQtyPass"] = true,
                ["IsAllPricePass"] = rows.All(x => x.Bool("IsPricePass")),
                ["IsAllQtyPass"] = rows.All(x => x.Bool("IsQtyPass")),
                ["IsAllCostPass"] = rows.All(x => x.Bool("IsCostPass")),
                ["IsMaxBuyingPricePass"] = true,
                ["IsMinWholesalePricePass"] = true,
                ["IsCustomerCreditPass"] = true,
                ["IsAllBatchNoProductionDueDatePass"] = true
            };
        }

        #endregion

        #region selectors

        /// <summary>
        /// {keyword, skipCount, maxResultCount} -> {TotalCount, Items}: suppliers or customers whose
        /// code, name or pinyin contains the keyword.
        /// </summary>
        private static object Companies(ApiRequest r, string flag)
        {
            r.RequireSession();
            var args = Args(r);
            var keyword = First(args, "keyword");
            var rows = Tenant(r, "erpCompanies").Where(c => c.Bool(flag) && c.Get("StoreId") == null && Matches(keyword, c.Str("Code"), c.Str("Name"), c.Str("PyCode")))
                .Select(c => new JObject
                {
                    ["Id"] = c.Long("Id"),
                    ["Code"] = c.Str("Code"),
                    ["Name"] = c.Str("Name"),
                    ["Tel"] = c.Str("Tel"),
                    ["CompanyPresetBuyPrice"] = c.Long("CompanyPresetBuyPrice"),
                    ["CustomerPresetWholePrice"] = c.Long("CustomerPresetWholePrice")
                }).ToList();
            return Page(rows, args);
        }

        /// <summary>
        /// The tenant's stores as ERP organizations, by keyword.
        /// </summary>
        private static object Stores(ApiRequest r)
        {
            r.RequireSession();
            var args = Args(r);
            var keyword = First(args, "keyword");
            var rows = Tenant(r, "stores").Where(s => s.Get("IsActive") == null || s.Bool("IsActive"))
                .Where(s => Matches(keyword, s.Str("Code"), s.Str("Name"), s.Str("PyCode")))
                .Select(s => new JObject { ["Id"] = s.Long("Id"), ["Code"] = s.Str("Code"), ["Name"] = s.Str("Name"), ["BusinessType"] = s.Long("BusinessType") })
                .ToList();
            return Page(rows, args);
        }

        /// <summary>
        /// GetAllUsersInput {ShopId, SkipCount, MaxResultCount} -> PagedResultDto&lt;UserInfoEntity&gt;:
        /// the tenant's enabled users of the shop (those naming no store work in every shop of the
        /// tenant), one page of them.
        /// </summary>
        private static object Employees(ApiRequest r)
        {
            var session = r.RequireSession();
            var args = Args(r);
            long shopId = args.Long("ShopId") > 0 ? args.Long("ShopId") : session.Long("StoreId");
            var rows = r.Store.OfTenant("users", session.Long("TenantId"))
                .Where(u => (u.Get("IsActive") == null || u.Bool("IsActive")) && (u.Get("StoreId") == null || u.Long("StoreId") == shopId))
                .Select(DataStore.Public)
                .ToList();
            return Page(rows, args);
        }

        private static object Warehouses(ApiRequest r)
        {
            var session = r.RequireSession();
            long storeId = r.QLong("storeId", session.Long("StoreId"));
            return Tenant(r, "erpWarehouses").Where(w => w.Long("StoreId") == storeId)
                .Select(w => new JObject { ["Id"] = w.Long("Id"), ["Code"] = w.Str("Code"), ["Name"] = w.Str("Name"), ["PyCode"] = w.Str("PyCode") })
                .ToList();
        }

        /// <summary>
        /// ProductSelectorGetAllInput -> PagedResultDto&lt;ProductSelectorDto&gt;: the tenant's
        /// products (by ProductIds / Keyword on code, name, pinyin or a standard's bar code), each
        /// with its stock in the asked store and warehouse and its stock cost; IncludeOutOfStock
        /// false leaves out products without stock.
        /// </summary>
        private static object SelectorProducts(ApiRequest r)
        {
            var session = r.RequireSession();
            var args = Args(r);
            var ids = Longs(args, "ProductIds", "productIds");
            var keyword = First(args, "Keyword", "keyword");
            long shopId = args.Long("ShopId") != 0 ? args.Long("ShopId") : session.Long("StoreId");
            long whsId = args.Long("WhsId");
            bool includeOut = args.Get("IncludeOutOfStock") == null || args.Bool("IncludeOutOfStock");
            var rows = new List<JObject>();
            foreach (var product in Tenant(r, "products").Where(p => !p.Bool("IsDeleted")))
            {
                if (ids.Count > 0 && !ids.Contains(product.Long("Id"))) continue;
                var info = ProductInfo(r, product);
                var barCodes = info["Standards"].SelectMany(s => s["ProductBarCodeList"].Values<string>());
                if (!Matches(keyword, new[] { product.Str("Code"), product.Str("Name"), product.Str("PyCode") }.Concat(barCodes).ToArray())) continue;
                var stocks = r.Store.Table("erpStocks").Where(s => s.Long("TenantId") == session.Long("TenantId") && s.Long("StoreId") == shopId && s.Long("ProductId") == product.Long("Id") && (whsId == 0 || s.Long("WhsId") == whsId)).ToList();
                decimal qty = stocks.Sum(s => s.Dec("Qty"));
                if (!includeOut && qty <= 0) continue;
                info["Qty"] = qty;
                info["CostPrice"] = stocks.Select(s => s.Dec("CostPrice")).FirstOrDefault();
                info["IsDeleted"] = false;
                info["IsActive"] = product.Get("IsActive") == null || product.Bool("IsActive");
                var basic = BasicStandard(r, product.Long("Id"));
                info["DefaultBuyStandardId"] = basic == null ? 0 : basic.Long("Id");
                info["DefaultSaleStandardId"] = basic == null ? 0 : basic.Long("Id");
                rows.Add(info);
            }
            return Page(rows, args);
        }

        /// <summary>
        /// Standards of the products asked ({ShopId, ProductIds|StandardIds}) with their prices.
        /// </summary>
        private static object Prices(ApiRequest r)
        {
            var session = r.RequireSession();
            var args = Args(r);
            var ids = Longs(args, "ProductIds");
            var list = new JArray();
            foreach (var product in Tenant(r, "products").Where(p => ids.Count == 0 || ids.Contains(p.Long("Id"))))
            {
                var items = new JArray();
                foreach (var standard in r.Store.Table("standards").Where(s => s.Long("ProductId") == product.Long("Id")))
                {
                    items.Add(new JObject
                    {
                        ["StandardId"] = standard.Long("Id"),
                        ["PriceRule"] = new JObject
                        {
                            ["DefaultPrice"] = standard.Dec("BuyingPrice"),
                            ["LatelyDeliveryPrice"] = standard.Get("DeliveryPrice") ?? standard.Get("BuyingPrice"),
                            ["DefaultDiscount"] = 1
                        }
                    });
                }
                list.Add(new JObject { ["ProductId"] = product.Long("Id"), ["StandardPriceItems"] = items });
            }
            return list;
        }

        /// <summary>
        /// VELNOLIACheckInventoryRequest -> the lines whose warehouse stock does not cover the asked
        /// quantity, with the stock there.
        /// </summary>
        private static object NoEnoughStocks(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            long shopId = body.Long("ShopId") != 0 ? body.Long("ShopId") : session.Long("StoreId");
            var list = new JArray();
            foreach (var item in (body.Get("Products") as JArray ?? new JArray()).OfType<JObject>())
            {
                var basic = BasicStandard(r, item.Long("ProductId"));
                var stock = StockRow(r, session, shopId, item.Long("WhsId"), basic == null ? item.Long("StandardId") : basic.Long("Id"), false);
                decimal qty = stock == null ? 0 : stock.Dec("Qty");
                if (qty < item.Dec("Qty"))
                {
                    list.Add(new JObject { ["Id"] = stock == null ? 0 : stock.Long("Id"), ["ProductId"] = item.Long("ProductId"), ["ShopId"] = shopId, ["Qty"] = qty, ["CostPrice"] = stock == null ? JValue.CreateNull() : (JToken)stock.Dec("CostPrice") });
                }
            }
            return list;
        }

        /// <summary>
        /// VELNOLIAProductStockPageListRequest -> RepertoryQueryItemResponse: stock rows of the asked
        /// store (or the session's), by keyword; "have inventory" leaves out rows at 0.
        /// </summary>
        private static object StockPage(ApiRequest r, bool haveInventory)
        {
            var session = r.RequireSession();
            var args = Args(r);
            var keyword = First(args, "Keyword", "KeyWords", "keyword");
            long storeId = args.Long("StoreId");
            var rows = new List<JObject>();
            foreach (var stock in StockRows(r).Where(s => storeId == 0 || s.Long("StoreId") == storeId))
            {
                var product = Product(r, session, stock.Long("ProductId"));
                if (product == null || !Matches(keyword, product.Str("Code"), product.Str("Name"), product.Str("PyCode"))) continue;
                if (haveInventory && stock.Dec("Qty") <= 0) continue;
                var standard = Standard(r, stock.Long("StandardId"));
                var whs = r.Store.ById("erpWarehouses", stock.Long("WhsId"));
                var store = r.Store.ById("stores", stock.Long("StoreId"));
                rows.Add(new JObject
                {
                    ["Id"] = product.Long("Id"),
                    ["ProductCode"] = product.Str("Code"),
                    ["ProductName"] = product.Str("Name"),
                    ["StandardId"] = stock.Long("StandardId"),
                    ["StandardName"] = standard == null ? null : standard.Str("StandardName"),
                    ["Spec"] = product.Str("Spec"),
                    ["Model"] = product.Str("Model"),
                    ["ShopId"] = stock.Long("StoreId"),
                    ["ShopName"] = store == null ? null : store.Str("Name"),
                    ["WhsId"] = stock.Long("WhsId"),
                    ["WhsName"] = whs == null ? null : whs.Str("Name"),
                    ["Qty"] = stock.Dec("Qty"),
                    ["StockQty"] = stock.Dec("Qty"),
                    ["VirtualStockQty"] = stock.Dec("Qty"),
                    ["CostPrice"] = stock.Dec("CostPrice"),
                    ["IsEnableSerialNumber"] = product.Bool("IsEnableSerialNumber")
                });
            }
            return Page(rows, args);
        }

        /// <summary>
        /// The tenant's other stores, by keyword.
        /// </summary>
        private static object FriendStores(ApiRequest r)
        {
            var session = r.RequireSession();
            var args = Args(r);
            var keyword = First(args, "keyword", "Keyword");
            var rows = Tenant(r, "stores").Where(s => s.Long("Id") != session.Long("StoreId") && Matches(keyword, s.Str("Code"), s.Str("Name"), s.Str("PyCode")))
                .Select(s => new JObject { ["Id"] = s.Long("Id"), ["Code"] = s.Str("Code"), ["Name"] = s.Str("Name"), ["StorePhone"] = s.Str("StorePhone"), ["Address"] = s.Str("Address") })
                .ToList();
            return Page(rows, args);
        }

        #endregion

        #region delivery checks

        /// <summary>
        /// Posted delivery bills sent to the session's store, as delivery checks to accept.
        /// </summary>
        private static object DeliveryChecks(ApiRequest r)
        {
            var session = r.RequireSession();
            var args = Args(r);
            var code = First(args, "BillCode");
            var rows = r.Store.Table("erpBills")
                .Where(b => b.Long("TenantId") == session.Long("TenantId") && b.Str("Kind") == "DeliveryBill" && b.Long("BillState") == StatePosted)
                .Where(b => b.Long("ToShopId") == session.Long("StoreId") || b.Long("ToShopId") == 0)
                .Where(b => string.IsNullOrWhiteSpace(code) || (b.Str("BillCode") ?? string.Empty).Contains(code))
                .OrderByDescending(b => b.Long("Id"))
                .Select(b => ListRow(r, b, 902))
                .ToList();
            return Page(rows, args);
        }

        private static object DeliveryCheckDetail(ApiRequest r)
        {
            var session = r.RequireSession();
            var kind = Kinds.First(k => k.Name == "DeliveryBill");
            return Shown(FindBill(r, session, kind, r.QLong("Id") != 0 ? r.QLong("Id") : r.QLong("billId")));
        }

        /// <summary>
        /// The acceptance of a delivery: kept on the delivery bill (checked lines and state), the
        /// accepted quantities put into the receiving store's stock.
        /// </summary>
        private static object DeliveryCheckUpdate(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var kind = Kinds.First(k => k.Name == "DeliveryBill");
            var bill = FindBill(r, session, kind, body.Long("Id") != 0 ? body.Long("Id") : body.Long("BillId"));
            if (bill.Long("AcceptanceState") == 1)
            {
                throw new ApiException(0, "配送单已验收：" + bill.Str("BillCode"));
            }
            bill["AcceptanceState"] = 1;
            bill["CheckBill"] = body.DeepClone();
            foreach (var line in Lines(body))
            {
                var stock = StockRow(r, session, session.Long("StoreId"), body.Long("WhsId") != 0 ? body.Long("WhsId") : 1, line.Long("StandardId"), true);
                stock["Qty"] = stock.Dec("Qty") + line.Dec("Qty");
            }
            r.Store.Dirty = true;
            return "验收成功";
        }

        #endregion

        #region EvtaNix and LorveVia

        /// <summary>
        /// The customers of the session's store (the rows of erpCompanies naming that store) in the
        /// shape each family reads: EvtaNix {Code, Message, Pagetotal, Response: [{userCode, fullName,
        /// name, artotal}]} by FullName and Code, LorveVia {…Response: [{companyID, companyCode,
        /// companyName}]} by SearchStr; paged by PageIndex / PageSize.
        /// </summary>
        private static object FamilyCustomers(ApiRequest r, bool evtanix)
        {
            var session = r.RequireSession();
            var customers = Tenant(r, "erpCompanies").Where(c => c.Bool("IsCustomer") && c.Long("StoreId") == session.Long("StoreId"))
                .Where(c => evtanix
                    ? Matches(r.Q("FullName"), c.Str("Name"), c.Str("PyCode")) && Matches(r.Q("Code"), c.Str("Code"))
                    : Matches(r.Q("SearchStr"), c.Str("Code"), c.Str("Name"), c.Str("PyCode")))
                .ToList();
            int pageIndex = (int)Math.Max(1, r.QLong("PageIndex", 1));
            int pageSize = (int)Math.Max(1, r.QLong("PageSize", 20));
            var page = customers.Skip((pageIndex - 1) * pageSize).Take(pageSize)
                .Select(c => evtanix
                    ? new JObject { ["typeId"] = c.Long("Id").ToString(), ["userCode"] = c.Str("Code"), ["fullName"] = c.Str("Name"), ["name"] = c.Str("Name"), ["namePy"] = c.Str("PyCode"), ["artotal"] = 0 }
                    : new JObject { ["companyID"] = c.Long("Id"), ["companyCode"] = c.Str("Code"), ["companyName"] = c.Str("Name") })
                .ToList();
            return new JObject { ["Code"] = 0, ["Message"] = string.Empty, ["Pagetotal"] = (customers.Count + pageSize - 1) / pageSize, ["Response"] = new JArray(page) };
        }

        /// <summary>
        /// A family's sale bill: needs a customer and goods lines of the tenant; kept, answered by a
        /// message with its bill code. Posting (not a draft) takes the goods (gifts too) out of the
        /// warehouse the store's ERP setting names (WhsTypeId).
        /// </summary>
        private static object FamilySale(ApiRequest r, string kind)
        {
            var session = r.RequireSession();
            var bill = (JObject)r.JsonObject.DeepClone();
            if (string.IsNullOrWhiteSpace(bill.Str("CustomerUserCode")) && string.IsNullOrWhiteSpace(bill.Str("CompanyCode")))
            {
                throw new ApiException(0, "请选择客户");
            }
            var lines = Lines(bill);
            if (lines.Count == 0)
            {
                throw new ApiException(0, "单据没有商品");
            }
            foreach (var line in lines)
            {
                if (Product(r, session, line.Long("ProductId")) == null)
                {
                    throw new ApiException(0, "商品不存在：" + line.Str("ProductName"));
                }
            }
            if (!bill.Bool("Draft"))
            {
                var setting = BaseDataRoutes.Rows(r, session, kind == "EvtanixSale" ? "evtanixErpSettings" : "lorveviaErpSettings").FirstOrDefault();
                if (setting == null)
                {
                    throw new ApiException(0, "ERP门店信息未配置");
                }
                foreach (var line in lines)
                {
                    var standard = Standard(r, line.Long("ProductStandardId"));
                    var stock = StockRow(r, session, session.Long("StoreId"), setting.Long("WhsTypeId"), line.Long("ProductStandardId"), true);
                    stock["Qty"] = stock.Dec("Qty") - line.Dec("Qty") * (standard.Dec("StandardRelation") > 0 ? standard.Dec("StandardRelation") : 1);
                }
            }
            var bills = r.Store.Table("erpFamilyBills");
            var code = string.Format("XSD-{0:yyyyMMdd}-{1:0000}", DateTime.Today, bills.Count(b => b.Str("Kind") == kind) + 1);
            bill["Id"] = r.Store.NextId("erpFamilyBills");
            bill["Kind"] = kind;
            bill["TenantId"] = session.Long("TenantId");
            bill["StoreId"] = session.Long("StoreId");
            bill["BillCode"] = code;
            bills.Add(bill);
            r.Store.Dirty = true;
            return (bill.Bool("Draft") ? "草稿已保存：" : "已记账：") + code;
        }

        #endregion

        #region helpers

        private static IEnumerable<JObject> Tenant(ApiRequest r, string table)
        {
            var session = r.Store.FindSession(r.BearerToken);
            long tenantId = session != null ? session.Long("TenantId") : Pos.BindOfQuery(r).Long("TenantId");
            return r.Store.OfTenant(table, tenantId);
        }

        private static JObject Product(ApiRequest r, JObject session, long productId)
        {
            var product = r.Store.ById("products", productId);
            return product != null && product.Long("TenantId") == session.Long("TenantId") ? product : null;
        }

        private static JObject Standard(ApiRequest r, long standardId)
        {
            return r.Store.ById("standards", standardId) ?? new JObject();
        }

        private static JObject BasicStandard(ApiRequest r, long productId)
        {
            var standards = r.Store.Table("standards").Where(s => s.Long("ProductId") == productId).ToList();
            return standards.FirstOrDefault(s => s.Dec("StandardRelation") == 1) ?? standards.FirstOrDefault();
        }

        /// <summary>
        /// The stock row of a store, warehouse and basic standard; created at 0 when asked to.
        /// </summary>
        private static JObject StockRow(ApiRequest r, JObject session, long storeId, long whsId, long standardId, bool create)
        {
            var stocks = r.Store.Table("erpStocks");
            var standard = r.Store.ById("standards", standardId);
            long productId = standard == null ? 0 : standard.Long("ProductId");
            var basic = productId == 0 ? null : BasicStandard(r, productId);
            long basicId = basic == null ? standardId : basic.Long("Id");
            var row = stocks.FirstOrDefault(s => s.Long("TenantId") == session.Long("TenantId") && s.Long("StoreId") == storeId && s.Long("WhsId") == whsId && s.Long("StandardId") == basicId);
            if (row == null && create)
            {
                row = new JObject
                {
                    ["Id"] = r.Store.NextId("erpStocks"),
                    ["TenantId"] = session.Long("TenantId"),
                    ["StoreId"] = storeId,
                    ["WhsId"] = whsId,
                    ["ProductId"] = productId,
                    ["StandardId"] = basicId,
                    ["Qty"] = 0m,
                    ["CostPrice"] = basic == null ? 0m : basic.Dec("BuyingPrice")
                };
                stocks.Add(row);
            }
            return row;
        }

        private static List<JObject> StockRows(ApiRequest r)
        {
            var session = r.RequireSession();
            return r.Store.Table("erpStocks").Where(s => s.Long("TenantId") == session.Long("TenantId")).ToList();
        }

        /// <summary>
        /// ErpProductInfo of a product: its fields and its standards with their prices and bar codes.
        /// </summary>
        private static JObject ProductInfo(ApiRequest r, JObject product)
        {
            var standards = new JArray();
            int rowIndex = 0;
            foreach (var standard in r.Store.Table("standards").Where(s => s.Long("ProductId") == product.Long("Id")))
            {
                var barCodes = r.Store.Table("barcodes").Where(b => b.Long("BaseProductStandardId") == standard.Long("Id")).Select(b => b.Str("BarCode")).ToList();
                standards.Add(new JObject
                {
                    ["RowIndex"] = rowIndex++,
                    ["Id"] = standard.Long("Id"),
                    ["StandardId"] = standard.Long("Id"),
                    ["StandardName"] = standard.Str("StandardName"),
                    ["IsBasicStandard"] = standard.Dec("StandardRelation") == 1,
                    ["IsBasicStandardId"] = standard.Dec("StandardRelation") == 1,
                    ["StandardRelation"] = standard.Dec("StandardRelation") > 0 ? standard.Dec("StandardRelation") : 1,
                    ["ProductBarCodeList"] = new JArray(barCodes),
                    ["BarCode"] = barCodes.FirstOrDefault(),
                    ["BuyingPrice"] = standard.Get("BuyingPrice"),
                    ["WholesalePrice"] = standard.Get("WholesalePrice"),
                    ["DeliveryPrice"] = standard.Get("DeliveryPrice"),
                    ["RetailPrice"] = standard.Dec("RetailPrice"),
                    ["MemberPrice"] = standard.Get("MemberPrice")
                });
            }
            var category = r.Store.ById("categories", product.Long("ProductCategoryId"));
            return new JObject
            {
                ["Id"] = product.Long("Id"),
                ["Code"] = product.Str("Code"),
                ["Name"] = product.Str("Name"),
                ["PinYinCode"] = product.Str("PyCode"),
                ["Standards"] = standards,
                ["Spec"] = product.Str("Spec"),
                ["Model"] = product.Str("Model"),
                ["CategoryName"] = category == null ? null : category.Str("Name"),
                ["ProductAttribute"] = product.Long("ProductAttribute"),
                ["PricingMode"] = product.Long("PricingMode"),
                ["ShelfLife"] = product.Long("ShelfLife"),
                ["ImgUrl"] = product.Str("ImgUrl"),
                ["Remark"] = product.Str("Remark"),
                ["IsEnableSerialNumber"] = product.Bool("IsEnableSerialNumber"),
                ["IsBatchNo"] = product.Bool("IsBatchNo"),
                ["IsShelfLife"] = product.Bool("IsShelfLife")
            };
        }

        private static string UserName(ApiRequest r, long userId)
        {
            var user = r.Store.ById("users", userId);
            return user == null ? null : user.Str("Name");
        }

        /// <summary>
        /// The request's arguments: the query of a GET, else the JSON body.
        /// </summary>
        private static JObject Args(ApiRequest r)
        {
            if (r.Method == "GET" || r.Json == null)
            {
                var args = new JObject();
                foreach (string key in r.Query.AllKeys.Where(k => k != null))
                {
                    var values = r.Query.GetValues(key);
                    args[key] = values.Length == 1 ? (JToken)values[0] : new JArray(values);
                }
                return args;
            }
            return r.Json as JObject ?? new JObject();
        }

        private static string First(JObject args, params string[] names)
        {
            foreach (var name in names)
            {
                var token = args.Get(name);
                if (token != null && token.Type != JTokenType.Null && token.Type != JTokenType.Array && !string.IsNullOrWhiteSpace(token.ToString()))
                {
                    return token.ToString();
                }
            }
            return null;
        }

        /// <summary>
        /// The whole numbers of the first of the named arguments that has any (a value or a list).
        /// </summary>
        private static List<long> Longs(JObject args, params string[] names)
        {
            foreach (var name in names)
            {
                var token = args.Get(name);
                if (token == null || token.Type == JTokenType.Null) continue;
                var values = (token is JArray ? token.Children().ToList() : new List<JToken> { token })
                    .Select(t => { long v; return long.TryParse(t.ToString(), out v) ? v : 0; })
                    .Where(v => v != 0).ToList();
                if (values.Count > 0) return values;
            }
            return new List<long>();
        }

        private static JObject Page(List<JObject> rows, JObject args)
        {
            int skip = (int)Math.Max(0, args.Long("SkipCount"));
            int take = args.Long("MaxResultCount") > 0 ? (int)args.Long("MaxResultCount") : int.MaxValue;
            return new JObject { ["TotalCount"] = rows.Count, ["Items"] = new JArray(rows.Skip(skip).Take(take)) };
        }

        private static bool Matches(string keyword, params string[] texts)
        {
            if (string.IsNullOrWhiteSpace(keyword))
            {
                return true;
            }
            return texts.Any(t => t != null && t.IndexOf(keyword.Trim(), StringComparison.OrdinalIgnoreCase) >= 0);
        }

        #endregion
    }
}

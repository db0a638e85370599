// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer.Routes
{
    /// <summary>
    /// The VELLEZO ERP family (ErpType 24) as the back end answers it for a store that docks it:
    /// the store's ERP setting (warehouse, department, employee, checker: a row of erpSettings),
    /// goods units (a unit is a standard: UnitsCode is its Id, Rate its StandardRelation),
    /// suppliers, warehouses (erpWarehouses by Code) and settlement accounts, and the documents:
    /// buy order, purchase in and back, transfer, loss, stocktaking, demand goods and its delivery
    /// check, and the store-to-store transfers out / in / demands and their checks.
    /// Every document is kept in "erpVellezoBills" with its lines in the units sent (Qty in the
    /// basic unit, MQty in the line's unit) and answered from there. Stock is the warehouses'
    /// rows of "erpStocks" in the basic unit: posting (IsCheck 1, or BillPost of a saved one)
    /// takes a purchase in, takes a purchase back / loss out, moves a transfer, sets a stocktaking's
    /// counts; a store transfer out leaves its out warehouse when posted and enters the in
    /// warehouse when that store checks it; a checked demand moves what was accepted.
    /// </summary>
    public static partial class ErpRoutes
    {
        private const string VellezoTable = "erpVellezoBills";

        /// <summary>
        /// Where a kind of document takes its lines, its out and in warehouses from.
        /// </summary>
        private class VellezoKind
        {
            public string Name;
            public string Lines;
            public string OutWhs;
            public string InWhs;
            public bool Counts;
        }

        private static readonly VellezoKind[] VellezoKinds =
        {
            new VellezoKind { Name = "BuyOrderInsert", Lines = "SaleDetails" },
            new VellezoKind { Name = "BuyBillInsert", Lines = "SaleDetails", InWhs = "WhsCode" },
            new VellezoKind { Name = "BuyBackBillInsert", Lines = "SaleDetails", OutWhs = "WhsCode" },
            new VellezoKind { Name = "MoveBillInsert", Lines = "Detail", OutWhs = "KCode", InWhs = "KCode2" },
            new VellezoKind { Name = "LoseBillInsert", Lines = "Detail", OutWhs = "WhsCode" },
            new VellezoKind { Name = "StockCheckInsert", Lines = "Detail", InWhs = "WhsCode", Counts = true },
            new VellezoKind { Name = "DeyApplyBillInsert", Lines = "Detail", OutWhs = "KCode", InWhs = "InKCode" },
            new VellezoKind { Name = "StoreMoveOutBillInsert", Lines = "Detail", OutWhs = "OutWhsCode", InWhs = "InWhsCode" },
            new VellezoKind { Name = "StoreMoveDemandBillInsert", Lines = "Detail", OutWhs = "OutWhsCode", InWhs = "InWhsCode" },
            new VellezoKind { Name = "StoreMoveInBillInsert", Lines = "Detail", OutWhs = "OutWhsCode", InWhs = "InWhsCode" },
        };

        /// <summary>
        /// Store transfers out: one a store sends (or one made from another store's demand), checked
        /// in by the receiving store.
        /// </summary>
        private static readonly string[] VellezoMovesOut = { "StoreMoveOutBillInsert", "StoreMoveDemandBillInsert" };

        private static void RegisterVellezo(RouteTable routes)
        {
            routes.Api("/api/services/app/BaseInfo/GetStoreSettingByOBNENIA", VellezoStoreSetting);
            routes.Api(ErpBasic + "GetGoodsCategoryList", VellezoCategories);
            routes.Api(ErpBasic + "GetObneniaGoodsUnits", r => VellezoGoods(r, false));
            routes.Api(ErpBasic + "GetObneniaGoodsUnits4StockCheck", r => VellezoGoods(r, true));
            routes.Api(ErpBasic + "GetObneniaCompany", VellezoCompanies);
            routes.Api(ErpBasic + "GetObneniaWhs", VellezoWarehouses);
            routes.Api(ErpBasic + "GetObneniaSubject", r => Tenant(r, "erpPaymentWays").Select(p => new JObject { ["SubjectID"] = p.Long("Id"), ["SubjectCode"] = p.Str("Code"), ["SubjectName"] = p.Str("Name") }).ToList());
            foreach (var kind in VellezoKinds)
            {
                var k = kind;
                routes.Api(ErpBill + k.Name, r => VellezoInsert(r, k));
            }
            routes.Api(ErpBill + "BillPost", VellezoBillPost);
            routes.Api(ErpBill + "BuyBillList", VellezoBuyBills);
            routes.Api(ErpBill + "BuyBillQtyUpdateDeal", VellezoBuyBillUpdate);
            routes.Api(ErpBill + "BillBatchDel", VellezoDelete);
            routes.Api(ErpBill + "StoreDeyBillSearch", VellezoDemandBills);
            routes.Api(ErpBill + "CheckDeyBillInsert", VellezoDemandCheck);
            routes.Api(ErpBill + "StoreMoveOutBillSearch", r => VellezoMoves(r, VellezoMovesOut, "OutWhs", false));
            routes.Api(ErpBill + "StoreMoveInBillSearch", r => VellezoMoves(r, new[] { "StoreMoveInBillInsert" }, "InWhs", false));
            routes.Api(ErpBill + "StoreMoveInBillCheckSearch", r => VellezoMoves(r, VellezoMovesOut, "InWhs", true));
            routes.Api(ErpBill + "StoreMoveOutBillGet", VellezoMoveGet);
            routes.Api(ErpBill + "StoreMoveInBillGet", VellezoMoveGet);
            routes.Api(ErpBill + "StoreMoveBillCheckGet", VellezoMoveGet);
            routes.Api(ErpBill + "StoreMoveBillChecked", VellezoMoveCheck);
        }

        #region base data

        /// <summary>
        /// StoreSettingByGJPResponse of the binding's store: its erpSettings row (warehouse,
        /// department, employee, checker) with the store's name and code; none without a row.
        /// </summary>
        private static object VellezoStoreSetting(ApiRequest r)
        {
            var bind = Pos.BindOfQuery(r);
            var setting = BaseDataRoutes.Rows(r, bind, "erpSettings").FirstOrDefault();
            var store = r.Store.ById("stores", bind.Long("StoreId"));
            if (setting == null)
            {
                return null;
            }
            return new JObject
            {
                ["BranchName"] = store.Str("Name"),
                ["BranchCode"] = store.Str("Code"),
                ["DeptCode"] = setting.Str("DeptCode"),
                ["DeptName"] = setting.Str("DeptName"),
                ["WhsID"] = setting.Long("WhsId"),
                ["WhsCode"] = setting.Str("WhsCode"),
                ["WhsName"] = setting.Str("WhsName"),
                ["EmployeeCode"] = setting.Str("EmployeeCode"),
                ["EmployeeName"] = setting.Str("EmployeeName"),
                ["CheckerCode"] = setting.Str("CheckerCode")
            };
        }

        private static object VellezoCategories(ApiRequest r)
        {
            r.RequireSession();
            return Tenant(r, "categories").Where(c => !c.Bool("IsDeleted") && !c.Bool("IsQuickCategory"))
                .Select(c => new JObject { ["CategoryCode"] = c.Str("Code"), ["CategoryName"] = c.Str("Name") }).ToList();
        }

        /// <summary>
        /// Goods units by keyword (code, name, pinyin) or goods code, bar code (EntryCode) and
        /// category code, paged by PageNO / PageSize, each with the stock of the asked warehouse
        /// (WhsID, for a stocktaking) or of the store's own.
        /// </summary>
        private static object VellezoGoods(ApiRequest r, bool stockCheck)
        {
            var session = r.RequireSession();
            var keyword = r.Q("Keywords") ?? r.Q("GoodsCode");
            var entry = r.Q("EntryCode");
            var category = r.Q("CategoryCode");
            long whsId = stockCheck ? r.QLong("WhsID") : VellezoStoreWarehouse(r, session);
            var whs = r.Store.ById("erpWarehouses", whsId);
            var items = new List<JObject>();
            foreach (var product in Tenant(r, "products").Where(p => !p.Bool("IsDeleted") && !p.Bool("IsHide")))
            {
                var cat = r.Store.ById("categories", product.Long("ProductCategoryId"));
                if (!string.IsNullOrEmpty(category) && (cat == null || cat.Str("Code") != category)) continue;
                if (!Matches(keyword, product.Str("Code"), product.Str("Name"), product.Str("PyCode"))) continue;
                foreach (var standard in r.Store.Table("standards").Where(s => s.Long("ProductId") == product.Long("Id")))
                {
                    var barCode = r.Store.Table("barcodes").FirstOrDefault(b => b.Long("BaseProductStandardId") == standard.Long("Id"));
                    if (!string.IsNullOrEmpty(entry) && (barCode == null || barCode.Str("BarCode") != entry)) continue;
                    var stock = whs == null ? null : StockRow(r, session, whs.Long("StoreId"), whsId, standard.Long("Id"), false);
                    decimal rate = standard.Dec("StandardRelation") > 0 ? standard.Dec("StandardRelation") : 1;
                    items.Add(new JObject
                    {
                        ["GoodsId"] = product.Long("Id"),
                        ["GoodsCode"] = product.Str("Code"),
                        ["GoodsName"] = product.Str("Name"),
                        ["UnitsCode"] = standard.Long("Id").ToString(),
                        ["UnitName"] = standard.Str("StandardName"),
                        ["BarCode"] = barCode == null ? null : barCode.Str("BarCode"),
                        ["Rate"] = rate,
                        ["IsDefaultUnit"] = rate == 1 ? 1 : 0,
                        ["PreBuyPrice1"] = standard.Dec("BuyingPrice"),
                        ["StockQty"] = stock == null ? 0 : stock.Dec("Qty") / rate,
                        ["IfUseGoodsNum"] = 0,
                        ["GoodsNumbers"] = new JArray()
                    });
                }
            }
            int pageNo = (int)Math.Max(1, r.QLong("PageNO", 1));
            int pageSize = (int)Math.Max(1, r.QLong("PageSize", 20));
            return new JObject { ["TotalCount"] = items.Count, ["Items"] = new JArray(items.Skip((pageNo - 1) * pageSize).Take(pageSize)) };
        }

        private static object VellezoCompanies(ApiRequest r)
        {
            r.RequireSession();
            var keyword = r.Q("SearchStr");
            var items = Tenant(r, "erpCompanies").Where(c => c.Bool("IsSupplier") && Matches(keyword, c.Str("Code"), c.Str("Name"), c.Str("PyCode")))
                .Select(c => new JObject { ["CompanyID"] = c.Long("Id"), ["CompanyCode"] = c.Str("Code"), ["CompanyName"] = c.Str("Name") }).ToList();
            return VellezoPage(r, items);
        }

        /// <summary>
        /// The tenant's warehouses (every store's: a store transfer goes to another store's).
        /// </summary>
        private static object VellezoWarehouses(ApiRequest r)
        {
            r.RequireSession();
            var keyword = r.Q("SearchStr");
            var items = Tenant(r, "erpWarehouses").Where(w => Matches(keyword, w.Str("Code"), w.Str("Name"), w.Str("PyCode")))
                .Select(w => new JObject { ["WhsID"] = w.Long("Id"), ["WhsCode"] = w.Str("Code"), ["WhsName"] = w.Str("Name") }).ToList();
            return VellezoPage(r, items);
        }

        private static JObject VellezoPage(ApiRequest r, List<JObject> items)
        {
            int pageNo = (int)Math.Max(1, r.QLong("PageNO", 1));
            int pageSize = (int)Math.Max(1, r.QLong("PageSize", 20));
            return new JObject { ["TotalCount"] = items.Count, ["Items"] = new JArray(items.Skip((pageNo - 1) * pageSize).Take(pageSize)) };
        }

        private static long VellezoStoreWarehouse(ApiRequest r, JObject session)
        {
            var setting = r.Store.OfTenant("erpSettings", session.Long("TenantId")).FirstOrDefault(s => s.Long("StoreId") == session.Long("StoreId"));
            return setting == null ? 0 : setting.Long("WhsId");
        }

        #endregion

        #region documents

        /// <summary>
        /// A document posted by its insert route: its lines must be goods units of the tenant with a
        /// quantity, its warehouses warehouses of the tenant. Kept with a bill code of the kind
        /// (e.g. BuyBill-20240501-0001); posted at once when IsCheck is 1 (a stocktaking always).
        /// Answers VELLEZOResultResponse.
        /// </summary>
        private static object VellezoInsert(ApiRequest r, VellezoKind kind)
        {
            var session = r.RequireSession();
            var body = (JObject)r.JsonObject.DeepClone();
            var bill = new JObject
            {
                ["Kind"] = kind.Name,
                ["TenantId"] = session.Long("TenantId"),
                ["StoreId"] = session.Long("StoreId"),
                ["BillDate"] = body.Str("BillDate") ?? JsonUtil.DateText(DateTime.Now),
                ["IsCheck"] = kind.Counts || body.Long("IsCheck") == 1 ? 1 : 0,
                ["Request"] = body
            };
            if (kind.OutWhs != null)
            {
                bill["OutWhs"] = VellezoWarehouse(r, session, body.Str(kind.OutWhs)).Str("Code");
            }
            if (kind.InWhs != null)
            {
                bill["InWhs"] = VellezoWarehouse(r, session, body.Str(kind.InWhs)).Str("Code");
            }
            // Line ids are unique among all documents: a check names the line it accepts by its id.
            long detailId = r.Store.Table(VellezoTable).SelectMany(b => (b["Lines"] as JArray ?? new JArray()).OfType<JObject>())
                .Select(l => l.Long("DetailId")).DefaultIfEmpty(0).Max();
            var lines = new JArray();
            foreach (var line in (body.Get(kind.Lines) as JArray ?? new JArray()).OfType<JObject>())
            {
                lines.Add(VellezoLine(r, session, line, ++detailId, kind.Counts));
            }
            if (lines.Count == 0)
            {
                throw new ApiException(0, "单据没有商品");
            }
            bill["Lines"] = lines;
            if (bill.Long("IsCheck") == 1)
            {
                VellezoPost(r, session, bill);
            }
            var bills = r.Store.Table(VellezoTable);
            bill["Id"] = r.Store.NextId(VellezoTable);
            bill["BillCode"] = string.Format("{0}-{1:yyyyMMdd}-{2:0000}", kind.Name.Replace("Insert", string.Empty), DateTime.Today,
                bills.Count(b => b.Long("TenantId") == session.Long("TenantId") && b.Str("Kind") == kind.Name) + 1);
            bills.Add(bill);
            r.Store.Dirty = true;
            return new JObject { ["Result"] = true, ["Info"] = string.Empty, ["BillCode"] = bill.Str("BillCode") };
        }

        /// <summary>
        /// A sent line in the store's form: the goods unit it names (GoodsCode / PCode, UnitsCode /
        /// MUnitCode), its quantity in the basic unit (Qty, else MQty times the unit's rate) and in
        /// its unit, its price per basic unit (sent, else the unit's buying price) and total.
        /// </summary>
        private static JObject VellezoLine(ApiRequest r, JObject session, JObject line, long detailId, bool mayBeZero)
        {
            var code = line.Str("GoodsCode") ?? line.Str("PCode");
            var product = Tenant(r, "products").FirstOrDefault(p => p.Str("Code") == code);
            if (product == null)
            {
                throw new ApiException(0, "商品不存在：" + code);
            }
            long unitId;
            long.TryParse(line.Str("UnitsCode") ?? line.Str("MUnitCode"), out unitId);
            var standard = r.Store.Table("standards").FirstOrDefault(s => s.Long("Id") == unitId && s.Long("ProductId") == product.Long("Id"))
                ?? BasicStandard(r, product.Long("Id"));
            decimal rate = standard.Dec("StandardRelation") > 0 ? standard.Dec("StandardRelation") : 1;
            decimal qty = line.Dec("Qty") != 0 ? line.Dec("Qty") : line.Dec("MQty") * rate;
            if (qty < 0 || (qty == 0 && !mayBeZero))
            {
                throw new ApiException(0, string.Format("商品【{0}】数量必须大于0", product.Str("Name")));
            }
            decimal price = line.Dec("NSalePrice") != 0 ? line.Dec("NSalePrice")
                : line.Dec("Price") != 0 ? line.Dec("Price")
                : line.Dec("MPrice") != 0 ? line.Dec("MPrice") / rate
                : standard.Dec("BuyingPrice") / rate;
            decimal total = line.Dec("NTotal") != 0 ? line.Dec("NTotal") : line.Dec("Total") != 0 ? line.Dec("Total") : qty * price;
            return new JObject
            {
                ["DetailId"] = detailId,
                ["ProductId"] = product.Long("Id"),
                ["StandardId"] = standard.Long("Id"),
                ["GoodsCode"] = product.Str("Code"),
                ["GoodsName"] = product.Str("Name"),
                ["UnitsCode"] = standard.Long("Id").ToString(),
                ["UnitName"] = standard.Str("StandardName"),
                ["Rate"] = rate,
                ["Qty"] = qty,
                ["MQty"] = qty / rate,
                ["Price"] = price,
                ["Total"] = total,
                ["CheckQty"] = 0m,
                ["IsGift"] = line.Long("IsGift"),
                ["GoodsNumber"] = line.Str("GoodsNumber"),
                ["ProduceDate"] = line.Str("ProduceDate"),
                ["ValidDate"] = line.Str("ValidDate"),
                ["Comment"] = line.Str("Comment")
            };
        }

        /// <summary>
        /// The tenant's warehouse of a code.
        /// </summary>
        private static JObject VellezoWarehouse(ApiRequest r, JObject session, string code)
        {
            var whs = r.Store.OfTenant("erpWarehouses", session.Long("TenantId")).FirstOrDefault(w => w.Str("Code") == code);
            if (whs == null)
            {
                throw new ApiException(0, "仓库不存在：" + code);
            }
            return whs;
        }

        /// <summary>
        /// Posts a document: its stock moves as its kind says (a store transfer out only leaves its
        /// out warehouse: the receiving store checks it in).
        /// </summary>
        private static void VellezoPost(ApiRequest r, JObject session, JObject bill)
        {
            var kind = VellezoKinds.First(k => k.Name == bill.Str("Kind"));
            var lines = ((JArray)bill["Lines"]).OfType<JObject>().ToList();
            if (kind.Name == "BuyOrderInsert" || kind.Name == "DeyApplyBillInsert")
            {
                bill["IsCheck"] = 1;
                return;
            }
            if (kind.Counts)
            {
                var whs = VellezoWarehouse(r, session, bill.Str("InWhs"));
                foreach (var line in lines)
                {
                    StockRow(r, session, whs.Long("StoreId"), whs.Long("Id"), line.Long("StandardId"), true)["Qty"] = line.Dec("Qty");
                }
            }
            else
            {
                var moves = lines.Select(l => new KeyValuePair<JObject, decimal>(l, l.Dec("Qty"))).ToList();
                VellezoMoveStock(r, session, bill.Str("OutWhs"), moves, -1);
                if (!VellezoMovesOut.Contains(kind.Name))
                {
                    VellezoMoveStock(r, session, bill.Str("InWhs"), moves, 1);
                }
            }
            bill["IsCheck"] = 1;
            bill["PostTime"] = JsonUtil.DateText(DateTime.Now);
        }

        /// <summary>
        /// Moves quantities (basic unit) of lines into (+1) or out of (-1) a warehouse; nothing when
        /// there is no warehouse.
        /// </summary>
        private static void VellezoMoveStock(ApiRequest r, JObject session, string whsCode, List<KeyValuePair<JObject, decimal>> moves, int sign)
        {
            if (whsCode == null)
            {
                return;
            }
            var whs = VellezoWarehouse(r, session, whsCode);
            foreach (var move in moves)
            {
                var stock = StockRow(r, session, whs.Long("StoreId"), whs.Long("Id"), move.Key.Long("StandardId"), true);
                stock["Qty"] = stock.Dec("Qty") + sign * move.Value;
            }
        }

        private static JObject VellezoBill(ApiRequest r, JObject session, long id, string code)
        {
            var bill = r.Store.Table(VellezoTable).FirstOrDefault(b => b.Long("TenantId") == session.Long("TenantId")
                && (b.Long("Id") == id || (!string.IsNullOrEmpty(code) && b.Str("BillCode") == code)));
            if (bill == null)
            {
                throw new ApiException(0, "单据不存在：" + (string.IsNullOrEmpty(code) ? id.ToString() : code));
            }
            return bill;
        }

        /// <summary>
        /// VELLEZOBranchBillPostRequest: posts a saved store transfer out (BillType 187) or in (188).
        /// </summary>
        private static object VellezoBillPost(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var bill = VellezoBill(r, session, body.Long("BillNumberId"), null);
            var kinds = body.Long("BillType") == 188 ? new[] { "StoreMoveInBillInsert" } : VellezoMovesOut;
            if (!kinds.Contains(bill.Str("Kind")))
            {
                throw new ApiException(0, "单据类型不符：" + bill.Str("BillCode"));
            }
            if (bill.Long("IsCheck") == 1)
            {
                throw new ApiException(0, "单据已记账：" + bill.Str("BillCode"));
            }
            VellezoPost(r, session, bill);
            r.Store.Dirty = true;
            return new JObject { ["Result"] = true, ["Info"] = string.Empty, ["BillCode"] = bill.Str("BillCode") };
        }

        /// <summary>
        /// Bills of the given kinds whose warehouse (OutWhs / InWhs) has the asked code, dated within
        /// the asked days and with the asked text in their code, newest first, paged by the row
        /// offset PageNumber and PageSize.
        /// </summary>
        private static List<JObject> VellezoFind(ApiRequest r, JObject session, JObject args, IEnumerable<string> kinds, string whsField, string whsCode)
        {
            var start = JsonUtil.Date(args.Str("StartDate"));
            var end = JsonUtil.Date(args.Str("EndDate"));
            var code = args.Str("BillCode");
            return r.Store.Table(VellezoTable)
                .Where(b => b.Long("TenantId") == session.Long("TenantId") && kinds.Contains(b.Str("Kind")) && b.Str(whsField) == whsCode)
                .Where(b =>
                {
                    var date = JsonUtil.Date(b.Str("BillDate"));
                    return date == null || ((start == null || date.Value.Date >= start.Value.Date) && (end == null || date.Value.Date <= end.Value.Date));
                })
                .Where(b => string.IsNullOrWhiteSpace(code) || b.Str("BillCode").Contains(code))
                .OrderByDescending(b => b.Long("Id"))
                .ToList();
        }

        private static List<JObject> VellezoPaged(List<JObject> rows, JObject args)
        {
            int pageSize = (int)Math.Max(1, args.Long("PageSize") != 0 ? args.Long("PageSize") : 20);
            return rows.Skip((int)Math.Max(0, args.Long("PageNumber"))).Take(pageSize).ToList();
        }

        #endregion

        #region purchase in list

        /// <summary>
        /// VELLEZOBuyBillOrderListRequest -> BuyBillListResponse: the purchases in of the warehouse
        /// KTypeStr, saved (SearchType 0) or posted (1).
        /// </summary>
        private static object VellezoBuyBills(ApiRequest r)
        {
            var session = r.RequireSession();
            var args = r.JsonObject;
            var rows = VellezoFind(r, session, args, new[] { "BuyBillInsert" }, "InWhs", args.Str("KTypeStr"))
                .Where(b => b.Long("IsCheck") == args.Long("SearchType")).ToList();
            var items = VellezoPaged(rows, args).Select(b => new JObject
            {
                ["BillNumberId"] = b.Long("Id"),
                ["IsCheck"] = b.Long("IsCheck"),
                ["BillDate"] = b.Str("BillDate"),
                ["BillCode"] = b.Str("BillCode"),
                ["DBName"] = ((JObject)b["Request"]).Str("CompanyName"),
                ["EName"] = ((JObject)b["Request"]).Str("EmployeeName"),
                ["CheckEName"] = ((JObject)b["Request"]).Str("EmployeeName"),
                ["Explain"] = ((JObject)b["Request"]).Str("Explain"),
                ["TotalMoney"] = ((JArray)b["Lines"]).OfType<JObject>().Sum(l => l.Dec("Total")),
                ["Detail"] = new JArray(((JArray)b["Lines"]).OfType<JObject>().Select(l => new JObject
                {
                    ["DetailId"] = l.Long("DetailId"),
                    ["PCode"] = l.Str("GoodsCode"),
                    ["PName"] = l.Str("GoodsName"),
                    ["SaleUnits"] = l.Str("UnitName"),
                    ["MUnitRate"] = l.Dec("Rate"),
                    ["MQty"] = l.Dec("MQty"),
                    ["GoodsNumber"] = l.Str("GoodsNumber"),
                    ["ProduceDate"] = l.Str("ProduceDate"),
                    ["ValidDate"] = l.Str("ValidDate"),
                    ["GoodsCostPrice"] = l.Dec("Price"),
                    ["CurMDiscountPrice"] = l.Dec("Price") * l.Dec("Rate"),
                    ["CurMDiscountTotal"] = l.Dec("Total")
                }))
            }).ToList();
            return new JObject { ["TotalCount"] = rows.Count, ["Items"] = new JArray(items) };
        }

        /// <summary>
        /// VELLEZOBuyBillQtyUpdateDealRequest: changes a saved purchase in's lines (MQty; OperationType
        /// 1 removes the line) and posts it when IsCheck is 1. Answers true.
        /// </summary>
        private static object VellezoBuyBillUpdate(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var bill = VellezoBill(r, session, body.Long("BillNumberId"), null);
            if (bill.Str("Kind") != "BuyBillInsert" || bill.Long("IsCheck") == 1)
            {
                throw new ApiException(0, "单据已过账，不能修改：" + bill.Str("BillCode"));
            }
            var lines = (JArray)bill["Lines"];
            var changed = new JArray(lines.OfType<JObject>().Select(l => (JObject)l.DeepClone()));
            foreach (var detail in (body.Get("Details") as JArray ?? new JArray()).OfType<JObject>())
            {
                var line = changed.OfType<JObject>().FirstOrDefault(l => l.Long("DetailId") == detail.Long("DetailId"));
                if (line == null)
                {
                    continue;
                }
                if (detail.Long("OperationType") == 1)
                {
                    line.Remove();
                    continue;
                }
                if (detail.Dec("MQty") <= 0)
                {
                    throw new ApiException(0, string.Format("商品【{0}】数量必须大于0", line.Str("GoodsName")));
                }
                line["MQty"] = detail.Dec("MQty");
                line["Qty"] = detail.Dec("MQty") * line.Dec("Rate");
                line["Total"] = line.Dec("Qty") * line.Dec("Price");
                line["GoodsNumber"] = detail.Str("GoodsNumber");
                line["ProduceDate"] = detail.Str("ProduceDate");
                line["ValidDate"] = detail.Str("ValidDate");
            }
            if (changed.Count == 0)
            {
                throw new ApiException(0, "单据没有商品");
            }
            bill["Lines"] = changed;
            if (body.Long("IsCheck") == 1)
            {
                VellezoPost(r, session, bill);
            }
            r.Store.Dirty = true;
            return true;
        }

        /// <summary>
        /// VELLEZODeleteBillRequest: deletes a saved bill of the store.
        /// </summary>
        private static object VellezoDelete(ApiRequest r)
        {
            var session = r.RequireSession();
            var bill = VellezoBill(r, session, r.JsonObject.Long("BillId"), null);
            if (bill.Long("StoreId") != session.Long("StoreId"))
            {
                throw new ApiException(0, "单据不属于本门店：" + bill.Str("BillCode"));
            }
            if (bill.Long("IsCheck") == 1)
            {
                throw new ApiException(0, "单据已过账，不能删除：" + bill.Str("BillCode"));
            }
            r.Store.Table(VellezoTable).Remove(bill);
            r.Store.Dirty = true;
            return true;
        }

        #endregion

        #region demand goods and its delivery check

        /// <summary>
        /// VELLEZOStoreDeyBillSearchRequest -> VELLEZOStoreDeyBillSearchItemResponse: the demands of
        /// goods into the warehouse InKId, each line with what was checked in so far (CheckQty).
        /// </summary>
        private static object VellezoDemandBills(ApiRequest r)
        {
            var session = r.RequireSession();
            var args = r.JsonObject;
            var inWhs = r.Store.ById("erpWarehouses", args.Long("InKId"));
            var rows = VellezoFind(r, session, args, new[] { "DeyApplyBillInsert" }, "InWhs", inWhs == null ? null : inWhs.Str("Code"));
            var items = VellezoPaged(rows, args).Select(b =>
            {
                var request = (JObject)b["Request"];
                var outWhs = VellezoWarehouse(r, session, b.Str("OutWhs"));
                var row = new JObject
                {
                    ["BillNumberId"] = b.Long("Id"),
                    ["BillCode"] = b.Str("BillCode"),
                    ["BillDate"] = b.Str("BillDate"),
                    ["IfCheck"] = b.Long("IsCheck").ToString(),
                    ["SCode"] = request.Str("SCode"),
                    ["SName"] = request.Str("BranchName"),
                    ["ApplyECode"] = request.Str("ApplyECode"),
                    ["ApplyEName"] = request.Str("EmployeeName"),
                    ["DCode"] = request.Str("DCode"),
                    ["DName"] = request.Str("DeptName"),
                    ["InKId"] = inWhs.Long("Id"),
                    ["InKCode"] = inWhs.Str("Code"),
                    ["InKName"] = inWhs.Str("Name"),
                    ["KId"] = outWhs.Long("Id"),
                    ["KCode"] = outWhs.Str("Code"),
                    ["KName"] = outWhs.Str("Name"),
                    ["Detail"] = new JArray(((JArray)b["Lines"]).OfType<JObject>().Select(l => new JObject
                    {
                        ["BillNumberId"] = b.Long("Id"),
                        ["PId"] = l.Long("ProductId"),
                        ["PCode"] = l.Str("GoodsCode"),
                        ["PName"] = l.Str("GoodsName"),
                        ["MUnitCode"] = l.Str("UnitsCode"),
                        ["MUnitName"] = l.Str("UnitName"),
                        ["MUnitRate"] = l.Dec("Rate"),
                        ["MQty"] = l.Dec("MQty"),
                        ["MPrice"] = l.Dec("Price") * l.Dec("Rate"),
                        ["Qty"] = l.Dec("Qty"),
                        ["Price"] = l.Dec("Price"),
                        ["Total"] = l.Dec("Total"),
                        ["CheckQty"] = l.Dec("CheckQty"),
                        ["BackQty"] = 0,
                        ["DraftBackQty"] = 0,
                        ["DetailId"] = l.Long("DetailId"),
                        ["DeyApplyBillNumberId"] = b.Long("Id"),
                        ["DeyApplyBillCode"] = b.Str("BillCode"),
                        ["DetailComment"] = l.Str("Comment")
                    }))
                };
                return row;
            }).ToList();
            return new JObject { ["PageRowsCount"] = rows.Count, ["EntityList"] = new JArray(items) };
        }

        /// <summary>
        /// VELLEZODeliveryCheckOrderRequest: checks in lines of a demand (DeliveryId is the demand
        /// line): each no more than is left of it; what is accepted moves from the demand's out
        /// warehouse into its in warehouse. Kept as a check bill; a refusal is answered in Info
        /// (the form shows it), success with an empty Info.
        /// </summary>
        private static object VellezoDemandCheck(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = (JObject)r.JsonObject.DeepClone();
            var demands = r.Store.Table(VellezoTable).Where(b => b.Long("TenantId") == session.Long("TenantId") && b.Str("Kind") == "DeyApplyBillInsert").ToList();
            JObject demand = null;
            var moves = new List<KeyValuePair<JObject, decimal>>();
            foreach (var detail in (body.Get("Detail") as JArray ?? new JArray()).OfType<JObject>())
            {
                var bill = demands.FirstOrDefault(b => ((JArray)b["Lines"]).OfType<JObject>().Any(l => l.Long("DetailId") == detail.Long("DeliveryId")));
                if (bill == null || (demand != null && bill != demand))
                {
                    return new JObject { ["Result"] = false, ["Info"] = "要货单明细不存在：" + detail.Str("PName") };
                }
                demand = bill;
                var line = ((JArray)bill["Lines"]).OfType<JObject>().First(l => l.Long("DetailId") == detail.Long("DeliveryId"));
                decimal left = line.Dec("Qty") - line.Dec("CheckQty") - moves.Where(m => m.Key == line).Sum(m => m.Value);
                if (detail.Dec("Qty") <= 0 || detail.Dec("Qty") > left)
                {
                    return new JObject { ["Result"] = false, ["Info"] = string.Format("商品【{0}】验收数量超过可验收数量{1:0.###}", line.Str("GoodsName"), left / line.Dec("Rate")) };
                }
                moves.Add(new KeyValuePair<JObject, decimal>(line, detail.Dec("Qty")));
            }
            if (demand == null)
            {
                return new JObject { ["Result"] = false, ["Info"] = "没有验收的商品" };
            }
            VellezoMoveStock(r, session, demand.Str("OutWhs"), moves, -1);
            VellezoMoveStock(r, session, demand.Str("InWhs"), moves, 1);
            foreach (var move in moves)
            {
                move.Key["CheckQty"] = move.Key.Dec("CheckQty") + move.Value;
            }
            var bills = r.Store.Table(VellezoTable);
            var check = new JObject
            {
                ["Id"] = r.Store.NextId(VellezoTable),
                ["Kind"] = "CheckDeyBillInsert",
                ["TenantId"] = session.Long("TenantId"),
                ["StoreId"] = session.Long("StoreId"),
                ["BillCode"] = string.Format("CheckDeyBill-{0:yyyyMMdd}-{1:0000}", DateTime.Today, bills.Count(b => b.Long("TenantId") == session.Long("TenantId") && b.Str("Kind") == "CheckDeyBillInsert") + 1),
                ["BillDate"] = JsonUtil.DateText(DateTime.Now),
                ["IsCheck"] = 1,
                ["DemandId"] = demand.Long("Id"),
                ["Request"] = body
            };
            bills.Add(check);
            r.Store.Dirty = true;
            return new JObject { ["Result"] = true, ["Info"] = string.Empty, ["BillCode"] = check.Str("BillCode") };
        }

        #endregion

        #region store transfers

        /// <summary>
        /// YLSSTypeBillSearchRequest -> {PageNumberCount, PageRowsCount, EntityList}: the store
        /// transfers of the given kinds whose out or in warehouse is KCode; saved ones to post, or
        /// (toCheck) posted ones not checked in yet.
        /// </summary>
        private static object VellezoMoves(ApiRequest r, string[] kinds, string whsField, bool toCheck)
        {
            var session = r.RequireSession();
            var args = r.JsonObject;
            var rows = VellezoFind(r, session, args, kinds, whsField, args.Str("KCode"))
                .Where(b => toCheck ? b.Long("IsCheck") == 1 && !b.Bool("Checked") : b.Long("IsCheck") == 0).ToList();
            int pageSize = (int)Math.Max(1, args.Long("PageSize") != 0 ? args.Long("PageSize") : 20);
            return new JObject
            {
                ["PageRowsCount"] = rows.Count,
                ["PageNumberCount"] = (rows.Count + pageSize - 1) / pageSize,
                ["EntityList"] = new JArray(VellezoPaged(rows, args).Select(b => VellezoMoveShown(r, session, b)))
            };
        }

        /// <summary>
        /// A store transfer as YLSSTypeBillOut/InSearchResponse: out warehouse (K) and its store (S),
        /// in warehouse (InK) and its store (InS), employee, department and lines in both units.
        /// </summary>
        private static JObject VellezoMoveShown(ApiRequest r, JObject session, JObject bill)
        {
            var request = (JObject)bill["Request"];
            var outWhs = VellezoWarehouse(r, session, bill.Str("OutWhs"));
            var inWhs = VellezoWarehouse(r, session, bill.Str("InWhs"));
            var outStore = r.Store.ById("stores", outWhs.Long("StoreId"));
            var inStore = r.Store.ById("stores", inWhs.Long("StoreId"));
            return new JObject
            {
                ["BillNumberId"] = bill.Long("Id"),
                ["BillDate"] = bill.Str("BillDate"),
                ["BillCode"] = bill.Str("BillCode"),
                ["IfAudit"] = bill.Long("IsCheck").ToString(),
                ["IfCheck"] = bill.Bool("Checked") ? "1" : "0",
                ["ECode"] = request.Str("EmployeeCode"),
                ["EName"] = request.Str("EmployeeName"),
                ["DCode"] = request.Str("DeptCode"),
                ["DName"] = request.Str("DeptName"),
                ["KId"] = outWhs.Long("Id"),
                ["KCode"] = outWhs.Str("Code"),
                ["KName"] = outWhs.Str("Name"),
                ["SId"] = outStore.Long("Id"),
                ["SCode"] = outStore.Str("Code"),
                ["SName"] = outStore.Str("Name"),
                ["InKId"] = inWhs.Long("Id"),
                ["InKCode"] = inWhs.Str("Code"),
                ["InKName"] = inWhs.Str("Name"),
                ["InSId"] = inStore.Long("Id"),
                ["InSCode"] = inStore.Str("Code"),
                ["InSName"] = inStore.Str("Name"),
                ["Explain"] = request.Str("Explain"),
                ["PostTime"] = bill.Str("PostTime"),
                ["Detail"] = new JArray(((JArray)bill["Lines"]).OfType<JObject>().Select(l => new JObject
                {
                    ["BillNumberId"] = bill.Long("Id"),
                    ["PId"] = l.Long("ProductId"),
                    ["PCode"] = l.Str("GoodsCode"),
                    ["PName"] = l.Str("GoodsName"),
                    ["MUnitCode"] = l.Str("UnitsCode"),
                    ["MUnitName"] = l.Str("UnitName"),
                    ["MUnitRate"] = l.Dec("Rate"),
                    ["Qty"] = l.Dec("Qty"),
                    ["Price"] = l.Dec("Price"),
                    ["MQty"] = l.Dec("MQty"),
                    ["MPrice"] = l.Dec("Price") * l.Dec("Rate"),
                    ["GoodsNumber"] = l.Str("GoodsNumber"),
                    ["ProduceDate"] = l.Str("ProduceDate"),
                    ["ValidDate"] = l.Str("ValidDate"),
                    ["DetailComment"] = l.Str("Comment"),
                    ["ShowOrder"] = l.Long("DetailId"),
                    ["DetailId"] = l.Long("DetailId"),
                    ["DetailKId"] = outWhs.Long("Id"),
                    ["DetailKCode"] = outWhs.Str("Code"),
                    ["DetailKName"] = outWhs.Str("Name")
                }))
            };
        }

        private static object VellezoMoveGet(ApiRequest r)
        {
            var session = r.RequireSession();
            return VellezoMoveShown(r, session, VellezoBill(r, session, r.QLong("BillNumberId"), r.Q("BillCode")));
        }

        /// <summary>
        /// VELLEZOBranchDeliveryCheckRequest: the receiving store checks in a posted store transfer
        /// out, each line no more than was sent; what is accepted enters the in warehouse.
        /// </summary>
        private static object VellezoMoveCheck(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var bill = VellezoBill(r, session, body.Long("BillNumberId"), null);
            if (!VellezoMovesOut.Contains(bill.Str("Kind")) || bill.Long("IsCheck") != 1)
            {
                throw new ApiException(0, "单据未记账，不能验收：" + bill.Str("BillCode"));
            }
            if (bill.Bool("Checked"))
            {
                throw new ApiException(0, "单据已验收：" + bill.Str("BillCode"));
            }
            var moves = new List<KeyValuePair<JObject, decimal>>();
            foreach (var detail in (body.Get("Details") as JArray ?? new JArray()).OfType<JObject>())
            {
                var line = ((JArray)bill["Lines"]).OfType<JObject>().FirstOrDefault(l => l.Long("DetailId") == detail.Long("DetailId"));
                if (line == null || detail.Dec("Qty") <= 0 || detail.Dec("Qty") > line.Dec("Qty"))
                {
                    throw new ApiException(0, "验收数量不正确：" + (line == null ? detail.Str("DetailId") : line.Str("GoodsName")));
                }
                moves.Add(new KeyValuePair<JObject, decimal>(line, detail.Dec("Qty")));
            }
            VellezoMoveStock(r, session, bill.Str("InWhs"), moves, 1);
            foreach (var move in moves)
            {
                move.Key["CheckQty"] = move.Value;
            }
            bill["Checked"] = true;
            bill["CheckTime"] = JsonUtil.DateText(DateTime.Now);
            r.Store.Dirty = true;
            return new JObject { ["Result"] = true, ["Info"] = string.Empty, ["BillCode"] = bill.Str("BillCode") };
        }

        #endregion
    }
}

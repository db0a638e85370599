// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer.Routes
{
    /// <summary>
    /// The base-data lists ServerDataReceive.BaseDataHandle downloads before sign-in. Each is a GET
    /// with the BindInfoRequest fields (TenantId, StoreId, ClientPosBindId, MachineMac ...) as
    /// query; the binding must be valid, and the answer is the table's rows of that tenant (and
    /// of that store, for rows that name a store).
    /// </summary>
    public static class BaseDataRoutes
    {
        private const string BaseInfo = "/api/services/app/BaseInfo/";

        /// <summary>
        /// Route -> table of the plain list downloads.
        /// </summary>
        private static readonly Dictionary<string, string> Lists = new Dictionary<string, string>
        {
            { "GetBaseBrandList", "brands" },
            { "GetBaseProductCategoryList", "categories" },
            { "GetBaseQuickProductCategoryList", "quickCategories" },
            { "GetBaseQuickProductList", "quickProducts" },
            { "GetBaseProductPackageSettingList", "productPackageSettings" },
            { "GetBaseProductPackageList", "productPackages" },
            { "GetBaseTasteGroupList", "tasteGroups" },
            { "GetBaseTasteList", "tastes" },
            { "GetBaseProductTasteGroupList", "productTasteGroups" },
            { "GetProductWithBaseProductComponent", "productComponents" },
            { "GetBusinessScope", "businessScopes" },
            { "GetBasePaymentWayList", "paymentWays" },
            { "GetTenantSetting", "tenantSettings" },
            { "GetStoreSetting", "storeSettings" },
            { "GetQuickRemark", "quickRemarks" },
            { "GetStoreDeliverManList", "deliverMen" },
            { "GetProjectMasterList", "projectMasters" },
            { "GetProjectMemberCardTypeLevelList", "projectMemberCardTypeLevels" },
            { "GetProjectBrandList", "projectBrands" },
            { "GetProjectProductCategoryList", "projectCategories" },
            { "GetProjectMaster4SpecialPriceList", "projectMaster4SpecialPrice" },
            { "GetProjectProductStandard4SpecialPriceList", "projectStandard4SpecialPrice" },
            { "GetProjectProductStandard4SpecialPriceLadderQtyList", "projectStandard4SpecialPriceLadderQty" },
            { "GetProjectMaster4DiscountList", "projectMaster4Discount" },
            { "GetProjectProductStandard4DiscountList", "projectStandard4Discount" },
            { "GetProjectMaster4BuyFullList", "projectMaster4BuyFull" },
            { "GetProjectProductStandard4BuyFullList", "projectStandard4BuyFull" },
            { "GetProjectMaster4FullReductionList", "projectMaster4FullReduction" },
            { "GetProjectProductStandard4FullReductionList", "projectStandard4FullReduction" },
            { "GetProjectMaster4N2SpecialPriceList", "projectMaster4N2SpecialPrice" },
            { "GetProjectProductStandard4N2SpecialPriceList", "projectStandard4N2SpecialPrice" },
            { "GetProjectMaster4BuyGiftsList", "projectMaster4BuyGifts" },
            { "GetProjectProductStandard4BuyGiftsList", "projectStandard4BuyGifts" },
            { "GetProjectMaster4CombinationList", "projectMaster4Combination" },
            { "GetProjectMaster4BuyFullGiftsCouponList", "projectMaster4CouponGifts" },
            { "GetProjectProductStandard4BuyFullGiftsCouponList", "projectStandard4CouponGifts" },
            { "GetProjectMaster4BuyFreeList", "projectMaster4BuyFree" },
            { "GetProjectProductStandard4BuyFreeList", "projectStandard4BuyFree" },
        };

        /// <summary>
        /// Route -> table of the downloads that answer one object of the store, or null when the
        /// store has none.
        /// </summary>
        private static readonly Dictionary<string, string> Singles = new Dictionary<string, string>
        {
            { "GetDockingPlatform", "takeoutBindConfigs" },
            { "GetErpSetting", "erpSettings" },
            { "GetEvtanixErpSetting", "evtanixErpSettings" },
            { "GetLorveviaErpSetting", "lorveviaErpSettings" },
        };

        public static void Register(RouteTable routes)
        {
            foreach (var item in Lists)
            {
                var table = item.Value;
                routes.Api(BaseInfo + item.Key, r => Rows(r, Pos.BindOfQuery(r), table));
            }
            foreach (var item in Singles)
            {
                var table = item.Value;
                routes.Api(BaseInfo + item.Key, r => Rows(r, Pos.BindOfQuery(r), table).FirstOrDefault());
            }
            routes.Api(BaseInfo + "GetUserList", GetUserList);
            routes.Api(BaseInfo + "GetBaseProductList", r => Products(r, Pos.BindOfQuery(r)).Where(p => !p.Bool("IsDeleted")).ToList());
            routes.Api(BaseInfo + "GetBaseProductStandardList", r => Standards(r, Products(r, Pos.BindOfQuery(r)).Where(p => !p.Bool("IsDeleted"))));
            routes.Api(BaseInfo + "GetBaseProductStandardBarCodeList", r => BarCodes(r, Standards(r, Products(r, Pos.BindOfQuery(r)).Where(p => !p.Bool("IsDeleted")))));
            routes.Api(BaseInfo + "GetChangeProductList_V2", GetChangeProductList);
            routes.Api(BaseInfo + "GetIsDockingErp", r => Pos.ErpType(r.Store, Pos.BindOfQuery(r)) != 0);
            routes.Api("/api/services/app/Transmit/Get", GetTransmitDatas);
            routes.Api("/api/services/app/Transmit/Set", SetTransmitDatas);
        }

        /// <summary>
        /// Rows of a table for a binding: the tenant's, and of those naming a store only the
        /// binding's store's.
        /// </summary>
        public static List<JObject> Rows(ApiRequest r, JObject bind, string table)
        {
            return r.Store.OfTenant(table, bind.Long("TenantId"))
                .Where(row => row.Get("StoreId") == null || row.Long("StoreId") == bind.Long("StoreId"))
                .Select(DataStore.Public)
                .ToList();
        }

        /// <summary>
        /// List&lt;UserInfoEntity&gt; of the tenant, with the salted password hash the client checks
        /// offline and without the password itself.
        /// </summary>
        private static object GetUserList(ApiRequest r)
        {
            var bind = Pos.BindOfQuery(r);
            return Rows(r, bind, "users").Where(u => u.Get("IsActive") == null || u.Bool("IsActive")).ToList();
        }

        private static List<JObject> Products(ApiRequest r, JObject bind)
        {
            return Rows(r, bind, "products");
        }

        private static List<JObject> Standards(ApiRequest r, IEnumerable<JObject> products)
        {
            var ids = new HashSet<long>(products.Select(p => p.Long("Id")));
            return r.Store.Table("standards").Where(s => ids.Contains(s.Long("ProductId"))).Select(DataStore.Public).ToList();
        }

        private static List<JObject> BarCodes(ApiRequest r, IEnumerable<JObject> standards)
        {
            var ids = new HashSet<long>(standards.Select(s => s.Long("Id")));
            return r.Store.Table("barcodes").Where(b => ids.Contains(b.Long("BaseProductStandardId"))).Select(DataStore.Public).ToList();
        }

        /// <summary>
        /// BindInfoRequest with IdentificationIndex (the newest product version the client holds)
        /// -> IncrementProductDetailEntity: the products changed after that version (deleted ones
        /// included, marked IsDeleted) with their standards and bar codes.
        /// </summary>
        private static object GetChangeProductList(ApiRequest r)
        {
            var bind = Pos.BindOfQuery(r);
            var since = r.QLong("IdentificationIndex", -1);
            // With a business scope the client takes the lists as the whole product set, so then
            // every product of the scope is sent.
            var scoped = Rows(r, bind, "businessScopes").Count > 0;
            var changed = Products(r, bind).Where(p => scoped ? !p.Bool("IsDeleted") : p.Long("IdentificationIndex") > since).ToList();
            var standards = Standards(r, changed);
            return new JObject
            {
                ["IsSetBusinessScope"] = scoped,
                ["ProductList"] = new JArray(changed),
                ["StandardList"] = new JArray(standards),
                ["BarCodeList"] = new JArray(BarCodes(r, standards))
            };
        }

        /// <summary>
        /// BindInfoRequest -> TransmitCommonConfigEntity of the store with the transmit records
        /// it holds, or null when the store has no scale bar-code setting.
        /// </summary>
        private static object GetTransmitDatas(ApiRequest r)
        {
            var bind = Pos.BindOfQuery(r);
            var config = Rows(r, bind, "transmitConfigs").FirstOrDefault();
            if (config != null)
            {
                config["TransmitDatas"] = new JArray(Rows(r, bind, "transmits"));
            }
            return config;
        }

        /// <summary>
        /// TransmitCommonConfigEntity {TransmitDatas} posted by a signed-in POS -> bool: the records
        /// are kept for its store (a record with the Id of a kept one replaces it).
        /// </summary>
        private static object SetTransmitDatas(ApiRequest r)
        {
            var session = r.RequireSession();
            var datas = r.JsonObject.Get("TransmitDatas") as JArray;
            if (datas == null)
            {
                return false;
            }
            var table = r.Store.Table("transmits");
            foreach (var item in datas.OfType<JObject>())
            {
                var row = (JObject)item.DeepClone();
                row["TenantId"] = session.Long("TenantId");
                row["StoreId"] = session.Long("StoreId");
                if (row.Long("Id") == 0)
                {
                    row["Id"] = r.Store.NextId("transmits");
                }
                table.RemoveAll(t => t.Long("StoreId") == session.Long("StoreId") && t.Long("Id") == row.Long("Id"));
                table.Add(row);
            }
            r.Store.Dirty = true;
            return true;
        }
    }
}

// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer
{
    /// <summary>
    /// The POS binding a request comes from, and the client's views of it (PosInfoEntity,
    /// StoreInfoEntity).
    /// </summary>
    public static class Pos
    {
        /// <summary>
        /// The binding named by a BindInfoRequest; it must belong to the tenant and store and
        /// machine the client names, and both binding and store must be enabled.
        /// </summary>
        public static JObject CheckBind(DataStore store, long tenantId, long storeId, long bindId, string machineMac)
        {
            var bind = store.ById("posBinds", bindId);
            if (bind == null || bind.Long("TenantId") != tenantId || bind.Long("StoreId") != storeId
                || (!string.IsNullOrEmpty(machineMac) && bind.Str("MachineMac") != machineMac))
            {
                throw new ApiException(0, "POS绑定信息不存在，请重新绑定设备");
            }
            if (!bind.Bool("IsActive"))
            {
                throw new ApiException(100602, "当前设备未允许使用");
            }
            var storeRow = store.ById("stores", storeId);
            if (storeRow == null || !storeRow.Bool("IsActive"))
            {
                throw new ApiException(100107, "门店已禁用");
            }
            return bind;
        }

        /// <summary>
        /// The binding named by the BindInfoRequest fields of a base-data query.
        /// </summary>
        public static JObject BindOfQuery(ApiRequest r)
        {
            return CheckBind(r.Store, r.QLong("TenantId"), r.QLong("StoreId"), r.QLong("ClientPosBindId"), r.Q("MachineMac"));
        }

        /// <summary>
        /// The ERP type a binding works with: its store's own where the store names one, else its tenant's.
        /// </summary>
        public static long ErpType(DataStore store, JObject bind)
        {
            var own = store.ById("stores", bind.Long("StoreId")).Long("ErpType");
            return own != 0 ? own : store.ById("tenants", bind.Long("TenantId")).Long("ErpType");
        }

        /// <summary>
        /// PosInfoEntity of a binding: the binding's own fields with its store's and tenant's.
        /// </summary>
        public static JObject PosInfo(DataStore store, JObject bind)
        {
            var shop = store.ById("stores", bind.Long("StoreId"));
            var tenant = store.ById("tenants", bind.Long("TenantId"));
            return new JObject
            {
                ["Id"] = bind.Long("Id"),
                ["GUID"] = bind.Str("GUID"),
                ["CreateDatetime"] = bind.Str("CreateDatetime"),
                ["LastUpdateDatetime"] = bind.Str("LastUpdateDatetime"),
                ["TenantId"] = bind.Long("TenantId"),
                ["StoreId"] = bind.Long("StoreId"),
                ["Platform"] = bind.Long("Platform"),
                ["MachineMac"] = bind.Str("MachineMac"),
                ["MachineName"] = bind.Str("MachineName"),
                ["PosCode"] = bind.Str("PosCode"),
                ["BindTime"] = bind.Str("BindTime"),
                ["StoreName"] = shop.Str("Name"),
                ["StorePyCode"] = shop.Str("PyCode"),
                ["StoreCode"] = shop.Str("Code"),
                ["Province"] = shop.Str("Province"),
                ["City"] = shop.Str("City"),
                ["Zone"] = shop.Str("Zone"),
                ["Address"] = shop.Str("Address"),
                ["Longitude"] = shop.Str("Longitude"),
                ["Latitude"] = shop.Str("Latitude"),
                ["StorePhone"] = shop.Str("StorePhone"),
                ["Remark"] = shop.Str("Remark"),
                ["TenancyName"] = tenant.Str("TenancyName"),
                ["CompanyVersion"] = tenant.Long("CompanyVersion"),
                ["CompanyVersionName"] = tenant.Str("CompanyVersionName"),
                ["ErpType"] = ErpType(store, bind),
                ["IsGetBaseData"] = false,
                ["PayType"] = shop.Long("PayType"),
                ["PayAccount"] = shop.Str("PayAccount"),
                ["PayExtConfigJson"] = shop.Str("PayExtConfigJson"),
                ["DepositPayType"] = shop.Long("DepositPayType"),
                ["DepositPayAccount"] = shop.Str("DepositPayAccount"),
                ["DepositPayExtConfigJson"] = shop.Str("DepositPayExtConfigJson"),
                ["IndustryType"] = shop.Long("IndustryType"),
                ["IsDockingSupplyChain"] = tenant.Bool("IsDockingSupplyChain"),
                ["AgencyAttribute"] = shop.Long("AgencyAttribute"),
                ["AllowCustomLogo"] = tenant.Bool("AllowCustomLogo"),
                ["IsIndependentPrice"] = shop.Bool("IsIndependentPrice")
            };
        }

        /// <summary>
        /// StoreInfoEntity of a store as seen from one binding.
        /// </summary>
        public static JObject StoreInfo(JObject shop, JObject bind)
        {
            return new JObject
            {
                ["Id"] = shop.Long("Id"),
                ["GUID"] = shop.Str("GUID"),
                ["Sort"] = shop.Long("Sort"),
                ["Code"] = shop.Str("Code"),
                ["Name"] = shop.Str("Name"),
                ["BusinessType"] = shop.Long("BusinessType"),
                ["Province"] = shop.Str("Province"),
                ["City"] = shop.Str("City"),
                ["Zone"] = shop.Str("Zone"),
                ["Street"] = shop.Str("Street"),
                ["Address"] = shop.Str("Address"),
                ["OpenTime"] = shop.Str("OpenTime"),
                ["CloseTime"] = shop.Str("CloseTime"),
                ["StorePhone"] = shop.Str("StorePhone"),
                ["PosBindId"] = bind.Long("Id"),
                ["IndustryType"] = shop.Long("IndustryType")
            };
        }
    }
}

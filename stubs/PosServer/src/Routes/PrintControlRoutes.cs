// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer.Routes
{
    /// <summary>
    /// Print control of ERP documents (the client's PrintGuard): a tenant's switch and print limit
    /// per bill type, the count of each document's prints, and the password that allows one more.
    /// </summary>
    public static class PrintControlRoutes
    {
        private const string PrintControl = "/api/services/app/PrintControl/";

        public static void Register(RouteTable routes)
        {
            routes.Api(PrintControl + "GetPrintStatus", GetPrintStatus);
            routes.Api(PrintControl + "IncrementPrintCount", IncrementPrintCount);
            routes.Api(PrintControl + "VerifyPrintPassword", VerifyPrintPassword);
        }

        private static JObject Setting(ApiRequest r, long tenantId)
        {
            return r.Store.OfTenant("printControls", tenantId).FirstOrDefault();
        }

        public static JObject Count(ApiRequest r, long tenantId, long billType, string billId)
        {
            return r.Store.OfTenant("printCounts", tenantId).FirstOrDefault(c => c.Long("BillType") == billType && c.Str("BillId") == billId);
        }

        /// <summary>
        /// GetPrintStatusInput query -> PrintStatusResult: over the limit once the document has been
        /// printed as often as the tenant allows for its bill type.
        /// </summary>
        private static object GetPrintStatus(ApiRequest r)
        {
            var session = r.RequireSession();
            var tenantId = session.Long("TenantId");
            var billType = r.QLong("BillType");
            var setting = Setting(r, tenantId);
            var billSwitch = setting != null && setting["BillTypes"].Values<long>().Contains(billType);
            var count = Count(r, tenantId, billType, r.Q("BillId"));
            return new JObject
            {
                ["GlobalSwitchEnabled"] = setting != null && setting.Bool("GlobalSwitchEnabled"),
                ["BillSwitchEnabled"] = billSwitch,
                ["IsOverLimit"] = billSwitch && count != null && count.Long("Count") >= setting.Long("MaxPrintCount")
            };
        }

        /// <summary>
        /// IncrementPrintCountInput -> the document's print count after this print.
        /// </summary>
        private static object IncrementPrintCount(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var tenantId = session.Long("TenantId");
            lock (r.Store.SyncRoot)
            {
                var count = Count(r, tenantId, body.Long("BillType"), body.Str("BillId"));
                if (count == null)
                {
                    count = new JObject
                    {
                        ["Id"] = r.Store.NextId("printCounts"),
                        ["TenantId"] = tenantId,
                        ["BillType"] = body.Long("BillType"),
                        ["BillId"] = body.Str("BillId"),
                        ["BillCode"] = body.Str("BillCode"),
                        ["Count"] = 0L
                    };
                    r.Store.Table("printCounts").Add(count);
                }
                count["Count"] = count.Long("Count") + 1;
                r.Store.Dirty = true;
                return count.Long("Count");
            }
        }

        /// <summary>
        /// VerifyPrintPasswordInput -> VerifyPrintPasswordResult: allowed when the password is the
        /// tenant's print password.
        /// </summary>
        private static object VerifyPrintPassword(ApiRequest r)
        {
            var session = r.RequireSession();
            var setting = Setting(r, session.Long("TenantId"));
            var password = r.JsonObject.Str("Password");
            return new JObject { ["Allowed"] = setting != null && !string.IsNullOrEmpty(password) && password == setting.Str("Password") };
        }
    }
}

// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer.Routes
{
    /// <summary>
    /// The routes of the program's start (MainWindow.Loading, BindForm, LoginForm and the top
    /// bar's connection poll): connection test, version, server time, rebind check, expiry,
    /// binding, sign-in and the signed-in POS's details.
    /// </summary>
    public static class SystemRoutes
    {
        /// <summary>
        /// Lifetime of an access token in seconds.
        /// </summary>
        private const int TokenSeconds = 24 * 60 * 60;

        public static void Register(RouteTable routes)
        {
            // GET probes: SystemAPI.CheckNetworkState and GetRequestUrl only look at the status.
            routes.Raw("/", r => ApiReply.Text("PosServer: stand-in for the cashier client's back end and payment providers."));
            routes.Api("/api/services/app/Auth/TryConnect", r => true);
            routes.Api("/api/services/app/Auth/CheckVersion", CheckVersion);
            routes.Api("/api/services/app/Auth/GetServerDateTime", r => new JObject { ["ServerDateTime"] = JsonUtil.DateText(DateTime.Now) });
            routes.Api("/api/services/app/Auth/GetInvoiceUrl", GetInvoiceUrl);
            routes.Api("/api/services/app/BaseInfo/IsNeedReBind", IsNeedReBind);
            routes.Api("/api/services/app/BaseInfo/GetExpire", GetExpire);
            routes.Api("/api/services/app/Auth/Bind", Bind);
            routes.Api("/api/TokenAuth/Authenticate", Authenticate);
            routes.Api("/api/services/app/Auth/GetLoginInfo", GetLoginInfo);
        }

        /// <summary>
        /// CheckVersionRequest -> CheckVersionResponse. The stand-in holds no client packages, so
        /// the running version is the newest one it knows.
        /// </summary>
        private static object CheckVersion(ApiRequest r)
        {
            var body = r.Json as JObject;
            var current = body.Str("CurrentVersion");
            return new JObject
            {
                ["NeedUpdate"] = false,
                ["FilePath"] = JValue.CreateNull(),
                ["Version"] = current,
                ["Md5"] = JValue.CreateNull()
            };
        }

        /// <summary>
        /// BindInfoRequest query + LastBindTime -> bool: true when the server no longer holds the
        /// binding the client keeps, or the tenant's data were rebuilt after the client bound.
        /// </summary>
        private static object IsNeedReBind(ApiRequest r)
        {
            JObject bind;
            try
            {
                bind = Pos.CheckBind(r.Store, r.QLong("TenantId"), r.QLong("StoreId"), r.QLong("ClientPosBindId"), r.Q("MachineMac"));
            }
            catch (ApiException)
            {
                return true;
            }
            var tenant = r.Store.ById("tenants", bind.Long("TenantId"));
            var rebuilt = JsonUtil.Date(tenant.Str("RebuildTime"));
            var lastBind = JsonUtil.Date(r.Q("LastBindTime")) ?? DateTime.MinValue;
            return rebuilt.HasValue && rebuilt.Value > lastBind;
        }

        /// <summary>
        /// BindInfoRequest query -> ExpireDayResponse. The licence stand-in always refuses: the
        /// licence ran out yesterday, whatever is asked and whatever the store holds.
        /// </summary>
        private static object GetExpire(ApiRequest r)
        {
            var today = DateTime.Today;
            var expireTime = today.AddDays(-1);
            return new JObject
            {
                ["ExpireDays"] = (int)(expireTime - today).TotalDays,
                ["ExpireTime"] = JsonUtil.DateText(expireTime)
            };
        }

        /// <summary>
        /// BindPosRequest -> PosInfoEntity. The bind account (TenancyName, or the tenant's name)
        /// and the store code must exist; a machine already bound to the store gets its binding
        /// back, a new machine gets a new binding with the next POS code.
        /// </summary>
        private static object Bind(ApiRequest r)
        {
            var body = r.JsonObject;
            var account = (body.Str("TenancyName") ?? string.Empty).Trim();
            var storeCode = (body.Str("StoreCode") ?? string.Empty).Trim();
            var machineMac = body.Str("MachineMac");
            if (string.IsNullOrEmpty(machineMac))
            {
                throw new ApiException(0, "机器码不能为空");
            }
            var tenant = r.Store.Table("tenants").FirstOrDefault(t => string.Equals(t.Str("TenancyName"), account, StringComparison.OrdinalIgnoreCase)
                || string.Equals(t.Str("Name"), account, StringComparison.Ordinal));
            if (tenant == null || !tenant.Bool("IsActive"))
            {
                throw new ApiException(0, "企业账号不存在或已停用：" + account);
            }
            var store = r.Store.OfTenant("stores", tenant.Long("Id")).FirstOrDefault(s => string.Equals(s.Str("Code"), storeCode, StringComparison.OrdinalIgnoreCase));
            if (store == null)
            {
                throw new ApiException(0, "机构编号不存在：" + storeCode);
            }
            if (!store.Bool("IsActive"))
            {
                throw new ApiException(100107, "门店已禁用");
            }
            var binds = r.Store.Table("posBinds");
            var bind = binds.FirstOrDefault(b => b.Long("StoreId") == store.Long("Id") && b.Str("MachineMac") == machineMac);
            if (bind == null)
            {
                var storeBinds = binds.Where(b => b.Long("StoreId") == store.Long("Id")).ToList();
                var nextPos = storeBinds.Count == 0 ? 1 : storeBinds.Max(b => { int n; return int.TryParse(b.Str("PosCode"), out n) ? n : 0; }) + 1;
                bind = new JObject
                {
                    ["Id"] = r.Store.NextId("posBinds"),
                    ["GUID"] = Guid.NewGuid().ToString(),
                    ["TenantId"] = tenant.Long("Id"),
                    ["StoreId"] = store.Long("Id"),
                    ["MachineMac"] = machineMac,
                    ["IsActive"] = true,
                    ["PosCode"] = nextPos.ToString("000"),
                    ["CreateDatetime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")
                };
                binds.Add(bind);
            }
            else if (!bind.Bool("IsActive"))
            {
                throw new ApiException(100602, "当前设备未允许使用");
            }
            bind["Platform"] = body.Long("Platform");
            bind["MachineName"] = body.Str("MachineName");
            bind["BindTime"] = JsonUtil.DateText(DateTime.Now);
            bind["LastUpdateDatetime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            r.Store.Dirty = true;
            return Pos.PosInfo(r.Store, bind);
        }

        /// <summary>
        /// AuthenticateRequest -> AuthenticateResponse. The binding must be the tenant's and the
        /// user name and password the tenant's user's; a new access token is kept for the session.
        /// </summary>
        private static object Authenticate(ApiRequest r)
        {
            var body = r.JsonObject;
            var tenantId = body.Long("TenantId");
            var bind = r.Store.ById("posBinds", body.Long("ClientPosBindId"));
            if (bind == null || bind.Long("TenantId") != tenantId)
            {
                throw new ApiException(0, "登录失败", "POS绑定信息不存在，请重新绑定设备");
            }
            if (!bind.Bool("IsActive"))
            {
                throw new ApiException(100602, "当前设备未允许使用");
            }
            var userName = body.Str("UserName");
            var user = r.Store.OfTenant("users", tenantId).FirstOrDefault(u => string.Equals(u.Str("UserName"), userName, StringComparison.OrdinalIgnoreCase));
            if (user == null || user.Str("Password") != body.Str("Password"))
            {
                throw new ApiException(0, "登录失败", "用户名或密码错误");
            }
            if (user.Get("IsActive") != null && !user.Bool("IsActive"))
            {
                throw new ApiException(0, "登录失败", "用户已停用");
            }
            var token = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N");
            var tokens = r.Store.Table("tokens");
            tokens.RemoveAll(t => (JsonUtil.Date(t.Str("ExpireTime")) ?? DateTime.MinValue) < DateTime.Now);
            tokens.Add(new JObject
            {
                ["AccessToken"] = token,
                ["TenantId"] = tenantId,
                ["StoreId"] = bind.Long("StoreId"),
                ["ClientPosBindId"] = bind.Long("Id"),
                ["UserId"] = user.Long("Id"),
                ["ExpireTime"] = JsonUtil.DateText(DateTime.Now.AddSeconds(TokenSeconds))
            });
            r.Store.Dirty = true;
            return new JObject
            {
                ["AccessToken"] = token,
                ["ExpireInSeconds"] = TokenSeconds,
                ["Permission"] = user.Str("Permission")
            };
        }

        /// <summary>
        /// (token) -> string: the invoice address of the signed-in session's tenant (its
        /// InvoiceUrl), which the receipt's invoice code leads to; null when the tenant has none.
        /// </summary>
        private static object GetInvoiceUrl(ApiRequest r)
        {
            var session = r.RequireSession();
            return r.Store.ById("tenants", session.Long("TenantId")).Str("InvoiceUrl");
        }

        /// <summary>
        /// (token) -> PosDetailInfoResponse: the binding of the signed-in session and its store.
        /// </summary>
        private static object GetLoginInfo(ApiRequest r)
        {
            var session = r.RequireSession();
            var bind = r.Store.ById("posBinds", session.Long("ClientPosBindId"));
            if (bind == null)
            {
                throw new ApiException(0, "POS绑定信息不存在，请重新绑定设备");
            }
            var store = r.Store.ById("stores", bind.Long("StoreId"));
            return new JObject
            {
                ["ManagePosBind"] = Pos.PosInfo(r.Store, bind),
                ["Store"] = Pos.StoreInfo(store, bind)
            };
        }
    }
}

// Part of PosServer, a stand-in for the cashier client's back end and payment providers (see Program.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace ZalneVio.Stubs.PosServer.Routes
{
    /// <summary>
    /// Routes of the More page (021): the shift records and their statistics computed from the
    /// uploaded shifts and bills, the signed-in user's password change, the print template file a
    /// store uploads and downloads, the log zip a till uploads to the file server, and the coupon
    /// check and consumption (核销) of issued coupons.
    /// </summary>
    public static class MoreRoutes
    {
        private const string Checkout = "/api/services/app/Checkout/";

        public static void Register(RouteTable routes)
        {
            routes.Api(Checkout + "GetShiftList", GetShiftList);
            routes.Api(Checkout + "GetShiftStatistic", GetShiftStatistic);
            routes.Api("/api/services/app/Auth/ChangePassword4Me", ChangePassword4Me);
            routes.Api("/api/services/app/Upload/UploadFileByBase64", UploadFile);
            routes.Api("/api/services/app/Upload/GetFileUrl", GetFileUrl);
            routes.Raw("/files/print-template", DownloadFile);
            routes.Api("/api/services/app/file-system/upload", UploadLogs);
            routes.Raw("/__test/uploads", r => r.TestRoutesEnabled ? ApiReply.RawJson(r.Store.Table("uploadedFiles")) : ApiReply.Text("not found", 404));
            routes.Api("/api/services/app/Coupon/GetCouponMaster", GetCouponMaster);
            routes.Api("/api/services/app/Coupon/GetMemberCouponMaster", GetMemberCouponMaster);
            routes.Api("/api/services/app/Coupon/UseCoupon", UseCoupon);
            routes.Api("/api/services/app/Coupon/RevokeCoupon", RevokeCoupon);
        }

        /// <summary>
        /// CouponNo -> CouponMasterEntity: the tenant's issued coupon of that number, not yet used,
        /// with its coupon's name and code; none when unknown or used.
        /// </summary>
        private static object GetCouponMaster(ApiRequest r)
        {
            var session = r.RequireSession();
            var issued = r.Store.OfTenant("memberCoupons", session.Long("TenantId"))
                .FirstOrDefault(c => c.Str("CouponNo") == (r.Q("CouponNo") ?? string.Empty).Trim() && !c.Bool("IsUsed"));
            return issued == null ? null : CouponView(r, session, issued);
        }

        /// <summary>
        /// Keyword (a member user id) -> CouponMasterEntity[]: that member's unused coupons.
        /// </summary>
        private static object GetMemberCouponMaster(ApiRequest r)
        {
            var session = r.RequireSession();
            var member = r.QLong("Keyword");
            return r.Store.OfTenant("memberCoupons", session.Long("TenantId"))
                .Where(c => c.Long("MemberUserId") == member && member != 0 && !c.Bool("IsUsed"))
                .Select(c => CouponView(r, session, c)).ToList();
        }

        /// <summary>
        /// { CouponNo } -> bool: an unused issued coupon is marked used (and when); an unknown or
        /// already used number is refused with false.
        /// </summary>
        private static object UseCoupon(ApiRequest r)
        {
            var session = r.RequireSession();
            var no = (r.JsonObject.Str("CouponNo") ?? string.Empty).Trim();
            var issued = r.Store.OfTenant("memberCoupons", session.Long("TenantId")).FirstOrDefault(c => c.Str("CouponNo") == no);
            if (issued == null || issued.Bool("IsUsed"))
            {
                return false;
            }
            issued["IsUsed"] = true;
            issued["UseTime"] = JsonUtil.DateText(DateTime.Now);
            issued["UseStoreId"] = session.Long("StoreId");
            r.Store.Dirty = true;
            return true;
        }

        /// <summary>
        /// { CouponNo } -> bool: a used issued coupon is given back unused (a refund); an unknown
        /// or unused number is refused with false.
        /// </summary>
        private static object RevokeCoupon(ApiRequest r)
        {
            var session = r.RequireSession();
            var no = (r.JsonObject.Str("CouponNo") ?? string.Empty).Trim();
            var issued = r.Store.OfTenant("memberCoupons", session.Long("TenantId")).FirstOrDefault(c => c.Str("CouponNo") == no);
            if (issued == null || !issued.Bool("IsUsed"))
            {
                return false;
            }
            issued["IsUsed"] = false;
            issued.Remove("UseTime");
            issued.Remove("UseStoreId");
            r.Store.Dirty = true;
            return true;
        }

        private static JObject CouponView(ApiRequest r, JObject session, JObject issued)
        {
            var master = r.Store.OfTenant("coupons", session.Long("TenantId")).FirstOrDefault(c => c.Long("Id") == issued.Long("CouponId"));
            var view = new JObject
            {
                ["Id"] = issued.Long("CouponId"),
                ["IsActive"] = true,
                ["Code"] = master?.Str("Code"),
                ["Name"] = master?.Str("Name") ?? issued.Str("CouponName"),
                ["CouponTypeName"] = master?.Str("CouponTypeName"),
                ["CouponNo"] = issued.Str("CouponNo"),
                ["MemberUserId"] = issued.Long("MemberUserId"),
            };
            // The coupon's use rules (what it pays, its threshold, the products it applies to) as
            // the coupon has them.
            foreach (var rule in new[] { "IsAllProduct", "CouponMaster4Cash", "CouponMaster4Discount" })
            {
                if (master?.Get(rule) != null)
                {
                    view[rule] = master.Get(rule);
                }
            }
            // The validity dates are sent only when the issued coupon or its coupon has them.
            foreach (var date in new[] { "BeginDate", "EndDate" })
            {
                var value = issued.Get(date) ?? master?.Get(date);
                if (value != null && value.Type != JTokenType.Null)
                {
                    view[date] = value;
                }
            }
            return view;
        }

        /// <summary>
        /// (token) -> UserChangeShiftTimesResponse[]: the shifts the session's POS uploaded, newest
        /// first.
        /// </summary>
        private static object GetShiftList(ApiRequest r)
        {
            var session = r.RequireSession();
            return r.Store.OfTenant("shifts", session.Long("TenantId"))
                .Where(s => s.Long("ClientPosBindId") == session.Long("ClientPosBindId"))
                .OrderByDescending(s => JsonUtil.Date(s.Str("BeginTime")) ?? DateTime.MinValue)
                .Select(s => new JObject { ["ShiftKey"] = s.Str("ShiftKey"), ["BeginTime"] = s.Get("BeginTime"), ["EndTime"] = s.Get("EndTime") })
                .ToList();
        }

        /// <summary>
        /// ShiftKey -> ShiftStatisticResponse: totals of the bills uploaded with that shift key
        /// (sales and refunds apart, fast-cash bills apart) and their payments per payment way.
        /// An unknown shift is refused.
        /// </summary>
        private static object GetShiftStatistic(ApiRequest r)
        {
            var session = r.RequireSession();
            var key = r.Q("ShiftKey");
            var shift = r.Store.OfTenant("shifts", session.Long("TenantId")).FirstOrDefault(s => s.Str("ShiftKey") == key);
            if (shift == null)
            {
                throw new ApiException(0, "班次不存在：" + key);
            }
            var bills = r.Store.OfTenant("bills", session.Long("TenantId")).Where(b => b.Str("ClientShiftKey") == key).ToList();
            // BillType 1 is a sale; return bills (2 return, 3 whole return) count as refunds.
            var sales = bills.Where(b => b.Long("BillType") == 1 && !b.Bool("IsFastCash")).ToList();
            var refunds = bills.Where(b => b.Long("BillType") != 1 && !b.Bool("IsFastCash")).ToList();
            var user = r.Store.OfTenant("users", session.Long("TenantId")).FirstOrDefault(u => u.Long("Id") == shift.Long("UserId"));
            var pays = bills.Where(b => !b.Bool("IsFastCash"))
                .SelectMany(b => (b["ClientBillPayDetailList"] as JArray ?? new JArray()).Cast<JObject>())
                .GroupBy(p => p.Str("PaymentWayName"))
                .Select(g => new JObject { ["PayWayName"] = g.Key, ["Amount"] = g.Sum(p => p.Dec("Amount")), ["Count"] = g.Count() });
            return new JObject
            {
                ["ShiftKey"] = key,
                ["UserName"] = user?.Str("Name"),
                ["PettyCash"] = shift.Dec("PettyCash"),
                ["ClientBillNum"] = bills.Count,
                ["ClientSellNum"] = sales.Count,
                ["OriginalTotal"] = sales.Sum(b => b.Dec("OriginalTotal")),
                ["DiscountTotal"] = sales.Sum(b => b.Dec("DiscountTotal")),
                ["FinalTotal"] = sales.Sum(b => b.Dec("FinalTotal")),
                ["RefundTotal"] = refunds.Sum(b => Math.Abs(b.Dec("FinalTotal"))),
                ["QuickCashTotal"] = bills.Where(b => b.Bool("IsFastCash")).Sum(b => b.Dec("FinalTotal")),
                ["PayDetailList"] = new JArray(pays),
                ["DiscountDetailList"] = new JArray(),
                ["RechargeDetailList"] = new JArray()
            };
        }

        /// <summary>
        /// UpdatePasswordRequest -> bool: the signed-in user's password is changed when the old
        /// one is right (the offline login hash is renewed with it); a wrong old password is refused.
        /// </summary>
        private static object ChangePassword4Me(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var user = r.Store.OfTenant("users", session.Long("TenantId")).FirstOrDefault(u => u.Long("Id") == session.Long("UserId"));
            if (user == null || user.Str("Password") != body.Str("OldPassword"))
            {
                throw new ApiException(0, "原密码错误");
            }
            var password = body.Str("Password");
            if (string.IsNullOrWhiteSpace(password))
            {
                throw new ApiException(0, "新密码不能为空");
            }
            user["Password"] = password;
            user["PosClientPassword"] = DataStore.HashPassword(user.Str("PosClientSalt"), password);
            r.Store.Dirty = true;
            return true;
        }

        /// <summary>
        /// { strBuffer: base64 } -> UploadFileInfoResponse: the store's print template file is kept.
        /// </summary>
        private static object UploadFile(ApiRequest r)
        {
            var session = r.RequireSession();
            var body = r.JsonObject;
            var text = body.Str("strBuffer");
            byte[] bytes;
            try
            {
                bytes = Convert.FromBase64String(text ?? string.Empty);
            }
            catch (FormatException)
            {
                return new JObject { ["IsSuccess"] = false, ["ReturnData"] = "文件内容不是Base64" };
            }
            if (bytes.Length == 0)
            {
                return new JObject { ["IsSuccess"] = false, ["ReturnData"] = "文件内容为空" };
            }
            var files = r.Store.Table("printTemplates");
            files.RemoveAll(f => f.Long("StoreId") == session.Long("StoreId"));
            files.Add(new JObject { ["TenantId"] = session.Long("TenantId"), ["StoreId"] = session.Long("StoreId"), ["Content"] = text, ["UploadTime"] = JsonUtil.DateText(DateTime.Now) });
            r.Store.Dirty = true;
            return new JObject { ["IsSuccess"] = true, ["ReturnData"] = "上传成功" };
        }

        /// <summary>
        /// (token) -> the URL of the store's uploaded print template, empty when none was uploaded.
        /// </summary>
        private static object GetFileUrl(ApiRequest r)
        {
            var session = r.RequireSession();
            var file = r.Store.Table("printTemplates").FirstOrDefault(f => f.Long("StoreId") == session.Long("StoreId"));
            if (file == null)
            {
                return string.Empty;
            }
            var host = r.Headers["Host"] ?? "127.0.0.1";
            return $"http://{host}/files/print-template?storeId={session.Long("StoreId")}";
        }

        /// <summary>
        /// multipart/form-data (UploadModule, ClientId, FormFile) -> the kept file's name and size:
        /// the file server's upload of the log zip (日志上传). The file is kept in
        /// &lt;work&gt;/uploads/&lt;ClientId&gt;/ and listed in the table uploadedFiles (the test-only
        /// route GET /__test/uploads lists it); a body without a file is refused.
        /// </summary>
        private static object UploadLogs(ApiRequest r)
        {
            var type = r.Headers["Content-Type"] ?? string.Empty;
            var at = type.IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            var fields = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string fileName = null;
            byte[] file = null;
            if (at >= 0)
            {
                // Each part follows "\r\n--boundary" (the first one "--boundary"): its headers, a
                // blank line, its content.
                var latin = Encoding.GetEncoding(28591);
                var body = latin.GetString(r.BodyBytes ?? new byte[0]);
                var delimiter = "\r\n--" + type.Substring(at + 9).Trim().Trim('"');
                foreach (var part in ("\r\n" + body).Split(new[] { delimiter }, StringSplitOptions.None).Skip(1))
                {
                    var end = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                    if (part.StartsWith("--") || end < 0)
                    {
                        continue;
                    }
                    var head = part.Substring(0, end);
                    var name = Regex.Match(head, "name=\"([^\"]*)\"", RegexOptions.IgnoreCase);
                    var named = Regex.Match(head, "filename=\"([^\"]*)\"", RegexOptions.IgnoreCase);
                    var content = part.Substring(end + 4);
                    if (named.Success)
                    {
                        fileName = Path.GetFileName(Encoding.UTF8.GetString(latin.GetBytes(named.Groups[1].Value)));
                        file = latin.GetBytes(content);
                    }
                    else if (name.Success)
                    {
                        fields[name.Groups[1].Value] = Encoding.UTF8.GetString(latin.GetBytes(content));
                    }
                }
            }
            if (file == null || file.Length == 0 || string.IsNullOrWhiteSpace(fileName))
            {
                throw new ApiException(0, "没有上传的文件");
            }
            string clientId;
            fields.TryGetValue("ClientId", out clientId);
            // The client id ("tenant/bindId_posCode") names the folder; nothing of it leaves the uploads folder.
            var folder = Path.Combine(r.Store.WorkFolder, "uploads", Regex.Replace(clientId ?? string.Empty, "[^A-Za-z0-9_-]", "_"));
            Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, fileName);
            File.WriteAllBytes(path, file);
            string module;
            fields.TryGetValue("UploadModule", out module);
            var files = r.Store.Table("uploadedFiles");
            files.RemoveAll(f => f.Str("Path") == path);
            files.Add(new JObject { ["UploadModule"] = module, ["ClientId"] = clientId, ["FileName"] = fileName, ["Path"] = path, ["Size"] = file.Length, ["UploadTime"] = JsonUtil.DateText(DateTime.Now) });
            r.Store.Dirty = true;
            return new JObject { ["FileName"] = fileName, ["Size"] = file.Length };
        }

        private static ApiReply DownloadFile(ApiRequest r)
        {
            var file = r.Store.Table("printTemplates").FirstOrDefault(f => f.Long("StoreId") == r.QLong("storeId"));
            if (file == null)
            {
                return ApiReply.Text("not found", 404);
            }
            return new ApiReply { ContentType = "application/octet-stream", BodyBytes = Convert.FromBase64String(file.Str("Content")) };
        }
    }
}

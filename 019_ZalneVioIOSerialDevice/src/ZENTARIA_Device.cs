/*
 * Talks to a remote payment service over HTTP instead of a serial port, so Init only returns true
 * and Exit does nothing. WriteDatas takes a ZentariaRequest, signs its first head with an MD5 over
 * the head fields plus the configured key, posts the JSON to DeviceConfig.MainUrl and unwraps the
 * reply into T. The head's mcode decides the reply shape: QUERYPERSONNEL replies carry one body
 * object, while every other code carries a body list whose first item is returned. The remaining
 * classes are the request heads and bodies and the reply shapes.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography;
using System.Text;

namespace ZalneVio.IOSerialDevice
{
    /// <summary>
    /// THM400 一卡通穿戴设备 - 博西尼
    /// </summary>
    public class ZENTARIA_Device : BaseIOSerialDevice
    {
        /// <summary>
        /// Only the base constructor runs; it loads the config that supplies PriveKey and MainUrl.
        /// </summary>
        public ZENTARIA_Device() : base()
        {
        }
        /// <summary>
        /// No serial port is created; all traffic goes through WriteDatas over HTTP.
        /// </summary>
        public override bool InitSerialPortDevice()
        {
            return true;
        }
        /// <summary>
        /// Nothing is released here, since the HTTP client and content are disposed inside each
        /// WriteDatas call.
        /// </summary>
        public override void ExitIOSerialPortDevice()
        {
        }
        /// <summary>
        /// args[0] must be a ZentariaRequest with at least one head entry; only the first head is
        /// signed and read.
        /// </summary>
        public override T WriteDatas<T>(params object[] args)
        {
            // Times the whole call, including signing and failures; the elapsed milliseconds are
            // logged in finally.
            var stopWatch = new Stopwatch();
            stopWatch.Start();
            try
            {
                // A non-ZentariaRequest argument makes request null and the next line throw;
                // First() also throws on an empty head list.
                var request = args[0] as ZentariaRequest;
                var headRequest = request.head.First();
                // The signed fields are the seven head values plus the configured key under 'key';
                // mac itself is not part of the signature. Empty values are dropped by ToUrl.
                var dicData = new Dictionary<string, string>()
                {
                    { "mcode",headRequest.mcode},
                    { "mid", headRequest.mid},
                    { "date", headRequest.date},
                    { "time", headRequest.time},
                    { "ver", headRequest.ver},
                    { "msgatr", headRequest.msgatr},
                    { "safeflg", headRequest.safeflg},
                    { "key", DeviceConfig.PriveKey}
                };
                //设置效验码
                headRequest.mac = MD5Encrypt32(ToUrl(dicData));
                //字符串化
                var reqStr = request.TryToJson();
                // mac is set on the head before serialising, so the logged JSON includes it.
                LogLibrary.DebugLoggerWrite("博西尼请求JSON", reqStr);
                // A new HttpClient is created and disposed for each call.
                using (var client = new HttpClient())
                {
                    using (var content = new StringContent(reqStr))
                    {
                        content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                        // The async calls are blocked on with GetAwaiter().GetResult(), so the
                        // thread waits for the whole round trip.
                        var response = client.PostAsync(DeviceConfig.MainUrl, content).GetAwaiter().GetResult();
                        var backStr = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                        LogLibrary.DebugLoggerWrite("博西尼返回JSON", backStr);
                        // A non-success status or an empty body throws the generic failure below;
                        // the body text has already been logged in either case.
                        if (response.IsSuccessStatusCode && !string.IsNullOrEmpty(backStr))
                        {
                            ZentariaHeadResponse backHead;
                            object body;
                            // QUERYPERSONNEL replies carry one body object. Every other code is
                            // read as a body list, and FirstOrDefault returns default(T) when the
                            // list is empty.
                            if (headRequest.mcode == ZentariaTransactionCodes.QUERYPERSONNEL)
                            {
                                var backData = backStr.JsonToEntity<ZentariaResponse<T>>();
                                //包头
                                backHead = backData.head.First();
                                //包体
                                body = backData.body;
                            }
                            else
                            {
                                var backData = backStr.JsonToEntity<ZentariaResponseList<T>>();
                                //包头
                                backHead = backData.head.First();
                                //包体
                                body = backData.body.FirstOrDefault();
                            }
                            //请求状态
                            if (backHead.rcode != "0000")
                            {
                                // Any rcode other than '0000' throws with the code and description
                                // taken from the reply head.
                                throw new Exception($"请求失败，Code：{backHead.rcode}，{backHead.desc}");
                            }
                            return (T)body;
                        }
                        else
                        {
                            throw new Exception("博西尼请求失败，请联系系统管理员");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure, including those thrown above, is logged and rethrown.
                LogLibrary.ErrorLoggerWrite("博西尼请求是出现错误", ex);
                throw ex;
            }
            finally
            {
                stopWatch.Stop();
                LogLibrary.DebugLoggerWrite($"请求完成，耗时(毫秒)：{stopWatch.ElapsedMilliseconds}\n");
            }
        }
        #region 公用方法
        /// <summary>
        /// Joins the pairs whose value is not null or empty as key=value with '&amp;'. For example,
        /// mcode=400302, an empty mid and ver=0001 give 'mcode=400302&amp;ver=0001'. At least one
        /// value must be non-empty, since trimming the trailing '&amp;' calls Substring with length
        /// -1 on an empty string.
        /// </summary>
        public string ToUrl(Dictionary<string, string> paramsPost)
        {
            List<string> list = new List<string>();
            foreach (var key in paramsPost.Keys)
            {
                if (!string.IsNullOrEmpty(paramsPost[key]))
                {
                    list.Add(key + "=" + paramsPost[key]);
                }
            }
            string reString = "";
            foreach (var item in list)
            {
                reString += item + "&";
            }
            reString = reString.Substring(0, reString.Length - 1);
            return reString;
        }
        /// <summary>
        /// Hashes the UTF-8 bytes and writes each of the 16 hash bytes as two uppercase hex digits,
        /// giving a 32-character string.
        /// </summary>
        public string MD5Encrypt32(string signValue)
        {
            string resultStr = signValue;
            string EncryptResult = "";
            var md5 = MD5.Create();
            byte[] bytValue = Encoding.UTF8.GetBytes(resultStr);
            //将获取byte[]加密
            byte[] bytResult = md5.ComputeHash(bytValue);
            for (int i = 0; i < bytResult.Length; i++)
            {
                //格式：X2 大写，不换行X
                EncryptResult += bytResult[i].ToString("X2");
            }
            return EncryptResult;
        }
        #endregion
    }
    /// <summary>
    /// 基础实体
    /// </summary>
    public class ZentariaBaseBodyEntity
    {
        /// <summary>
        /// 消费卡号
        /// </summary>
        public string cardno { get; set; }
    }
    /// <summary>
    /// 基础实体
    /// </summary>
    public class ZentariaBaseHeadEntity
    {
        /// <summary>
        /// 交易代码
        /// </summary>
        public string mcode { get; set; }
        /// <summary>
        /// 设备ID
        /// </summary>
        public string mid { get; set; }
        /// <summary>
        /// 效验码 
        /// </summary>
        public string mac { get; set; }
        /// <summary>
        /// 8位，YYYYMMDD，当前日期
        /// </summary>
        public string date { get; set; } = DateTime.Now.ToString("yyyyMMdd");
        /// <summary>
        /// 6位，HH24MISS，当前时间
        /// </summary>
        public string time { get; set; } = DateTime.Now.ToString("HHmmss");
        /// <summary>
        /// 封包版本号 
        /// </summary>
        public string ver { get; set; } = "0001";
        /// <summary>
        /// 封包格式 
        /// </summary>
        public string msgatr { get; set; } = "20";
        /// <summary>
        /// 安全信息标志 
        /// </summary>
        public string safeflg { get; set; } = "11";
    }

    /// <summary>
    /// Request envelope serialised by WriteDatas. Only head[0] is signed and inspected, while body
    /// holds whichever body subclass the transaction needs.
    /// </summary>
    public class ZentariaRequest
    {
        /// <summary>
        /// 包头集合
        /// </summary>
        public List<ZentariaHeadRequest> head { get; set; }
        /// <summary>
        /// 包体集合
        /// </summary>
        public List<ZentariaBaseBodyEntity> body { get; set; }
    }
    /// <summary>
    /// Adds nothing to the base head; its defaults for date, time, ver, msgatr and safeflg are
    /// taken when the object is created.
    /// </summary>
    public class ZentariaHeadRequest : ZentariaBaseHeadEntity
    {
    }
    /// <summary>
    /// Reply shape for every code except QUERYPERSONNEL; WriteDatas returns only the first body
    /// item.
    /// </summary>
    public class ZentariaResponseList<T>
    {
        /// <summary>
        /// 包头集合
        /// </summary>
        public List<ZentariaHeadResponse> head { get; set; }
        /// <summary>
        /// 包体集合
        /// </summary>
        public List<T> body { get; set; }
    }
    /// <summary>
    /// Reply shape for QUERYPERSONNEL, whose body is a single object rather than a list.
    /// </summary>
    public class ZentariaResponse<T>
    {
        /// <summary>
        /// 包头集合
        /// </summary>
        public List<ZentariaHeadResponse> head { get; set; }
        /// <summary>
        /// 包体集合
        /// </summary>
        public T body { get; set; }
    }
    /// <summary>
    /// Reply head: WriteDatas treats rcode '0000' as success and otherwise puts rcode and desc into
    /// the exception.
    /// </summary>
    public class ZentariaHeadResponse : ZentariaBaseHeadEntity
    {
        /// <summary>
        /// 响应码
        /// </summary>
        public string rcode { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string desc { get; set; }
    }
    /// <summary>
    /// Values for the head's mcode; only QUERYPERSONNEL changes how WriteDatas reads the reply.
    /// </summary>
    public class ZentariaTransactionCodes
    {
        /// <summary>
        /// 查询人员信息
        /// </summary>
        public const string QUERYPERSONNEL = "400007";
        /// <summary>
        /// 获取卡信息
        /// </summary>
        public const string CARDINFO = "400302";
        /// <summary>
        /// 卡片扣款
        /// </summary>
        public const string DEDUCTION = "400308";
        /// <summary>
        /// 推送交易信息到平台
        /// </summary>
        public const string PUSHDATA = "400324";
        /// <summary>
        /// 消费撤销
        /// </summary>
        public const string REVOKE = "400371";
        /// <summary>
        /// 查询消费平台信息
        /// </summary>
        public const string QUERYORDER = "400370";
    }
    /// <summary>
    /// Shared body for payment transactions. system defaults to 3, and type is set by the subclass
    /// constructors: 2 for deduction, 3 for revoke.
    /// </summary>
    public class BasePayRequest : ZentariaBaseBodyEntity
    {
        /// <summary>
        /// 消费金额 
        /// </summary>
        public string money { get; set; }
        /// <summary>
        /// 备注 
        /// </summary>
        public string remark { get; set; }
        /// <summary>
        /// 交易类型 2:卡消费 3：消费撤销
        /// </summary>
        public int type { get; set; }
        /// <summary>
        /// 唯一标识交易记录 
        /// </summary>
        public string uid { get; set; }
        /// <summary>
        /// 3:一卡通 
        /// </summary>
        public int system { get; set; } = 3;
    }
    /// <summary>
    /// date and time are captured when the object is created, not when it is sent, and devno
    /// defaults to '9000'.
    /// </summary>
    public class ZentariaDeductionRequest : BasePayRequest
    {
        /// <summary>
        /// 交易日期 
        /// </summary>
        public string date { get; set; } = DateTime.Now.ToString("yyyyMMdd");
        /// <summary>
        /// 交易时间 
        /// </summary>
        public string time { get; set; } = DateTime.Now.ToString("HHmmss");
        /// <summary>
        /// 设备编号 
        /// </summary>
        public string devno { get; set; } = "9000";
        public ZentariaDeductionRequest() : base()
        {
            type = 2;
        }
    }
    /// <summary>
    /// Body for pushing a finished transaction. It sets no defaults, so type starts at 0 and the
    /// strings start at null.
    /// </summary>
    public class ZentariaPushOrderRequest : ZentariaBaseBodyEntity
    {
        /// <summary>
        /// 唯一标识本消费记录主键 
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 消费人员编号 
        /// </summary>
        public string perno { get; set; }
        /// <summary>
        /// 消费人员名称 
        /// </summary>
        public string pername { get; set; }
        /// <summary>
        /// 团队分类ID 
        /// </summary>
        public string groupid { get; set; }
        /// <summary>
        /// 单位部门名称 
        /// </summary>
        public string groupname { get; set; }
        /// <summary>
        /// 消费日期 
        /// </summary>
        public string date { get; set; }
        /// <summary>
        /// 消费时间 
        /// </summary>
        public string time { get; set; }
        /// <summary>
        /// 设备ID 
        /// </summary>
        public string devid { get; set; }
        /// <summary>
        /// 设备编号 
        /// </summary>
        public string devno { get; set; }
        /// <summary>
        /// 设备名称 
        /// </summary>
        public string devname { get; set; }
        /// <summary>
        /// 消费类型 
        /// </summary>
        public int type { get; set; }
        /// <summary>
        /// 消费金额 
        /// </summary>
        public string money { get; set; }
        /// <summary>
        /// 现金
        /// </summary>
        public string cash { get; set; }
        /// <summary>
        /// 补助
        /// </summary>
        public string subsidy { get; set; }
        /// <summary>
        /// 唯一标识本记录 
        /// </summary>
        public string uid { get; set; }
    }
    /// <summary>
    /// Body for looking up one transaction by its uid.
    /// </summary>
    public class ZentariaQueryOrderRequest : ZentariaBaseBodyEntity
    {
        /// <summary>
        /// 消费交易记录的唯一标识
        /// </summary>
        public string uid { get; set; }
    }

    /// <summary>
    /// itempage defaults to 1 unless the caller changes it.
    /// </summary>
    public class ZentariaQueryPersonnelRequest : ZentariaBaseBodyEntity
    {
        /// <summary>
        /// 查询1：需要照片，2：不需要照片
        /// </summary>
        public int itempage { get; set; } = 1;
    }

    /// <summary>
    /// Revoke reuses the payment body with type 3; uid_c is an extra identifier alongside the
    /// inherited uid.
    /// </summary>
    public class ZentariaRevokeRequest : BasePayRequest
    {
        /// <summary>
        /// 唯一标识记录主键 
        /// </summary>
        public string uid_c { get; set; }
        public ZentariaRevokeRequest() : base()
        {
            type = 3;
        }
    }

    /// <summary>
    /// Base for replies that carry balances, all as strings.
    /// </summary>
    public class BalancesResponse
    {
        /// <summary>
        /// 卡余额
        /// </summary>
        public string money { get; set; }
        /// <summary>
        /// 现金余额
        /// </summary>
        public string cash { get; set; }
        /// <summary>
        /// 补助余额
        /// </summary>
        public string subsidy { get; set; }
    }
    /// <summary>
    /// Adds person and account fields to the three inherited balance strings.
    /// </summary>
    public class CardInfoResponse : BalancesResponse
    {
        /// <summary>
        /// 人员编号 
        /// </summary>
        public string perno { get; set; }
        /// <summary>
        /// 人员名称 
        /// </summary>
        public string pername { get; set; }
        /// <summary>
        /// 单位部门名称 
        /// </summary>
        public string groupname { get; set; }
        /// <summary>
        /// 手机号 
        /// </summary>
        public string phonenumber { get; set; }
        /// <summary>
        /// 性别 
        /// </summary>
        public int sex { get; set; }
        /// <summary>
        /// 账户号码
        /// </summary>
        public string cardno { get; set; }
        /// <summary>
        /// 账户状态
        /// </summary>
        public int cardstate { get; set; }
        /// <summary>
        /// 有效期起
        /// </summary>
        public string begindate { get; set; }
        /// <summary>
        /// 有效期止
        /// </summary>
        public string enddate { get; set; }
    }
    /// <summary>
    /// Carries the same property names as ZentariaPushOrderRequest: money, cash and subsidy come
    /// from BalancesResponse, and cardno is declared here because the class does not derive from
    /// ZentariaBaseBodyEntity.
    /// </summary>
    public class QueryOrderResponse:BalancesResponse
    {
        public string id { get; set; }
        public string perno { get; set; }
        public string pername { get; set; }
        public string groupid { get; set; }
        public string groupname { get; set; }
        public string cardno { get; set; }
        public string date { get; set; }
        public string time { get; set; }
        public string devid { get; set; }
        public string devno { get; set; }
        public string devname { get; set; }
        public int type { get; set; }
        public string uid { get; set; }
    }
    /// <summary>
    /// Has no base class, so unlike the other reply types it carries no balance fields.
    /// </summary>
    public class QueryPersonnelResponse
    {
        /// <summary>
        /// 人员ID 
        /// </summary>
        public string perid { get; set; }
        /// <summary>
        /// 人员编号 
        /// </summary>
        public string perno { get; set; }
        /// <summary>
        /// 人员名称 
        /// </summary>
        public string pername { get; set; }
        /// <summary>
        /// 卡号 
        /// </summary>
        public string cardno { get; set; }
        /// <summary>
        /// 照片
        /// </summary>
        public string photo { get; set; }
    }
}

using System.Collections.Generic;

namespace ZalneVio.AliDrive
{
    #region 开启服务基础类

    /// <summary>
    /// 开启服务指令基础传参
    /// </summary>
    public class BaseServiceInput
    {
        /// <summary>
        /// 执行器
        /// <para>Nfc：Nfc高频芯片读卡器；Iccard-IC卡读卡器；face-人脸识别；qr-二维码扫描枪；qrc-二维码扫描摄像头</para>
        /// </summary>
        public string bpaasExecutor { get; set; } = "nfc";
        /// <summary>
        /// 操作类型
        /// </summary>
        public string operateType { get; set; }
        /// <summary>
        /// 超时时间，毫秒，默认为-1，永远不超时
        /// </summary>
        public long __bpaas_ipc_timeout__ { get; set; } = -1;
        /// <summary>
        /// 所属页面
        /// </summary>
        public string page { get; set; }
    }

    /// <summary>
    /// Used as the StartService json_param for the cashier service.
    /// </summary>
    public class BPaaSCashierServiceInput : BaseServiceInput
    {
        /// <summary>
        /// A string, not an object, so the cashier parameters are serialized to JSON first and
        /// nested as text.
        /// </summary>
        public string @params { get; set; }
    }

    /// <summary>
    /// amount is a string and has no default, so leaving it unset serializes as null.
    /// </summary>
    public class CashierParams
    {
        /// <summary>
        /// 是否在收款后自动发送HID模拟键盘。false:不发送,true:发送
        /// <para>3.1.9版本默认可以不传，就是要发送HID。</para>
        /// <para>3.1.11版本必传，true为发送</para>
        /// </summary>
        public bool enableSendHid { get; set; } = true;
        /// <summary>
        /// 商家自己的交易单号，可用于未来后台查询
        /// </summary>
        public string tradeNo { get; set; } = string.Empty;
        /// <summary>
        /// 收银台类型
        /// </summary>
        public string cashierType { get; set; } = string.Empty;
        /// <summary>
        /// 必须传 总金额
        /// </summary>
        public string amount { get; set; }
    }

    /// <summary>
    /// saasInfo is a string as well, so a GoodsCashierSaasInfo would be serialized to JSON before
    /// being assigned here.
    /// </summary>
    public class GoodsCashierParams : CashierParams
    {
        /// <summary>
        /// 商品列表
        /// </summary>
        public List<GoodsCashierInfo> goods { get; set; }
        /// <summary>
        /// SaaS系统需要的信息
        /// </summary>
        public string saasInfo { get; set; }
    }

    /// <summary>
    /// 商品收银台商品姓名
    /// </summary>
    public class GoodsCashierInfo
    {
        /// <summary>
        /// 商品标题
        /// </summary>
        public string title { get; set; } = "";
        /// <summary>
        /// 商品价格
        /// </summary>
        public string price { get; set; } = "";
        /// <summary>
        /// 内部商品 ID
        /// </summary>
        public string innerGoodsId { get; set; } = "";
        /// <summary>
        /// 外部商品 ID
        /// </summary>
        public string outGoodsId { get; set; } = "";
        /// <summary>
        /// 数量
        /// </summary>
        public string quantity { get; set; } = "";
    }

    /// <summary>
    /// 商品收银台SaaS接入字段
    /// </summary>
    public class GoodsCashierSaasInfo
    {
        /// <summary>
        /// 天财分配的 SaaS 公司 ID
        /// </summary>
        public string saasMerchantID { get; set; } = "";
        /// <summary>
        /// 版本号(固定传1.0.0)
        /// </summary>
        public string saaSVersion { get; set; } = "";
        /// <summary>
        /// 订单状态(默认 3)
        /// <para>1-已下单 </para>
        /// <para>2-准备中</para>
        /// <para>3-配送中</para>
        /// <para>4-已完成</para>
        /// </summary>
        public int saaSTradeStatus { get; set; } = 3;
        /// <summary>
        /// SaaS 订单 ID
        /// </summary>
        public string orderID { get; set; } = "";
        /// <summary>
        /// SaaS 接入小程序 Appid
        /// </summary>
        public string appID { get; set; } = "";
    }

    #endregion
}

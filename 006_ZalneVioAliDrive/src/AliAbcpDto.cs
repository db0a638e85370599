/*
 * Models for what the native ABCP callbacks return. AliAbcpDto carries the raw code, sub_code,
 * sub_msg and result string of one callback. When the finished service is the cashier service, the
 * driver parses result into BaseAliResultDto and stores it in data. It then parses the nested
 * result.extInfo, which is itself a JSON string, into BPaaSCashierResultDto and keeps it in
 * extInfoData. Both parsed fields stay null for other services or when parsing fails.
 */
namespace ZalneVio.AliDrive
{
    /// <summary>
    /// 蚂蚁小指令结果
    /// </summary>
    public class AliAbcpDto
    {
        /// <summary>
        /// 执行服务的类型
        /// <para>BPaaSCashier：拨码收银台服务；Ini：初始化参数执行类型</para>
        /// </summary>
        public string service_type { get; set; }
        /// <summary>
        /// 需要转换成bpaas_code_t枚举
        /// </summary>
        public int code { get; set; }
        /// <summary>
        /// 小子码，对应BPS返回的子码内容，如果值为GoodsNotFound，表示找不到商品，可以弹出提示框显示该消息。
        /// </summary>
        public string sub_code { get; set; }
        /// <summary>
        /// BPS返回的子码对应的描述，如6013有6013BCASH收款码(条形码，5-18位，纯数字)收款接口是一个信息性接口，该接口的返回结果由支付宝通知返回，所表示的信息由sub_code和sub_msg共同决定
        /// </summary>
        public string sub_msg { get; set; }
        /// <summary>
        /// 返回内容
        /// </summary>
        public string result { get; set; }

        /// <summary>
        /// 序列化result的数据
        /// </summary>
        public BaseAliResultDto data { get; set; }
        /// <summary>
        /// 序列化result.extInfo的数据
        /// </summary>
        public object extInfoData { get; set; }
    }

    /// <summary>
    /// 小指令处理基础对象
    /// </summary>
    public class BaseAliResultDto
    {
        public bool __sync_event__ { get; set; }
        public string subCode { get; set; }
        public string subMessage { get; set; }
        public bool success { get; set; }
        public string traceId { get; set; }
        public string localTime { get; set; }
        public BaseAbcpResultDto result { get; set; }
    }

    /// <summary>
    /// 小指令处理基础对象
    /// </summary>
    public class BaseAbcpResultDto
    {
        public int code { get; set; }
        public string mid { get; set; }
        public string subCode { get; set; }
        public string subMessage { get; set; }
        /// <summary>
        /// Holds JSON as text, not an object, so it needs a second parse; the driver turns it into
        /// BPaaSCashierResultDto only when it is not null.
        /// </summary>
        public string extInfo { get; set; }
    }

    /// <summary>
    ///  拨码收银台响应参数
    /// </summary>
    public class BPaaSCashierResultDto
    {
        /// <summary>
        /// Filled from extInfo, so these code and sub fields can differ from the outer ones on
        /// AliAbcpDto and BaseAbcpResultDto.
        /// </summary>
        public int code { get; set; }
        public string subCode { get; set; }
        public string subMessage { get; set; }
        public string tradeNo { get; set; }
    }
}

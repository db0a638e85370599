namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 退款查询请求      
    /// </summary>
    public class TotalPayRefundQueryRequest
    {
        /// <summary>
        /// 服务类型
        /// </summary>
        public string service { get; set; } = "unified.trade.refundquery";

        /// <summary>
        /// 签名方式
        /// </summary>
        public string sign_mode { get; set; } = "RSA";

        /// <summary>
        /// 机构代码
        /// </summary>
        public string mch_id { get; set; }

        /// <summary>
        /// 微信\支付宝查询  微信必填
        /// </summary>
        public string out_trade_no { get; set; }

        /// <summary>
        /// 商户退款订单号 
        /// </summary>
        public string out_refund_no { get; set; }
        /// <summary>
        /// 用于验证签名的数据
        /// </summary>
        public string sign { get; set; }
    }
}

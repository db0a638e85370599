namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 退款请求      
    /// </summary>
    public class TotalPayRefundRequest
    {
        /// <summary>
        /// 服务类型
        /// </summary>
        public string service { get; set; } = "unified.trade.refund";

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
        /// 总金额    大于0
        /// </summary>
        public int total_fee { get; set; }

        /// <summary>
        /// 退款金额  大于0  小于总金额
        /// </summary>
        public int refund_fee { get; set; }

        /// <summary>
        /// 退款原因
        /// </summary>
        public string attach { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string op_user_id { get; set; }

        /// <summary>
        /// 门店ID 顺联宝门店ID(对应收银系统的机构ID)
        /// </summary>
        public string op_shop_id { get; set; }
        /// <summary>
        /// 用于验证签名的数据
        /// </summary>
        public string sign { get; set; }
    }
}

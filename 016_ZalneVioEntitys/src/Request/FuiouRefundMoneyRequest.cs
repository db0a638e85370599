namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 富友退款请求
    /// </summary>
    public class FuiouRefundMoneyRequest
    {
        /// <summary>
        ///外部系统版本号
        /// </summary>
        public string version { get; set; } = "1";
        /// <summary>
        /// 接入机构号
        /// </summary>
        public string ins_cd { get; set; }
        /// <summary>
        /// 商户代码
        /// </summary>
        public string mchnt_cd { get; set; }
        /// <summary>
        /// 终端号
        /// </summary>
        public string term_id { get; set; } = "88888888";
        /// <summary>
        /// 原商户订单号
        /// </summary>
        public string mchnt_order_no { get; set; }
        /// <summary>
        /// 随机字符串
        /// </summary>
        public string random_str { get; set; }
        /// <summary>
        /// 签名
        /// </summary>
        public string sign { get; set; }
        /// <summary>
        /// 订单类型
        /// 微信：W01扫码 W07公众号wx    W09小程序
        /// 支付宝：A01扫码 A06生活号 A10服务窗
        /// 银联：U01 扫码   U06 数字货币
        /// 京东：J01 扫码
        /// </summary>
        public string order_type { get; set; }
        /// <summary>
        /// 退款请求号
        /// </summary>
        public string refund_order_no { get; set; }
        /// <summary>
        /// 订单总金额
        /// </summary>
        public long total_amt { get; set; }
        /// <summary>
        /// 退款金额
        /// </summary>
        public long refund_amt { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        public string operator_id { get; set; }
        /// <summary>
        /// 富友终端号
        /// </summary>
        public string reserved_fy_term_id { get; set; }
        /// <summary>
        /// 原交易时间
        /// </summary>
        public string reserved_origi_dt { get; set; }
        /// <summary>
        /// 附加信息
        /// </summary>
        public string reserved_addn_inf { get; set; }
    }
}

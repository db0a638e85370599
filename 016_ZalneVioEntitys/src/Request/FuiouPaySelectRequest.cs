namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 富友支付查询
    /// </summary>
    public class FuiouPaySelectRequest
    {
        /// <summary>
        /// 版本号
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
        /// 订单类型
        /// 微信：W01扫码 W07公众号wx    W09小程序
        /// 支付宝：A01扫码 A06生活号 A10服务窗
        /// 银联：U01 扫码   U06 数字货币
        /// 京东：J01 扫码
        /// </summary>
        public string order_type { get; set; }

        /// <summary>
        /// 商户订单号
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
    }
}

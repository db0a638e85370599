namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Points redemption result; Fee and IntegralFee are in fen, so 1250 means 12.50 yuan.
    /// </summary>
    public class JTMemberIntegralOrderResDto
    {
        /// <summary>
        /// 剩余应付金额
        /// 折合金额=fee/100 ,单位为元
        /// </summary>
        public long Fee { get; set; }

        /// <summary>
        /// 本次订单所使用的积分
        /// </summary>
        public string UseIntegral { get; set; }

        /// <summary>
        /// 积分抵扣的总金额
        /// 折合金额=integralFee/100 ,单位为元
        /// </summary>
        public long IntegralFee { get; set; }

        /// <summary>
        /// 系统分配的区域编号
        /// </summary>
        public string AreaId { get; set; }

        /// <summary>
        /// 系统分配的商户编号
        /// </summary>
        public string MerchantId { get; set; }

        /// <summary>
        /// 第三方提交的外部单据号，用于调用订单查询接口时使用
        /// </summary>
        public string OutTradeNo { get; set; }

        /// <summary>
        /// 积分兑换后的订单号，统计以及冲销使用
        /// </summary>
        public string OrderNo { get; set; }
    }
}

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 积分核销下单输入参数
    /// </summary>
    public class JTMemberIntegralOrderInput
    {
        /// <summary>
        /// 金额（分）
        /// </summary>
        public long Fee { get; set; }

        /// <summary>
        /// 服务区编号
        /// </summary>
        public string ServiceAreaId { get; set; }

        /// <summary>
        /// 商户编号
        /// </summary>
        public string MerchantId { get; set; }

        /// <summary>
        /// 外部交易号
        /// </summary>
        public string OutTradeNo { get; set; }

        /// <summary>
        /// 消费码
        /// </summary>
        public string PaymentCode { get; set; }
    }
}

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 积分核销消费通知输入参数
    /// </summary>
    public class JTMemberConsumerNotificationInput
    {
        /// <summary>
        /// 服务区编号
        /// </summary>
        public string ServiceAreaId { get; set; }

        /// <summary>
        /// 商户编号
        /// </summary>
        public string MerchantId { get; set; }

        /// <summary>
        /// 核销订单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 支付结果（1：成功）
        /// </summary>
        public int PayResult { get; set; }
    }
}

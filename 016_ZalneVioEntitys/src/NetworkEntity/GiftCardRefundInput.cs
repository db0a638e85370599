namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 礼品卡退款输入参数
    /// </summary>
    public class GiftCardRefundInput
    {
        /// <summary>
        /// 原消费交易Id
        /// </summary>
        public long GiftCardPayTradeId { get; set; }

        /// <summary>
        /// 会员Id
        /// </summary>
        public long? MemberUserId { get; set; }

        /// <summary>
        /// 业务员Id
        /// </summary>
        public long BusinessManId { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        public decimal Amount { get; set; }
    }
}

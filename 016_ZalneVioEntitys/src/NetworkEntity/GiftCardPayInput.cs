namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 礼品卡支付输入参数
    /// </summary>
    public class GiftCardPayInput
    {
        /// <summary>
        /// 礼品卡卡号
        /// </summary>
        public string GiftCardBatchDetailCardNo { get; set; }

        /// <summary>
        /// 礼品卡密码（未绑定会员时必填）
        /// </summary>
        public string GiftCardBatchPUK { get; set; }

        /// <summary>
        /// 会员Id
        /// </summary>
        public long? MemberUserId { get; set; }

        /// <summary>
        /// 业务员Id
        /// </summary>
        public long BusinessManId { get; set; }

        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal Amount { get; set; }
    }
}

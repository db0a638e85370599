namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 礼品卡支付响应数据
    /// </summary>
    public class GiftCardPayResponse
    {
        /// <summary>
        /// 礼品卡付款单ID
        /// </summary>
        public long GiftCardPayTradeId { get; set; }

        /// <summary>
        /// 剩余金额
        /// </summary>
        public decimal SurplusAmount { get; set; }
    }
}

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Result for one card in a batch refund; when IsSuccess is false, ErrorMessage holds the
    /// reason and the trade ids may be unset.
    /// </summary>
    public class GiftCardRefundBatchWholeResponse
    {
        /// <summary>
        /// 礼品卡支付单ID
        /// </summary>
        public long GiftCardPayTradeId { get; set; }

        /// <summary>
        /// 礼品卡退卡单ID
        /// </summary>
        public long GiftCardRefundTradeId { get; set; }

        /// <summary>
        /// 是否成功
        /// </summary>
        public bool IsSuccess { get; set; }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMessage { get; set; }
    }
}

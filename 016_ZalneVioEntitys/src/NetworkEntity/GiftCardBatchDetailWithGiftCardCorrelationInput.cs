namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 查询付费礼品卡方案下可选卡号输入参数
    /// </summary>
    public class GiftCardBatchDetailWithGiftCardCorrelationInput
    {
        /// <summary>
        /// 付费礼品卡方案Id
        /// </summary>
        public long PayGiftCardSlnId { get; set; }

        /// <summary>
        /// 礼品卡Id
        /// </summary>
        public long GiftCardMasterId { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        public string GiftCardNo { get; set; }
    }
}

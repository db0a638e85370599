namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 查询可赠送礼品卡输入参数
    /// </summary>
    public class GetGiftCardBatchDetailWhenGiveInput
    {
        /// <summary>
        /// 礼品卡Id
        /// </summary>
        public long GiftCardMasterId { get; set; }

        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo { get; set; }
    }
}

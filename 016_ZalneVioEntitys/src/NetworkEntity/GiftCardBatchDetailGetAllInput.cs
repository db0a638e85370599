namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 查询礼品卡明细输入参数
    /// </summary>
    public class GiftCardBatchDetailGetAllInput
    {
        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo { get; set; }

        /// <summary>
        /// 会员Id
        /// </summary>
        public long? MemberUserId { get; set; }

        /// <summary>
        /// 是否按卡号精确查询
        /// </summary>
        public bool PreciseQueryCardNo { get; set; }

        /// <summary>
        /// 是否查询附属信息（适用商品、分类、品牌）
        /// </summary>
        public bool QueryAttachments { get; set; }

        /// <summary>
        /// 是否只查可用的卡
        /// </summary>
        public bool JustUsable { get; set; }
    }
}

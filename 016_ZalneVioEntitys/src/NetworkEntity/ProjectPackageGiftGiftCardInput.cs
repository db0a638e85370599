namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 储值套餐赠送礼品卡输入参数
    /// </summary>
    public class ProjectPackageGiftGiftCardInput
    {
        /// <summary>
        /// 储值套餐Id
        /// </summary>
        public long ProjectPackageId { get; set; }

        /// <summary>
        /// 礼品卡Id
        /// </summary>
        public long GiftCardMasterId { get; set; }

        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberUserId { get; set; }
    }
}

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 查询付费礼品卡订单输入参数
    /// </summary>
    public class PayGiftCardGetOrderInput
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberUserId { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        public long StoreId { get; set; }

        /// <summary>
        /// 付费礼品卡方案Id
        /// </summary>
        public long PayGiftCardSlnId { get; set; }

        /// <summary>
        /// 客户端班次标识
        /// </summary>
        public string ClientShiftKey { get; set; }

        /// <summary>
        /// 会员支付单Id
        /// </summary>
        public long MemberPayId { get; set; }
    }
}

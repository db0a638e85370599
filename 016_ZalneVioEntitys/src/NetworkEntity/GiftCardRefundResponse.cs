/*
 * Carries only the id of the gift card refund trade.
 */
namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 礼品卡退卡响应数据
    /// </summary>
    public class GiftCardRefundResponse
    {
        public long GiftCardRefundTradeId { get; set; }
    }
}

using System.Collections.Generic;
using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 买满赠券请求参数（结算时满足条件的促销活动及其赠送的优惠券）
    /// </summary>
    public class ForRequestGiftCouponDTO
    {
        /// <summary>
        /// 促销活动 - 优惠券
        /// </summary>
        public List<GiftCouponDTO> giftCouponParameters { get; set; }
    }
}

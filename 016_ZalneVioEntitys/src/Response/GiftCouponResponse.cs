using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// A coupon name and number shown after a gift.
    /// </summary>
    public class GiftCouponResponse
    {
        /// <summary>
        /// 优惠券名称
        /// </summary>
        public String CouponName { get; set; }

        /// <summary>
        /// 优惠券编号
        /// </summary>
        public String CouponNo { get; set; }
    }
}

/*
 * Links a coupon-gift promotion to one coupon it hands out. Each row pairs ProjectId with
 * CouponId, so a promotion that gives two coupons has two rows.
 */
using System;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    ///<summary>
    ///此类为销售促销方案-买赠优惠券
    ///</summary>
    [Serializable]
    [TableAttribute("ProjectMaster4CouponGiftsDetal")]
    public class ProjectMaster4CouponGiftsDetalEntity : BaseEntity
    {
        public long ProjectId { get; set; }

        public long CouponId { get; set; }
    }
}

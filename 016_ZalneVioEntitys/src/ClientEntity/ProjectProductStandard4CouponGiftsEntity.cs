/*
 * Lists one product standard that qualifies for a coupon-gift promotion, with one row per standard
 * linked by ProjectId.
 */
using System;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    ///<summary>
    ///此类为销售促销方案-实物买赠
    ///</summary>
    [Serializable]
    [TableAttribute("ProjectProductStandard4CouponGifts")]
    public class ProjectProductStandard4CouponGiftsEntity : BaseEntity
    {
        public long ProjectId { get; set; }

        public long ProductStandardId { get; set; }
    }
}

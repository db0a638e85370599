namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Gives a member one coupon from a project package.
    /// </summary>
    public class MemberGiftCouponRequest
    {
        /// <summary>
        /// 项目包Id
        /// </summary>
        public long ProjectPackageId { get; set; }

        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberUserId { get; set; }

        /// <summary>
        /// 优惠卷Id
        /// </summary>
        public long CouponId { get; set; }
    }
}

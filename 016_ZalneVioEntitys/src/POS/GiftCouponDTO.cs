namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Pairs a project with one coupon that it gives away.
    /// </summary>
    public class GiftCouponDTO
    {
        /// <summary>
        /// 项目Id
        /// </summary>
        public long ProjectId { get; set; }

        /// <summary>
        /// 优惠卷Id
        /// </summary>
        public long CouponId { get; set; }
    }
}

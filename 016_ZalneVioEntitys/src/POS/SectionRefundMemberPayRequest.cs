namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 会员支付退货请求
    /// </summary>
    public class SectionRefundMemberPayRequest
    {
        /// <summary>
        /// 会员ID
        /// </summary>
        public long MemberUserId { get; set; }

        /// <summary>
        /// Gets or sets 退款类型
        /// </summary>
        /// <remarks>
        /// 1 返还余额支付:退还会员账户余额 2 返还积分支付:退还会员账户积分  3 返还优惠券支付：退还优惠券
        /// </remarks>
        public int PayType { get; set; }

        /// <summary>
        /// 会员支付ID
        /// </summary>
        public long PayId { get; set; }
        
        /// <summary>
        /// 退还金额
        /// </summary>
        public decimal Amount { get; set; }
    }
}

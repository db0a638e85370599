namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 会员支付请求类
    /// </summary>
    public class MemberPayRequest
    {
        /// <summary>
        /// 支付类型
        /// </summary>
        /// <example>
        /// 会员支付类型
        /// </example>
        public int PayType { get; set; }

        /// <summary>
        /// 会员Id
        /// </summary>
        /// <example>
        /// 198911963009629815
        /// </example>
        public long MemberUserId { get; set; }

        /// <summary>
        /// 支付批次Id
        /// </summary>
        public string PayBatchId { get; set; }

        /// <summary>
        /// 请求的交易金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 是否返回会员信息
        /// </summary>
        public bool IsReturnMemberInfo { get; set; }

        /// <summary>
        ///  原会员支付单
        /// </summary>
        public long OriginalMemberPayId { get; set; }

        /// <summary>
        /// 原会员信用额度支付单号
        /// </summary>
        public long OriginalMemberCreditPayId { get; set; }
    }
}

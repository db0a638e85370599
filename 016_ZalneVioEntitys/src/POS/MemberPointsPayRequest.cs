namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Pays for a project with points plus money. Point and Amount are the two parts of one
    /// payment. PayBatchId groups it with the other payments of the same bill.
    /// </summary>
    public class MemberPointsPayRequest
    {
        /// <summary>
        /// 项目Id
        /// </summary>
        public long ProjectMasterId { get; set; }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string ProjectMasterName { get; set; }

        /// <summary>
        /// Long格式的会员Id
        /// </summary>
        public long MemberUserId { get; set; }

        /// <summary>
        /// 付款批次
        /// </summary>
        public string PayBatchId { get; set; }

        /// <summary>
        /// 付款积分
        /// </summary>
        public decimal Point { get; set; }

        /// <summary>
        /// 实付金额
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// 是否返回会员信息
        /// </summary>
        public bool IsReturnMemberInfo { get; set; }
    }
}

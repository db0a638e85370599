using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 通过会员和批次查询支付方式
    /// </summary>
    public class SelectMemberPayRequest
    {
        /// <summary>
        /// 支付类型
        /// </summary>
        /// <example>
        /// 会员支付类型
        /// </example>
        public int MemberPayType { get; set; }

        /// <summary>
        /// 会员Id
        /// </summary>
        /// <example>
        /// 1989119630096298156
        /// </example>
        public long MemberUserId { get; set; }

        /// <summary>
        /// 支付批次Id
        /// </summary>
        /// <example>
        /// null
        /// </example>
        public string PayBatchId { get; set; }

        /// <summary>
        /// 支付批次Id集合
        /// </summary>
        public List<string> PayBatchIdList { get; set; }
    }
}

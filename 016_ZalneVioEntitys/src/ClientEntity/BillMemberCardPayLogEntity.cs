using System;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 账单会员余额支付日志
    /// </summary>
    [Serializable]
    [TableAttribute("BillMemberCardPayLog")]
    public class BillMemberCardPayLogEntity : BaseEntity
    {
        /// <summary>
        /// 账单号
        /// </summary>
        public string BillNumber { get; set; }

        /// <summary>
        /// 支付行号
        /// </summary>
        public int RowIndex { get; set; }

        /// <summary>
        /// 充值卡消费日志ID
        /// </summary>
        public long MemberPayId { get; set; }

        /// <summary>
        /// 会员ID
        /// </summary>
        public long MemberUserId { get; set; }

        /// <summary>
        /// 充值卡支付名称（名称一般为充值卡名称如：储值卡）
        /// </summary>
        public string MemberPayName { get; set; }

        /// <summary>
        /// 充值卡卡号
        /// </summary>
        public string MemberCardId { get; set; }

        /// <summary>
        /// 充值卡消息卡金额
        /// </summary>
        public decimal PayMoney { get; set; }
    }
}

using System;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 账单会员赊账日志
    /// </summary>
    [Serializable]
    [TableAttribute("BillMemberCreditPayLog")]
    public class BillMemberCreditPayLogEntity : BaseEntity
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
        /// 会员赊账卡消费日志ID
        /// </summary>
        public long MemberCreditPayId { get; set; }

        /// <summary>
        /// 会员ID
        /// </summary>
        public long MemberUserId { get; set; }

        /// <summary>
        /// 会员赊账支付名称（名称一般为会员赊账卡名称如：储值卡）
        /// </summary>
        public string MemberPayName { get; set; }

        /// <summary>
        /// 会员赊账卡卡号
        /// </summary>
        public string MemberCardId { get; set; }

        /// <summary>
        /// 会员赊账卡消息卡金额
        /// </summary>
        public decimal PayMoney { get; set; }
    }
}

using System;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 账单会员积分支付记录
    /// </summary>
    [Serializable]
    [TableAttribute("BillMemberPointPayLog")]
    public class BillMemberPointPayLogEntity : BaseEntity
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
        /// 积分支付名称（名称一般为“积分支付”）
        /// </summary>
        public string MemberPayName { get; set; }//（这里的是“积分支付”）

        /// <summary>
        /// 充值卡消费日志ID
        /// </summary>
        public long MemberPayId { get; set; }//（这是冗余数据，目前没意义了已经）

        /// <summary>
        /// 支付的积分数量
        /// </summary>
        public decimal ConsumPoint { get; set; }

        /// <summary>
        /// （冗余数据，目前没意义了已经）
        /// </summary>
        public decimal PayPoint { get; set; }

        /// <summary>
        /// 会员ID
        /// </summary>
        public long MemberUserId { get; set; }

        /// <summary>
        /// 会员卡卡号
        /// </summary>
        public string MemberCardId { get; set; }
    }
}

using System;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 账单专属卡充值支付日志
    /// </summary>
    [Serializable]
    [TableAttribute("BillCustomerCarePayLog")]
    public class BillCustomerCarePayLogEntity : BaseEntity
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
        /// 卡片类型ID
        /// </summary>
        public long ProjectMasterId { get; set; }

        /// <summary>
        /// 卡片类型名称
        /// </summary>
        public string ProjectMasterName { get; set; }

        /// <summary>
        /// 抵扣积分数量
        /// </summary>
        public decimal ConsumPoint { get; set; }

        /// <summary>
        /// 抵扣的会员充值卡ID
        /// </summary>
        public long MemberPayId { get; set; }
    }
}

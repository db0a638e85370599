using System;

using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 收银统计表映射
    /// </summary>
    [Serializable]
    [Table("CashierStatistics")]
    public class CashierStatisticsEntity : BaseEntity
    {
        ///<summary>
        /// POS机标识
        /// </summary>
        public Int64 ClientPosBindId { get; set; }
        ///<summary>
        /// 支付方式标识
        /// </summary>
        public Int64 PaymentWayId { get; set; }
        ///<summary>
        /// 支付方式名称
        /// </summary>
        public String PaymentWayName { get; set; }
        ///<summary>
        /// 原价金额合计
        /// </summary>
        public Decimal OriginalTotal { get; set; }
        ///<summary>
        /// 退货金额合计
        /// </summary>
        public Decimal RefundTotal { get; set; }
        ///<summary>
        /// 实际收款合计
        /// </summary>
        public Decimal FinalTotal { get; set; }
        ///<summary>
        /// 比例
        /// </summary>
        public Decimal Percent { get; set; }
        ///<summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }
    }
}

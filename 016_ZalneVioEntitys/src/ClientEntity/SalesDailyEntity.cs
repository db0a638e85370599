using System;

using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 收银日报表映射
    /// </summary>
    [Serializable]
    [Table("SalesDaily")]
    public class SalesDailyEntity : BaseEntity
    {
        ///<summary>
        /// POS机标识
        /// </summary>
        public Int64 ClientPosBindId { get; set; }
        ///<summary>
        /// 日期
        /// </summary>
        public String Date { get; set; }
        ///<summary>
        /// 原价总计
        /// </summary>
        public Decimal OriginalTotal { get; set; }
        ///<summary>
        /// 实际总计
        /// </summary>
        public Decimal FinalTotal { get; set; }
        ///<summary>
        /// 折扣总计
        /// </summary>
        public Decimal DiscountTotal { get; set; }
        ///<summary>
        /// 退货合计
        /// </summary>
        public Decimal RefundTotal { get; set; }
        ///<summary>
        /// 开单数量
        /// </summary>
        public Int32 BillCount { get; set; }
        ///<summary>
        /// 平均客单价
        /// </summary>
        public Decimal BillAvgPrice { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }
    }
}

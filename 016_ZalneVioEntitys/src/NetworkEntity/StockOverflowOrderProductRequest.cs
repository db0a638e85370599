using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 报溢单 商品明细
    /// </summary>
    public class StockOverflowOrderProductRequest : BaseOrderProduct, IBatchNo
    {
        /// <summary>
        /// 实施成本价
        /// </summary>
        public decimal ImplementCostPrice { get; set; }

        /// <summary>
        /// 批号主档Id, null when no batch is chosen
        /// </summary>
        public long? BatchNoProductionDutDateMainId { get; set; }

        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? ProductionDate { get; set; }

        /// <summary>
        /// 有效期
        /// </summary>
        public DateTime? DueDate { get; set; }
    }
}

using ZalneVio.Entitys.ClientEntity;
using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 批号详情
    /// </summary>
    public class BatchNoProductionDueDateSelectItem
    {
        /// <summary>
        /// 主键
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 门店
        /// </summary>
        public long ShopId { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 商品id
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? ProductionDate { get; set; }

        /// <summary>
        /// 有效日期
        /// </summary>
        public DateTime? DueDate { get; set; }

        /// <summary>
        /// 批次库存数量
        /// </summary>
        public decimal StockQty { get; set; }

        /// <summary>
        /// 批次库存辅助单位数量
        /// </summary>
        public decimal? SubUnitStockQty { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }
    }

    /// <summary>
    /// 保质期批号查询输出项
    /// </summary>
    public class BatchnoShelfLifeSelectDto:IBatchNo
    {
        /// <summary>
        /// Key of the batch header row; null when the line has no batch record.
        /// </summary>
        public long? BatchNoProductionDutDateMainId { get; set; }
        public string BatchNo { get; set; }
        public DateTime? ProductionDate { get; set; }
        /// <summary>
        /// Null when the product does not track shelf life.
        /// </summary>
        public DateTime? DueDate { get; set; }
        /// <summary>
        /// The bill line this batch choice belongs to.
        /// </summary>
        public BillOrderDetailEntity Product { get; set; }
    }
}

using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 批次保质期选择查询输入参数
    /// </summary>
    public class BatchNoProductionDueDateSelectInput : LimitedResultRequest
    {
        /// <summary>
        /// 仓库Id
        /// </summary>
        public long? WhsId { get; set; }

        /// <summary>
        /// 商品Id
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// 生产日期起
        /// </summary>
        public DateTime? ProductionDateBegin { get; set; }

        /// <summary>
        /// 生产日期止
        /// </summary>
        public DateTime? ProductionDateEnd { get; set; }

        /// <summary>
        /// 到期日期起
        /// </summary>
        public DateTime? DueDateBegin { get; set; }

        /// <summary>
        /// 到期日期止
        /// </summary>
        public DateTime? DueDateEnd { get; set; }

        /// <summary>
        /// 是否显示零库存
        /// </summary>
        public bool IsShowEmptyStockQty { get; set; }

        /// <summary>
        /// 是否校验到期
        /// </summary>
        public bool IsCheckDut { get; set; }
    }
}

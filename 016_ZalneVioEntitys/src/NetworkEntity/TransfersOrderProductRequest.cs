using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 调拨单 商品明细. Unlike the other bill lines the ids are numbers, not text.
    /// </summary>
    public class TransfersOrderProductRequest : IBatchNo
    {
        /// <summary>
        /// 调出门店Id
        /// </summary>
        public long ShopId { get; set; }

        /// <summary>
        /// 调出仓库Id
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 商品Id
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 商品规格Id
        /// </summary>
        public long StandardId { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>
        public string StandardName { get; set; }

        /// <summary>
        /// 条码
        /// </summary>
        public string BarCode { get; set; }

        /// <summary>
        /// 是否基本单位
        /// </summary>
        public bool IsBasicStandardId { get; set; }

        /// <summary>
        /// 基本单位数量: Qty when the line is in the basic unit, else Qty times the unit relation
        /// </summary>
        public decimal BasicStandardQty { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 实施成本价
        /// </summary>
        public decimal ImplementCostPrice { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 辅助计价规格名称
        /// </summary>
        public string SubUnitName { get; set; }

        /// <summary>
        /// 辅助计价规格与主计价规格换算比率
        /// </summary>
        public decimal? SubUnitQty { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        public List<string> SequenceNumberArray { get; set; }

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

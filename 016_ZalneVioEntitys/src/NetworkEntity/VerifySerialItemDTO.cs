using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 单据校验行
    /// </summary>
    public class VerifySerialItemDTO
    {
        /// <summary>
        /// 行标识
        /// </summary>
        public string RowKey { get; set; }

        /// <summary>
        /// 商品Id
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 商品规格Id
        /// </summary>
        public long ProductStandardId { get; set; }

        /// <summary>
        /// 门店Id
        /// </summary>
        public long ShopId { get; set; }

        /// <summary>
        /// 仓库Id
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 来源单据Id
        /// </summary>
        public long FromBillId { get; set; }

        /// <summary>
        /// 来源单据明细Id
        /// </summary>
        public long FromBillSerialId { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 是否赠品
        /// </summary>
        public bool IsGiveaway { get; set; }

        /// <summary>
        /// 批次保质期主表Id
        /// </summary>
        public long? BatchNoProductionDutDateMainId { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public DateTime? ProductionDate { get; set; }

        /// <summary>
        /// 到期日期
        /// </summary>
        public DateTime? DueDate { get; set; }
    }
}

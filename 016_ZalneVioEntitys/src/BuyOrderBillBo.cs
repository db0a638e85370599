/*
 * Purchase order bill transfer shapes: a header that adds totals, storage state and force-complete
 * data to the common BaseBillResponse fields, plus lists of line rows and payment rows. Both lists
 * carry [NotMapped], so a mapper that honours that attribute skips them as columns, and they must
 * be filled separately.
 */
using System.Collections.Generic;

using System.ComponentModel.DataAnnotations.Schema;
using System;
using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// StorageState holds the code (1 complete, -1 not complete, 0 in progress) and
    /// StorageStateName its display text, so set them together to keep them in step.
    /// </summary>
    public class BuyOrderBillDto : BaseBillResponse
    {
        /// <summary>
        /// 合计折扣价
        /// </summary>
        public decimal AfterDiscountTotal { get; set; }

        /// <summary>
        /// 入库状态(入库完成1、入库未完成-1、入库中0)
        /// </summary>
        public int StorageState { get; set; }

        /// <summary>
        /// 入库状态(入库完成1、入库未完成-1、入库中0)
        /// </summary>
        public string StorageStateName { get; set; }

        #region 业务表对象属性

        /// <summary>
        /// 采购订货明细
        /// </summary>
        [NotMapped]
        public List<BuyOrderBillSerialDto> BillSerial { get; set; }

        /// <summary>
        /// 采购订货付款明细
        /// </summary>
        [NotMapped]
        public List<BuyOrderBillPaySerialDto> PaySerial { get; set; }
        #endregion

        #region  非数据库字段
        /// <summary>
        /// 公司预设采购价
        /// </summary>
        public int? CompanyPresetBuyPrice { get; set; }
        /// <summary>
        /// 是否强制完成
        /// </summary>
        public bool IsForceComplete { get;  set; } 

        /// <summary>
        /// 强制完成时间
        /// </summary>
        public DateTime? ForceCompleteTime { get;  set; }
        #endregion

    }

    /// <summary>
    /// Payment row for a purchase order, adding the reversal trio also found on the line rows.
    /// </summary>
    public class BuyOrderBillPaySerialDto : BaseOrderPayDetailResponse
    {
        public int RedWord { get; set; }

        public string RedReason { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so a row that was never reversed still holds default(DateTime)
        /// unless a value is set.
        /// </summary>
        public DateTime RedTime { get; set; }
    }

    /// <summary>
    /// Line row for a purchase order; BillId and BillMasterId tie it back to its bill.
    /// </summary>
    public class BuyOrderBillSerialDto : BaseOrderProductResponse
    {
        public long BillId { get; set; }

        public long BillMasterId { get; set; }

        /// <summary>
        /// StockQty is text, unlike the decimal StandardStockQty and BasicStockQty beside it, so it
        /// has to be parsed before any arithmetic.
        /// </summary>
        public string StockQty { get; set; }

        public decimal StandardStockQty { get; set; }

        public decimal BasicStockQty { get; set; }

        /// <summary>
        /// Each decimal quantity here has a nullable sub-unit twin, where null stands apart from a
        /// zero amount.
        /// </summary>
        public decimal RealQty { get; set; }

        public decimal? RealSubUnitQty { get; set; }

        public decimal UnQty { get; set; }

        public decimal? UnSubUnitQty { get; set; }

        public decimal StopQty { get; set; }

        public decimal? StopSubUnitQty { get; set; }

        public int RedWord { get; set; }

        public string RedReason { get; set; }

        public DateTime RedTime { get; set; }

        /// <summary>
        /// 规格名称 仅用于展示
        /// </summary>
        public string StandardName { get; set; }

        /// <summary>
        /// 辅助/基本[单位名称*系数]或者[系数辅助/单位名称]，仅用于展示
        /// </summary>
        public string AssistQty { get; set; }
    }
}

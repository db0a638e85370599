/*
 * Sales order bill transfer shapes that mirror the purchase order ones: a header on top of
 * BaseBillResponse, a payment row and a line row. The header keeps the line and payment lists and
 * the customer preset price out of mapping with [NotMapped]. Line rows add amount totals beside
 * the quantities that the purchase rows lack.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// StorageState holds the outbound code (1 complete, -1 not complete, 0 in progress) and
    /// StorageStateName its text. IsForceComplete is a plain bool, so it reads false unless set,
    /// while ForceCompleteTime stays null.
    /// </summary>
    public class SaleOrderBillDto : BaseBillResponse
    {

        /// <summary>
        /// 电话
        /// </summary>
        public string HandlerPhone { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string ReviserName { get; set; }

        /// <summary>
        /// 合计折扣价
        /// </summary>
        public decimal AfterDiscountTotal { get; set; }

        /// <summary>
        /// 出库状态(出库完成1、出库未完成-1、出库中0)
        /// </summary>
        public int StorageState { get; set; }

        /// <summary>
        /// 出库状态(出库完成1、出库未完成-1、出库中0)
        /// </summary>
        public string StorageStateName { get; set; }

        #region 业务表对象属性

        /// <summary>
        /// 零售销售单明细
        /// </summary>
        [NotMapped]
        public List<SaleOrderBillSerialDto> BillSerial { get; set; }

        /// <summary>
        /// 零售销售单付款明细
        /// </summary>
        [NotMapped]
        public List<SaleOrderBillPaySerialDto> PaySerial { get; set; }

        #endregion
         

        #region 非数据字段
        /// <summary>
        ///  客户预设销售价
        /// </summary>
        [NotMapped]
        public int? CustomerPresetWholePrice { get; set; }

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
    /// Payment row for a sales order with the same reversal trio as the line rows.
    /// </summary>
    public class SaleOrderBillPaySerialDto : BaseOrderPayDetailResponse
    {
        public int RedWord { get; set; }

        public string RedReason { get; set; }

        public DateTime RedTime { get; set; }
    }

    /// <summary>
    /// Line row for a sales order; BillId and BillMasterId tie it to its bill.
    /// </summary>
    public class SaleOrderBillSerialDto : BaseOrderProductResponse
    {
        /// <summary>
        /// [Required] marks both ids for DataAnnotations validation.
        /// </summary>
        [Required]
        public long BillId { get; set; }
        [Required]
        public long BillMasterId { get; set; }

        /// <summary>
        /// Each decimal quantity has a nullable sub-unit twin, where null stands apart from zero.
        /// </summary>
        public decimal RealQty { get; set; }

        public decimal? RealSubUnitQty { get; set; }

        public decimal UnQty { get; set; }

        public decimal? UnSubUnitQty { get; set; }

        public decimal StopQty { get; set; }

        public decimal? StopSubUnitQty { get; set; }

        /// <summary>
        /// Amount counterparts of RealQty, UnQty and StopQty.
        /// </summary>
        public decimal RealTotal { get; set; }

        public decimal UnTotal { get; set; }

        public decimal StopTotal { get; set; }

        public int RedWord { get; set; }

        public string RedReason { get; set; }

        /// <summary>
        /// A non-nullable DateTime, so it holds default(DateTime) when the row was never reversed.
        /// </summary>
        public DateTime RedTime { get; set; }

        /// <summary>
        /// 规格名称 不用于数据库保存，仅用于页面显示
        /// </summary>
        public string StandardName { get; set; }



        /// <summary>
        /// 辅助/基本[单位名称*系数]或者[系数辅助/单位名称]，仅用于展示
        /// </summary>
        public string StockQty { get; set; }
    }
}

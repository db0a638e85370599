using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Transfer shipment view with its source and target shop and warehouse; AcceptanceState shows
    /// receipt progress.
    /// </summary>
    public class DeliveryBillDto : BaseBillResponse
    {
        #region 调出店
        /// <summary>
        /// Ids and names of the source shop and warehouse.
        /// </summary>
        public long FromShopId { get; set; }
        public string FromShopName { get; set; }
        public long FromWhsId { get; set; }
        public string FromWhsName { get; set; }
        #endregion

        #region 调入店
        /// <summary>
        /// Ids, codes and names of the receiving shop and warehouse.
        /// </summary>
        public long ToShopId { get; set; }
        public string ToShopCode { get; set; }
        public string ToShopName { get; set; }
        /// <summary>
        /// 调入店经营类型
        /// </summary>
        public int  ToShopBusinessType { get; set; }
        public long ToWhsId { get; set; }
        public string ToWhsCode { get; set; }
        public string ToWhsName { get; set; }
        #endregion

        /// <summary>
        /// Shipment totals; SubUnitQty is null when no sub unit applies.
        /// </summary>
        public decimal DeliveryQty { get; set; }
        public decimal? SubUnitQty { get; set; }

        /// <summary>
        /// 收货状态（-1确认收货，0收货中，1全部收货）
        /// </summary>
        public int AcceptanceState { get; set; }
        /// <summary>
        /// Display text for AcceptanceState.
        /// </summary>
        public string AcceptanceStateName { get; set; }

        public decimal Price { get; set; }

        #region 业务表对象属性

        /// <summary>
        /// 调拨发货明细
        /// </summary>
        public List<DeliveryBillSerialDto> BillSerial { get; set; }
        #endregion

    }
    /// <summary>
    /// Transfer shipment line; quantities come in entry units and in basic units, so both must be
    /// kept in step.
    /// </summary>
    public class DeliveryBillSerialDto : BaseOrderProductResponse, IBatchNo
    {
        /// <summary>
        /// 明细单据Id
        /// </summary>
        public long BillId { get; set; }

        /// <summary>
        /// 调出数量 (录入原始库存单位的数量)
        /// </summary>
        public decimal DeliveryQty { get; set; }

        /// <summary>
        /// 调出数量 (基本单位 商品原始基本单位 不经过规格换算的单位数量，保留字段，便于以后优化)
        /// </summary>
        public decimal BasicStandardDeliveryQty { get; set; }

        /// <summary>
        /// 验货实收数量(调入店验货数量 录入原始库存单位)因为部分调拨发货可以确认收货 调入店那边还可以进行验货
        /// </summary>
        public decimal CheckedQty { get; set; }

        /// <summary>
        /// 验货实收数量 (调入店验货数量 基本单位) 
        /// </summary>
        public decimal BasicStandardCheckedQty { get; set; }

        /// <summary>
        /// 退货数量（调入店退货数量  录入原始库存单位的数量）
        /// </summary>
        public decimal BackQty { get; set; }

        /// <summary>
        /// 退货数量（调入店退货数量  基本单位的数量）
        /// </summary>
        public decimal BasicStandardBackQty { get; set; }

        /// <summary>
        /// 实收数量（调入店验货数量  辅助单位录入的数量）
        /// </summary>
        public decimal? CheckedSubUnitQty { get; set; }

        /// <summary>
        /// 退货数量（调入店退货  辅助单位录入的数量）
        /// </summary>
        public decimal? BackSubUnitQty { get; set; }

        /// <summary>
        /// 减少验货数量 
        /// </summary>
        public string[] CheckedSequenceNumberArray { get; set; }

        /// <summary>
        /// 辅助单位
        /// </summary>
        public string AssistQty { get; set; }

        /// <summary>
        /// Display text of the stock quantity, not a number.
        /// </summary>
        public string StockQty { get; set; }

        /// <summary>
        /// 调拨发货数量（规格单位）
        /// </summary>
        public decimal StandardStockQty { get; set; }

        /// <summary>
        /// 调拨发货数量(物资基本单位)
        /// </summary>
        public decimal BasicStockQty { get; set; }
    }
}

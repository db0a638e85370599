using ZalneVio.Entitys.ClientEntity;
using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 创建调拨发货单的输入
    /// </summary>
    public class DeliveryBillCreateInput
    {
        /// <summary>
        /// 单据编号
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 调拨店门店id
        /// </summary>
        public long FromShopId { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        public string FromShopName { get; set; }

        /// <summary>
        /// 调拨仓库
        /// </summary>
        public long FromWhsId { get; set; }


        /// <summary>
        /// 调入店门店id
        /// </summary>
        public long ToShopId { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        public string ToShopName { get; set; }

        /// <summary>
        /// 接收仓库
        /// </summary>
        public long ToWhsId { get; set; }

        /// <summary>
        /// 金额统计
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }

        /// <summary>
        /// 单据时间
        /// </summary>
        public DateTime BillTime { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 是否为草稿
        /// </summary>
        public bool Draft { get; set; }

        /// <summary>
        /// 经办人
        /// </summary>
        public long Handler { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        public long Maker { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime MakeTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 业务表多对一属性
        /// </summary>
        public List<DeliveryBillSerialCreateInput> BillSerial { get; set; }

        /// <summary>
        /// 发货成本价为<0的商品列表
        /// </summary>
        public List<NegativeCostProdDetailDto> NegativeCostProdDetailList { get; set; }
    }

    /// <summary>
    /// Line of a new transfer shipment, including its batch choice.
    /// </summary>
    public class DeliveryBillSerialCreateInput : BaseOrderProduct, IBatchNo
    {
        /// <summary>
        /// 实施成本价
        /// </summary>
        public decimal ImplementCostPrice { get; set; }
        /// <summary>
        /// Quantity in the entered unit; BasicStandardDeliveryQty holds the same amount in the
        /// basic unit.
        /// </summary>
        public decimal DeliveryQty { get; set; }

        public decimal BasicStandardDeliveryQty { get; set; }

        /// <summary>
        /// Position of the line in the input, used to point back at the row.
        /// </summary>
        public int RowIndex { get; set; }

        /// <summary>
        /// Key of the batch header row; null when no batch is chosen.
        /// </summary>
        public long? BatchNoProductionDutDateMainId { get; set; }
        public string BatchNo { get; set; }
        public DateTime? ProductionDate { get; set; }
        public DateTime? DueDate { get; set; }
    }

    /// <summary>
    /// 发货物资成本为负数物资明细
    /// </summary>
    public class NegativeCostProdDetailDto
    {
        /// <summary>
        /// 预计成本价
        /// </summary>
        public decimal ImplementCostPrice { get; set; }

        /// <summary>
        /// 物资id
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 仓库id
        /// </summary>
        public long WhsId { get; set; }
    }
}

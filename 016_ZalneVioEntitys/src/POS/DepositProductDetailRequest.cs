using System;
using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 寄存单详情
    /// </summary>
    public class DepositProductDetailRequest : IBatchNo
    {
        /// <summary>
        /// 单据票号
        /// </summary>
        public string BillNumber { get; set; }

        /// <summary>
        /// 记录主表ID
        /// </summary>
        public long FromClientBillMasterId { get; set; }

        /// <summary>
        /// 行号
        /// </summary>
        public int RowIndex { get; set; }

        /// <summary>
        /// 订单详情Id
        /// </summary>
        public string OrderDetailId { get; set; }

        /// <summary>
        /// 产品标准Id
        /// </summary>
        public long ProductStandardId { get; set; }

        /// <summary>
        /// 产品标准
        /// </summary>
        public string StandardName { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Spec { get; set; }

        /// <summary>
        /// 产品Id
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 产品属性
        /// </summary>
        public int ProductAttribute { get; set; }

        /// <summary>
        /// 创建人Id
        /// </summary>
        public long CreatorUserId { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 店铺Id
        /// </summary>
        public long StoreId { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 剩余数量
        /// </summary>
        public decimal ResidueQty { get; set; }

        /// <summary>
        /// 条码
        /// </summary>
        public string BarCode { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        #region 接口IBatchNo的属性

        /// <summary>
        /// 批号日期关系主Id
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
        /// 有效日期
        /// </summary>
        public DateTime? DueDate { get; set; }

        #endregion
    }


}

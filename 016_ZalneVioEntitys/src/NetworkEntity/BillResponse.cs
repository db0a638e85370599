/*
 * Plain data shapes for a purchase order list result: a total count with a list of bills, each
 * bill carrying header fields, a money total and its own list of detail lines. No member computes
 * or checks anything, so values are held exactly as assigned. The list properties have no
 * initializers, so they stay null until set.
 */
using ZalneVio.CommonEntitys;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 进销存采购订单列表结果
    /// </summary>
    public class BuyBillListResponse
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 采购订单列表
        /// </summary>
        public List<BuyBillResponse> Items { get; set; }
    }

    /// <summary>
    /// 进销存采购订单Item
    /// </summary>
    public class BuyBillResponse
    {
        public int BillNumberId { get; set; }
        public int IsCheck { get; set; }
        /// <summary>
        /// The bill date is kept as a string, so no date parsing or format check happens here.
        /// </summary>
        public string BillDate { get; set; }
        public string BillCode { get; set; }
        public string DBName { get; set; }
        public string EName { get; set; }
        public string CheckEName { get; set; }
        public string Comment { get; set; }
        public string Explain { get; set; }
        public decimal TotalMoney { get; set; }
        /// <summary>
        /// Null until assigned; callers must check it before iterating the detail lines.
        /// </summary>
        public List<BuyBillDetailResponse> Detail { get; set; }
    }

    /// <summary>
    /// 采购单据明细
    /// </summary>
    public class BuyBillDetailResponse
    {
        public int DetailId { get; set; }
        public string PCode { get; set; }
        public string PName { get; set; }
        public string SaleUnits { get; set; }
        /// <summary>
        /// 单位转换系数
        /// </summary>
        public decimal MUnitRate { get; set; }
        /// <summary>
        /// The quantity is stored on its own; nothing here multiplies it by MUnitRate or keeps the
        /// two consistent.
        /// </summary>
        public decimal MQty { get; set; }
        public string GoodsNumber { get; set; }
        public string ProduceDate { get; set; }
        public string ValidDate { get; set; }
        public string Serial { get; set; }
        public decimal GoodsCostPrice { get; set; }
        /// <summary>
        /// 数据类型
        /// </summary>
        public int OperationType { get; set; }

        /// <summary>
        /// 折扣后单价
        /// </summary>
        public decimal CurMDiscountPrice { get; set; }
        /// <summary>
        /// 折扣金额
        /// </summary>
        public decimal CurMDiscountTotal { get; set; }
    }
}

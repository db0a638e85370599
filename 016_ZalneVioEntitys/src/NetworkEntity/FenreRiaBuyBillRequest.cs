using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 提交YLS采购单
    /// </summary>
    public class FenreRiaBuyBillRequest
    {
        /// <summary>
        /// 采购单号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 采购日期
        /// </summary>
        public string BillDate { get; set; }

        /// <summary>
        /// 结算方式编码
        /// </summary>
        public string SettlementCode { get; set; }

        /// <summary>
        /// 结算方式名称  举例:现金,刷卡
        /// </summary>
        public string SettlementName { get; set; }

        /// <summary>
        /// 采购员编码
        /// </summary>
        public string EmployeeCode { get; set; }

        /// <summary>
        /// 采购员名称
        /// </summary>
        public string EmployeeName { get; set; }

        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WhsCode { get; set; }

        /// <summary>
        /// 部门编码
        /// </summary>
        public string DeptCode { get; set; }

        /// <summary>
        /// 往来单位编码
        /// </summary>
        public string CompanyCode { get; set; }

        /// <summary>
        /// 往来单位名称
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// 0:未确认 1:已确认
        /// </summary>
        public int IsCheck { get; set; }

        /// <summary>
        /// 确认人
        /// </summary>
        public string Checke { get; set; }

        /// <summary>
        /// 商品总金额
        /// </summary>
        public decimal TotalMoney { get; set; }

        /// <summary>
        /// 入库金额
        /// </summary>
        public decimal TotalInMoney { get; set; }

        /// <summary>
        /// 商品数
        /// </summary>
        public decimal TotalQty { get; set; }

        /// <summary>
        /// 单据备注
        /// </summary>
        public string Explain { get; set; }

        /// <summary>
        /// 单据优惠金额
        /// </summary>
        public decimal Preferencemoney { get; set; }

        /// <summary>
        /// 商品列表
        /// </summary>
        public List<FenreRiaBuyBillGoodsDetailRequest> SaleDetails { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public List<FenreRiaBuyBillPayDetailRequest> AccountDetail { get; set; }
    }
}

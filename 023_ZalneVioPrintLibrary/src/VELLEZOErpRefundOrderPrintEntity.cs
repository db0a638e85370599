/*
 * Holds a return order's bill state, store, number, date, handler and supplier, its discount,
 * total, final and paid amounts, and product and payment rows. Its members match the purchase
 * order entity one for one, including the row types.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// （移联商-ERP）退货订单打印实体
    /// </summary>
    public class VELLEZOErpRefundOrderPrintEntity : BasePrintEntity
    {
        [PrintProperty("单据状态")]
        public string ErpBillState { get; set; } = "草稿";

        [PrintProperty("机构名称")]
        public string ErpStoreName { get; set; } = "天府商城1";

        [PrintProperty("单据编号")]
        public string ErpBillNumber { get; set; }= "201911210000100001";

        [PrintProperty("单据日期")]
        public string ErpBillDate { get; set; }= "2021-07-01";

        [PrintProperty("经手人")]
        public string HandlerName { get; set; }= "张三";

        [PrintProperty("供应商编号")]
        public string ErpSupplierCode { get; set; } = "001";

        [PrintProperty("供应商名称")]
        public string ErpSupplierName { get; set; } = "测试供应商";

        [PrintProperty("优惠金额")]
        public string ErpDiscountTotal { get; set; } = "9999.99";

        [PrintProperty("金额合计")]
        public string ErpTotal { get; set; } = "9999.99";

        /// <summary>
        /// The final and paid amounts are kept apart as text. No check ties ErpPayTotal to the sum
        /// of PayList.
        /// </summary>
        [PrintProperty("实付金额")]
        public string ErpFinalTotal { get; set; } = "9999.99";

        [PrintProperty("付款总额")]
        public string ErpPayTotal { get; set; } = "9999.99";

        /// <summary>
        /// Each list begins with one default element. A caller listing two payments by Add ends up
        /// with three entries.
        /// </summary>
        public List<ErpProcurementOrderProductEntity> ProductList { get; set; } = new List<ErpProcurementOrderProductEntity>()
        {
            new ErpProcurementOrderProductEntity()
        };
        public List<PrintPayEntity> PayList { get; set; } = new List<PrintPayEntity>()
        {
            new PrintPayEntity()
        };
    }
}

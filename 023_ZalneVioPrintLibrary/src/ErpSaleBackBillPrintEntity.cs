/*
 * Holds the header fields and row lists for a sale return bill. Each header value is tagged
 * through PrintProperty with the Chinese label it is shown under. Every property has an
 * initializer, so a new instance is fully populated before any caller assigns values.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// （兴掌柜-ERP）销售退货单打印实体
    /// </summary>
    public class ErpSaleBackBillPrintEntity : BasePrintEntity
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

        /// <summary>
        /// Despite the Supplier in the names, this pair carries the customer code and customer
        /// name, as the labels 客户编号 and 客户名称 show.
        /// </summary>
        [PrintProperty("客户编号")]
        public string ErpSupplierCode { get; set; } = "001";

        [PrintProperty("客户名称")]
        public string ErpSupplierName { get; set; } = "测试客户";

        [PrintProperty("仓库编号")]
        public string ErpWhsCode { get; set; } = "1001";

        [PrintProperty("仓库名称")]
        public string ErpWhsName { get; set; } = "测试仓库";

        [PrintProperty("优惠金额")]
        public string ErpDiscountTotal { get; set; } = "9999.99";

        [PrintProperty("金额合计")]
        public string ErpTotal { get; set; } = "9999.99";

        /// <summary>
        /// The amounts are stored as text. Nothing here derives ErpFinalTotal from ErpTotal and
        /// ErpDiscountTotal, so each amount must be set on its own.
        /// </summary>
        [PrintProperty("实付金额")]
        public string ErpFinalTotal { get; set; } = "9999.99";

        [PrintProperty("付款总额")]
        public string ErpPayTotal { get; set; } = "9999.99";

        /// <summary>
        /// Product rows reuse the procurement order product type. The list starts with one default
        /// row, so a caller that adds to it instead of replacing it keeps that row.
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

/*
 * Carries a sale bill's identity, customer and warehouse details, money totals, receivable
 * balances and remark, plus product and payment rows. Each scalar is a string tagged with its
 * print label and preset to a default. Both lists begin with one default-constructed entry, so
 * neither is null or empty on a new instance.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// （兴掌柜-ERP）销售开单打印实体
    /// </summary>
    public class ErpSaleBillPrintEntity : BasePrintEntity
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
        /// The Supplier-named properties hold customer data here. This one takes the customer code
        /// (label 客户编号), and the three that follow take the customer name, address and phone.
        /// </summary>
        [PrintProperty("客户编号")]
        public string ErpSupplierCode { get; set; } = "001";

        [PrintProperty("客户名称")]
        public string ErpSupplierName { get; set; } = "测试客户";

        [PrintProperty("客户地址")]
        public string ErpSupplierAddress { get; set; } = "天软软件园B区";

        [PrintProperty("客户电话")]
        public string ErpSupplierTel { get; set; } = "18888888888";

        /// <summary>
        /// This is the customer's receivable before this bill. It is separate from ErpArTotal, the
        /// running total after it.
        /// </summary>
        [PrintProperty("客户此前应收")]
        public string CompanyArTotal { get; set; } = "9999.99";

        [PrintProperty("仓库编号")]
        public string ErpWhsCode { get; set; } = "1001";

        [PrintProperty("仓库名称")]
        public string ErpWhsName { get; set; } = "测试仓库";

        [PrintProperty("优惠金额")]
        public string ErpDiscountTotal { get; set; } = "9999.99";

        [PrintProperty("金额合计")]
        public string ErpTotal { get; set; } = "9999.99";

        [PrintProperty("实付金额")]
        public string ErpFinalTotal { get; set; } = "9999.99";

        [PrintProperty("付款总额")]
        public string ErpPayTotal { get; set; } = "9999.99";

        [PrintProperty("本单未收")]
        public string ErpUnTotal { get; set; } = "9999.99";

        /// <summary>
        /// No arithmetic links the receivable fields. For example, 100.00 from CompanyArTotal plus
        /// 20.00 from ErpUnTotal shows 120.00 here only if the caller writes 120.00, otherwise the
        /// default 9999.99 remains.
        /// </summary>
        [PrintProperty("客户累计应收")]
        public string ErpArTotal { get; set; } = "9999.99";

        [PrintProperty("摘要")]
        public string Comment { get; set; } = "整单摘要";

        /// <summary>
        /// Starts with one empty ErpProcurementOrderProductEntity row. To hold no rows, assign an
        /// empty list.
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

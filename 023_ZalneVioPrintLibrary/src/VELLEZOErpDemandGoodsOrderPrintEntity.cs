/*
 * Holds a demand goods order: store, bill number and date, the branch, applicant, department and
 * requesting shop, and the issuing warehouse. It also carries a quantity total and a handler,
 * followed by product rows. It has no bill state or money fields, unlike the other ERP bill
 * entities.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// （移联商-ERP）要货订单打印实体
    /// </summary>
    public class VELLEZOErpDemandGoodsOrderPrintEntity : BasePrintEntity
    {
        [PrintProperty("机构名称")]
        public string ErpStoreName { get; set;  } = "天府商城1";

        [PrintProperty("单据编号")]
        public string ErpBillNumber { get; set; } = "2109231234567890123";

        [PrintProperty("单据日期")]
        public string ErpBillDate { get; set; }= "2021-07-01";

        //（移联商）

        [PrintProperty("分支机构")]
        public string VELLEZOErpBranchName { get; set; } = "测试分支机构";

        [PrintProperty("申请人")]
        public string VELLEZOErpEmployeeName { get; set; } = "测试申请人";

        [PrintProperty("申请部门")]
        public string VELLEZOErpDeptName { get; set; } = "测试申请部门";

        /// <summary>
        /// The requesting shop is printed under 要货机构, separate from the branch and the department
        /// above.
        /// </summary>
        [PrintProperty("要货机构")]
        public string ErpEnquiryShopName { get; set; } = "测试要货机构";

        [PrintProperty("出库仓库")]
        public string VELLEZOErpOutWhsName { get; set; } = "测试出库仓库";

        //共用Title

        [PrintProperty("数量合计")]
        public string ErpProductCount { get; set; } = "99.99";

        [PrintProperty("经手人")]
        public string HandlerName { get; set; }= "张三";

        /// <summary>
        /// Rows start as one default ErpDemandGoodsOrderProductEntity. ErpProductCount is text and
        /// is not summed from these rows.
        /// </summary>
        public List<ErpDemandGoodsOrderProductEntity> ProductList { get; set; } = new List<ErpDemandGoodsOrderProductEntity>()
        {
            new ErpDemandGoodsOrderProductEntity()
        };
    }
}

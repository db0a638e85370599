/*
 * Holds a loss report order's bill state, store, number, date, handler, department, the warehouse
 * losing stock and a quantity total, followed by product rows. Every property has a default, so an
 * unset instance still holds full values.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// （移联商-ERP）报损订单打印实体
    /// </summary>
    public class VELLEZOErpLoseOrderPrintEntity : BasePrintEntity
    {
        [PrintProperty("单据状态")]
        public string ErpBillState { get; set; } = "草稿";

        [PrintProperty("机构名称")]
        public string ErpStoreName { get; set; } = "天府商城1";

        [PrintProperty("单据编号")]
        public string ErpBillNumber { get; set; } = "201911210000100001";

        [PrintProperty("单据日期")]
        public string ErpBillDate { get; set; } = "2021-07-01";

        [PrintProperty("经手人")]
        public string HandlerName { get; set; } = "张三";

        [PrintProperty("申请部门")]
        public string VELLEZOErpDeptName { get; set; } = "申请部门1";

        /// <summary>
        /// The out-warehouse property name is reused here under the label 报损仓库.
        /// </summary>
        [PrintProperty("报损仓库")]
        public string VELLEZOErpOutWhsName { get; set; } = "报损仓库1";

        [PrintProperty("数量合计")]
        public string ErpProductCount { get; set; } = "99.99";

        /// <summary>
        /// Rows reuse VELLEZOErpTransfersOrderProductEntity, and the list starts with one default
        /// row.
        /// </summary>
        public List<VELLEZOErpTransfersOrderProductEntity> ProductList { get; set; } = new List<VELLEZOErpTransfersOrderProductEntity>()
        {
            new VELLEZOErpTransfersOrderProductEntity()
        };
    }
}

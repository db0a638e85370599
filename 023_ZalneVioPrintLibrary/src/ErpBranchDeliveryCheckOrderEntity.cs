/*
 * Holds a branch delivery acceptance order for printing. It has header strings tagged with
 * PrintProperty labels and a ProductList of detail rows carrying accepted quantity and amount.
 * Every property is initialized, so an unfilled instance still has each header set and one row.
 */
using System.Collections.Generic;
using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// Labels need not match names: VELLEZOErpBranchName is labelled "分支机构". ErpProductCount is its
    /// own string and is not summed from the rows. It equals the single default row's "99.99" only
    /// because both literals match.
    /// </summary>
    public class ErpBranchDeliveryCheckOrderEntity : BasePrintEntity
    {   
        /// <summary>
        /// 单据编号
        /// </summary>
        [PrintProperty("单据编号")]
        public string ErpBillNumber { get; set; } = "2109231234567890123";
        /// <summary>
        /// 单据日期
        /// </summary>
        [PrintProperty("单据日期")]
        public string ErpBillDate { get; set; } = "2021-07-01";
        /// <summary>
        /// 分支机构名称
        /// </summary>
        [PrintProperty("分支机构")]
        public string VELLEZOErpBranchName { get; set; } = "测试分支机构";
        /// <summary>
        /// 申请人名称
        /// </summary>
        [PrintProperty("申请人")]
        public string VELLEZOErpEmployeeName { get; set; } = "测试申请人";
        /// <summary>
        /// 申请部门名称
        /// </summary>
        [PrintProperty("申请部门")]
        public string VELLEZOErpDeptName { get; set; } = "测试申请部门";
        /// <summary>
        /// 入库仓库名称
        /// </summary>
        [PrintProperty("入库仓库")]
        public string VELLEZOErpInWhsName { get; set; } = "测试入库仓库";
        /// <summary>
        /// 出库仓库名称
        /// </summary>
        [PrintProperty("出库仓库")]
        public string VELLEZOErpOutWhsName { get; set; } = "测试出库仓库";
        /// <summary>
        /// 数量合计
        /// </summary>
        [PrintProperty("数量合计")]
        public string ErpProductCount { get; set; } = "99.99";
        
        /// <summary>
        /// 经手人
        /// </summary>
        [PrintProperty("经手人")]
        public string HandlerName { get; set; } = "张三";
        /// <summary>
        /// Each instance gets its own one-row list. Adding rows keeps the default row first, so
        /// replace the list instead.
        /// </summary>
        public List<ErpBranchDeliveryCheckOrderDetailEntity> ProductList { get; set; } = new List<ErpBranchDeliveryCheckOrderDetailEntity> {
            new ErpBranchDeliveryCheckOrderDetailEntity()
        };
    }
}

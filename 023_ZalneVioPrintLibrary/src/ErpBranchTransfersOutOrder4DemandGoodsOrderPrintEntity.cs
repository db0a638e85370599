/*
 * Holds a branch transfer-out demand-goods order for printing. Its header fields and defaults
 * match the transfer-in variant one for one, and only the row type differs: name, unit and
 * quantity. All properties start set, so an instance is usable as constructed.
 */
using System.Collections.Generic;
using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// The total is a plain string the caller must keep in step with the rows. Nothing adds them:
    /// with one default row of "99.99", appending another leaves ErpProductCount at "99.99".
    /// </summary>
    public class ErpBranchTransfersOutOrder4DemandGoodsOrderPrintEntity : BasePrintEntity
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
        /// The field initializer runs per instance, so lists are never shared. Its one default row
        /// stays ahead of anything added, so callers replace the list to print only their own rows.
        /// </summary>
        public List<ErpBranchTransfersOutOrder4DemandGoodsProductEntity> ProductList { get; set; } = new List<ErpBranchTransfersOutOrder4DemandGoodsProductEntity> {
            new ErpBranchTransfersOutOrder4DemandGoodsProductEntity()
        };
    }
}

/*
 * Holds a transfer order between two warehouses: bill state, number, date, branch, handler,
 * department, source and destination warehouse and a quantity total, plus product rows. It carries
 * no store name or amounts.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// （移联商-ERP）调拨订单打印实体
    /// </summary>
    public class VELLEZOErpTransfersOrderPrintEntity : BasePrintEntity
    {
        [PrintProperty("单据状态")]
        public string ErpBillState { get; set; } = "草稿";
        
        [PrintProperty("单据编号")]
        public string ErpBillNumber { get; set; }= "201911210000100001";

        [PrintProperty("单据日期")]
        public string ErpBillDate { get; set; }= "2021-07-01";
        
        [PrintProperty("分支机构")]
        public string VELLEZOErpBranchName { get; set; } = "分支机构1";

        [PrintProperty("经手人")]
        public string HandlerName { get; set; }= "张三";

        [PrintProperty("申请部门")]
        public string VELLEZOErpDeptName { get; set; } = "申请部门1";

        /// <summary>
        /// Source and destination warehouses are separate strings, and nothing checks that they
        /// differ.
        /// </summary>
        [PrintProperty("出库仓库")]
        public string VELLEZOErpOutWhsName { get; set; } = "出库仓库1";

        [PrintProperty("入库仓库")]
        public string VELLEZOErpInWhsName { get; set; } = "入库仓库1";

        [PrintProperty("数量合计")]
        public string ErpProductCount { get; set; } = "99.99";

        /// <summary>
        /// Rows start as one default VELLEZOErpTransfersOrderProductEntity, the same row type the
        /// loss report order uses.
        /// </summary>
        public List<VELLEZOErpTransfersOrderProductEntity> ProductList { get; set; } = new List<VELLEZOErpTransfersOrderProductEntity>()
        {
            new VELLEZOErpTransfersOrderProductEntity()
        };
    }
}

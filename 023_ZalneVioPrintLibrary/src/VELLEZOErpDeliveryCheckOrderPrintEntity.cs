using System.Collections.Generic;
using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// Delivery acceptance order header in the VELLEZO layout. It has fewer header fields than the
    /// VELNOLIA variant, and its rows carry an accepted amount. ErpProductCount is a separate
    /// string, not a sum of the rows.
    /// </summary>
    public class VELLEZOErpDeliveryCheckOrderPrintEntity : BasePrintEntity
    {

        /// <summary>
        /// 单据编号
        /// </summary>
        [PrintProperty("单据编号")]
        public string ErpBillNumber { get; set; } = "2109231234567890123";
        /// <summary>
        /// 经手人
        /// </summary>
        [PrintProperty("经手人")]
        public string HandlerName { get; set; } = "张三";
         /// <summary>
        /// 分支机构名称
        /// </summary>
        [PrintProperty("分支机构")]
        public string VELLEZOErpBranchName { get; set; } = "分支机构1";
        /// <summary>
        /// 申请部门名称，此处显示的具体的的文本
        /// </summary>
        [PrintProperty("申请部门")]
        public string VELLEZOErpDeptName { get; set; } = "申请部门1";
          
        /// <summary>
        /// 要货机构名称
        /// </summary>
        [PrintProperty("要货机构")]
        public string ErpEnquiryShopName { get; set; } = "天府商城2";

        /// <summary>
        /// 出库仓库名称
        /// </summary>
        [PrintProperty("出库仓库")]
        public string VELLEZOErpOutWhsName { get; set; } = "出库仓库1";
     
        /// <summary>
        /// 数量合计
        /// </summary>
        [PrintProperty("数量合计")]
        public string ErpProductCount { get; set; } = "99.99";

        /// <summary>
        /// Begins with one default row, so a new instance is never empty. Clear it before filling
        /// in real products.
        /// </summary>
        public List<VELLEZOErpDeliveryCheckOrderProductEntity> ProductList { get; set; } = new List<VELLEZOErpDeliveryCheckOrderProductEntity> {
            new VELLEZOErpDeliveryCheckOrderProductEntity()
        };
    }
}

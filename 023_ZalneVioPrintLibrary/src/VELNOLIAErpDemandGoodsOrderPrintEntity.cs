using System.Collections.Generic;
using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// Demand order header in the VELNOLIA layout. ErpProductCount is not summed from ProductList
    /// here, so the caller must keep it consistent with the rows.
    /// </summary>
    public class VELNOLIAErpDemandGoodsOrderPrintEntity : BasePrintEntity
    {
         /// <summary>
        /// 单据状态
        /// </summary>
        [PrintProperty("单据状态")]
        public string ErpBillState { get; set; } = "草稿";
        /// <summary>
        /// 机构名称
        /// </summary>
        [PrintProperty("机构名称")]
        public string ErpStoreName { get; set; } = "天府商城1";
        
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
        /// 经手人
        /// </summary>
        [PrintProperty("经手人")]
        public string HandlerName { get; set; } = "张三";
        
        /// <summary>
        /// 要货机构名称
        /// </summary>
        [PrintProperty("要货机构")]
        public string ErpEnquiryShopName { get; set; } = "测试要货机构";

        
        /// <summary>
        /// 数量合计
        /// </summary>
        [PrintProperty("数量合计")]
        public string ErpProductCount { get; set; } = "99.99";
        /// <summary>
        /// Starts with one default product row. Replace it rather than appending to it.
        /// </summary>
        public List<ErpDemandGoodsOrderProductEntity> ProductList { get; set; } = new List<ErpDemandGoodsOrderProductEntity> {
            new ErpDemandGoodsOrderProductEntity()
        };
    }
}

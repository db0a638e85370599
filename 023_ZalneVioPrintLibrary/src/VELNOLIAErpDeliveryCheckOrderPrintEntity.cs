using System.Collections.Generic;
using ZalneVio.CommonEntitys;
using Newtonsoft.Json;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// Delivery acceptance order header in the VELNOLIA layout. Its rows use
    /// VELNOLIAErpDeliveryCheckOrderProductEntity, which carries serial number and sub-unit
    /// quantities. ErpProductCount is not derived from those rows.
    /// </summary>
    public class VELNOLIAErpDeliveryCheckOrderPrintEntity : BasePrintEntity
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
        /// 配送中心名称
        /// </summary>
        [PrintProperty("配送中心")]
        public string ErpDeliveryCheckShopName { get; set; } = "配送中心1";
        /// <summary>
        /// 要货机构名称
        /// </summary>
        [PrintProperty("要货机构")]
        public string ErpEnquiryShopName { get; set; } = "天府商城2";

        
        /// <summary>
        /// 数量合计
        /// </summary>
        [PrintProperty("数量合计")]
        public string ErpProductCount { get; set; } = "99.99";
        /// <summary>
        /// Starts with one default product row. Real data must replace it, not be appended after
        /// it.
        /// </summary>
        public List<VELNOLIAErpDeliveryCheckOrderProductEntity> ProductList { get; set; } = new List<VELNOLIAErpDeliveryCheckOrderProductEntity> {
            new VELNOLIAErpDeliveryCheckOrderProductEntity()
        };
    }
}

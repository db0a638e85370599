/*
 * Holds a stock loss order: bill state, store, warehouse, number, date, handler, requesting shop,
 * quantity and money totals, a summary and a note. These come with product rows. Every member is
 * initialized, so a fresh instance holds a full set of values and one product row.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// （兴掌柜-ERP）报损订单打印实体
    /// </summary>
    public class VELNOLIAErpStockLoseOrderPrintEntity : BasePrintEntity
    {
        [PrintProperty("单据状态")]
        public string ErpBillState { get; set; } = "草稿";

        [PrintProperty("机构名称")]
        public string ErpStoreName { get; set; } = "天府商城1";

        [PrintProperty("仓库")]
        public string ErpWhsName { get; set; } = "默认仓库";

        [PrintProperty("单据编号")]
        public string ErpBillNumber { get; set; }= "2109231234567890123";

        [PrintProperty("单据日期")]
        public string ErpBillDate { get; set; }= "2021-07-01";

        [PrintProperty("经手人")]
        public string HandlerName { get; set; }= "张三";

        [PrintProperty("要货机构")]
        public string ErpEnquiryShopName { get; set; } = "测试要货机构";

        [PrintProperty("数量合计")]
        public string ErpProductCount { get; set; } = "99.99";

        /// <summary>
        /// Labelled 金额合计 but stored in ErpFinalTotal. Both this and ErpProductCount are text and
        /// are not summed from ProductList.
        /// </summary>
        [PrintProperty("金额合计")]
        public string ErpFinalTotal { get; set; } = "99.99";

        /// <summary>
        /// The summary and the remark are two separate fields, 摘要 and 附加说明.
        /// </summary>
        [PrintProperty("摘要")]
        public string BillComment { get; set; } = "测试账单摘要";

        [PrintProperty("附加说明")]
        public string BillRemark { get; set; } = "测试账单备注信息";

        /// <summary>
        /// Rows start as one default ErpStockLoseOrderProductEntity.
        /// </summary>
        public List<ErpStockLoseOrderProductEntity> ProductList { get; set; } = new List<ErpStockLoseOrderProductEntity>()
        {
            new ErpStockLoseOrderProductEntity()
        };
    }
}

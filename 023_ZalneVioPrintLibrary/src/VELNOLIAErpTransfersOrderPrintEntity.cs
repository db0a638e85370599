/*
 * Holds a transfer order between two shops: bill state, store, number, date, handler, outgoing and
 * incoming shop and a quantity total, plus product rows. Each scalar is a labelled string with a
 * default.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// （兴掌柜-ERP）调拨订单打印实体
    /// </summary>
    public class VELNOLIAErpTransfersOrderPrintEntity : BasePrintEntity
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
        /// Out and in shops are separate strings, and nothing checks that they differ.
        /// </summary>
        [PrintProperty("调出机构")]
        public string ErpOutShopName { get; set; } = "调出机构1";

        [PrintProperty("调入机构")]
        public string ErpInShopName { get; set; } = "调入机构1";

        [PrintProperty("数量合计")]
        public string ErpProductCount { get; set; } = "99.99";

        /// <summary>
        /// Rows use VELNOLIAErpTransfersOrderProductEntity and begin with one default entry.
        /// </summary>
        public List<VELNOLIAErpTransfersOrderProductEntity> ProductList { get; set; } = new List<VELNOLIAErpTransfersOrderProductEntity>()
        {
            new VELNOLIAErpTransfersOrderProductEntity()
        };
    }
}

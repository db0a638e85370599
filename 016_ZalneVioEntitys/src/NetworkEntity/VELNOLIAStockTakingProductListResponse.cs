using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 新掌柜盘点商品信息集合响应项
    /// </summary>
    public class VELNOLIAStockTakingProductListResponse
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 盘点商品明细
        /// </summary>
        public List<VELNOLIAStockTakingProductResponse> Items { get; set; }
    }
}

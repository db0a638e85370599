using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 盘点的时候，需要返回商品的库存集合
    /// </summary>
    public class VELLEZOProductList4StockCheckResponse
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 商品明细
        /// </summary>
        public List<VELLEZOProduct4StockCheckResponse> Items { get; set; }
    }
}

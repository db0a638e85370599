namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 盘点的时候，需要返回商品的库存
    /// </summary>
    public class VELLEZOProduct4StockCheckResponse : VELLEZOProductResponse
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        public int GoodsId { get; set; }
        /// <summary>
        /// 库存数量
        /// </summary>
        public decimal StockQty { get; set; }
        /// <summary>
        /// 辅助单位
        /// </summary>
        public string AsistQty { get; set; }
    }
}

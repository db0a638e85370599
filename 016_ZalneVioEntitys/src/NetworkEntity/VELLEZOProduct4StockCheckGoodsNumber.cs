namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 盘点商品的批号货号
    /// </summary>
    public class VELLEZOProduct4StockCheckGoodsNumber
    {
        /// <summary>
        /// 商品批号
        /// </summary>
        public string GoodsNumber { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate { get; set; }

        /// <summary>
        /// 有效日期
        /// </summary>
        public string ValidDate { get; set; }

        /// <summary>
        /// 该批次的库存数量
        /// </summary>
        public decimal StockQty { get; set; }
    }
}

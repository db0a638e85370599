namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 商品库存. Id is the product id; StockQty is counted in the basic unit.
    /// </summary>
    public class ProductStockResponse
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 条码
        /// </summary>
        public string BarCode { get; set; }

        /// <summary>
        /// 型号
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Spec { get; set; }

        /// <summary>
        /// 单位Id
        /// </summary>
        public long StandardId { get; set; }

        /// <summary>
        /// 单位名称
        /// </summary>
        public string StandardName { get; set; }

        /// <summary>
        /// 商品类别
        /// </summary>
        public string CategoryName { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        public string BrandName { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        public decimal StockQty { get; set; }

        /// <summary>
        /// 虚拟库存数量
        /// </summary>
        public decimal VirtualStockQty { get; set; }

        /// <summary>
        /// 辅助数量, the stock shown in the product's units, e.g. "1箱2个"
        /// </summary>
        public string AssistQty { get; set; }

        /// <summary>
        /// 辅助计价规格名称
        /// </summary>
        public string SubUnitName { get; set; }

        /// <summary>
        /// 辅助计价规格与主计价规格换算比率
        /// </summary>
        public decimal? SubUnitQty { get; set; }

        /// <summary>
        /// 是否启用序列号
        /// </summary>
        public bool IsEnableSerialNumber { get; set; }
    }
}

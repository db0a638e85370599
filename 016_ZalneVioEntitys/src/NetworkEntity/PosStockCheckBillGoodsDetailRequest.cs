namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 新增盘点单 商品明细
    /// </summary>
    public class PosStockCheckBillGoodsDetailRequest
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodsCode { get; set; }

        /// <summary>
        /// 基本单位数量 (MQty * MUnitRate)
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 录入单位编码
        /// </summary>
        public string MUnitCode { get; set; }

        /// <summary>
        /// 录入单位转换系数
        /// </summary>
        public decimal MUnitRate { get; set; }

        /// <summary>
        /// 录入单位数量
        /// </summary>
        public decimal MQty { get; set; }

        /// <summary>
        /// 批次的库存数量
        /// </summary>
        public decimal StockQty { get; set; }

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
    }
}

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 配送验收单 商品明细. Serial and SerialBack hold serial numbers each wrapped in 'я', e.g.
    /// "яA1яA2я".
    /// </summary>
    public class VELLEZODeliveryCheckProductRequest
    {
        /// <summary>
        /// 配送单明细Id
        /// </summary>
        public int DeliveryId { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string PCode { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string PName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// 调出仓库编码
        /// </summary>
        public string OutKCode { get; set; }

        /// <summary>
        /// 验收仓库编码
        /// </summary>
        public string InKCode { get; set; }

        /// <summary>
        /// 调出货位编码
        /// </summary>
        public string OutCargoCode { get; set; }

        /// <summary>
        /// 验收货位编码
        /// </summary>
        public string InCargoCode { get; set; }

        /// <summary>
        /// 主单位编码
        /// </summary>
        public string MUnitCode { get; set; }

        /// <summary>
        /// 主单位名称
        /// </summary>
        public string MUnitName { get; set; }

        /// <summary>
        /// 主单位数量
        /// </summary>
        public decimal MQty { get; set; }

        /// <summary>
        /// 主单位单价
        /// </summary>
        public decimal MPrice { get; set; }

        /// <summary>
        /// 子单位数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 子单位单价
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Total { get; set; }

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
        /// 验收的序列号
        /// </summary>
        public string Serial { get; set; }

        /// <summary>
        /// 退回的序列号
        /// </summary>
        public string SerialBack { get; set; }
    }
}

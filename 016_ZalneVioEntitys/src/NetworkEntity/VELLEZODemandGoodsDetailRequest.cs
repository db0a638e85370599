namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 要货单 商品明细
    /// </summary>
    public class VELLEZODemandGoodsDetailRequest
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string PCode { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 单位编码
        /// </summary>
        public string MUnitCode { get; set; }

        /// <summary>
        /// 单位名称
        /// </summary>
        public string StandardName { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal MQty { get; set; }

        /// <summary>
        /// 单位转换系数
        /// </summary>
        public decimal MUnitRate { get; set; }

        /// <summary>
        /// 单价, 0 when the price may not be changed by hand
        /// </summary>
        public decimal MPrice { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Comment { get; set; }
    }
}

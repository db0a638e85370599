namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 商品零售出库单明细
    /// </summary>
    public class YLSSTypeBillOutProductDetailResponse
    {
        /// <summary>
        /// 单据ID
        /// </summary>
        public int BillNumberId { get; set; }
        /// <summary>
        /// 出库单商品PId
        /// </summary>
        public int PId { get; set; }
        /// <summary>
        /// 出库单商品类型编码
        /// </summary>
        public string PTypeId { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string PCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string PName { get; set; }
        /// <summary>
        /// 单位ID
        /// </summary>
        public int MUnitId { get; set; }
        /// <summary>
        /// 单位编码
        /// </summary>
        public string MUnitCode { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string MUnitName { get; set; }
        /// <summary>
        /// 基本单位ID
        /// </summary>
        public int BaseUnitId { get; set; }
        /// <summary>
        /// 基本单位编码
        /// </summary>
        public string BaseUnitCode { get; set; }
        /// <summary>
        /// 基本单位名称
        /// </summary>
        public string BaseUnitName { get; set; }
        /// <summary>
        /// 单位换算率
        /// </summary>
        public decimal MUnitRate { get; set; }
        /// <summary>
        /// 总数量，这个数量是按照 SQty = MUnitRate * MQty 来运算的，所有这个和 MQty 这个数量不一定是一致的
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal MQty { get; set; }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal MPrice { get; set; }
        /// <summary>
        /// 货号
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
        /// 备注
        /// </summary>
        public string DetailComment { get; set; }
        /// <summary>
        /// 显示顺序
        /// </summary>
        public int ShowOrder { get; set; }
        /// <summary>
        /// 单据ID
        /// </summary>
        public int DetailId { get; set; }
        /// <summary>
        /// 最后变动会计科目ID
        /// </summary>
        public int DetailKId { get; set; }
        /// <summary>
        /// 最后变动会计科目编码
        /// </summary>
        public string DetailKTypeId { get; set; }
        /// <summary>
        /// 最后变动会计科目编码
        /// </summary>
        public string DetailKCode { get; set; }
        /// <summary>
        /// 最后变动会计科目名称
        /// </summary>
        public string DetailKName { get; set; }
        /// <summary>
        /// 预留字段，临时使用
        /// </summary>
        public string CargoCode { get; set; }
        /// <summary>
        /// 预留字段，临时使用
        /// </summary>
        public string CargoName { get; set; }
    }
}

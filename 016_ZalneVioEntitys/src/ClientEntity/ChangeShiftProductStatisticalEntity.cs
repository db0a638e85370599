namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 交班商品统计实体
    /// </summary>
    public class ChangeShiftProductStatisticalEntity
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ProductCode { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 规格名
        /// </summary>
        public string StandardName { get; set; }

        /// <summary>
        /// 实收数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 实收金额
        /// </summary>
        public decimal FinalTotal { get; set; }

    }
}

namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 金额分摊实体
    /// </summary>
    public class AmountApportionEntity<TPrimaryKey>
    {
        /// <summary>
        /// Id
        /// </summary>
        public TPrimaryKey Id { get; set; }

        /// <summary>
        /// 最终总金额
        /// </summary>
        public decimal FinalTotal { get; set; }

        /// <summary>
        /// 已经分摊金额
        /// </summary>
        public decimal ApportionTotal { get; set; }
    }
}

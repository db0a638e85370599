namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 单据结算方式明细
    /// </summary>
    public class VELNOLIAOrderPayDetailRequest
    {
        /// <summary>
        /// 主键
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 帐款类型(结算方式)Id
        /// </summary>
        public long ProjectId { get; set; }

        /// <summary>
        /// 结算方式编码
        /// </summary>
        public string ProjectCode { get; set; }

        /// <summary>
        /// 结算方式名称
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Total { get; set; }
    }
}

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// ERP结算方式
    /// </summary>
    public class VELNOLIAErpPaymentWayResponse
    {
        /// <summary>
        /// 结算方式Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
    }
}

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 客户信用额度校验数据
    /// </summary>
    public class VerifyCustomerCreditLimitDTO
    {
        /// <summary>
        /// 门店Id
        /// </summary>
        public string ShopId { get; set; }

        /// <summary>
        /// 往来单位Id
        /// </summary>
        public string CompanyId { get; set; }

        /// <summary>
        /// 单据金额
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 未结金额
        /// </summary>
        public decimal UnTotal { get; set; }
    }
}

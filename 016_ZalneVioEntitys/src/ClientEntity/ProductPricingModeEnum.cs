namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 商品计价方式（ProductEntity.PricingMode 的取值）
    /// </summary>
    public enum ProductPricingModeEnum
    {
        /// <summary>
        /// 计重
        /// </summary>
        Weight = 2,

        /// <summary>
        /// 计数
        /// </summary>
        Univalent = 3
    }
}

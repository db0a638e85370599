namespace ZalneVio.CommonEntitys.NetworkEntitys
{
    /// <summary>
    /// 终端执行的批发价类型（本地配置 SelectWholesalePriceType 的取值，从 1 开始）
    /// </summary>
    public enum WholesalePriceType
    {
        /// <summary>
        /// 批发价1
        /// </summary>
        WholesalePrice = 1,
        /// <summary>
        /// 批发价2
        /// </summary>
        WholesalePrice2 = 2,
        /// <summary>
        /// 批发价3
        /// </summary>
        WholesalePrice3 = 3,
        /// <summary>
        /// 批发价4
        /// </summary>
        WholesalePrice4 = 4,
        /// <summary>
        /// 批发价5
        /// </summary>
        WholesalePrice5 = 5
    }
}

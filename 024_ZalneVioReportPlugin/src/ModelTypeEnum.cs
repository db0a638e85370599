namespace ZalneVio.ReportPlugin
{
    /// <summary>
    /// Each member's ModelType key currently matches the member name, and its second argument holds
    /// the Chinese display name.
    /// </summary>
    public enum ModelTypeEnum
    {
        /// <summary>
        /// 销售日报
        /// </summary>
        [ModelType("SalesDaily", "销售日报")]
        SalesDaily,

        /// <summary>
        /// 商品销售排行榜
        /// </summary>
        [ModelType("SalesLeaderboard", "商品销售排行榜")]
        SalesLeaderboard,

        /// <summary>
        /// 收银统计
        /// </summary>
        [ModelType("CashierStatistics", "收银统计")]
        CashierStatistics

    }
}

namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 副屏显示类型（与客户端配置 ScreenType 的值一致：设置页的下拉项依次为 广告、商品）
    /// </summary>
    public enum ScreenTypeEnum
    {
        /// <summary>
        /// 广告
        /// </summary>
        Advertisement = 0,
        /// <summary>
        /// 商品
        /// </summary>
        Commodity = 1
    }
}

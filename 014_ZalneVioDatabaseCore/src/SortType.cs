namespace ZalneVio.DatabaseCore
{
    /// <summary>
    /// 商品查询排序方式（0:按商品排序，1:热销排序，2:最新动销排序，3:拼音排序，4:货号排序）
    /// </summary>
    public enum SortType
    {
        /// <summary>
        /// 热销排序
        /// </summary>
        热销 = 1,
        /// <summary>
        /// 最新动销排序
        /// </summary>
        最新动销 = 2,
        /// <summary>
        /// 拼音排序
        /// </summary>
        拼音 = 3,
        /// <summary>
        /// 货号排序
        /// </summary>
        货号 = 4
    }
}

namespace ZalneVio.DatabaseCore
{
    /// <summary>
    /// 商品经营范围条件的二级分类（名称即 GetBusinessScopeSqlString2In 的 bsType）
    /// </summary>
    public enum BusinessScopeProductEnum
    {
        /// <summary>
        /// 按商品Id
        /// </summary>
        product,
        /// <summary>
        /// 按商品标准Id
        /// </summary>
        standard
    }

    /// <summary>
    /// 标签打印的经营范围条件分类（名称即 GetBusinessScopeSqlString2In 的 bsType）
    /// </summary>
    public enum BusinessScopeLabelEnum
    {
        /// <summary>
        /// 按商品标准Id
        /// </summary>
        standard
    }
}

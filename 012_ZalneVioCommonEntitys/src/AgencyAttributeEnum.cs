namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 机构属性枚举（PosInfoEntity.AgencyAttribute）
    /// </summary>
    public enum AgencyAttributeEnum
    {
        /// <summary>
        /// 配送中心
        /// </summary>
        DistributionCenter = 1
    }
}

namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 企业版本枚举（PosInfoEntity.CompanyVersion）
    /// </summary>
    public enum CompanyVerEnum
    {
        /// <summary>
        /// 旧零售M+
        /// </summary>
        Calmebex_ERP_MobilePlus = 1003,
        /// <summary>
        /// 统一版企业版
        /// </summary>
        Calmebex_ERP_Unified_Enterprise = 1008,
        /// <summary>
        /// 统一版计价秤版
        /// </summary>
        Calmebex_ERP_Unified_Steelyard = 1009
    }
}

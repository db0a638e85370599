namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 企业版本枚举（PosInfoEntity.CompanyVersion）
    /// </summary>
    public enum CompanyVerEnum
    {
        /// <summary>
        /// 灵活版（可用批发价）
        /// </summary>
        RChain = 1001,
        /// <summary>
        /// 普通版（可用批发价）
        /// </summary>
        RChainBosch = 1002,
        /// <summary>
        /// 旧零售M+
        /// </summary>
        Calmebex_ERP_MobilePlus = 1003,
        /// <summary>
        /// 分支机构版（可用批发价）
        /// </summary>
        RChainSpa = 1004,
        /// <summary>
        /// 统一版企业版
        /// </summary>
        Calmebex_ERP_Unified_Enterprise = 1008,
        /// <summary>
        /// 统一版计价秤版
        /// </summary>
        Calmebex_ERP_Unified_Steelyard = 1009,
        /// <summary>
        /// 超市版（ERPB 绑定时可用批发价）
        /// </summary>
        QDSupermarketERPB = 2001,
        /// <summary>
        /// 超市版（ERPB 绑定时可用批发价）
        /// </summary>
        QDSupermarketMilan = 2002,
        /// <summary>
        /// 超市版（ERPB 绑定时可用批发价）
        /// </summary>
        QDSupermarketFuQian = 2003
    }
}

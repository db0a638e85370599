namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 对接ERP类型枚举（PosInfoEntity.ErpType）
    /// </summary>
    public enum ERPType
    {
        /// <summary>
        /// 未对接ERP
        /// </summary>
        None = 0,
        /// <summary>
        /// 企业版默认ERP
        /// </summary>
        Enterprise_Ver_Default = 1,
        /// <summary>
        /// 企业版航信一期
        /// </summary>
        Enterprise_Ver_Aisino_V1 = 21,
        /// <summary>
        /// 易零售云掌柜二期
        /// </summary>
        VELLEZO_Yun_ZhangGui_V2 = 24,
        /// <summary>
        /// 企业版航信二期
        /// </summary>
        Enterprise_Ver_Aisino_V2 = 25,
        /// <summary>
        /// 企业版诺润
        /// </summary>
        Enterprise_Ver_NuoRun = 26,
        /// <summary>
        /// ERPB
        /// </summary>
        ERPB = 27
    }
}

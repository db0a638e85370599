namespace ZalneVio.AliDrive
{
    #region 小指令类型

    /// <summary>
    /// 服务小指令枚举
    /// </summary>
    public enum AbcpServiceTypeEnum
    {
        /// <summary>
        /// 初始化小指令
        /// </summary>
        Initialize = 0,
        /// <summary>
        /// 开启小服务
        /// </summary>
        CashierStatus,
    }

    /// <summary>
    /// 开启小服务指令服务代码
    /// </summary>
    public static class AbcpServiceCodeType
    {
        /// <summary>
        /// 拨码收银台服务
        /// <para>bpaasPosPay:BPaaSCashier</para>
        /// </summary>
        public const string BPAASCASHIER = "BPaaSCashier";
    }

    #endregion

}

namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 结算方式
    /// </summary>
    public enum SettleAccountTypeEnum
    {
        /// <summary>
        /// 不做销账
        /// </summary>
        None = 0,
        /// <summary>
        /// Grasp方式销账
        /// </summary>
        Calmebex = 1,
        /// <summary>
        /// 现金方式销账
        /// </summary>
        Cash = 2
    }
}

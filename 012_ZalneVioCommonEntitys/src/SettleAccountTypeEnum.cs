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
        Cash = 2,
        /// <summary>
        /// 查看实收
        /// </summary>
        Pay = 3,

        // Other name for None, as the cashier page (010) uses it for an unfinished bill.
        Normal = None
    }
}

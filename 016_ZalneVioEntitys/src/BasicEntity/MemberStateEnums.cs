namespace ZalneVio.Entitys.BasicEntity
{
    /// <summary>
    /// 会员生效状态（MemberUserInfoEntity.ComeIntoForceState 的取值）
    /// </summary>
    public enum MemberComeIntoForceStateEnum
    {
        /// <summary>
        /// 已生效（可使用）
        /// </summary>
        Available = 0,
        /// <summary>
        /// 未生效
        /// </summary>
        PendingUse = 1,
        /// <summary>
        /// 已过期
        /// </summary>
        PastDue = 2
    }

    /// <summary>
    /// 会员性别（会员人员 Gender 的取值，其它值为未知）
    /// </summary>
    public enum GenderTypeEnum
    {
        /// <summary>
        /// 男
        /// </summary>
        Man = 2,
        /// <summary>
        /// 女
        /// </summary>
        Woman = 3
    }
}

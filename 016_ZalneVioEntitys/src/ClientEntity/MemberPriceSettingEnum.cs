namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 会员价设置（MemberCardTypeLevelEntity.IsMemberPrice 的取值）：0 按零售价，2~5 取对应档位的会员价，
    /// 其余非零值取会员价
    /// </summary>
    public enum MemberPriceSettingEnum
    {
        /// <summary>
        /// 零售价（不使用会员价）
        /// </summary>
        RetailPrice = 0,

        /// <summary>
        /// 会员价2
        /// </summary>
        MemberPrice2 = 2,

        /// <summary>
        /// 会员价3
        /// </summary>
        MemberPrice3 = 3,

        /// <summary>
        /// 会员价4
        /// </summary>
        MemberPrice4 = 4,

        /// <summary>
        /// 会员价5
        /// </summary>
        MemberPrice5 = 5
    }
}

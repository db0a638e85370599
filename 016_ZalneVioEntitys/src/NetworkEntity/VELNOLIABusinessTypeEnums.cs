namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 机构经营方式（VELNOLIAOrganizationResponse.BusinessType）
    /// </summary>
    public enum VELNOLIABusinessTypeEnums
    {
        /// <summary>
        /// 直营分销：配送单取最近配送价
        /// </summary>
        zyfx = 1
    }
}

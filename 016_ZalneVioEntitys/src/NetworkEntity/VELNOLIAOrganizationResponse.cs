namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 往来机构资料
    /// </summary>
    public class VELNOLIAOrganizationResponse
    {
        /// <summary>
        /// 机构Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 机构编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 机构名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 机构经营方式, a VELNOLIABusinessTypeEnums value
        /// </summary>
        public int BusinessType { get; set; }
    }
}

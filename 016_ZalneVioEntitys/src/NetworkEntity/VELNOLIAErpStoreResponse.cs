namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 机构(门店/配送中心)资料; Id 0 stands for all organizations
    /// </summary>
    public class VELNOLIAErpStoreResponse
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
    }
}

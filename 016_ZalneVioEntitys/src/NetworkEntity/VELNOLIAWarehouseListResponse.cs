namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// ERP仓库
    /// </summary>
    public class VELNOLIAWarehouseListResponse
    {
        /// <summary>
        /// 仓库Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 拼音码
        /// </summary>
        public string PyCode { get; set; }
    }
}

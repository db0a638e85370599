namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 获取门店仓库列表
    /// </summary>
    public class VELNOLIAErpSettingResponse
    {
        /// <summary>
        /// 仓库Id
        /// </summary>
        public long WhsId { get; set; }
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WhsCode { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WhsName { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsActive { get; set; }

    }
}

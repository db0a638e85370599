namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 供应商资料
    /// </summary>
    public class ErpSupplierResponse
    {
        /// <summary>
        /// 供应商Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 供应商编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 供应商名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 供应商预设进货价格种类, -1 when the supplier has none
        /// </summary>
        public int CompanyPresetBuyPrice { get; set; }
    }
}

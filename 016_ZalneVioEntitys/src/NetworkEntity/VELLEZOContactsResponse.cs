namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 往来单位
    /// </summary>
    public class VELLEZOContactsResponse
    {
        /// <summary>
        /// 往来单位Id
        /// </summary>
        public int CompanyID { get; set; }
        /// <summary>
        /// 往来单位编码
        /// </summary>
        public string CompanyCode { get; set; }
        /// <summary>
        /// 往来单位名称
        /// </summary>
        public string CompanyName { get; set; }
    }
}

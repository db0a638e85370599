using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 新掌柜门店列表返回结果
    /// </summary>
    public class VELNOLIAErpStoreListResponse
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 门店资料明细
        /// </summary>
        public List<VELNOLIAErpStoreResponse> Items { get; set; }
    }
}

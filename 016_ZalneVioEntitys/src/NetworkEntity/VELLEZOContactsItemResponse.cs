using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 往来单位Item
    /// </summary>
    public class VELLEZOContactsItemResponse
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 往来单位明细
        /// </summary>
        public List<VELLEZOContactsResponse> Items { get; set; }

    }
}

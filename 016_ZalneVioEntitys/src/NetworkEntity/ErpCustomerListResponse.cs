using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 往来单位返回结果集
    /// </summary>
    public class ErpCustomerListResponse
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 往来单位明细
        /// </summary>
        public List<ErpCustomerResponse> Items { get; set; }
    }
}

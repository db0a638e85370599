using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 商品信息返回结果集
    /// </summary>
    public class VELLEZOProductListResponse
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 商品明细
        /// </summary>
        public List<VELLEZOProductResponse> Items { get; set; }
    }
}

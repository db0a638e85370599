/*
 * Stock query page: TotalCount holds the overall count and Items the product stock entries, null
 * until assigned.
 */
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
  public  class RepertoryQueryItemResponse
    {
        /// <summary>
        /// 总计数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 商品库存集合
        /// </summary>
        public List<ProductStockResponse> Items { get; set; }
    }
}

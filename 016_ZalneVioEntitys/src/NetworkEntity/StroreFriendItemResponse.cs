/*
 * Store list page: TotalCount holds the overall count and Items the store entries, null until
 * assigned.
 */
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
  public  class StroreFriendItemResponse
    {
        /// <summary>
        /// 总计数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 门店集合
        /// </summary>
        public List<StroreFriendResponse> Items { get; set; }
    }
}

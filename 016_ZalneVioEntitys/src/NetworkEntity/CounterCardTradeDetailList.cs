using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// One page of punch card trades with a totals row and the full row count for paging.
    /// </summary>
    public class CounterCardTradeDetailList
    {
        /// <summary>
        /// 统计
        /// </summary>
        public CounterCardTradeDetailDto Sum { get; set; }

        /// <summary>
        /// 总条数
        /// </summary>
        public int TotalCount { get; set; }


        /// <summary>
        /// 结果集
        /// </summary>
        public List<CounterCardTradeDetailDto> Items { get; set; }
    }
}

/*
 * Carries a list of gift card trade records with a total count, and a Sum that reuses the record
 * type for aggregated values.
 */
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    public class GiftCardBatchDetailTradeRecordList
    {
        /// <summary>
        /// 统计
        /// </summary>
        public GiftCardBatchDetailTradeRecordDto Sum { get; set; }
        /// <summary>
        /// 总条数
        /// </summary>
        public int TotalCount { get; set; }

        
        /// <summary>
        /// 结果集
        /// </summary>
        public List<GiftCardBatchDetailTradeRecordDto> Items { get; set; }

    }
}

using ZalneVio.CommonEntitys;
using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 储值记录查询请求
    /// </summary>
    public class MemberStoredHistoryRequest : LimitedResultRequest
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberUserId { get; set; }
        /// <summary>
        /// 门店Id
        /// </summary>
        public long StoreId { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BeginDateTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDateTime { get; set; }
    }
}

using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 计次卡交易明细查询输入参数
    /// </summary>
    public class CounterCardTradeDetailGetInput : LimitedResultRequest
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberUserId { get; set; }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 计次卡编码或名称
        /// </summary>
        public string CounterCardMasterCodeOrName { get; set; }
    }
}

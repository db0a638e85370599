using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 会员存酒（寄存）明细查询输入参数
    /// </summary>
    public class MemberClientDepositDetailsInput : LimitedResultRequest
    {
        /// <summary>
        /// 会员Id
        /// </summary>
        public long MemberUserId { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime BeginDate { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// 收银员Id
        /// </summary>
        public long? CashierId { get; set; }

        /// <summary>
        /// 商品关键字
        /// </summary>
        public string ProductKeywords { get; set; }

        /// <summary>
        /// 商品Id集合
        /// </summary>
        public List<long> ProductIds { get; set; }

        /// <summary>
        /// 商品规格Id集合
        /// </summary>
        public List<long> ProductStandardIds { get; set; }

        /// <summary>
        /// 寄存单号
        /// </summary>
        public string ClientDepositBillNumber { get; set; }

        /// <summary>
        /// 门店Id集合
        /// </summary>
        public List<long> StoreIdList { get; set; }
    }
}

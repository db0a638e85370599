using System;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// One punch card trade; SurplusTimes less ConsumeTimes gives AfterSurplusTimes, for example 10
    /// less 2 leaves 8.
    /// </summary>
    public class CounterCardTradeDetailDto
    {
        /// <summary>
        /// Counts are decimal, so part uses of a card can be recorded.
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 客户id
        /// </summary>
        public long MemberUserId { get; set; }

        /// <summary>
        /// 客户姓名
        /// </summary>
        public string MemberName { get; set; }

        /// <summary>
        /// 客户账号
        /// </summary>
        public string MemberCard { get; set; }

        /// <summary>
        /// 客户手机
        /// </summary>
        public string MemberPhone { get; set; }

        /// <summary>
        /// 门店编码
        /// </summary>
        public string StoreCode { get; set; }

        /// <summary>
        /// 门店名称
        /// </summary>
        public string StoreName { get; set; }


        /// <summary>
        /// 次卡编码
        /// </summary>
        public string CounterCardCode { get; set; }


        /// <summary>
        /// 次卡名称
        /// </summary>
        public string CounterCardName { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string CreatorUserId { get; set; }

        /// <summary>
        /// 操作人编码
        /// </summary>
        public string UserCode { get; set; }

        /// <summary>
        /// 操作人姓名
        /// </summary>
        public string UserName { get; set; }


        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 总次数
        /// </summary>
        public decimal TotalTimes { get; set; }

        /// <summary>
        /// 原剩余次数
        /// </summary>
        public decimal SurplusTimes { get; set; }

        /// <summary>
        /// 现剩余次数
        /// </summary>
        public decimal AfterSurplusTimes { get; set; }

        /// <summary>
        /// 消费次数
        /// </summary>
        public decimal ConsumeTimes { get; set; }

        /// <summary>
        /// 理疗师id
        /// </summary>
        public long BusinessManId { get; set; }

        /// <summary>
        /// 理疗师编码
        /// </summary>
        public string BusinessManCode { get; set; }

        /// <summary>
        /// 理疗师姓名
        /// </summary>
        public string BusinessManName { get; set; }
    }
}

using System;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 配送时段数据表
    /// </summary>
    [Serializable]
    [Table("MallDeliveryTimesData")]
    public class MallDeliveryTimesEntity : BaseEntity
    {
        ///<summary>
        /// 订单id
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 配送日期
        /// </summary>
        public DateTime? TargetDate { get; set; }

        /// <summary>
        /// 是否加急配送
        /// </summary>
        public bool IsExpedited { get; set; }

        /// <summary>
        /// 加急配送金额
        /// </summary>
        public Double ExpeditedDeliveryTotal { get; set; }

        /// <summary>
        /// 配送开始日期
        /// </summary>
        public string BeginDate { get; set; }

        /// <summary>
        /// 配送开始小时
        /// </summary>
        public double BeginHours { get; set; }

        /// <summary>
        /// 配送开始分钟
        /// </summary>
        public double BeginMinute { get; set; }

        /// <summary>
        /// 配送结束日期
        /// </summary>
        public string EndDate { get; set; }

        /// <summary>
        /// 配送结束小时
        /// </summary>
        public double EndHours { get; set; }

        /// <summary>
        /// 配送结束分钟
        /// </summary>
        public double EndMinute { get; set; }

        /// <summary>
        /// 提醒时间
        /// </summary>
        public DateTime TipDateTime { get; set; }

        /// <summary>
        /// 订单开始提醒次数
        /// </summary>
        public int PlayStartTip { get; set; }

        /// <summary>
        /// 订单预计开始提醒次数
        /// </summary>
        public int PlayBeginTip { get; set; }

        /// <summary>
        /// 订单配送中提醒次数
        /// </summary>
        public int PlayHalfwayTip { get; set; }

        /// <summary>
        /// 订单预计结束提醒次数
        /// </summary>
        public int PlayEndTip { get; set; }
    }
}

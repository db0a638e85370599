/*
 * Describes a tally-card consumption bill for printing. It holds string fields tagged with
 * PrintProperty labels and a CommonData row list, and every property is initialized, so a new
 * instance is already filled.
 */
using System.Collections.Generic;
using ZalneVio.CommonEntitys;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// The counts are stored strings and nothing computes them. With every default at "9999", the
    /// surplus is not count minus consumed (which would be 0), so callers set each count
    /// themselves.
    /// </summary>
    public class ConsumeTallyCardBillPrintEntity : BasePrintEntity
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        [PrintProperty("订单编号")]
        public string BillNumber { get; set; } = "201911210000100001";
        /// <summary>
        /// 制单时间
        /// </summary>
        [PrintProperty("制单时间")]
        public string SettleAccountDateTime { get; set; } = "2019-11-21 09:26:59";
        /// <summary>
        /// 会员卡号
        /// </summary>
        [PrintProperty("会员卡号")]
        public string MemberCard { get; set; } = "88888888";
        /// <summary>
        /// 会员姓名
        /// </summary>
        [PrintProperty("会员姓名")]
        public string MemberName { get; set; } = "王老五";

        /// <summary>
        /// 计次卡名称
        /// </summary>
        [PrintProperty("计次卡名称")]
        public string TallyCardName { get; set; } = "游泳卡";

        /// <summary>
        /// 计次卡次数
        /// </summary>
        [PrintProperty("计次卡次数")]
        public string TallyCardCount { get; set; } = "9999";
        /// <summary>
        /// 计次卡消费次数
        /// </summary>
        [PrintProperty("消费次数")]
        public string TallyCardConsumeCount { get; set; } = "9999";

        /// <summary>
        /// 计次卡剩余次数
        /// </summary>
        [PrintProperty("剩余次数")]
        public string TallyCardSurplusCount { get; set; } = "9999";

        /// <summary>
        /// 营业员
        /// </summary>
        [PrintProperty("营业员")]
        public string AssistantUser { get; set; } = "张三";

        /// <summary>
        /// Each instance starts with its own one-row list holding RowIndex "1". Add keeps that row
        /// first, so assign a new list to drop it.
        /// </summary>
        public List<CommonEntity> CommonData { get; set; } = new List<CommonEntity> { new CommonEntity() };
    }
}

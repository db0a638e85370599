using ZalneVio.CommonData;
using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 礼品卡打印(批量打印使用)信息
    /// </summary>
    public class GiftCardListPrintEntity : BasePrintEntity
    {
        /// <summary>
        /// 打印类型
        /// </summary>
        [PrintProperty("打印类型")]
        public string PrintTypeString { get; set; } = "赠送礼品卡";

        /// <summary>
        /// 制单时间
        /// </summary>
        [PrintProperty("制单时间")]
        public string CreateTime { get; set; } = "2019-11-21 09:26:59";

        /// <summary>
        /// 会员卡号
        /// </summary>
        [PrintProperty("会员卡号")]
        public string MemberCard { get; set; } = "88888888";

        /// <summary>
        /// 礼品卡集合
        /// </summary>
        public List<GiftCardEntity> GiftCardList { get; set; } = new List<GiftCardEntity>() { new GiftCardEntity() };
    }

    /// <summary>
    /// 礼品卡打印(批量打印使用)体实体类
    /// </summary>
    public class GiftCardEntity
    {
        /// <summary>
        /// 卡号
        /// </summary>
        [PrintProperty("礼品卡卡号")]
        public string CardNo { set; get; } = "888888888";
        /// <summary>
        /// 金额
        /// </summary>
        [PrintProperty("面额")]
        public string CardAmount { set; get; } = "99999.99";
        /// <summary>
        /// 起始日期
        /// </summary>
        [PrintProperty("生效日期")]
        public string BeginDate { set; get; } = "2024-07-02";
        /// <summary>
        /// 截至日期
        /// </summary>
        [PrintProperty("失效日期")]
        public string EndDate { set; get; } = "2024-07-02";
    }
}

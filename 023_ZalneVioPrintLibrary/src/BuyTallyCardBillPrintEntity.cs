using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 购买计次卡小票模型
    /// </summary>
    public class BuyTallyCardBillPrintEntity : BasePrintEntity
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
        /// 购卡金额
        /// </summary>
        [PrintProperty("购卡金额")]
        public string TallyCardBuyMoney { get; set; } = "9999.99";
        /// <summary>
        /// 有效天数
        /// </summary>
        [PrintProperty("有效天数")]
        public string TallyCardDays { get; set; } = "999";
        /// <summary>
        /// 计次卡项目
        /// </summary>
        [PrintProperty("计次卡项目")]
        public string TallyCardProject { get; set; } = "[商品1][商品2]";
        /// <summary>
        /// 支付方式
        /// </summary>
        [PrintProperty("支付方式")]
        public string TallyCardPaymentWay { get; set; } = "人名币";
        /// <summary>
        /// 支付金额
        /// </summary>
        [PrintProperty("支付金额")]
        public string TallyCardPayMoney { get; set; } = "9999.99";
        /// <summary>
        /// 营业员
        /// </summary>
        [PrintProperty("营业员")]
        public string AssistantUser { get; set; } = "张三";
        /// <summary>
        /// 打印商品数据
        /// </summary>
        public List<CommonEntity> CommonData { get; set; } = new List<CommonEntity> { new CommonEntity { } };
    }
}

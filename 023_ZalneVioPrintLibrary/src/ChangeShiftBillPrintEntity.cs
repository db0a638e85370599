using System.Collections.Generic;

namespace ZalneVio.PrintLibrary
{
    /// <summary>
    /// 交班小票模型
    /// </summary>
    public class ChangeShiftBillPrintEntity : BasePrintEntity
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        [PrintProperty("开始时间")]
        public string ShiftStartTime { get; set; } = "2019-11-29 11:22:29";
        /// <summary>
        /// 结束时间
        /// </summary>
        [PrintProperty("结束时间")]
        public string ShiftStopTime { get; set; } = "2019-11-29 12:22:29";
        /// <summary>
        /// 收银总额
        /// </summary>
        [PrintProperty("收银总额")]
        public string CashPayTotal { get; set; } = "99999.99";
        /// <summary>
        /// 备用金
        /// </summary>
        [PrintProperty("备用金")]
        public string PettyCash { get; set; } = "99999.90";
        /// <summary>
        /// 流水金额
        /// </summary>
        [PrintProperty("流水金额")]
        public string OriginalTotal { get; set; } = "98999.90";
        /// <summary>
        /// 实付/应付金额
        /// </summary>
        [PrintProperty("实付/应付金额")]
        public string FinalTotal { get; set; } = "89909.90";
        /// <summary>
        /// 实付金额（去除退款）
        /// </summary>
        [PrintProperty("实付金额（去除退款）")]
        public string UnRefundFinalTotal { get; set; } = "89909.90";
        /// <summary>
        /// 优惠金额
        /// </summary>
        [PrintProperty("优惠金额")]
        public string DiscountTotal { get; set; } = "9090.00";
        /// <summary>
        /// 赠送金额
        /// </summary>
        [PrintProperty("赠送金额")]
        public string GiftTotal { get; set; } = "9.99";
        /// <summary>
        /// 退款金额
        /// </summary>
        [PrintProperty("退款金额")]
        public string RefundTotal { get; set; } = "9.99";
        /// <summary>
        /// 快速收银金额
        /// </summary>
        [PrintProperty("快速收银金额")]
        public string QuickCashTotal { get; set; } = "9.99";
        /// <summary>
        /// 账单数
        /// </summary>
        [PrintProperty("账单数")]
        public string BillCount { get; set; } = "99999";
        /// <summary>
        /// 销售笔数
        /// </summary>
        [PrintProperty("销售笔数")]
        public string SellCount { get; set; } = "99999";
        /// <summary>
        /// 销售金额
        /// </summary>
        [PrintProperty("销售金额")]
        public string SellMoneyTotal { get; set; } = "99999.99";
        /// <summary>
        /// 退款笔数
        /// </summary>
        [PrintProperty("退款笔数")]
        public string RefundCount { get; set; } = "1";


        // 会员相关

        /// <summary>
        /// 新增会员
        /// </summary>
        [PrintProperty("新增会员")]
        public string MemberAddCount { get; set; } = "9999";
        /// <summary>
        /// 会员笔数
        /// </summary>
        [PrintProperty("会员笔数")]
        public string MemberStorageCount { get; set; } = "9999";
        /// <summary>
        /// 储值金额
        /// </summary>
        [PrintProperty("储值金额")]
        public string MemberStorageTotal { get; set; } = "9999.99";
        /// <summary>
        /// 储值赠送
        /// </summary>
        [PrintProperty("储值赠送")]
        public string MemberGiftTotal { get; set; } = "9999.99";
        /// <summary>
        /// 消费金额
        /// </summary>
        [PrintProperty("消费金额")]
        public string MemberConsumeTotal { get; set; } = "9999.99";
        /// <summary>
        /// 购买次卡笔数
        /// </summary>
        [PrintProperty("购买次卡笔数")]
        public string MemberBuyTallyCardCount { get; set; } = "99999";
        /// <summary>
        /// 购买次卡金额
        /// </summary>
        [PrintProperty("购买次卡金额")]
        public string MemberBuyTallyTotal { get; set; } = "9999.99";

        /// <summary>
        /// 购买付费优惠券金额
        /// </summary>
        [PrintProperty("购买付费优惠券金额")]
        public string MemberPayCouponTotal { get; set; }

        /// <summary>
        /// 购买礼品卡券金额
        /// </summary>
        [PrintProperty("购买礼品卡券金额")]
        public string MemberPayGiftCardTotal { get; set; }

        /// <summary>
        /// 礼品卡退卡金额
        /// </summary>
        [PrintProperty("礼品卡退卡金额")]
        public string MemberPayGiftCardRefundTotal { get; set; }

        // 挂账还款必填信息
        /// <summary>
        /// 挂账还款实收
        /// </summary>
        [PrintProperty("挂账还款实收")]
        public string CreditRepayTotal { get; set; } = "9999.99";
        /// <summary>
        /// 挂账还款优惠
        /// </summary>
        [PrintProperty("挂账还款优惠")]
        public string CreditRepayDiscountTotal { get; set; } = "9999.99";
        /// <summary>
        /// 支付方式列表
        /// </summary>
        public List<ChangeShiftPaymentWay> PaymentWayList { get; set; } = new List<ChangeShiftPaymentWay> { new ChangeShiftPaymentWay() };
        /// <summary>
        /// 会员支付方式列表
        /// </summary>
        public List<ChangeShiftMemberPaymentWay> MemberPaymentWayList { get; set; } = new List<ChangeShiftMemberPaymentWay> { new ChangeShiftMemberPaymentWay() };
        /// <summary>
        /// 优惠方式列表
        /// </summary>
        public List<ChangeShiftDiscountPaymentWay> DiscountPaymentWayList { get; set; } = new List<ChangeShiftDiscountPaymentWay> { new ChangeShiftDiscountPaymentWay() };
    }
}

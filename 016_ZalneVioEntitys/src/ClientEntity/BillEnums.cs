using System.ComponentModel;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 单据状态
    /// </summary>
    public enum BillStateEnum
    {
        /// <summary>
        ///未知
        /// </summary>
        None,

        /// <summary>
        /// 完成
        /// </summary>
        Completed,

        /// <summary>
        /// 挂起
        /// </summary>
        HangUp,

        /// <summary>
        /// 退货
        /// </summary>
        Refund,

        /// <summary>
        /// 未完成
        /// </summary>
        Unfinished,

        /// <summary>
        /// 结算促销参数
        /// </summary>
        SalesPromotionParameter,

        /// <summary>
        /// 保单后上传
        /// </summary>
        SuspendedUpload,

        /// <summary>
        /// 已上传
        /// </summary>
        Uploaded,

        // Other names, as the startup window (026) uses them: a paid bill, a bill not yet uploaded
        // (the upload task sends Completed bills; the 72-hour offline check reads the oldest of them).
        Paymented = Completed,
        Offline = Completed,

        // Other names, as the cashier (010), bill (007), member (020) plugins, 014 and 025 use them.
        // A finished bill waiting for upload, and the sale mode of the cashier page (its new bill is Completed).
        UnSend = Completed,
        Enable = Completed,
        New = Completed,
        Buy = Completed,
        Sale = Completed,
        Normal = Completed,
        Open = Completed,
        Add = Completed,
        开单 = Completed,
        NoSettlement = Completed,
        // A bill that the server already holds: the shift and bill-count queries read Completed with it.
        HaveSent = Uploaded,
        Exchanged = Uploaded,
        Paid = Uploaded,
        ReturnAll = Uploaded,
        // The refund mode of the cashier page.
        Return = Refund,
        RefundProduct = Refund,
        退货 = Refund,
        MakeUpOrder = Refund,
        OriginalBill = Refund,
        // A parked bill.
        Hangup = HangUp,
        ToBeContinued = HangUp,
        // A bill kept locally until the server confirms it (tally card purchase).
        NotPosting = Unfinished,
        // The coupon data kept for a settled bill (BillUnfinished type 5).
        CouponWriteOff = SalesPromotionParameter,
        Unknow = None
    }

    /// <summary>
    /// 单据类型（BillMasterEntity.BillType 的取值）
    /// </summary>
    public enum BillTypeEnum
    {
        /// <summary>
        /// 销售单
        /// </summary>
        Sell = 1,

        /// <summary>
        /// 销售退货单
        /// </summary>
        Return = 2,

        /// <summary>
        /// 售货后付款单（快速收银、抹零再生单）
        /// </summary>
        Consume = 3,

        /// <summary>
        /// 售货后付款单的退货单
        /// </summary>
        AllReturn = 6,

        /// <summary>
        /// 积分兑换
        /// </summary>
        Exchange = 7,

        /// <summary>
        /// 兑换积分退货
        /// </summary>
        ExchangeDrawback = 8,

        /// <summary>
        /// 积分兑换退货单
        /// </summary>
        Change = 9,

        /// <summary>
        /// 积分支付
        /// </summary>
        ScorePay = 10,

        /// <summary>
        /// 积分支付退款
        /// </summary>
        ScoreRefund = 11,

        /// <summary>
        /// 积分核销
        /// </summary>
        ScoreVerification = 12,

        /// <summary>
        /// 反核销
        /// </summary>
        ReverseVerification = 13,

        /// <summary>
        /// 会员卡充值
        /// </summary>
        会员卡充值 = 14,

        /// <summary>
        /// 微信支付宝余额充值
        /// </summary>
        微信支付宝余额充值 = 15,

        // Other names, as the cashier (010), member (020) and bill (007) plugins use them.
        Sales = Sell,
        TradingBill = Sell,
        Refund = Return,
        RefundBackBill = AllReturn,
        Rounding = Consume
    }

    /// <summary>
    /// 单据详情类型
    /// </summary>
    public enum BillTypeDetailEnum
    {
        /// <summary>
        /// 默认
        /// </summary>
        [Description("默认")]
        默认 = 0,

        /// <summary>
        /// 一卡通充值订单
        /// </summary>
        [Description("一卡通订单")]
        一卡通订单 = 1,

        /// <summary>
        /// 批发
        /// </summary>
        [Description("销售批发单")]
        销售批发单 = 2,

        // Other names, as the cashier (010) and bill (007) plugins use them.
        [Description("一卡通订单")]
        CounterCard = 一卡通订单,
        [Description("一卡通订单")]
        openmemberoneCard = 一卡通订单,
        [Description("销售批发单")]
        WholesaleOrder = 销售批发单
    }

    /// <summary>
    /// 换班付款方式来源类型
    /// </summary>
    public enum ChangeShiftPaymentWayTypeEnum
    {
        /// <summary>
        /// Implicit values are 0, 1 and 2. Appending new members keeps existing numbers stable.
        /// </summary>
        Bill, Member, Discount,

        // Other names, as the cashier (010), member (020), more (021) plugins and 014 use them:
        // bill payments, member business (top-up, cards, coupons, credit), discounts.
        PaymentWay = Bill,
        SalesPaymentWay = Bill,
        支付详情 = Bill,
        MemberPay = Member,
        充值详情 = Member,
        Storage = Member,
        MemberStorage = Member,
        Cashier = Member,
        Receipt = Member,
        Accounts = Member,
        CreditRepay = Member,
        MemberPayment = Member,
        Refund = Member,
        GiftCardRefuned = Member,
        ItemSell = Discount,
        Coupon = Discount,
        折扣详情 = Discount
    }
}

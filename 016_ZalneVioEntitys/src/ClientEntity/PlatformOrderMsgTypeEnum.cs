/*
 * Names each order-message code the platforms send, with a Description holding the status text
 * shown for it. Codes are grouped by their ten-thousands digit: 10000 general, 20000 takeout and
 * delivery, then the 30000, 40000 and 50000 families. TakeoutStateTypeEnum's attributes list these
 * numbers as text, so "20007" there ties TakeoutMsg4NewOrder to the NewOrder state. Renumbering a
 * member here breaks that tie without any compile error. The members after the 50000 block reuse
 * existing values, so one number can carry several names.
 */
using System.ComponentModel;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 平台订单（包括美团、饿了么、微信）消息类型
    /// </summary>
    [Description("平台订单（包括美团、饿了么、微信）消息类型")]
    public enum PlatformOrderMsgTypeEnum
    {
        /// <summary>
        /// Default and System sit below the takeout range and appear in none of
        /// TakeoutStateTypeEnum's code lists, so they map to no order state.
        /// </summary>
        [Description("默认")]
        Default = 10000,

        [Description("系统消息")]
        System = 10001,

        /// <summary>
        /// 20000 reports an authorization result rather than an order change, and it is absent from
        /// every state list.
        /// </summary>
        [Description("授权")]
        TakeoutMsg4AuthResult = 20000,

        /// <summary>
        /// 20001, 20006 and 20009 all show 已退单 and all sit in TakeoutStateTypeEnum's Refund list.
        /// Cancel, invalid and refund messages therefore end in the same state.
        /// </summary>
        [Description("已退单")]
        TakeoutMsg4Cancel = 20001,

        [Description("已完成")]
        TakeoutMsg4CompleteOrder = 20002,

        [Description("配送中")]
        TakeoutMsg4Deliver = 20003,

        /// <summary>
        /// Heartbeat (20004), Info (20005) and Offline (20008) carry no order state; none of them
        /// appears in the state lists.
        /// </summary>
        [Description("心跳包")]
        TakeoutMsg4Heartbeat = 20004,

        [Description("普通消息")]
        TakeoutMsg4Info = 20005,

        [Description("已退单")]
        TakeoutMsg4InvalidOrder = 20006,

        [Description("待接单")]
        TakeoutMsg4NewOrder = 20007,

        [Description("离线")]
        TakeoutMsg4Offline = 20008,

        [Description("已退单")]
        TakeoutMsg4Refund = 20009,

        [Description("处理中")]
        TakeoutMsg4ConfirmedOrder = 20010,

        [Description("隐私号降级")]
        TakeoutMsg4YSH = 20011,

        [Description("店铺状态变更")]
        TakeoutMsg4StoreStatusChange = 20012,

        /// <summary>
        /// The gap at 20013 is filled by 已出餐 near the end of the enum; every value here is
        /// explicit, so declaration order changes nothing.
        /// </summary>
        [Description("修改订单送达时间")]
        TakeoutMsg4ModifyDeliveryTime = 20014,

        /// <summary>
        /// 20098 and 20099 catch error and unrecognised messages for this range; the 30000 and
        /// 50000 groups have their own at 30099 and 50099.
        /// </summary>
        [Description("错误消息")]
        TakeoutMsg4Warning = 20098,

        [Description("未知消息")]
        TakeoutMsg4Undefined = 20099,

        /// <summary>
        /// An open refund request, listed under IndeterminateRefund (待退单), unlike 20009, which is
        /// listed under Refund.
        /// </summary>
        [Description("待退单")]
        TakeoutMsg4IndeterminateRefund = 20109,

        /// <summary>
        /// 20200 to 20205 follow the delivery order rather than the order itself; none of them
        /// appears in TakeoutStateTypeEnum's lists.
        /// </summary>
        [Description("配送单待接单")]
        TakeoutMsg4DeliveryWait = 20200,

        [Description("配送单已确认")]
        TakeoutMsg4DeliveryConfirm = 20201,

        [Description("骑手已到店")]
        TakeoutMsg4DeliveryArriveStore = 20202,

        [Description("骑手已取货")]
        TakeoutMsg4DeliveryTake = 20203,

        [Description("骑手已送达")]
        TakeoutMsg4DeliveryComplete = 20204,

        [Description("配送单已取消")]
        TakeoutMsg4DeliveryCancel = 20205,



        /// <summary>
        /// 微信新订单
        /// </summary>
        [Description("新订单")]
        QctMsg4NewOrder = 30000,

        /// <summary>
        /// 微信处理中
        /// </summary>
        [Description("处理中")]
        QctMsg4Processing = 30001,

        /// <summary>
        /// 微信配送中
        /// </summary>
        [Description("配送中")]
        QctMsg4Shipping = 30002,

        /// <summary>
        /// 微信已完成
        /// </summary>
        [Description("已完成")]
        QctMsg4Finished = 30003,

        /// <summary>
        /// 微信已取消
        /// </summary>
        [Description("已取消")]
        QctMsg4Cancel = 30004,

        /// <summary>
        /// 微信未知状态
        /// </summary>
        [Description("未知消息")]
        QctMsg4Undefined = 30099,


        /// <summary>
        /// 新订单 待接单
        /// </summary>
        [Description("待接单")]
        TakeoutMsg4Create = 40001,

        /// <summary>
        /// 催单通知
        /// </summary>
        [Description("催单通知")]
        TakeoutMsg4Remind = 40002,

        /// <summary>
        /// 配送中
        /// </summary>
        [Description("配送中")]
        TakeoutMsg4DeliveryStatus = 40003,

        /// <summary>
        /// 退款申请
        /// </summary>
        [Description("待退单")]
        TakeoutMsg4Partrefund = 40004,

        /// <summary>
        /// 订单状态
        /// </summary>
        [Description("订单状态")]
        TakeoutMsg4Status = 40005,

        /// <summary>
        /// 用户取消
        /// </summary>
        [Description("待退单")]
        TakeoutMsg4UserCancel = 40006,

        /// <summary>
        /// 新订单
        /// </summary>
        [Description("待接单")]
        RetailWait = 40011,

        /// <summary>
        /// 处理中
        /// </summary>
        [Description("处理中")]
        RetailOk = 40012,

        /// <summary>
        /// 骑士已接单
        /// </summary>
        [Description("骑士已接单")]
        RetailTake = 40013,

        /// <summary>
        /// 骑士已取餐
        /// </summary>
        [Description("骑士已取餐")]
        RetailGetTake = 40014,

        /// <summary>
        /// 已完成
        /// </summary>
        [Description("已完成")]
        RetailComplete = 40015,

        /// <summary>
        /// 已退单
        /// </summary>
        [Description("已退单")]
        RetailCancel = 40016,

        /// <summary>
        /// 订单退款
        /// </summary>
        [Description("订单退款")]
        RetailRefund = 40017,


        /// <summary>
        /// 新订单
        /// </summary>
        [Description("新订单")]
        MallMsg4NewOrder = 50000,

        /// <summary>
        /// 拣货完成
        /// </summary>
        [Description("拣货完成")]
        MallMsg4DeliveryOrder = 50001,

        /// <summary>
        /// 50002 sits in the Complete list, matching its 已完成 text.
        /// </summary>
        [Description("已完成")]
        MallMsg4FinishedOrder = 50002,

        /// <summary>
        /// 50003 and 50006 both fall in the Refund list, so a rejected order and an approved cancel
        /// reach the same state.
        /// </summary>
        [Description("已退单")]
        MallMsg4RejectOrder = 50003,

        /// <summary>
        /// 50004, 50007 and 50008 are grouped under IndeterminateRefund, while 50005, the review
        /// step, is in no state list.
        /// </summary>
        [Description("待退单")]
        MallMsg4BackOrder = 50004,

        /// <summary>
        /// 审核退单申请
        /// </summary>
        [Description("审核退款订单")]
        MallMsg4ReviewBackOrder = 50005,

        /// <summary>
        /// 审退单
        /// </summary>
        [Description("已退单")]
        MallMsg4CancelOrder = 50006,

        /// <summary>
        /// 待退货
        /// </summary>
        [Description("待退货")]
        MallMsg4WaitReview = 50007,

        /// <summary>
        /// 退货中
        /// </summary>
        [Description("退货中")]
        MallMsg4ReviewOrdering = 50008,

        /// <summary>
        /// 未知消息
        /// </summary>
        [Description("未知消息")]
        MallMsg4Undefined = 50099,

        /// <summary>
        /// 已出餐
        /// </summary>
        [Description("已出餐")]
        已出餐 = 20013,

        // Other names, as the takeout plugin (005) uses them, grouped by platform: Meituan and Eleme takeout
        // (20000 codes), ZhaoEvtaNix (30000), Eleme retail (40000) and the own mall (50000). Each repeats the
        // Description of the member it stands for, since TradeStatus is read from it by the printed name.
        [Description("待接单")]
        WaiMaiOrderCreated = TakeoutMsg4NewOrder,
        /// <summary>
        /// From here each member is an alias holding the number of the member on its right.
        /// Enum.ToString or a serializer writing names may print any of the names bound to one
        /// value. A switch cannot give two aliases of one value separate case labels.
        /// </summary>
        [Description("处理中")]
        WaiMaiOrderVerified = TakeoutMsg4ConfirmedOrder,
        [Description("已退单")]
        WaiMaiOrderCancelResult = TakeoutMsg4Cancel,
        [Description("已退单")]
        WaiMaiOrderRefundPasswordResult = TakeoutMsg4Refund,
        [Description("已退单")]
        WaiMaiOrderCanceled = TakeoutMsg4InvalidOrder,
        [Description("已完成")]
        WaiMaiOrderComplete = TakeoutMsg4CompleteOrder,
        [Description("配送中")]
        WaiMaiOrderPromiseDelivery = TakeoutMsg4Deliver,
        [Description("隐私号降级")]
        WaiMaiOrderOfflineRefundAgree = TakeoutMsg4YSH,
        /// <summary>
        /// Aliases can share one target: 美团_已支付 and WaiMaiOrderCreated both hold 20007, so the two
        /// compare equal.
        /// </summary>
        [Description("待接单")]
        美团_已支付 = TakeoutMsg4NewOrder,
        [Description("处理中")]
        美团_已确认 = TakeoutMsg4ConfirmedOrder,
        [Description("配送中")]
        美团_等待配送 = TakeoutMsg4Deliver,
        [Description("已完成")]
        美团_确认收货 = TakeoutMsg4CompleteOrder,
        [Description("已退单")]
        美团_退款申请 = TakeoutMsg4Refund,
        [Description("处理中")]
        饿百_订单已确认 = TakeoutMsg4ConfirmedOrder,
        [Description("配送中")]
        饿百_商家已发货 = TakeoutMsg4Deliver,
        [Description("已完成")]
        饿百_订单已完成 = TakeoutMsg4CompleteOrder,
        [Description("已退单")]
        饿百_用户申请退款 = TakeoutMsg4Refund,
        [Description("已退单")]
        饿百_用户申请取消 = TakeoutMsg4Cancel,
        /// <summary>
        /// 申请退单 maps to the open refund 20109, while 已退单, 退单处理中 and 退款成功 map to the finished-refund
        /// codes 20001, 20009 and 20006.
        /// </summary>
        [Description("待退单")]
        申请退单 = TakeoutMsg4IndeterminateRefund,
        [Description("已退单")]
        已退单 = TakeoutMsg4Cancel,
        [Description("已退单")]
        退单处理中 = TakeoutMsg4Refund,
        [Description("已退单")]
        退款成功 = TakeoutMsg4InvalidOrder,
        [Description("已退单")]
        OrderRefunded = TakeoutMsg4Refund,
        [Description("已退单")]
        OrderCanceled = TakeoutMsg4Cancel,
        [Description("已退单")]
        OrderRefundRejected = TakeoutMsg4InvalidOrder,
        /// <summary>
        /// OrderReject reaches into the mall range (50003) and OrderAutoRefunded into the retail
        /// range (40017). An alias's name does not tell its range; its value does.
        /// </summary>
        [Description("已退单")]
        OrderReject = MallMsg4RejectOrder,
        [Description("订单退款")]
        OrderAutoRefunded = RetailRefund,
        [Description("待退单")]
        OrderPartRefunded = TakeoutMsg4Partrefund,
        [Description("新订单")]
        ZhaoEvtaNixOrderCreated = QctMsg4NewOrder,
        [Description("已取消")]
        ZhaoEvtaNixOrderCanceled = QctMsg4Cancel,
        [Description("已完成")]
        ZhaoEvtaNixOrderComplete = QctMsg4Finished,
        [Description("待接单")]
        ElemeRetailOrderCreated = TakeoutMsg4Create,
        [Description("待退单")]
        ElemeRetailOrderCancelResult = TakeoutMsg4UserCancel,
        [Description("待退单")]
        ElemeRetailOrderRefundPasswordResult = TakeoutMsg4Partrefund,
        [Description("订单退款")]
        ElemeRetailOrderVerified = RetailRefund,
        [Description("处理中")]
        ElemeRetailOrderPromiseDelivery = RetailOk,
        [Description("已退单")]
        ElemeRetailOrderOfflineRefundAgree = RetailCancel,
        [Description("待接单")]
        饿了么_零售_等待商家处理 = TakeoutMsg4Create,
        [Description("配送中")]
        饿了么_零售_订单送货中 = TakeoutMsg4DeliveryStatus,
        [Description("已完成")]
        饿了么_零售_订单已完成 = RetailComplete,
        [Description("待退单")]
        饿了么_零售_售后取消 = TakeoutMsg4UserCancel,
        [Description("待退单")]
        饿了么_零售_仅退款 = TakeoutMsg4Partrefund,
        /// <summary>
        /// The WaiMailibrary names, WaitAccept and the 自营 names all point into the 50000 codes.
        /// 自营_已支付, 自营_已接单 and WaitAccept are all 50000.
        /// </summary>
        [Description("新订单")]
        WaiMailibraryOrderCreated = MallMsg4NewOrder,
        [Description("待退单")]
        WaiMailibraryRefundStatus = MallMsg4BackOrder,
        [Description("已退单")]
        WaiMailibraryCancelOrderAgree = MallMsg4CancelOrder,
        [Description("已退单")]
        WaiMailibraryRefuseOrder = MallMsg4RejectOrder,
        [Description("已完成")]
        WaiMailibraryOrderComplete = MallMsg4FinishedOrder,
        [Description("新订单")]
        WaitAccept = MallMsg4NewOrder,
        [Description("新订单")]
        自营_已支付 = MallMsg4NewOrder,
        [Description("新订单")]
        自营_已接单 = MallMsg4NewOrder,
        [Description("拣货完成")]
        自营_等待配送 = MallMsg4DeliveryOrder,
        [Description("已完成")]
        自营_已完成 = MallMsg4FinishedOrder,
        /// <summary>
        /// 微信订单_已完成 holds 50002 together with 自营_已完成 and WaiMailibraryOrderComplete, not the 30003
        /// of the 30000 group.
        /// </summary>
        [Description("已完成")]
        微信订单_已完成 = MallMsg4FinishedOrder,
        [Description("待退单")]
        自营_售后取消 = MallMsg4BackOrder
    }
}

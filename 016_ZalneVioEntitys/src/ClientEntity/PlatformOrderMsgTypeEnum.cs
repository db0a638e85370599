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
        /// Values are grouped by range: 1000x for general messages, 200xx for takeout, 300xx for
        /// WeChat (Qct), 400xx for takeout and retail, and 500xx for the mall. Within each range,
        /// xx99 marks an unknown message.
        /// </summary>
        [Description("默认")]
        Default = 10000,

        [Description("系统消息")]
        System = 10001,

        [Description("授权")]
        TakeoutMsg4AuthResult = 20000,

        /// <summary>
        /// Cancel, InvalidOrder and Refund share the same description. TakeoutStateTypeEnum.Refund
        /// lists all three codes.
        /// </summary>
        [Description("已退单")]
        TakeoutMsg4Cancel = 20001,

        [Description("已完成")]
        TakeoutMsg4CompleteOrder = 20002,

        [Description("配送中")]
        TakeoutMsg4Deliver = 20003,

        [Description("心跳包")]
        TakeoutMsg4Heartbeat = 20004,

        [Description("普通消息")]
        TakeoutMsg4Info = 20005,

        [Description("已退单")]
        TakeoutMsg4InvalidOrder = 20006,

        /// <summary>
        /// 20007 is listed under NewOrder in TakeoutStateTypeEnum.
        /// </summary>
        [Description("待接单")]
        TakeoutMsg4NewOrder = 20007,

        [Description("离线")]
        TakeoutMsg4Offline = 20008,

        [Description("已退单")]
        TakeoutMsg4Refund = 20009,

        /// <summary>
        /// 20010 is listed under Handing in TakeoutStateTypeEnum.
        /// </summary>
        [Description("处理中")]
        TakeoutMsg4ConfirmedOrder = 20010,

        [Description("隐私号降级")]
        TakeoutMsg4YSH = 20011,

        /// <summary>
        /// 20012 is listed under Transporting in TakeoutStateTypeEnum.
        /// </summary>
        [Description("店铺状态变更")]
        TakeoutMsg4StoreStatusChange = 20012,

        /// <summary>
        /// 20013 is not defined, so the numbers skip from 20012 to 20014.
        /// </summary>
        [Description("修改订单送达时间")]
        TakeoutMsg4ModifyDeliveryTime = 20014,

        [Description("错误消息")]
        TakeoutMsg4Warning = 20098,

        [Description("未知消息")]
        TakeoutMsg4Undefined = 20099,

        /// <summary>
        /// 20109 sits outside the 200xx sequence and is listed under IndeterminateRefund.
        /// </summary>
        [Description("待退单")]
        TakeoutMsg4IndeterminateRefund = 20109,

        /// <summary>
        /// None of the delivery messages 20200 to 20205 appears in any TakeoutStateTypeEnum list.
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
        /// 50002 is listed under Complete in TakeoutStateTypeEnum.
        /// </summary>
        [Description("已完成")]
        MallMsg4FinishedOrder = 50002,

        /// <summary>
        /// 50003 is listed under Refund in TakeoutStateTypeEnum.
        /// </summary>
        [Description("已退单")]
        MallMsg4RejectOrder = 50003,

        /// <summary>
        /// 50004 is listed under IndeterminateRefund, as are 50007 and 50008.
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
    }
}

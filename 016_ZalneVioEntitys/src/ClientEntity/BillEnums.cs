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

        // Other names, as the startup window (026) uses them: a paid bill, a bill kept for upload.
        Paymented = Completed,
        Offline = SuspendedUpload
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
        销售批发单 = 2
    }

    /// <summary>
    /// 换班付款方式来源类型
    /// </summary>
    public enum ChangeShiftPaymentWayTypeEnum
    {
        /// <summary>
        /// Implicit values are 0, 1 and 2. Appending new members keeps existing numbers stable.
        /// </summary>
        Bill, Member, Discount
    }
}

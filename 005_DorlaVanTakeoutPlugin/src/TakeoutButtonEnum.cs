namespace DorlaVan.TakeoutPlugin
{
    /// <summary>
    /// 外卖订单操作按钮
    /// 特性中的映射：首段为默认按钮文字；其后每段为"平台@按钮文字^状态码,状态码"，
    /// 平台为 InsidePlatformTypeEnum 的名称，状态码为 PlatformOrderMsgTypeEnum 的值，
    /// 订单的平台与状态码都在映射中出现时显示该按钮（打印、厨打、详情始终显示；
    /// 取消配送、恢复、同意退款、拒绝退款、拣货另按订单数据判断）。
    /// 按钮按值从小到大自右向左排列。
    /// </summary>
    public enum TakeoutButtonEnum
    {
        /// <summary>
        /// 无
        /// </summary>
        [TakeoutButtonContent(TakeoutButtonEnum.None, "")]
        None = 0,

        /// <summary>
        /// 详情
        /// </summary>
        [TakeoutButtonContent(TakeoutButtonEnum.Detail, "详情")]
        Detail = 1,

        /// <summary>
        /// 打印
        /// </summary>
        [TakeoutButtonContent(TakeoutButtonEnum.Print, "打印")]
        Print = 2,

        /// <summary>
        /// 厨打
        /// </summary>
        [TakeoutButtonContent(TakeoutButtonEnum.KitchenPrint, "厨打")]
        KitchenPrint = 3,

        /// <summary>
        /// 接单
        /// </summary>
        [TakeoutButtonContent(TakeoutButtonEnum.Agree, "接单|Meituan@接单^20007|MeituanShangou@接单^20007|Eleme@接单^20007|ElemeRetail@接单^40001|ZhaoEvtaNix@接单^30000|WeiXinMiniProgram@接单^50000")]
        Agree = 4,

        /// <summary>
        /// 拒单（取消订单）
        /// </summary>
        [TakeoutButtonContent(TakeoutButtonEnum.Refund, "拒单|Meituan@拒单^20007,20010|MeituanShangou@拒单^20007,20010|Eleme@拒单^20007,20010|ElemeRetail@拒单^40001,40012|ZhaoEvtaNix@拒单^30000,30001|WeiXinMiniProgram@拒单^50000")]
        Refund = 5,

        /// <summary>
        /// 拣货
        /// </summary>
        [TakeoutButtonContent(TakeoutButtonEnum.PickUp, "拣货|Meituan@拣货^20010|MeituanShangou@拣货^20010|Eleme@拣货^20010|ElemeRetail@拣货^40012|ZhaoEvtaNix@拣货^30001")]
        PickUp = 6,

        /// <summary>
        /// 配送（拣货后显示）
        /// </summary>
        [TakeoutButtonContent(TakeoutButtonEnum.Transport, "配送|Meituan@配送^20010|MeituanShangou@配送^20010|Eleme@配送^20010|ElemeRetail@配送^40012|ZhaoEvtaNix@配送^30001|WeiXinMiniProgram@备货^50000")]
        Transport = 7,

        /// <summary>
        /// 完成（出库完成）
        /// </summary>
        [TakeoutButtonContent(TakeoutButtonEnum.Complete, "完成|Meituan@完成^20003|MeituanShangou@完成^20003|Eleme@完成^20003|ElemeRetail@完成^40003|ZhaoEvtaNix@完成^30002|WeiXinMiniProgram@完成^50001")]
        Complete = 8,

        /// <summary>
        /// 取消配送
        /// </summary>
        [TakeoutButtonContent(TakeoutButtonEnum.CancelDistribution, "取消配送")]
        CancelDistribution = 9,

        /// <summary>
        /// 同意退款
        /// </summary>
        [TakeoutButtonContent(TakeoutButtonEnum.ConsentRefundOrder, "同意退款")]
        ConsentRefundOrder = 10,

        /// <summary>
        /// 拒绝退款
        /// </summary>
        [TakeoutButtonContent(TakeoutButtonEnum.RefuseRefundOrder, "拒绝退款")]
        RefuseRefundOrder = 11,

        /// <summary>
        /// 恢复
        /// </summary>
        [TakeoutButtonContent(TakeoutButtonEnum.Recovery, "恢复")]
        Recovery = 12
    }
}

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 订单状态
    /// 收银，闪送，美团，饿了么，微信这四个产生的订单状态统一。
    /// Note:
    /// 各个平台不存在的消息类型，可以写在NonExistentMsgType的字符串中；
    /// 该类是依照时序图完成
    /// </summary>
    public enum TakeoutStateTypeEnum
    {
        /// <summary>
        /// 全部
        /// </summary>
        [TakeoutState(TakeoutStateTypeEnum.None, "全部", "")]
        None = 0,

        /// <summary>
        /// 新订单 待接单
        /// </summary>
        [TakeoutState(TakeoutStateTypeEnum.NewOrder, "待接单", "30000,20007,40001")]
        NewOrder = 1,

        /// <summary>
        /// 已接单 处理中
        /// </summary>
        [TakeoutState(TakeoutStateTypeEnum.Handing, "处理中", "30001,20010,50000,40012")]
        Handing = 2,

        /// <summary>
        /// 开始配送 配送中
        /// </summary>
        [TakeoutState(TakeoutStateTypeEnum.Transporting, "配送中", "30002,20012,20003,50001,40003")]
        Transporting = 3,

        /// <summary>
        /// 完成订单 已完成
        /// </summary>
        [TakeoutState(TakeoutStateTypeEnum.Complete, "已完成", "30003,20002,50002,40015")]
        Complete = 4,

        /// <summary>
        /// This is the pending refund state. The third attribute argument of each state is a
        /// comma-separated list of PlatformOrderMsgTypeEnum values. For example, 40006 (user
        /// cancel) lands here. Each code appears in only one list, and None has an empty list.
        /// </summary>
        [TakeoutState(TakeoutStateTypeEnum.IndeterminateRefund, "待退单", "20109,50004,40004,40006,50007,50008")]
        IndeterminateRefund = 5,

        /// <summary>
        /// 退款成功 已退单
        /// </summary>
        [TakeoutState(TakeoutStateTypeEnum.Refund, "已退单", "30004,20009,20001,20006,50003,50006,40016")]
        Refund = 6,

        // Other names, as 014 and the auto task (025) use them: all states, and orders not yet shipped.
        [TakeoutState(TakeoutStateTypeEnum.None, "全部", "")]
        ALL = None,
        [TakeoutState(TakeoutStateTypeEnum.Handing, "处理中", "30001,20010,50000,40012")]
        UnShip = Handing
    }
}

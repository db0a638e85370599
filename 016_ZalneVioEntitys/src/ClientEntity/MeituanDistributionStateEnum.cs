/*
 * Delivery-order states with explicit, gapped codes (-1, 0, 20, 30, 50, 99). The later
 * Chinese-named members and AlreadySendWaiter are aliases holding these same numbers, so parsing
 * either name gives one value.
 */
using System.ComponentModel;

namespace ZalneVio.Entitys.ClientEntity
{
    public enum MeituanDistributionStateEnum
    {

        [Description("待配送")]
        None = -1,

        [Description("待调度")]
        WaitScheduling = 0,

        [Description("已接单")]
        AlreadyReceive = 20,

        [Description("已取货")]
        TakeAway = 30,

        [Description("已送达")]
        HaveBeenSent = 50,

        [Description("已取消")]
        Cancel = 99,

        // Other names, as the takeout plugin (005) and the auto task (025) use them.
        [Description("待配送")]
        未知状态 = None,
        [Description("待调度")]
        配送发单中 = WaitScheduling,
        [Description("已接单")]
        骑手已接单 = AlreadyReceive,
        [Description("已取货")]
        骑手配送中 = TakeAway,
        [Description("已送达")]
        骑手已完成 = HaveBeenSent,
        [Description("已送达")]
        AlreadySendWaiter = HaveBeenSent,
        [Description("已取消")]
        配送单已取消 = Cancel,
        /// <summary>
        /// 配送单已取消 and 配送单取消中 both hold 99 with Cancel, so a cancellation in progress and a finished
        /// one cannot be told apart.
        /// </summary>
        [Description("已取消")]
        配送单取消中 = Cancel
    }
}

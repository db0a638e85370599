using System.ComponentModel;

namespace ZalneVio.Entitys.ClientEntity
{
    public enum MeituanDistributionStateEnum
    {

        /// <summary>
        /// None is -1, not 0. A default or zero value therefore means waiting for scheduling, not
        /// waiting for delivery.
        /// </summary>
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
    }
}

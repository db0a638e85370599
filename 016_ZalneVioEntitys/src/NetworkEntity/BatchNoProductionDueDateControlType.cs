using System.ComponentModel;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 批次号保质期到期控制方式
    /// </summary>
    public enum BatchNoProductionDueDateControlType : int
    {
        /// <summary>
        /// 不控制
        /// </summary>
        [Description("不控制")]
        None = 0,

        /// <summary>
        /// 强制必填参数错误
        /// </summary>
        [Description("必填参数信息错误")]
        RequiredError = 1,

        /// <summary>
        /// 提示保质期到期允许继续操作
        /// </summary>
        [Description("提示保质期到期,允许继续操作")]
        DutTipAndAllow = 2,

        /// <summary>
        /// 提示保质期到期不允许继续操作
        /// </summary>
        [Description("提示保质期到期,不允许继续操作")]
        DutTipAndNotAllow =3,

        /// <summary>
        /// 保质期到期允许继续, the same mode as DutTipAndAllow
        /// </summary>
        [Description("提示保质期到期,允许继续操作")]
        Allow = DutTipAndAllow,

        /// <summary>
        /// 保质期到期不允许继续, the same mode as DutTipAndNotAllow
        /// </summary>
        [Description("提示保质期到期,不允许继续操作")]
        Warning = DutTipAndNotAllow,
    }
}

using System.ComponentModel;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 零成本控制方式
    /// </summary>
    public enum ZeroCostControlType : int
    {
        /// <summary>
        /// 不控制
        /// </summary>
        [Description("不控制")]
        None = 0,
        /// <summary>
        /// 提示,手动输入
        /// </summary>
        [Description("提示,手动输入")]
        TipAndManual = 1,

        /// <summary>
        /// 提示，不允许继续操作
        /// </summary>
        [Description("提示，不允许继续操作")]
        TipAndNotAllow = 2,

        /// <summary>
        /// 提示并手动录入成本价, the same mode as TipAndManual
        /// </summary>
        [Description("提示,手动输入")]
        Prompt = TipAndManual,

        /// <summary>
        /// 禁止记账, the same mode as TipAndNotAllow
        /// </summary>
        [Description("提示，不允许继续操作")]
        Forbidden = TipAndNotAllow,

        /// <summary>
        /// 自动取销售价作为成本价, the same mode as TipAndManual
        /// </summary>
        [Description("提示,手动输入")]
        自动取销售价作为成本价 = TipAndManual,

        /// <summary>
        /// 不允许记账, the same mode as TipAndNotAllow
        /// </summary>
        [Description("提示，不允许继续操作")]
        不允许记账 = TipAndNotAllow,
    }
}

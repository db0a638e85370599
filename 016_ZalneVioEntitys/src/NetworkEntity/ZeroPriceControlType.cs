using System.ComponentModel;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 零售价控制方式
    /// </summary>
    public enum ZeroPriceControlType : int
    {
        /// <summary>
        /// 不控制
        /// </summary>
        [Description("不控制")]
        None = 0,

        /// <summary>
        /// 提示,允许继续操作
        /// </summary>
        [Description("提示,允许继续操作")]
        TipAndAllow = 1,

        /// <summary>
        /// 提示，不允许继续操作
        /// </summary>
        [Description("提示，不允许继续操作")]
        TipAndNotAllow = 2,

        /// <summary>
        /// 提示,允许继续操作 (the name the ERP checks use for TipAndAllow)
        /// </summary>
        [Description("提示,允许继续操作")]
        Prompt = TipAndAllow,

        /// <summary>
        /// 提示，不允许继续操作 (the name the ERP checks use for TipAndNotAllow)
        /// </summary>
        [Description("提示，不允许继续操作")]
        NoAllow = TipAndNotAllow,

        /// <summary>
        /// 询问记账, the same mode as TipAndAllow
        /// </summary>
        [Description("提示,允许继续操作")]
        询问记账 = TipAndAllow,

        /// <summary>
        /// 不允许记账, the same mode as TipAndNotAllow
        /// </summary>
        [Description("提示，不允许继续操作")]
        不允许记账 = TipAndNotAllow,
    }
}

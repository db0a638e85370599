using System.ComponentModel;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 最低批发价控制方式
    /// </summary>
    [Description("最低批发价控制方式")]
    public enum MinWholesalePriceControlType : int
    {
        /// <summary>
        /// None skips the check, TipAndAllow only warns, and TipAndNotAllow warns and blocks the
        /// operation.
        /// </summary>
        [Description("不控制")]
        None = 0,

        [Description("提示,允许继续操作")]
        TipAndAllow = 1,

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
    }
}

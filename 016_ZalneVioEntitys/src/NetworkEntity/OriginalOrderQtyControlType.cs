using System.ComponentModel;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 验证来源数量控制方式
    /// </summary>
    public enum OriginalOrderQtyControlType
    {
        /// <summary>
        /// 无
        /// </summary>
        [Description("无")]
        None = 0,

        /// <summary>
        /// 检查不通过
        /// </summary>
        [Description("检查不通过")]
        NotPass = 1,

        /// <summary>
        /// 提示,不允许小于
        /// </summary>
        [Description("提示，不允许小于")]
        TipAndNotAllowLess = 2,

        /// <summary>
        /// 提示，不允许大于
        /// </summary>
        [Description("提示，不允许大于")]
        TipAndNotAllowGreater =3,

        /// <summary>
        /// 数量小于原单, the same mode as TipAndNotAllowLess
        /// </summary>
        [Description("提示，不允许小于")]
        Small = TipAndNotAllowLess,

        /// <summary>
        /// 数量大于原单, the same mode as TipAndNotAllowGreater
        /// </summary>
        [Description("提示，不允许大于")]
        Big = TipAndNotAllowGreater,

        /// <summary>
        /// 小于时提示, the same mode as TipAndNotAllowLess
        /// </summary>
        [Description("提示，不允许小于")]
        小于时提示 = TipAndNotAllowLess,

        /// <summary>
        /// 大于时提示, the same mode as TipAndNotAllowGreater
        /// </summary>
        [Description("提示，不允许大于")]
        大于时提示 = TipAndNotAllowGreater,
    }
}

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
        TipAndNotAllowGreater =3
    }
}

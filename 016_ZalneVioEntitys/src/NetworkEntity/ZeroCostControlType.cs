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
        TipAndNotAllow = 2
    }
}

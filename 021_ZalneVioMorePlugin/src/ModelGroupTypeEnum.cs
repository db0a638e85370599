using System.Windows.Forms;
using ZalneVio.MorePlugin;
using System.ComponentModel;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 模块组类型枚举
    /// </summary>
    public enum ModelGroupTypeEnum
    {
        /// <summary>
        /// 功能
        /// </summary>
        [Description("功  能")]
        Function = 0,

        /// <summary>
        /// 设置
        /// </summary>
        [Description("设  置")]
        Set = 1,

        /// <summary>
        /// 其他
        /// </summary>
        [Description("其  它")]
        None = 2
    }
}

using System;

namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 圆角路总样式枚举
    /// </summary>
    [Flags]
    public enum RoundPathStyleEnum
    {
        /// <summary>
        /// 无圆角(默认)
        /// </summary>
        None = 1,
        /// <summary>
        /// 左上角圆角样式
        /// </summary>
        TopLeft = 2,
        /// <summary>
        /// 右上角圆角样式
        /// </summary>
        TopRight = 4,
        /// <summary>
        /// 左下角圆角样式
        /// </summary>
        BottomLeft = 8,
        /// <summary>
        /// 右下解圆角样式
        /// </summary>
        BottomRight = 16
    }
}

namespace ZalneVio.Controls
{
    /// <summary>
    /// Values are explicit; None (0) is also the default of an uninitialised field of this type.
    /// </summary>
    public enum GroupBoxExTypeEnum
    {
        /// <summary>
        /// 不设置默认
        /// </summary>
        None = 0,
        /// <summary>
        /// 标记
        /// </summary>
        Sign=1,
        /// <summary>
        /// 标题
        /// </summary>
        Title=2,

        // Other names callers use for the titled style.
        TitleLine = Title, RoundStyleThree = Title, TextLineStyle = Title, LineTitleStyle = Title, ControlBorderStyle = Title,
    }
}

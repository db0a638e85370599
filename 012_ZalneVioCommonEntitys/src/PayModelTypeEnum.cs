namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 收银模式
    /// </summary>
    public enum PayModelTypeEnum
    {
        /// <summary>
        /// 无模式
        /// </summary>
        None = 0,
        /// <summary>
        /// 快速收银模式
        /// </summary>
        QuickCash = 1
    }
}

namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 初始化分页
    /// </summary>
    public class LimitedResultRequest
    {
        /// <summary>
        /// 忽略行数
        /// </summary>
        public int SkipCount { get; set; }

        /// <summary>
        /// 最大行数
        /// </summary>
        public int MaxResultCount { get; set; }
    }
}

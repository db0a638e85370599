namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 查询页数信息实体
    /// </summary>
    public class PageIndexInfoEntity
    {
        /// <summary>
        /// 开始行数
        /// </summary>
        public int StartIndex { get; set; }

        /// <summary>
        /// 取得行数
        /// </summary>
        public int Count { get; set; }
    }
}

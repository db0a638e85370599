using System.Collections.Generic;

namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 分页结果
    /// </summary>
    public class PagedResultDto<T>
    {
        /// <summary>
        /// 总行数
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 当前页数据
        /// </summary>
        public List<T> Items { get; set; }
    }
}

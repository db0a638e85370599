using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 序列号返回字段
    /// </summary>
    public class SerialNumberItemsResponse
    {
        /// <summary>
        /// 返回条数
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// 返回结果
        /// </summary>
        public List<string> Items { get; set; }
    }
}

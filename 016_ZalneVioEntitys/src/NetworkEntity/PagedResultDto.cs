using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// This class can be used to return a paged list from a service method.
    /// </summary>
    /// <typeparam name="T">Type of the items in the <see cref="PagedResultDto{T}.Items"/> list</typeparam>
    public class PagedResultDto<T>
    {
        /// <summary>
        /// Total count of Items.
        /// </summary>
        public int TotalCount { get; set; }

        /// <summary>
        /// List of items in current page.
        /// </summary>
        public List<T> Items { get; set; }
    }
}

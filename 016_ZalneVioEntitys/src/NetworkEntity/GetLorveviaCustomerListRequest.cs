namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 查询Lorvevia客户列表请求
    /// </summary>
    public class GetLorveviaCustomerListRequest
    {
        /// <summary>
        /// 搜索内容
        /// </summary>
        public string SearchStr { get; set; }

        /// <summary>
        /// 页码
        /// </summary>
        public int PageIndex { get; set; }

        /// <summary>
        /// 每页条数
        /// </summary>
        public int PageSize { get; set; }
    }
}

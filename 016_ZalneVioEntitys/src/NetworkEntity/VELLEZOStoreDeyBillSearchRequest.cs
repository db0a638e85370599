namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 出库查询类
    /// </summary>
    public class VELLEZOStoreDeyBillSearchRequest
    {
        /// <summary>
        /// 查询类型
        /// </summary>
        public string SearchType { get; set; } = "1";

        /// <summary>
        /// 单据编码
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 出库仓库编码
        /// </summary>
        public int KId { get; set; }
        /// <summary>
        /// 入库仓库编码
        /// </summary>
        public int InKId { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartDate { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndDate { get; set; }

        /// <summary>
        /// 当前索引
        /// </summary>
        public int PageNumber { get; set; }

        /// <summary>
        /// 每页单据数
        /// </summary>
        public int PageSize { get; set; }
    }
}

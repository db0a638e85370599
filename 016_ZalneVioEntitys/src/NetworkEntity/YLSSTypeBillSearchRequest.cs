namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// YLS销售查询类
    /// </summary>
    public class YLSSTypeBillSearchRequest
    {
        /// <summary>
        /// 搜索类型   1:出库，3新品配送     搜索类型字段，用于获取相应单据数据
        /// </summary>
        public int SearchType { get; set; }

        /// <summary>
        /// 销售单号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 仓库编码
        /// </summary>
        public string KCode { get; set; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartDate { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndDate { get; set; }

        /// <summary>
        /// 过帐开始时间
        /// </summary>
        public string PostStartDate { get; set; }

        /// <summary>
        /// 过帐结束时间
        /// </summary>
        public string PostEndDate { get; set; }

        /// <summary>
        /// 已经审核 ###
        /// </summary>
        public string IfAudit { get; set; }

        /// <summary>
        /// 0：所有订单
        /// 1:只查询红字订单
        /// 2:只查询红字订单
        /// </summary>
        public int RedWord { get; set; }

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

using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 报损单列表查询请求
    /// </summary>
    public class StockLoseOrderListRequest : LimitedResultRequest
    {
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillCode { get; set; }

        /// <summary>
        /// 门店Id集合
        /// </summary>
        public List<long> ShopId { get; set; }

        /// <summary>
        /// 仓库Id集合
        /// </summary>
        public List<long> WhsId { get; set; }

        /// <summary>
        /// 单据状态
        /// </summary>
        public ErpBillState? BillState { get; set; }
    }
}

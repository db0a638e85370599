using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 请货采购入库列表
    /// </summary>
    public class ProcurementBillOrderListResponse
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 采购订单集合
        /// </summary>
        public List<ProcurementBillOrderResponse> Items { get; set; }
    }
}

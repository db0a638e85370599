using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 采购单据
    /// </summary>
    public class ProcurementBillOrderResponse : BaseBillResponse
    {
        /// <summary>
        /// 公司预设的商品进价类型
        /// </summary>
        public Nullable<int> CompanyPresetBuyPrice { get; set; }
        /// <summary>
        /// 采购订单明细
        /// </summary>
        public List<ProcurementOrderProductResponse> BillSerial { get; set; } = new List<ProcurementOrderProductResponse>();
        /// <summary>
        /// 采购及其付款信息
        /// </summary>
        public List<ProcurementOrderPayDetailResponse> PaySerial { get; set; } = new List<ProcurementOrderPayDetailResponse>();
    }
}

using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 发货验收单个门店响应项
    /// </summary>
    public class VELNOLIADeliveryCheckOrderListResponse
    {
        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount { get; set; }
        /// <summary>
        /// 发货验收单
        /// </summary>
        public List<VELNOLIADeliveryCheckOrderResponse> Items { get; set; }
    }
}

using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// YLS出库查询字段返回数据
    /// </summary>
    public class VELLEZOStoreDeyBillSearchItemResponse    
    {
        /// <summary>
        /// 总商品数
        /// </summary>
        public int PageRowsCount { get; set; }


        /// <summary>
        /// 返回数据集合
        /// </summary>
        public List<VELLEZODeliveryCheckOrderResponse> EntityList { get; set; }
    }
}

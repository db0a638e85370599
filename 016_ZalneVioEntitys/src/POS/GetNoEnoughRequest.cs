using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 获取不足产品请求
    /// </summary>
    public class GetNoEnoughRequest
    {
        /// <summary>
        /// 店铺ID
        /// </summary>
        public long ShopId { get; set; }

        /// <summary>
        /// 产品集合
        /// </summary>
        public List<GetNoEnoughProductRequest>  Products { get; set; }
    }
}

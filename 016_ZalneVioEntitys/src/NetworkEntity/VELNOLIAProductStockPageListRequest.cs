using ZalneVio.CommonEntitys;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 小中高库存查询请求参数
    /// </summary>
    public class VELNOLIAProductStockPageListRequest : LimitedResultRequest
    {
        /// <summary>
        /// 关键字
        /// </summary>
        public string Keyword { get; set; }
        /// <summary>
        /// 显示虚拟库存
        /// </summary>
        public bool ShowVirtualStock { get; set; }

        /// <summary>
        /// 是否仅显示存在的商品库存
        /// </summary>
        public bool ShowOnlyHasStock { get; set; }

        /// <summary>
        /// 门店编码
        /// </summary>
        public long? StoreId { get; set; }

        /// <summary>
        /// 产品ID集合
        /// </summary>
        public List<long> ProductIds { get; set; }
    }
}

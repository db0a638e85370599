using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// ERP商品选择器查询输入参数
    /// </summary>
    public class ProductSelectorGetAllInput : LimitedResultRequest
    {
        /// <summary>
        /// 门店Id
        /// </summary>
        public long? ShopId { get; set; }

        /// <summary>
        /// 仓库Id
        /// </summary>
        public long? WhsId { get; set; }

        /// <summary>
        /// 门店Id集合
        /// </summary>
        public List<long> StoreIds { get; set; }

        /// <summary>
        /// 多个门店时是否取交集
        /// </summary>
        public bool Intersection { get; set; }

        /// <summary>
        /// 商品Id集合
        /// </summary>
        public List<long> ProductIds { get; set; }

        /// <summary>
        /// 商品分类Id
        /// </summary>
        public long? ProductCategoryId { get; set; }

        /// <summary>
        /// 关键字
        /// </summary>
        public string Keyword { get; set; }

        /// <summary>
        /// 是否包含无库存商品
        /// </summary>
        public bool IncludeOutOfStock { get; set; }
    }
}

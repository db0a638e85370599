/*
 * Carries the criteria for a product search: keyword text, flags, a sort code and a category, plus
 * the paging fields inherited from LimitedResultRequest. Category starts as an empty
 * ProductCategoryEntity, not null, and IsBusinessScope starts true.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.Entitys.Inputs
{
    public class SelectProductKeywordInput : LimitedResultRequest
    {
        /// <summary>
        /// Search text; stays null unless a caller sets it.
        /// </summary>
        public string Keywords { get; set; }

        public bool SingletonProduct { get; set; }

        /// <summary>
        /// 是否包含商品规格
        /// </summary>
        public bool SelectModelSpec { get; set; }

        /// <summary>
        /// 是否根据营业范围查询
        /// </summary>
        public bool IsBusinessScope { get; set; } = true;

        /// <summary>
        /// 查询排序
        /// </summary>
        public int SortType { get; set; }

        /// <summary>
        /// 查询商品类别
        /// </summary>
        public ProductCategoryEntity Category { get; set; } = new ProductCategoryEntity();
    }
}

using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// 卡编码商品品类表
    /// </summary>
    public class GiftCardProductCategory
    {
        /// <summary>
        /// 自增长ID
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 父表的ID
        /// </summary>
        public long CouponId { get; set; }
        /// <summary>
        /// 商品类别ID
        /// </summary>
        public long ProductCategoryId { get; set; }
        /// <summary>
        /// 商品类别名称（不存储）
        /// </summary>
        public string ProductCategoryName { get; set; }
        /// <summary>
        /// 商品类别编码
        /// </summary>
        public string ProductCategoryCode { get; set; }

    }
}

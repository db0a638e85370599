using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 父子商品关系
    /// </summary>
    [Serializable]
    [Table("ProductWithBaseProductComponent")]
    public partial class ProductWithBaseProductComponentEntity : BaseEntity
    {
        /// <summary>
        /// 子商品
        /// </summary>
        public long ComponentProductStandardId { get; set; }

        /// <summary>
        /// 父商品
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 父商品编码，客户端秤加工与退货不方便通过GUID参考
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 父商品名称，客户端秤加工与退货不方便通过GUID参考
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 父商品规格Id，客户端秤加工与退货不方便通过GUID参考
        /// </summary>
        public long ProductStandardId { get; set; }

        /// <summary>
        /// 父商品规格名，客户端秤加工与退货不方便通过GUID参考
        /// </summary>
        public string ProductStandardName { get; set; }

        /// <summary>
        /// 子商品数量
        /// </summary>
        public decimal Qty { get; set; }
    }
}

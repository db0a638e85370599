/*
 * Maps a ProductStandardWeight row recording a decimal Weight for a product standard, linked by
 * the numeric ProductId and BaseProductStandardId.
 */
using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 商品规格包装重量
    /// </summary>
    [Serializable]
    [Table("ProductStandardWeight")]
    public class ProductStandardWeightEntity : BaseEntity
    {
        /// <summary>
        /// 商品编码条码，客户端秤加工与退货不方便通过GUID参考
        /// </summary>
        public long ProductId { get; set; }

        public long BaseProductStandardId { get; set; }

        public decimal Weight { get; set; }
    }
}

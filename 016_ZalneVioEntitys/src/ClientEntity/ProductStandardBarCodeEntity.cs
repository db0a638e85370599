using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 商品规格条码
    /// </summary>
    [Serializable]
    [Table("ProductStandardBarCode")]
    public class ProductStandardBarCodeEntity : BaseEntity
    {
        /// <summary>
        /// 商品Standard
        /// </summary>
        public long BaseProductStandardId { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string BarCode { get; set; }
    }
}

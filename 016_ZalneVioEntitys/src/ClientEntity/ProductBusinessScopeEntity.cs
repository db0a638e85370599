/*
 * Maps a BusinessScopeProduct row linking a product id and a product standard id, with an IsActive
 * flag.
 */
using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [Table("BusinessScopeProduct")]
    public class ProductBusinessScopeEntity : BaseEntity
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        public long ProductId { get; set; }

        public long ProductStandardId { get; set; }
        public bool IsActive { get; set; }
    }
}

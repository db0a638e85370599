/*
 * Maps a ProductHot row pairing a product standard id with a BuyCount.
 */
using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [Table("ProductHot")]
    public class ProductHotEntity : BaseEntity
    {
        public long StandardId { get; set; }

        public long BuyCount { get; set; }
    }
}

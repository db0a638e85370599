using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 商品口味组关系
    /// </summary>
    [Serializable]
    [Table("ProductTasteGroups")]
    public class ProductTasteGroupEntity : BaseEntity
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 口味组Id
        /// </summary>
        public long TasteGroupId { get; set; }
    }
}

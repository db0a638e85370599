using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 口味
    /// </summary>
    [Serializable]
    [Table("Tastes")]
    public class TasteEntity : BaseEntity
    {
        /// <summary>
        /// 口味组Id
        /// </summary>
        public long GroupId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 加价
        /// </summary>
        public decimal Price { get; set; }
    }
}

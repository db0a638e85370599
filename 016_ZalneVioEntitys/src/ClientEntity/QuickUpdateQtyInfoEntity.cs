/*
 * Maps a QuickUpdateQtyInfo row pairing a Name with a decimal Qty; zero and negative quantities
 * are accepted.
 */
using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 快速调库存时的数字列表
    /// </summary>
    [Serializable]
    [Table("QuickUpdateQtyInfo")]
    public class QuickUpdateQtyInfoEntity : BaseEntity
    {
        public string Name { get; set; }

        public decimal Qty { get; set; }
    }
}

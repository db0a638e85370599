/*
 * Places one product under a quick-code category with a sort position. Each row pairs
 * BaseQuickProductCategoryId with ProductId in the QuickProduct table.
 */
using System;
using Dapper.Contrib.Extensions;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 快捷码商品
    /// 6.4.0.02 [2016.04.09] add 类
    /// </summary>
    [Serializable]
    [Table("QuickProduct")]
    public class QuickProductEntity : BaseEntity
    {
        public long Sort { get; set; }
        public long BaseQuickProductCategoryId { get; set; }
        public long ProductId { get; set; }
    }
}

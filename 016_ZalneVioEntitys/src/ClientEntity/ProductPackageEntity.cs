using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 套餐组中的商品
    /// </summary>
    [Serializable]
    [Table("ProductPackages")]
    public class ProductPackageEntity : BaseEntity
    {
        /// <summary>
        /// 套餐组设置Id
        /// </summary>
        public long PackageSettingId { get; set; }

        /// <summary>
        /// 套餐商品Id
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 套餐商品规格Id
        /// </summary>
        public long ProductStandardId { get; set; }

        /// <summary>
        /// 组内商品Id
        /// </summary>
        public long PackageProductId { get; set; }

        /// <summary>
        /// 组内商品规格Id
        /// </summary>
        public long PackageProductStandardId { get; set; }

        /// <summary>
        /// 组内商品规格换算关系
        /// </summary>
        public decimal PackageProductStandardRelation { get; set; }

        /// <summary>
        /// 组内商品零售价
        /// </summary>
        public decimal PackageProductRetailPrice { get; set; }

        /// <summary>
        /// 补差价
        /// </summary>
        public decimal MakeUpAmount { get; set; }

        /// <summary>
        /// 是否必选
        /// </summary>
        public bool IsMust { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }
    }
}

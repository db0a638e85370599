using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 商品套餐组设置
    /// </summary>
    [Serializable]
    [Table("ProductPackageSettings")]
    public class ProductPackageSettingEntity : BaseEntity
    {
        /// <summary>
        /// 套餐商品规格Id
        /// </summary>
        public long ProductStandardId { get; set; }

        /// <summary>
        /// 套餐组类型
        /// </summary>
        public int PackageType { get; set; }

        /// <summary>
        /// 任选数量
        /// </summary>
        public int Qty { get; set; }
    }
}

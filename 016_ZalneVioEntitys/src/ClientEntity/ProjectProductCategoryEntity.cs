using System;
using System.ComponentModel.DataAnnotations.Schema;
using Dapper.Contrib.Extensions;
using TableAttribute = Dapper.Contrib.Extensions.TableAttribute;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 商品类别范围
    /// </summary>
    [Serializable]
    [TableAttribute("ProjectProductCategory")]
    public class ProjectProductCategoryEntity : BaseEntity
    {
        /// <summary>
        /// 促销方案ID
        /// </summary>
        public long ProjectId { get; set; }

        /// <summary>
        /// 商品类别ID
        /// </summary>
        public long ProjectProductCategoryId { get; set; }

        /// <summary>
        /// 6.3.5.0->需求三：虚拟团购方案【选中折扣表示选中范围】
        /// </summary>
        [NotMapped]
        public ProjectMaster4DiscountEntity DiscountMaster { get; set; }
    }
}

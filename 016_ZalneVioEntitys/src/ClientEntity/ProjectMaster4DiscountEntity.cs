/*
 * Holds the header of a discount promotion: an integer percentage, scope flags, and NotMapped
 * lists of the product standards, categories and brands that take part, each linked back by
 * ProjectId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Dapper.Contrib.Extensions;
using TableAttribute = Dapper.Contrib.Extensions.TableAttribute;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [TableAttribute("ProjectMaster4Discount")]
    public class ProjectMaster4DiscountEntity : BaseEntity
    {
        /// <summary>
        /// DiscountPercent is an int, so a fractional percentage cannot be stored.
        /// </summary>
        public int DiscountPercent { get; set; }
        /// <summary>
        /// Marked Obsolete without the error flag, so any code that reads or writes this property
        /// still compiles but gets a warning.
        /// </summary>
        [Obsolete("满额折扣定义不清晰，现在使用的账单原始金额，需求需要明确。")]
        public decimal DiscountConditionTotal { get; set; }
        public bool IsAllProduct { get; set; } //指商品类别中的是否所有的产品都可以参与折扣，不是单品不是类别不是品牌
        public bool IsSetProductCategory { get; set; }    //是否有设置商品类别
        public bool IsSetBrand { get; set; }   //是否有设置商品品牌

        [NotMapped]
        public List<ProjectProductStandard4DiscountEntity> DiscountDetail { get; set; }

        [NotMapped]
        public List<ProjectProductCategoryEntity> CategoreyDiscountDetail { get; set; }

        [NotMapped]
        public List<ProjectProductBrandEntity> BrandDiscountDetail { get; set; }
    }
}

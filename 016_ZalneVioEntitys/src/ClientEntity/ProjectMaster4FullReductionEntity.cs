/*
 * Holds the header of a full-reduction promotion: Type, ExecutionMode and scope flags. NotMapped
 * lists hold its tiers, product standards, categories and brands, and each list element points
 * back to this header through its ProjectId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Dapper.Contrib.Extensions;
using TableAttribute = Dapper.Contrib.Extensions.TableAttribute;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [TableAttribute("ProjectMaster4FullReduction")]
    public class ProjectMaster4FullReductionEntity : BaseEntity
    {
        public int Type { get; set; }
        /// <summary>
        /// 6.9.4.1 [2016.05.19] add
        /// </summary>
        public int ExecutionMode { get; set; }

        /// <summary>
        /// Each element is a ProjectMaster4FullReductionDetailEntity row with one condition and
        /// amount pair. The list is null until a caller assigns it.
        /// </summary>
        [NotMapped]
        public List<ProjectMaster4FullReductionDetailEntity> ProjectMaster4FullReductionDetailList { get; set; }

        public bool IsAllProduct { get; set; } //指商品类别中的是否所有的产品都可以参与减免，不是单品不是类别不是品牌
        public bool IsSetProductCategory { get; set; }    //是否有设置商品类别
        public bool IsSetBrand { get; set; }   //是否有设置商品品牌

        [NotMapped]
        public List<ProjectProductStandard4FullReductionEntity> SalesPromotionDetail { get; set; }

        [NotMapped]
        public List<ProjectProductCategoryEntity> CategoreySalesPromotionDetail { get; set; }

        [NotMapped]
        public List<ProjectProductBrandEntity> BrandSalesPromotionDetail { get; set; }
    }
}

/*
 * Maps the ProjectMaster4BuyFull promotion header: PreferentialType, flags for covering all
 * products, set categories or set brands, and NotMapped lists for its tiers and its chosen
 * standards, categories and brands. Each list stays null until it is assigned.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using TableAttribute = Dapper.Contrib.Extensions.TableAttribute;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [Table("ProjectMaster4BuyFull")]
    public class ProjectMaster4BuyFullEntity : BaseEntity
    {
        /// <summary>
        /// 优惠类型（0=自定义金额阶梯折扣，1=折扣）
        /// </summary>
        public int PreferentialType { get; set; }

        /// <summary>
        /// 门槛减免详情
        /// </summary>
        [NotMapped]
        public List<ProjectMaster4BuyFullDetailEntity> ProjectMaster4BuyFullDetaillList { get; set; }

        /// <summary>
        /// 是否所有商品参加活动
        /// </summary>
        public bool IsAllProduct { get; set; }

        /// <summary>
        /// 是否设置品类参与活动
        /// </summary>
        public bool IsSetProductCategory { get; set; }

        /// <summary>
        /// 是否设置品牌参与活动
        /// </summary>
        public bool IsSetBrand { get; set; }

        /// <summary>
        /// Uses the BuyFull-specific standard link type, while the category and brand lists share
        /// their element types with the BuyFree and BuyGifts headers.
        /// </summary>
        [NotMapped]
        public List<ProjectProductStandard4BuyFullEntity> SalesPromotionDetail { get; set; }//设置商品规格

        [NotMapped]
        public List<ProjectProductCategoryEntity> CategoreySalesPromotionDetail { get; set; }//设置商品分类

        [NotMapped]
        public List<ProjectProductBrandEntity> BrandSalesPromotionDetail { get; set; }//设置商品品牌
    }
}

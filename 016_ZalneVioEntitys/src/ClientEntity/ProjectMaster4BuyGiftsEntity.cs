/*
 * Maps the ProjectMaster4BuyGifts promotion header: PreferentialType, BuyNum, GiveWay, whether
 * gift quantities multiply, whether offers stack, and flags for covering all products, set
 * categories or set brands. Four NotMapped lists hold its gift entries and its chosen standards,
 * categories and brands; they start null, and this class never fills them.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using TableAttribute = Dapper.Contrib.Extensions.TableAttribute;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [Table("ProjectMaster4BuyGifts")]
    public class ProjectMaster4BuyGiftsEntity : BaseEntity
    {
        /// <summary>
        /// No validation here: any PreferentialType or BuyNum, including zero or a negative number,
        /// is stored as given.
        /// </summary>
        public int PreferentialType { get; set; }

        public decimal BuyNum { get; set; }

        /// <summary>
        /// (赠送方式0=自动赠送，1=促销商品）
        /// </summary>
        public int GiveWay { get; set; }

        /// <summary>
        /// 赠送数量是否倍率
        /// </summary>
        public bool IsMultiple { get; set; }

        /// <summary>
        /// 是否叠加优惠
        /// </summary>
        public bool IsSuperpositionPromotion { get; set; }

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
        /// Each gift entry has its own Multiple, which starts at 1.
        /// </summary>
        [NotMapped]
        public List<ProjectMaster4BuyGiftsDetailEntity> ProjectMaster4BuyGiftsDetaillList { get; set; }

        [NotMapped]
        public List<ProjectProductStandard4BuyGiftsEntity> SalesPromotionDetail { get; set; }//设置商品规格

        [NotMapped]
        public List<ProjectProductCategoryEntity> CategoreySalesPromotionDetail { get; set; }//设置商品分类

        [NotMapped]
        public List<ProjectProductBrandEntity> BrandSalesPromotionDetail { get; set; }//设置商品品牌
    }
}

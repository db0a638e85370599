/*
 * Maps the ProjectMaster4BuyFree promotion header: ReduceType, PromotionType and flags for
 * covering all products, set categories or set brands. Four NotMapped lists hold its detail rows
 * and its chosen standards, categories and brands; they start null, and this class does not fill
 * them.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using TableAttribute = Dapper.Contrib.Extensions.TableAttribute;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 优化设计为金额多送多，数量多送多，折扣并存（只能同时为金额多送或数量多送）折扣不能参加活动
    /// </summary>
    [Serializable]
    [Table("ProjectMaster4BuyFree")]
    public class ProjectMaster4BuyFreeEntity : BaseEntity
    {
        /// <summary>
        /// 优惠类型（0.单品优惠 1.订单优惠）
        /// </summary>
        public int ReduceType { get; set; }

        /// <summary>
        /// 参加活动类型（0.金额多送 1.数量多送）
        /// </summary>
        public int PromotionType { get; set; }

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
        /// Each detail row carries its own ProjectId; nothing here checks it against this header's
        /// Id.
        /// </summary>
        [NotMapped]
        public List<ProjectMaster4BuyFreeDetailEntity> ProjectMaster4BuyFreeDetailList { get; set; }//指定商品

        [NotMapped]
        public List<ProjectProductStandard4BuyFreeEntity> SalesPromotionDetail { get; set; }//设置商品规格

        [NotMapped]
        public List<ProjectProductCategoryEntity> CategoreySalesPromotionDetail { get; set; }//设置商品分类

        [NotMapped]
        public List<ProjectProductBrandEntity> BrandSalesPromotionDetail { get; set; }//设置商品品牌
    }
}

/*
 * Holds the header of a coupon-gift promotion: the trigger kind, a threshold, the gift style and
 * scope flags. The coupons and the qualifying products, categories and brands are kept in
 * NotMapped lists. Their elements are ProjectMaster4CouponGiftsDetalEntity and
 * ProjectProductStandard4CouponGiftsEntity rows plus category and brand rows, each pointing back
 * through ProjectId. Table resolves to Dapper.Contrib's attribute through the alias.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using Dapper.Contrib.Extensions;
using TableAttribute = Dapper.Contrib.Extensions.TableAttribute;

namespace ZalneVio.Entitys.ClientEntity
{
    ///<summary>
    ///此类为销售促销方案-买赠优惠券方案基本信息
    ///</summary>
    [Serializable]
    [Table("ProjectMaster4CouponGifts")]
    public class ProjectMaster4CouponGiftsEntity : BaseEntity
    {
        public int Type { get; set; }//方案类型1：全单满x金额调整为折扣、2：全单满1（或其他整数）件商品调整为折扣
        /// <summary>
        /// How QtyOrAmount is read depends on Type. For example, with Type 1 a value of 200 is an
        /// amount threshold, and with Type 2 a value of 3 is an item count.
        /// </summary>
        public decimal QtyOrAmount { get; set; }//满几（商品剩余数量）减折扣，或者是满多少金额
        public int GiftsType { get; set; }//如果GiftsType为1表示折扣为赠送，2为折扣直接减免
        public bool IsAllProduct { get; set; } //指商品类别中的是否所有的产品都可以参与折扣，不是单品不是类别不是品牌
        public bool IsSetProductCategory { get; set; }    //是否有设置商品类别

        public bool IsSetBrand { get; set; }   //是否有设置商品品牌

        ///<summary>
        ///优惠券列表
        ///</summary>
        [NotMapped]
        public List<ProjectMaster4CouponGiftsDetalEntity> ProjectMaster4BuyFullGiftsCouponDetailList { get; set; }

        ///<summary>
        ///折扣的商品
        ///</summary>
        [NotMapped]
        public List<ProjectProductStandard4CouponGiftsEntity> SalesPromotionDetail { get; set; }

        ///<summary>
        ///折扣的商品类别
        ///</summary>
        [NotMapped]
        public List<ProjectProductCategoryEntity> CategoreySalesPromotionDetail { get; set; }

        ///<summary>
        ///折扣的商品品牌
        ///</summary>
        [NotMapped]
        public List<ProjectProductBrandEntity> BrandSalesPromotionDetail { get; set; }
    }
}

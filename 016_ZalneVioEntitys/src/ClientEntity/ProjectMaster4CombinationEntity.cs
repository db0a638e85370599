/*
 * Holds the header of a combination-package promotion: the package kind in Type, a value read as a
 * price or a discount depending on that kind, the N count, and three scope flags. Detail products,
 * categories and brands sit in NotMapped lists that are attached in memory. DetailType and
 * DiscountTotal carry no NotMapped attribute, unlike those lists. The alias makes Table refer to
 * Dapper.Contrib's attribute and not to the DataAnnotations.Schema class.
 */
using System;
using System.Collections.Generic;
using Dapper.Contrib.Extensions;
using System.ComponentModel.DataAnnotations.Schema;
using TableAttribute = Dapper.Contrib.Extensions.TableAttribute;

namespace ZalneVio.Entitys.ClientEntity
{
    ///<summary>
    ///组合套餐促销方案的基础信息
    ///</summary>
    [Serializable]
    [TableAttribute("ProjectMaster4Combination")]
    public class ProjectMaster4CombinationEntity : BaseEntity
    {
        #region Properties

        public int Type { get; set; }//根据设计文档：（记录销售方案组合套餐的详情类型） 1完全自选 2固定组合 3N选N 4N选M

        public decimal SpecialPriceOrDiscount { get; set; }//可以为价格也可以为折扣值，根据方案类型而定（固定组合时表示专属价，N选N时表示专属价，N选M表示打折折扣）

        public int PromotionStyle { get; set; }//表示捆绑促销方式（0：组合价后累加 1：组合价设置优惠）

        /// <summary>
        /// ChooseNumber is a decimal, the same type as the Qty fields on bill lines, so it can be
        /// compared with them directly.
        /// </summary>
        public decimal ChooseNumber { get; set; }//N选N以及N选M的N值（开启此套餐的N个商品数量），完全自选相当于选一个商品起步就不会有数量

        /// <summary>
        /// IsAllProduct, IsSetProductCategory and IsSetBrand are stored flags. The matching
        /// category and brand entries live in the NotMapped lists below, not in these columns.
        /// </summary>
        public bool IsAllProduct { get; set; }    //是否全部商品参与，指“组合套餐明细”

        public bool IsSetProductCategory { get; set; }//是否有设置商品类别，指“组合套餐明细”

        public bool IsSetBrand { get; set; }//是否有设置商品品牌，指“组合套餐明细”

        #endregion

        ///<summary>
        ///有的方案（所有方案）类型存储过程有返回多行数据，和方案等列表放在一起
        ///</summary>
        [NotMapped]
        public List<ProjectMaster4CombinationDetailEntity> ProjectMaster4CombinationDetailList { get; set; }

        ///<summary>
        ///固定组合：FixedValueCombination，
        ///自选组合：AllSelfCombination，
        ///N选N：NSelectNCombination，
        ///N选M：NSelectMCombination
        ///</summary>
        public string DetailType { get; set; }

        ///<summary>
        ///有的方案（N选M）类型存储过程有单独返回所需金额，这里做绑定用
        ///</summary>
        public decimal DiscountTotal { get; set; }

        ///<summary>
        ///注意添加类别范围时候该达到几件商品才可以享有优惠
        ///</summary>
        [NotMapped]
        public List<ProjectProductCategoryEntity> CategoreySalesPromotionDetail { get; set; }

        ///<summary>
        ///注意添加品牌范围时候该达到几件商品才可以享有优惠
        ///</summary>
        [NotMapped]
        public List<ProjectProductBrandEntity> BrandSalesPromotionDetail { get; set; }
    }
}

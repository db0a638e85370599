/*
 * Defines a special-price product standard row with its ladder quantity, project price and buy
 * quantity. A second class stores extra ladder steps for the same row. Each ladder step points to
 * its parent through StandardSpecialPriceId and to the promotion through ProjectId, and repeats
 * the same three values.
 */
using System;
using System.Collections.Generic;
using Dapper.Contrib.Extensions;
using System.ComponentModel.DataAnnotations.Schema;
using TableAttribute = Dapper.Contrib.Extensions.TableAttribute;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [TableAttribute("ProjectProductStandard4SpecialPrice")]
    public class ProjectProductStandard4SpecialPriceEntity : BaseEntity
    {
        #region Properties

        public long ProjectId { get; set; }

        public long ProductStandardId { get; set; }

        /// <summary>
        /// 阶梯满足数量
        /// </summary>
        public decimal SatisfyLadderQty { get; set; }

        /// <summary>
        /// 专属价
        /// </summary>
        public decimal ProjectPrice { get; set; }

        /// <summary>
        /// 购买商品数量
        /// </summary>
        public decimal BuyProductQty { get; set; }

        #endregion

        /// <summary>
        /// LadderQtyList carries no NotMapped attribute, unlike the list properties on the
        /// promotion headers. It is null until assigned.
        /// </summary>
        public List<ProjectProductStandard4SpecialPriceLadderQtyEntity> LadderQtyList { get; set; }
    }

    [Serializable]
    [TableAttribute("ProjectProductStandard4SpecialPriceLadderQty")]
    public class ProjectProductStandard4SpecialPriceLadderQtyEntity : BaseEntity
    {
        public long ProjectId { get; set; }
        /// <summary>
        /// StandardSpecialPriceId refers to the parent ProjectProductStandard4SpecialPriceEntity
        /// row that this step belongs to.
        /// </summary>
        public long StandardSpecialPriceId { get; set; }
        public decimal SatisfyLadderQty { get; set; }
        public decimal ProjectPrice { get; set; }
        public decimal BuyProductQty { get; set; }
    }
}

/*
 * Maps a ProductStandard row: a named standard of a product with its unit relation, a hide flag,
 * and retail, member, buying, wholesale and delivery prices. The five member prices never hold
 * null: they start at 0, and assigning null stores int.MaxValue instead. ProductBriefInfoEntity's
 * getters read that value back as null. Equals compares only Id, the retail and member prices,
 * StandardName and IsHide.
 */
using Dapper.Contrib.Extensions;
using System;

namespace ZalneVio.Entitys.ClientEntity
{
    [Serializable]
    [Table("ProductStandard")]
    public class ProductStandardEntity : BaseEntity, IEquatable<ProductStandardEntity>
    {
        /// <summary>
        /// Member prices begin at 0 rather than null, so a new standard reads a member price of 0
        /// until one is set.
        /// </summary>
        private decimal? _memberPrice = Convert.ToDecimal(0);

        private decimal? _memberPrice2 = Convert.ToDecimal(0);

        private decimal? _memberPrice3 = Convert.ToDecimal(0);

        private decimal? _memberPrice4 = Convert.ToDecimal(0);

        private decimal? _memberPrice5 = Convert.ToDecimal(0);

        /// <summary>
        /// 商品编码
        /// </summary>
        public long ProductId { get; set; }

        public string StandardName { get; set; }//规格

        public decimal StandardRelation { get; set; }//辅助单位关系

        /// <summary>
        /// 零售价
        /// </summary>
        public decimal RetailPrice { get; set; }

        /// <summary>
        ///会员价1
        /// </summary>
        public decimal? MemberPrice
        {
            get
            {
                return _memberPrice;
            }
            set
            {
                // Null is never stored; it becomes 2147483647 (int.MaxValue). Reading MemberPrice
                // right after assigning null therefore returns 2147483647, not null, while any
                // non-null value, 0 included, is kept as given.
                if (!value.HasValue)
                {
                    //返回一个系统的最大值
                    this._memberPrice = Convert.ToDecimal(int.MaxValue);
                }
                else
                {
                    _memberPrice = value;
                }
            }
        }

        /// <summary>
        /// 会员价2
        /// </summary>
        public decimal? MemberPrice2
        {
            get
            {
                return _memberPrice2;
            }
            set
            {
                // Same null-to-int.MaxValue rule as MemberPrice.
                if (!value.HasValue)
                {
                    //返回一个系统的最大值
                    this._memberPrice2 = Convert.ToDecimal(int.MaxValue);
                }
                else
                {
                    _memberPrice2 = value;
                }
            }
        }

        /// <summary>
        /// 会员价3
        /// </summary>
        public decimal? MemberPrice3
        {
            get
            {
                return _memberPrice3;
            }
            set
            {
                // Same null-to-int.MaxValue rule as MemberPrice.
                if (!value.HasValue)
                {
                    //返回一个系统的最大值
                    this._memberPrice3 = Convert.ToDecimal(int.MaxValue);
                }
                else
                {
                    _memberPrice3 = value;
                }
            }
        }

        /// <summary>
        /// 会员价4
        /// </summary>
        public decimal? MemberPrice4
        {
            get
            {
                return _memberPrice4;
            }
            set
            {
                // Same null-to-int.MaxValue rule as MemberPrice.
                if (!value.HasValue)
                {
                    //返回一个系统的最大值
                    this._memberPrice4 = Convert.ToDecimal(int.MaxValue);
                }
                else
                {
                    _memberPrice4 = value;
                }
            }
        }

        /// <summary>
        /// 会员价5
        /// </summary>
        public decimal? MemberPrice5
        {
            get
            {
                return _memberPrice5;
            }
            set
            {
                // Same null-to-int.MaxValue rule as MemberPrice.
                if (!value.HasValue)
                {
                    //返回一个系统的最大值
                    this._memberPrice5 = Convert.ToDecimal(int.MaxValue);
                }
                else
                {
                    _memberPrice5 = value;
                }
            }
        }

        /// <summary>
        /// 进货价
        /// </summary>
        public decimal? BuyingPrice { get; set; }

        /// <summary>
        /// Buying, wholesale and delivery prices are plain nullable properties: null stays null and
        /// no int.MaxValue substitution happens.
        /// </summary>
        public decimal? MaxBuyingPrice { get; set; }

        /// <summary>
        /// 批发价
        /// </summary>
        public decimal? WholesalePrice { get; set; }

        public decimal? MinWholesalePrice { get; set; }

        /// <summary>
        /// 批发价2
        /// </summary>
        public decimal? WholesalePrice2 { get; set; }

        /// <summary>
        /// 批发价3
        /// </summary>
        public decimal? WholesalePrice3 { get; set; }

        /// <summary>
        /// 批发价4
        /// </summary>
        public decimal? WholesalePrice4 { get; set; }

        /// <summary>
        /// 批发价5
        /// </summary>
        public decimal? WholesalePrice5 { get; set; }

        public decimal? DeliveryPrice { get; set; }

        public bool IsHide { get; set; }

        /// <summary>
        /// Compares, in order, Id, RetailPrice, the five member prices, StandardName (ordinal, with
        /// two nulls equal) and IsHide, and returns false at the first difference. ProductId,
        /// StandardRelation and the buying, wholesale and delivery prices are ignored. Because this
        /// is an IEquatable implementation, generic lookups such as List.Contains use it, while ==
        /// still compares references.
        /// </summary>
        public bool Equals(ProductStandardEntity other)
        {
            if (other == null)
            {
                return false;
            }
            if (this.Id != other.Id)
            {
                return false;
            }
            if (this.RetailPrice != other.RetailPrice)
            {
                return false;
            }
            // Lifted decimal? comparison: 10.0 equals 10.00 because decimal equality ignores
            // scale, and a stored int.MaxValue matches only another int.MaxValue.
            if (this.MemberPrice != other.MemberPrice)
            {
                return false;
            }
            if (this.MemberPrice2 != other.MemberPrice2)
            {
                return false;
            }
            if (this.MemberPrice3 != other.MemberPrice3)
            {
                return false;
            }
            if (this.MemberPrice4 != other.MemberPrice4)
            {
                return false;
            }
            if (this.MemberPrice5 != other.MemberPrice5)
            {
                return false;
            }
            if (!string.Equals(this.StandardName, other.StandardName))
            {
                return false;
            }
            if (this.IsHide != other.IsHide)
            {
                return false;
            }
            return true;
        }
    }
}

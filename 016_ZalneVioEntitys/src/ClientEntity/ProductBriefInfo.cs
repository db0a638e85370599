/*
 * Maps the ProductBriefInfo source used to display products, as flat rows combining category,
 * product text, pricing mode, retail, member and wholesale prices and a barcode. The five member
 * prices turn a stored int.MaxValue back into null. That is the value ProductStandardEntity writes
 * when it is given null, so a missing member price reads as null here. ProductBriefInfoComparer
 * identifies rows by StandardId alone.
 */
using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using TableAttribute = Dapper.Contrib.Extensions.TableAttribute;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 代替MV_ProductInfo，用于界面显示商品方案
    /// </summary>
    [Serializable]
    [Table("ProductBriefInfo")]//视图不进行增删改
    public class ProductBriefInfoEntity : BaseEntity
    {
        /// <summary>
        /// 商品ID
        /// </summary>
        public long StandardId { get; set; }

        /// <summary>
        /// 分类
        /// </summary>
        public long CategoryId { get; set; }

        public string CategoryName { get; set; }

        /// <summary>
        /// 商品ID
        /// </summary>
        public long ProductId { get; set; }

        /// <summary>
        /// 显示排序
        /// </summary>
        public long ProductSort { get; set; }

        public string ProductCode { get; set; }

        public string ProductName { get; set; }

        public string ProductPyCode { get; set; }

        public string ProductImgUrl { get; set; }

        public string Spec { get; set; }

        public string Model { get; set; }

        public string StandardName { get; set; }

        public decimal RetailPrice { get; set; }
        /// <summary>
        /// Raw stored value, int.MaxValue included; only the public getter filters it.
        /// </summary>
        private decimal? _memberPrice { get; set; }

        /// <summary>
        /// 增加为null返回过滤；分销时部分门店没有特有的值，需要使用此属性
        /// </summary>
        public decimal? MemberPrice
        {
            get
            {
                // The decimal? is compared with the int 2147483647 (int.MaxValue). For example, a
                // stored 2147483647 reads as null, a stored 12.50 reads as 12.50, and a stored
                // null stays null.
                if (_memberPrice == int.MaxValue)
                {
                    return null;
                }
                return _memberPrice;
            }
            set
            {
                // The setter keeps the value unchanged, so assigning int.MaxValue also reads back
                // as null.
                _memberPrice = value;
            }
        }

        private decimal? _memberPrice2 { get; set; }

        /// <summary>
        /// 增加为null返回过滤；分销时部分门店没有特有的值，需要使用此属性
        /// </summary>
        public decimal? MemberPrice2
        {
            get
            {
                // Same int.MaxValue-to-null rule as MemberPrice, for the second member price.
                if (_memberPrice2 == int.MaxValue)
                {
                    return null;
                }
                return _memberPrice2;
            }
            set
            {
                _memberPrice2 = value;
            }
        }

        private decimal? _memberPrice3 { get; set; }

        /// <summary>
        /// 增加为null返回过滤；分销时部分门店没有特有的值，需要使用此属性
        /// </summary>
        public decimal? MemberPrice3
        {
            get
            {
                // Same int.MaxValue-to-null rule, for the third member price.
                if (_memberPrice3 == int.MaxValue)
                {
                    return null;
                }
                return _memberPrice3;
            }
            set
            {
                _memberPrice3 = value;
            }
        }

        private decimal? _memberPrice4 { get; set; }

        /// <summary>
        /// 增加为null返回过滤；分销时部分门店没有特有的值，需要使用此属性
        /// </summary>
        public decimal? MemberPrice4
        {
            get
            {
                // Same int.MaxValue-to-null rule, for the fourth member price.
                if (_memberPrice4 == int.MaxValue)
                {
                    return null;
                }
                return _memberPrice4;
            }
            set
            {
                _memberPrice4 = value;
            }
        }

        private decimal? _memberPrice5 { get; set; }

        /// <summary>
        /// 增加为null返回过滤；分销时部分门店没有特有的值，需要使用此属性
        /// </summary>
        public decimal? MemberPrice5
        {
            get
            {
                // Same int.MaxValue-to-null rule, for the fifth member price.
                if (_memberPrice5 == int.MaxValue)
                {
                    return null;
                }
                return _memberPrice5;
            }
            set
            {
                _memberPrice5 = value;
            }
        }

        /// <summary>
        /// Wholesale prices are plain decimals with no int.MaxValue check, so whatever is stored is
        /// read back unchanged.
        /// </summary>
        public decimal WholesalePrice { get; set; }

        public decimal WholesalePrice2 { get; set; }

        public decimal WholesalePrice3 { get; set; }

        public decimal WholesalePrice4 { get; set; }

        public decimal WholesalePrice5 { get; set; }

        /// <summary>
        /// 计价方式(0.标品计价，1.计重计价，2计米计价，3随意金额)
        /// </summary>
        public int PricingMode { get; set; }

        public string BarCode { get; set; }

        /// <summary>
        /// 辅助数量
        /// </summary>
        [NotMapped]
        public string AssistQty { get; set; } //辅助数量
    }

    /// <summary>
    /// Equality by StandardId only, for example in Distinct or a HashSet: two rows for standard 42
    /// with different prices or barcodes count as one.
    /// </summary>
    public class ProductBriefInfoComparer : IEqualityComparer<ProductBriefInfoEntity>
    {
        public bool Equals(ProductBriefInfoEntity x, ProductBriefInfoEntity y)
        {
            // Null on either side returns false, even when both are null.
            if (x == null)
            {
                return false;
            }
            if (y == null)
            {
                return false;
            }
            if (x.StandardId != y.StandardId)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Hashes StandardId, matching Equals, so equal rows share a hash bucket.
        /// </summary>
        public int GetHashCode(ProductBriefInfoEntity obj)
        {
            return obj.StandardId.GetHashCode();
        }
    }
}

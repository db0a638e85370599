/*
 * Describes the fields printed on a price label, and a comparer that treats two labels as the same
 * when their StandardId matches. This lets duplicate labels for one standard be dropped, for
 * example with LINQ Distinct.
 */
using System;
using System.Collections.Generic;
using ZalneVio.CommonEntitys;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// 价格签打印
    /// </summary>
    public class PriceLabelPrintEntity
    {
        #region Attr
        public long StandardId { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string BrandName { get; set; }
        //条码
        public string BarCode { get; set; }
        //推荐号
        public string ProductCode { get; set; }
        //商品名称
        public string Name { get; set; }
        //规格名称
        public string StandardName { get; set; }
        //规格
        public string Spec { get; set; }
        //价格
        public Decimal Price { get; set; }
        //会员价
        public Decimal MemberPrice { get; set; }
        //保质期
        public int ShelfLife { get; set; }
        //型号
        public string Model { get; set; }
        //产地
        public string ProducingArea { get; set; }
        //备注
        public string Remark { get; set; }

        #endregion
    }
        /// <summary>
    /// 价格签打印 去重
    /// </summary>
    public class PriceLabelPrintComparer : IEqualityComparer<PriceLabelPrintEntity>
    {
        /// <summary>
        /// Either argument being null gives false, even when both are null. Otherwise only
        /// StandardId is compared, so two labels with StandardId 5 but different prices count as
        /// equal.
        /// </summary>
        public bool Equals(PriceLabelPrintEntity x, PriceLabelPrintEntity y)
        {
            if (x == null)
                return false;
            if (y == null)
                return false;
            if (x.StandardId != y.StandardId)
                return false;
            return true;
        }

        /// <summary>
        /// Hashes StandardId alone, which keeps it consistent with Equals; a null obj throws
        /// NullReferenceException.
        /// </summary>
        public int GetHashCode(PriceLabelPrintEntity obj)
        {
            return obj.StandardId.GetHashCode();
        }
    }
}

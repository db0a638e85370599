using System;
using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// '新掌柜获取商品零售价响应项
    /// </summary>
    public class VELNOLIAProductPriceItem
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        public long ProductId { get; set; }
        /// <summary>
        /// 规格价格信息对象
        /// </summary>
        public List<VELNOLIAProductStandard> StandardPriceItems { get; set; }
    }

    /// <summary>
    /// 零售价规格信息
    /// </summary>
    public class VELNOLIAProductStandard
    {
        /// <summary>
        /// 商品销售规格ID
        /// </summary>
        public long StandardId { get; set; }
        /// <summary>
        /// 商品规格状态
        /// </summary>
        public string StandardName { get; set; }
        /// <summary>
        /// 锁定基本单位
        /// </summary>
        public bool IsBasicStandard { get; set; }
        /// <summary>
        /// '规格换算系数
        /// </summary>
        public decimal StandardRelation { get; set; }
        /// <summary>
        /// 价格规则对象
        /// </summary>
        public VELNOLIAProductStandardPrice PriceRule { get; set; }

    }

    /// <summary>
    /// 规格价格规则信息
    /// </summary>
    public class VELNOLIAProductStandardPrice
    {
        /// <summary>
        /// 默认采购价
        /// </summary>
        public Nullable<decimal> BuyingPrice { get; set; }
        /// <summary>
        /// 采购价2
        /// </summary>
        public Nullable<decimal> BuyingPrice2 { get; set; }
        /// <summary>
        /// 采购价3
        /// </summary>
        public Nullable<decimal> BuyingPrice3 { get; set; }
        /// <summary>
        /// 采购价4
        /// </summary>
        public Nullable<decimal> BuyingPrice4 { get; set; }
        /// <summary>
        /// 采购价5
        /// </summary>
        public Nullable<decimal> BuyingPrice5 { get; set; }
        /// <summary>
        /// '最近入库价
        /// </summary>
        public Nullable<decimal> LatelyInPrice { get; set; }
        /// <summary>
        /// 批发价1
        /// </summary>
        public Nullable<decimal> WholesalePrice { get; set; }
        /// <summary>
        /// 批发价2
        /// </summary>
        public Nullable<decimal> WholesalePrice2 { get; set; }
        /// <summary>
        /// '批发价3
        /// </summary>
        public Nullable<decimal> WholesalePrice3 { get; set; }
        /// <summary>
        /// 批发价4
        /// </summary>
        public Nullable<decimal> WholesalePrice4 { get; set; }
        /// <summary>
        /// 批发价5
        /// </summary>
        public Nullable<decimal> WholesalePrice5 { get; set; }
        /// <summary>
        /// '零售价1
        /// </summary>
        public Nullable<decimal> RetailPrice { get; set; }
        /// <summary>
        /// '零售价2
        /// </summary>
        public Nullable<decimal> RetailPrice2 { get; set; }
        /// <summary>
        /// '零售价3
        /// </summary>
        public Nullable<decimal> RetailPrice3 { get; set; }
        /// <summary>
        /// '零售价4
        /// </summary>
        public Nullable<decimal> RetailPrice4 { get; set; }
        /// <summary>
        /// '零售价5
        /// </summary>
        public Nullable<decimal> RetailPrice5 { get; set; }
        /// <summary>
        /// '最近销售价
        /// </summary>
        public Nullable<decimal> LatelySalePrice { get; set; }
        /// <summary>
        /// '会员价1
        /// </summary>
        public Nullable<decimal> MemberPrice { get; set; }
        /// <summary>
        /// '会员价2
        /// </summary>
        public Nullable<decimal> MemberPrice2 { get; set; }
        /// <summary>
        /// '会员价3
        /// </summary>
        public Nullable<decimal> MemberPrice3 { get; set; }
        /// <summary>
        /// '会员价4
        /// </summary>
        public Nullable<decimal> MemberPrice4 { get; set; }
        /// <summary>
        /// '会员价5
        /// </summary>
        public Nullable<decimal> MemberPrice5 { get; set; }
        /// <summary>
        /// '最近配送价
        /// </summary>
        public Nullable<decimal> LatelyDeliveryPrice { get; set; }
        /// <summary>
        /// '配送价1
        /// </summary>
        public Nullable<decimal> DeliveryPrice { get; set; }
        /// <summary>
        /// '配送价2
        /// </summary>
        public Nullable<decimal> DeliveryPrice2 { get; set; }
        /// <summary>
        /// '配送价3
        /// </summary>
        public Nullable<decimal> DeliveryPrice3 { get; set; }
        /// <summary>
        /// '配送价4
        /// </summary>
        public Nullable<decimal> DeliveryPrice4 { get; set; }
        /// <summary>
        /// '配送价5
        /// </summary>
        public Nullable<decimal> DeliveryPrice5 { get; set; }
        /// <summary>
        /// '零售折扣
        /// </summary>
        public Nullable<decimal> Discount { get; set; }
        /// <summary>
        /// '默认销售价格
        /// </summary>
        public Nullable<decimal> DefaultPrice { get; set; }
        /// <summary>
        /// '默认销售价折扣.
        /// </summary>
        public Nullable<decimal> DefaultDiscount { get; set; }
        /// <summary>
        /// '现价备注
        /// </summary>
        public string DefaultRemark { get; set; }
        /// <summary>
        /// '加权平均价
        /// </summary>
        public Nullable<decimal> AveCostPrice { get; set; }
    }
}

using System.Collections.Generic;

namespace ZalneVio.Entitys.NetworkEntity
{
    /// <summary>
    /// Data for creating a new base product from the till. The main standard's prices sit on this
    /// object, and any extra standards go in BaseProductStandardList.
    /// </summary>
    public class InputNewProductDTO
    {
        /// <summary>
        /// 基础产品Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 基础产品条码
        /// </summary>

        public string BarCode { get; set; }

        /// <summary>
        /// 基础产品分类Id
        /// </summary>

        public long BaseProductCategoryId { get; set; }

        /// <summary>
        /// 基础产品所属品牌Id
        /// </summary>

        public long BrandId { get; set; }

        /// <summary>
        /// 基础产品名称
        /// </summary>

        public string BaseProductName { get; set; }

        /// <summary>
        /// 基础产品拼音码
        /// </summary>
        public string BaseProductPyCode { get; set; }

        /// <summary>
        /// 基础产品编码
        /// </summary>

        public string BaseProductCode { get; set; }

        /// <summary>
        /// 基础产品规格
        /// </summary>

        public string BaseProductSpec { get; set; }

        /// <summary>
        /// 基础产品生产地区
        /// </summary>

        public string ProducingArea { get; set; }

        /// <summary>
        /// 基础产品规格Id
        /// </summary>

        public long StandardId { get; set; }

        /// <summary>
        /// 基础产品规格名称
        /// </summary>

        public string StandardName { get; set; }

        /// <summary>
        /// 基础产品零售价
        /// </summary>
        public decimal RetailPrice { get; set; }

        /// <summary>
        /// 基础产品会员价
        /// </summary>
        public decimal? MemberPrice { get; set; }

        /// <summary>
        /// 基础产品进货价
        /// </summary>

        public decimal? BuyingPrice { get; set; }

        /// <summary>
        /// 基础产品最高进价
        /// </summary>

        public decimal? MaxBuyingPrice { get; set; }

        /// <summary>
        /// 基础产品批发价
        /// </summary>

        public decimal? WholesalePrice { get; set; }

        /// <summary>
        /// 基础产品最低批发价格
        /// </summary>

        public decimal? MinWholesalePrice { get; set; }
        /// <summary>
        /// 定价方式
        /// </summary>
        public int PricingMode { get; set; } = 1;

        /// <summary>
        /// 基础产品其他规格信息
        /// </summary>
        public List<InputNewProductStandardDTO> BaseProductStandardList { get; set; }

        /// <summary>
        /// 是否参与会员折扣
        /// </summary>       
        public bool IsJoinMemberDiscount { get; set; }

        /// <summary>
        /// 是否参与项目折扣
        /// </summary>

        public bool IsJoinProject { get; set; }

        /// <summary>
        /// 是否允许手动折扣
        /// </summary>

        public bool IsAllowDiscount { get; set; }

        /// <summary>
        /// 是否允许赠送
        /// </summary>

        public bool IsAllowGive { get; set; }

        /// <summary>
        /// 是否允许议价
        /// </summary>

        public bool IsAllowBargain { get; set; }

        /// <summary>
        /// 是否可获积分
        /// </summary>

        public bool IsPoint { get; set; }

        /// <summary>
        /// 是否允许2倍积分
        /// </summary>

        public bool IsDoublePoint { get; set; }

        /// <summary>
        /// 是否允许标签打印
        /// </summary>

        public bool IsAllowLabelPrint { get; set; }

        /// <summary>
        /// 产品是否隐藏
        /// </summary>

        public bool IsHide { get; set; }

        /// <summary>
        /// 是否允许积分抵扣
        /// </summary>

        public bool IsAllowPointDeduction { get; set; }

        /// <summary>
        /// 是否启用序列号
        /// </summary>

        public bool IsEnableSerialNumber { get; set; }

        /// <summary>
        /// 是否允许厨房单打印
        /// </summary>

        public bool IsAllowKitchenPrint { get; set; }

        /// <summary>
        /// 是否批号管理
        /// </summary>

        public bool IsBatchNo { get; set; }

        /// <summary>
        /// 是否保质期管理
        /// </summary>

        public bool IsShelfLife { get; set; }

        /// <summary>
        /// 产品保质期
        /// </summary>

        public int? ProductShelfLife { get; set; }

        /// <summary>
        /// 逾期预警时间
        /// </summary>

        public int? ShelfLifeWarning { get; set; }
    }

    /// <summary>
    /// One extra standard of a new product. StandardRelation is a decimal, so for example a box of
    /// 12 base units carries 12 here. Prices are set per standard, and every nullable price can be
    /// left empty.
    /// </summary>
    public class InputNewProductStandardDTO
    {
        /// <summary>
        /// 规格Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 规格名称
        /// </summary>
        public string StandardName { get; set; }

        /// <summary>
        /// 规格之间的关系
        /// </summary>
        public decimal StandardRelation { get; set; }

        /// <summary>
        /// 零售价
        /// </summary>
        public decimal RetailPrice { get; set; }

        /// <summary>
        /// 会员价
        /// </summary>
        public decimal? MemberPrice { get; set; }

        /// <summary>
        /// 进货价
        /// </summary>
        public decimal? BuyingPrice { get; set; }

        /// <summary>
        /// 最高进价
        /// </summary>
        public decimal? MaxBuyingPrice { get; set; }

        /// <summary>
        /// 批发价
        /// </summary>
        public decimal? WholesalePrice { get; set; }

        /// <summary>
        /// 最低批发价
        /// </summary>

        public decimal? MinWholesalePrice { get; set; }

        /// <summary>
        /// 配送价
        /// </summary>
        public decimal? DeliveryPrice { get; set; }
    }
}

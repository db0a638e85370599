namespace ZalneVio.Services
{
    /// <summary>
    /// 购满活动优惠类型（ProjectMaster4BuyFullEntity.PreferentialType）
    /// </summary>
    public enum EnumProject4BuyPreferentialType
    {
        /// <summary>
        /// 自定义金额阶梯（按金额）
        /// </summary>
        Amount = 0,
        /// <summary>
        /// 按折扣
        /// </summary>
        Discount = 1
    }

    /// <summary>
    /// 组合促销方式（ProjectMaster4CombinationEntity.PromotionStyle）
    /// </summary>
    public enum PromotionStyle
    {
        /// <summary>
        /// 每套组合需要组合明细中的每个规格（按明细数量）
        /// </summary>
        SingleOrMore = 0,
        /// <summary>
        /// 每套组合需要任选 ChooseNumber 件
        /// </summary>
        Total = 1
    }

    /// <summary>
    /// 组合促销优惠类型（ProjectMaster4CombinationEntity.Type）
    /// </summary>
    public enum CombineStyle
    {
        /// <summary>
        /// 组合专属价（SpecialPriceOrDiscount 为价格）
        /// </summary>
        SpeicalPrice = 1,
        /// <summary>
        /// 组合折扣（SpecialPriceOrDiscount 为折扣百分比）
        /// </summary>
        DiscountPrice = 2
    }

    /// <summary>
    /// 商品属性（BillOrderDetailEntity.ProductAttribute）
    /// </summary>
    public enum ProductSaleType
    {
        /// <summary>
        /// 套餐
        /// </summary>
        PackageProductType = 4
    }

    /// <summary>
    /// 退货方式（BillMasterEntity.ReturnMode）
    /// </summary>
    public enum EnumReturnFromMode
    {
        /// <summary>
        /// 部分退（按单价和退货数量重算金额；整单退为 1，金额取反）
        /// </summary>
        Normal = 0
    }
}

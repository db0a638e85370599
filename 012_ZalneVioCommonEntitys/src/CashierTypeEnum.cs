using System.ComponentModel;

namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// 收银类型
    /// </summary>
    public enum CashierTypeEnum
    {
        /// <summary>
        /// 无收银类型
        /// </summary>
        [Description("扫码模式(白)")]
        None = 0,

        /// <summary>
        /// 商品模式
        /// </summary>
        [Description("商品模式(白)")]
        Product = 1,
        /// <summary>
        /// 新扫码
        /// </summary>
        [Description("新扫码模式(白)")]
        NoneWhite = 2,
        /// <summary>
        /// 新商品模式
        /// </summary>
        [Description("新商品模式(白)")]
        ProductWhite = 3,
        /// <summary>
        /// 扫码模式1
        /// </summary>
        [Description("扫码模式(黑)")]
        NoneBlack = 4,
        /// <summary>
        /// 商品模式1
        /// </summary>
        [Description("商品模式(黑)")]
        ProductBlack = 5,

        // Other names callers use for the same modes: the old layouts (None, Product), their new
        // white layouts (NoneWhite, ProductWhite) and the black ones (NoneBlack, ProductBlack).
        ScanModel_White = None, ScanCodeWhite = None, NoneStyle = None,
        ProductModel_White = Product, ProductModelWhite = Product, ProductStyle = Product, MinCashier = Product,
        Free = NoneWhite, DistributedCashier = NoneWhite, Calmebex = NoneWhite, None_v2 = NoneWhite,
        ScanModel_White_V2 = NoneWhite, ScanCodeWhiteV2 = NoneWhite, RetailStyle = NoneWhite, QuickMode = NoneWhite,
        CompactCashier = ProductWhite, ThemeModel = ProductWhite, Product_v2 = ProductWhite,
        ProductModel_White_V2 = ProductWhite, ProductModelWhiteV2 = ProductWhite, PictureStyle = ProductWhite, FreshFood = ProductWhite,
        CalmebexSale = NoneBlack, JapaneseStyle_v2 = NoneBlack, ScanModel_Black = NoneBlack, ScanCodeBlack = NoneBlack,
        EntertainmentStyle = NoneBlack, DarkColorQuickMode = NoneBlack,
        StockCenter = ProductBlack, ProductCategoryStyle_v2 = ProductBlack, ProductModel_Black = ProductBlack,
        ProductModelBlack = ProductBlack, ProductAndPictureStyle = ProductBlack, DarkColorFreshFood = ProductBlack,

        // Layouts of other versions that this build does not offer; the code that checks for them stays idle.
        VerticalPOS = 6, VerticalTouch = 7, RestaurantCashier = 8, FastFoodCashier = 9, WholesaleCashier = 10,
        CashierPageV4 = 11, OnlyScan = 12, CalmebexRetailRestaurant = 13, WholesaleMode = 14,

    }
}

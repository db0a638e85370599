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
        ProductBlack = 5

    }
}

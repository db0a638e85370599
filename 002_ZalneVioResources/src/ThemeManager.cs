using ZalneVio.CommonEntitys;
using ZalneVio.Resources.ZalneVioResources;
using ZalneVio.Resources.BrivoZoBlackResources;

namespace ZalneVio.Resources
{
    public static class ThemeManager
    {
        /// <summary>
        /// Builds a new theme on every call; any other cashier mode gets ZalneVioTheme.
        /// </summary>
        public static ITheme GetTheme(CashierTypeEnum themeType)
        {
            switch (themeType)
            {
                case CashierTypeEnum.NoneBlack:
                case CashierTypeEnum.ProductBlack:
                    return new BrivoZoBlackTheme();
                default:
                    return new ZalneVioTheme();
            }
        }
    }
}

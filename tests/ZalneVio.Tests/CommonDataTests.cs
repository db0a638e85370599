using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Resources;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The shared client data of 011 and the themes of 002: the layout settings read by key from the
    /// defaults the start stores, the default shortcut list, a theme's colours, images and texts.
    /// (How MainWindow binds the page shortcuts is in StartupTests, on a window with its plugins.)
    /// </summary>
    public class CommonDataTests : System.IDisposable
    {
        private readonly ITheme _theme = CommonLocationConfigs.Theme;
        private readonly Size _screen = CommonLocationConfigs.MainScreenSize;
        private readonly List<LocationConfigEntity> _configs = CommonLocationConfigs.LocationConfigs;

        public void Dispose()
        {
            CommonLocationConfigs.Theme = _theme;
            CommonLocationConfigs.MainScreenSize = _screen;
            CommonLocationConfigs.LocationConfigs = _configs;
        }

        [Fact]
        public void GetConfigData_OnTheDefaultConfigs_ReadsEachStoredConfigByItsKey_AndAnUnknownKeyAsNull()
        {
            // What MainWindow.Loading sets before the defaults are built and stored (LocationConfigDataHandle).
            CommonLocationConfigs.Theme = ThemeManager.GetTheme(CashierTypeEnum.NoneWhite);
            CommonLocationConfigs.MainScreenSize = new Size(1366, 768);
            var defaults = CommonLocationConfigs.GetDefaultLocationConfig();
            CommonLocationConfigs.LocationConfigs = defaults;

            // One record per getter, each under its own key (a lookup finds the first of a key only).
            Assert.DoesNotContain(null, defaults);
            Assert.Equal(defaults.Count, defaults.Select(c => c.Key).Distinct().Count());
            var total = CommonLocationConfigs.GetConfigData<LocationFontConfig>("NowPayInfoTotal");
            Assert.Equal(21f, total.Font.Size);
            Assert.Equal(Color.FromArgb(24, 144, 255).ToArgb(), total.ForeColor.ToArgb());
            Assert.False(CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PrintTaxReceiptInfo").IsSelected);
            Assert.Null(CommonLocationConfigs.GetConfigData<LocationSelectConfig>("NoSuchConfig"));
        }

        [Fact]
        public void GetDefaultKeyboardShortcut_GivesTheUsersListWithOneEntryPerMethod()
        {
            var shortcuts = CommonKeyboards.GetDefaultKeyboardShortcut(42);

            Assert.All(shortcuts, s => Assert.Equal(42, s.UserId));
            Assert.Equal(shortcuts.Count, shortcuts.Select(s => s.MethodLocation).Distinct().Count());
            var cashPage = Assert.Single(shortcuts, s => s.MethodLocation == "MainFramework.MainWindow.KeyboardCalmebexCashPage");
            Assert.Equal("F3", cashPage.NewKey);
            Assert.Equal("收银", cashPage.ControlText);
        }

        [Theory]
        [InlineData(CashierTypeEnum.NoneWhite, 245)]
        [InlineData(CashierTypeEnum.ProductBlack, 30)]
        public void Theme_OfTheCashierMode_ReadsItsColoursImagesAndTexts(CashierTypeEnum mode, int pluginAreaGrey)
        {
            var theme = ThemeManager.GetTheme(mode);

            Assert.Equal(Color.FromArgb(pluginAreaGrey, pluginAreaGrey, pluginAreaGrey).ToArgb(), theme.GetResToColor("theme_mainform_plugin_area_bgcolor").ToArgb());
            Assert.Equal(SystemColors.Control, theme.GetResToColor("no_such_color"));
            Assert.IsAssignableFrom<Image>(theme.GetResToImage("icon_keyboard_delete"));
            Assert.Equal("当前用户没有此操作权限", theme.GetResToString("permission_tip_string"));
        }
    }
}

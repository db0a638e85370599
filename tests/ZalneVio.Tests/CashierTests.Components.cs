/*
 * Checks that a bundled product's components appear on its cart line, and that the line grows
 * taller only while the common setting for showing them is on. The test runs the scan twice, first
 * with the option on and then with it off, and sets it before each pass through the system
 * settings dialog of the more page. SetShowComponents drives that dialog and confirms the value
 * reached the saved config file. Ink renders the line to a bitmap and counts its dark pixels to
 * prove a lower row is really drawn. The finally block leaves the option off and saved whatever
 * fails, because the config is shared with later tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.Tests
{
    /// <summary>
    /// Components of a bundled product on its cart line: the seed's 原味薯片 lists 2 可口可乐330ml(瓶)
    /// and 1 矿泉水550ml(瓶) (productComponents), shown while 更多 → 系统设置 → 常用设置's
    /// 显示捆绑商品成分商品 is on.
    /// </summary>
    public partial class CashierTests
    {
        [Fact]
        public void BundleComponents_AreListedOnTheCartLine_WhileTheCommonSettingIsOn()
        {
            _app.Ui.Run(() =>
            {
                try
                {
                    // The true pass comes first, so the false pass also checks that the same
                    // dialog can switch the component rows off again.
                    foreach (var on in new[] { true, false })
                    {
                        SetShowComponents(on);
                        using (var page = new CashierPage())
                        using (var dialogs = new CashierDialogs())
                        {
                            page.Scan(Chips);
                            var cart = Field<Control>(page.Model, "panelShoppingCart");
                            // Each child control of the cart is asked for its ProductDetail
                            // property by reflection to find the chips' line; Single fails if the
                            // chips are on no line or on two.
                            var line = cart.Controls.Cast<Control>()
                                .Single(c => (c.GetType().GetProperty("ProductDetail")?.GetValue(c) as BillOrderDetailEntity)?.BarCode == Chips);
                            var detail = (BillOrderDetailEntity)line.GetType().GetProperty("ProductDetail").GetValue(line);
                            // The component list is checked in both passes, because only the
                            // drawing depends on the setting. Quantities are printed with 0.##, so
                            // 2.000 reads as 2.
                            Assert.Equal(new[] { "可口可乐330ml 瓶 2", "矿泉水550ml 瓶 1" },
                                detail.CompositionOfGoods.Select(g => $"{g.Name} {g.ProductStandardName} {g.Qty:0.##}").OrderBy(s => s));
                            // While shown, the line grows by a row for each component under the
                            // product's name: the second one is drawn below the first.
                            var plain = (System.Drawing.Size)cart.GetType().GetProperty("ChildControlDefaultSize").GetValue(cart);
                            // ChildControlDefaultSize is the plain row size of the cart, so a
                            // taller line means that extra rows were added.
                            Assert.Equal(on, line.Height > plain.Height);
                            if (on) Assert.True(Ink(line, 60, line.Height) > 0, "the second component's row is drawn");
                            page.Clear(dialogs);
                        }
                    }
                }
                finally
                {
                    // The option is switched off in memory and also written to the config file, so
                    // later tests start with it off even when an assert above fails.
                    CommonBasicData.AppConfig.ShowCompositionProduct = false;
                    ExtensionLibrary.SaveConfig(CommonBasicData.AppConfig, GlobalField.AppConfigFilePath);
                }
            }, 60);
        }

        /// <summary>
        /// 更多 → 系统设置: on the 常用设置 tab (open first) 显示捆绑商品成分商品 set, OK.
        /// </summary>
        private static void SetShowComponents(bool on)
        {
            using (var host = new Form { Size = new System.Drawing.Size(1280, 800), ShowInTaskbar = false })
            using (var dialogs = new CashierDialogs())
            {
                // The more page is created by type name from the plugin assembly in the app's
                // Plugins folder; passing true makes GetType throw if the type is absent instead
                // of returning null.
                var more = (Control)Activator.CreateInstance(Assembly.LoadFrom(Path.Combine(GlobalField.AppPath, "Plugins", "ZalneVio.MorePlugin.dll")).GetType("ZalneVio.MorePlugin.MorePageUI", true));
                more.Dock = DockStyle.Fill;
                host.Controls.Add(more);
                host.Show();
                Invoke(more, "SwitchPluginHandle");
                // DoEvents lets the shown form handle its pending messages before the settings
                // entry is run.
                Application.DoEvents();
                // The handler is registered before the call that opens the dialog, as in every
                // test here, so it is already in place when the form appears.
                dialogs.On("SystemConfigForm1", f =>
                {
                    ((MultiCheckButton)f.Controls.Find("chkShowCompositionProduct", true).Single()).IsChecked = on;
                    Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                });
                Invoke(more, "ExecuteOrdinaryMethod", "SystemConfigSet", new object[0]);
                Assert.Empty(dialogs.Messages);
            }
            // The value is read back from the config file on disk rather than from memory, which
            // proves it was saved.
            Assert.Equal(on, GlobalField.AppConfigFilePath.GetConfig<AppConfigEntity>().ShowCompositionProduct);
        }

        /// <summary>
        /// Dark pixels the control draws between the two heights.
        /// </summary>
        private static int Ink(Control control, int top, int bottom)
        {
            using (var bitmap = new System.Drawing.Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, control.Width, control.Height));
                var count = 0;
                // Only rows from top down to the smaller of bottom and the control's height are
                // counted, and only the left 55% of the width; when top is beyond the height, the
                // count is 0.
                for (var y = top; y < Math.Min(bottom, control.Height); y++)
                    for (var x = 0; x < control.Width * 55 / 100; x++)
                        if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f) count++;
                return count;
            }
        }
    }
}

/*
 * Tests the customer-facing screen through the plugin's registered common methods, run on the UI
 * thread of the shared TakeoutStart fixture via _start.Ui. ShowCustomerScreen picks the screen
 * type, writes the double-screen config, registers the plugin on first use, runs ShowDoubleUI and
 * returns the one visible form whose type name ends in ScreenForm. The tests then reach private
 * controls by reflection (Field) and check what they show. Each test that changes a stored setting
 * or a process-wide flag saves it first and puts it back in a finally block, together with closing
 * the forms it opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The customer screen (015) loaded from Plugins/ as MainWindow loads it, shown as ShowMainForm
    /// shows it (ShowDoubleUI) and fed the way the cashier page feeds it (RefreshShowProductList with
    /// the cart, ZalneVioInfoTips_PayInformation with discount and amount due).
    /// </summary>
    [Collection("TakeoutPage")]
    public class CustomerScreenTests
    {
        private readonly TakeoutStart _start;

        public CustomerScreenTests(TakeoutStart start)
        {
            _start = start;
        }

        private static List<BillOrderDetailEntity> Cart()
        {
            return new List<BillOrderDetailEntity>
            {
                new BillOrderDetailEntity { ProductName = "可口可乐330ml", Qty = 2, RetailPrice = 3.5m, FinalPrice = 3m, OriginalTotal = 7m, DiscountTotal = 1m, FinalTotal = 6m },
                new BillOrderDetailEntity { ProductName = "全麦面包", Qty = 1, RetailPrice = 8m, FinalPrice = 8m, OriginalTotal = 8m, DiscountTotal = 0m, FinalTotal = 8m }
            };
        }

        /// <summary>
        /// Walks from the runtime type up through each base type, because GetField without
        /// FlattenHierarchy does not return private fields declared on a base class; a name found
        /// nowhere throws MissingFieldException rather than returning null.
        /// </summary>
        private static T Field<T>(object target, string name)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        private Form ShowCustomerScreen(int screenType)
        {
            return _start.Ui(() =>
            {
                // Chooses the form ShowDoubleUI opens: Advertisement gives ADScreenForm and
                // Commodity gives ProductScreenForm, as the tests assert.
                CommonBasicData.AppConfig.ScreenType = screenType;
                ExtensionLibrary.SaveConfig(new DoubleUIEntity { IsShowDoubleUI = true }, GlobalField.DoubleUIConfigPath);
                // The plugin's methods stay registered after the first load, so the DLL is loaded
                // only by the first test that gets here.
                if (!CommonMethodExecution.Methods.ContainsKey(ZalneVioCommonMethodTypeEnum.ShowDoubleUI))
                {
                    _start.LoadPlugin("ZalneVio.DoubleViewPlugin.dll");
                }
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ShowDoubleUI);
                Application.DoEvents();
                // Single throws unless exactly one visible screen form is open, so a screen left
                // open by an earlier call would fail here; the replacing test relies on the
                // earlier one being hidden or disposed.
                return Application.OpenForms.Cast<Form>().Single(f => f.Visible && f.GetType().Name.EndsWith("ScreenForm"));
            });
        }

        /// <summary>
        /// The cashier page (010) as MainWindow joins it, in a window of its own.
        /// </summary>
        private Control CashierPage()
        {
            return _start.Ui(() =>
            {
                // Resolving by assembly-qualified name with throwOnError true makes a missing
                // plugin assembly fail here instead of returning null.
                var page = (Control)Activator.CreateInstance(Type.GetType("ZalneVio.CashierPlugin.CashierPageUI, ZalneVio.CashierPlugin", true));
                page.Size = new System.Drawing.Size(1200, 700);
                var host = new Form { ClientSize = page.Size, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Location = System.Drawing.Point.Empty };
                host.Controls.Add(page);
                host.Show();
                Application.DoEvents();
                ((IPlugin)page).SwitchPluginHandle();
                Application.DoEvents();
                return page;
            });
        }

        /// <summary>
        /// Types a code into the cashier page's search box and presses Enter.
        /// </summary>
        private void Scan(Control page, string code)
        {
            _start.Ui(() =>
            {
                // The search box sits on the page's current model control, both private fields, so
                // each is read by reflection.
                var model = Field<Control>(page, "_currentModelControl");
                var box = Field<object>(model, "txtSearch");
                // The box is held as object, so its TextBoxText property is set through
                // reflection.
                box.GetType().GetProperty("TextBoxText").SetValue(box, code);
                Assert.True(((IPlugin)page).KeysValueHandled(new KeyEventArgs(Keys.Enter)), "the page takes the code");
            });
        }

        /// <summary>
        /// With 扫脸小屏 on, a face picture sent as the camera loop sends it (from a worker thread)
        /// is shown on the screen, the picture set on the screen's own thread (Windows Forms' check
        /// of a control used off its thread, on under a debugger, is turned on).
        /// </summary>
        [Theory]
        [InlineData((int)ScreenTypeEnum.Advertisement)]
        [InlineData((int)ScreenTypeEnum.Commodity)]
        public void CustomerScreenShowsTheFaceTheCameraThreadSends(int screenType)
        {
            var screen = ShowCustomerScreen(screenType);
            var face = Field<PictureBox>(screen, "imgFace");
            // Read before the test changes it, so the finally block can put the stored value back.
            var setting = _start.Ui(() => CommonLocationConfigs.GetConfigData<LocationSelectConfig>("FaceRecogSecondaryShow"));
            // CheckForIllegalCrossThreadCalls is static and process-wide, so its value is kept and
            // restored for the other tests.
            var check = Control.CheckForIllegalCrossThreadCalls;
            try
            {
                _start.Ui(() =>
                {
                    CommonLocationConfigs.SetConfigData("FaceRecogSecondaryShow", new LocationSelectConfig { IsSelected = true });
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.FaceSecondaryShow);
                });
                Control.CheckForIllegalCrossThreadCalls = true;
                var image = new System.Drawing.Bitmap(32, 24);
                // Task.Run sends the image from a thread-pool thread, like the camera loop; with
                // the check turned on, Windows Forms rejects control access from that thread, so a
                // face that shows up means the screen moved the update to its own thread.
                System.Threading.Tasks.Task.Run(() => CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.SetSecondaryFaceImage, image)).Wait();
                // Reference equality: the screen must show the very Bitmap that was sent.
                Assert.True(_start.Ui(() => face.Visible && face.Image == image), "the face is shown");
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = check;
                _start.Ui(() =>
                {
                    CommonLocationConfigs.SetConfigData("FaceRecogSecondaryShow", setting);
                    screen.Close();
                });
            }
        }

        [Fact]
        public void CustomerScreenShowsTheAdWhenIdleAndTheCartOfASaleWithTotals()
        {
            var screen = ShowCustomerScreen((int)ScreenTypeEnum.Advertisement);
            Assert.Equal("ADScreenForm", screen.GetType().Name);
            var totals = Field<Control>(screen, "cirConsume");
            Assert.False(_start.Ui(() => totals.Visible), "idle: the ad, no totals");

            var page = CashierPage();
            try
            {
                // Scanning the same code twice still gives two cart lines for three scans, so a
                // repeated code raises the quantity of the existing line instead of adding one.
                Scan(page, "6900000000014");   // 可口可乐330ml 3.00
                Scan(page, "6900000000014");
                Scan(page, "6900000000021");   // 矿泉水550ml
                _start.Ui(() =>
                {
                    var shoppingCart = Field<object>(Field<Control>(page, "_currentModelControl"), "panelShoppingCart");
                    var cart = (List<BillOrderDetailEntity>)shoppingCart.GetType().GetProperty("Datas").GetValue(shoppingCart);
                    Assert.Equal(2, cart.Count);
                    Assert.True(totals.Visible, "selling: the totals show");
                    var list = Field<Control>(screen, "panelProductList");
                    Assert.True(list.Visible);
                    Assert.Equal(cart.Count, list.Controls.Cast<Control>().Count(c => c.Visible && c.GetType().Name == "DoubleUIProductControl"));
                    // The consume total is the cart's OriginalTotal sum and the payment total its
                    // FinalTotal sum, both formatted with two decimals as the labels show them.
                    Assert.Equal(cart.Sum(p => p.OriginalTotal).ToString("0.00"), Field<ZalneVio.Controls.ShowMoireTextLabel>(screen, "lblConsume").TextContent);
                    Assert.Equal(cart.Sum(p => p.FinalTotal).ToString("0.00"), Field<ZalneVio.Controls.ShowMoireTextLabel>(screen, "lblPayment").TextContent);
                });

                // The sale is cancelled (answered yes): the cart empties and the screen goes back to the ad.
                _start.Ui(() =>
                {
                    using (var dialogs = new Dialogs())
                    {
                        var model = Field<Control>(page, "_currentModelControl");
                        // Finds the all-cancel shortcut by the method name at the end of its
                        // MethodLocation and invokes the model's mapped method directly instead of
                        // pressing its key.
                        var key = CommonKeyboards.KeyboardShortcuts.First(k => k.MethodLocation.EndsWith(".KeyboardAllCancel"));
                        var methods = Field<Dictionary<string, MethodInfo>>(model, "_dicKeyboardsMethods");
                        methods[key.MethodLocation].Invoke(model, null);
                    }
                });
                // Polled until it holds, since the totals need not be hidden by the time the
                // cancel call returns.
                Assert.True(TakeoutStart.Eventually(() => !_start.Ui(() => totals.Visible)), "back to the ad");
            }
            finally
            {
                _start.Ui(() =>
                {
                    // FindForm returns the host form CashierPage made; closing it also closes the
                    // page.
                    page.FindForm().Close();
                    screen.Close();
                });
            }
        }

        [Fact]
        public void ProductScreenModeShowsTheCartAndReplacesTheEarlierScreen()
        {
            var first = ShowCustomerScreen((int)ScreenTypeEnum.Advertisement);
            var screen = ShowCustomerScreen((int)ScreenTypeEnum.Commodity);
            Assert.Equal("ProductScreenForm", screen.GetType().Name);
            // Showing a second screen must leave the first one disposed or hidden, otherwise
            // ShowCustomerScreen's Single would have found two visible screens.
            Assert.True(_start.Ui(() => first.IsDisposed || !first.Visible), "the earlier customer screen is closed");

            _start.Ui(() =>
            {
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.RefreshShowProductList, Cart(), false);
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ZalneVioInfoTips_PayInformation, 1m, 14m);
                Assert.Equal("15.00", Field<ZalneVio.Controls.ShowMoireTextLabel>(screen, "lblConsume").TextContent);
                Assert.Equal("14.00", Field<ZalneVio.Controls.ShowMoireTextLabel>(screen, "lblPayment").TextContent);
                screen.Close();
            });
        }

        [Fact]
        public void ProductScreenPutsTheCentredFacePictureInTheMiddleOfTheAd()
        {
            var screen = ShowCustomerScreen((int)ScreenTypeEnum.Commodity);
            var alignment = _start.Ui(() => CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SecondaryShowAlignment"));
            try
            {
                _start.Ui(() =>
                {
                    // 居中, the face picture of the default 320x240.
                    CommonLocationConfigs.SetConfigData("SecondaryShowAlignment", new LocationTypeConfig { TypeValue = 2 });
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.FaceSecondaryShow);
                    var face = Field<PictureBox>(screen, "imgFace");
                    var ad = Field<Control>(screen, "cirAdImage");
                    // The face is centred in the ad area below the top bar; for example an ad 600
                    // high, a 240-high face and a 60-high bar give (600 - 240) / 2 + 60 = 240.
                    Assert.Equal((ad.Height - face.Height) / 2 + Field<Control>(screen, "cirTopBar").Height, face.Top);
                });
            }
            finally
            {
                _start.Ui(() =>
                {
                    CommonLocationConfigs.SetConfigData("SecondaryShowAlignment", alignment);
                    screen.Close();
                });
            }
        }
    }
}

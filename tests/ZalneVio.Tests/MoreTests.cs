/*
 * Drives the More page and the forms its tiles open, then checks where each job's result lands:
 * the local database, the settings file, the location configs, the test server, the printer output
 * file or the loopback label scale. Every test body goes through Run, so the WinForms work happens
 * on the collection fixture's UI thread. Dialogs intercepts each modal form as it shows and
 * records the errors and messages raised meanwhile. The tests share static program state such as
 * CommonBasicData, CommonLocationConfigs and the settings file. Where a test changes a seed value
 * that the others rely on, it restores that value in a finally block.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Net.Sockets;
using System.Windows.Forms;
using LabelScale;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.CardReaderDevice;
using ZalneVio.WeighPluginAI;
using ZalneVio.MorePlugin;
using ZalneVio.Services;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The More page (021) from behind the expiry check: its tiles open the screens of each job,
    /// driven through the page as the program joins it (MainWindow hosts the IPlugin page and
    /// passes keys on to it).
    /// </summary>
    [Collection("MorePage")]
    public class MoreTests
    {
        /// <summary>
        /// The collection fixture, the same instance for every test of the MorePage collection. It
        /// supplies the UI thread runner (Ui), the printer output file (PrinterFile) and the
        /// Printed check used after print jobs.
        /// </summary>
        private readonly MoreStart _start;

        /// <summary>
        /// xUnit builds a new MoreTests for each test and hands in the one MoreStart of the
        /// collection, so nothing kept in fields outlives a single test.
        /// </summary>
        public MoreTests(MoreStart start)
        {
            _start = start;
        }

        /// <summary>
        /// The full send path: a loopback scale is registered as a device, the product list is
        /// loaded, a balance code is typed for the apple, F4 sends, and the scale's received record
        /// is checked field by field.
        /// </summary>
        [Fact]
        public void TransmitSet_SendsTheWeighedProductsPlu_ToTheLoopbackLabelScale()
        {
            // Everything inside Run, including the scale server's disposal, happens on the
            // fixture's UI thread and must finish within its thirty seconds.
            Run(() =>
            {
            // The scale listens on a port that FreePort found free a moment earlier. The using
            // blocks dispose the scale and the host form at the end, after the control has been
            // exited.
            using (var scale = new LabelScaleServer(0, FreePort(), null))
            using (var host = new Form { Size = new Size(1024, 768) })
            {
                // The scale is started before the device row is saved and before F4, so the send
                // finds it listening.
                scale.Start();
                // The store's scale barcode: weight code, which this scale model prints.
                CommonBasicData.ServerConfig.TransmitBarType = BarCodeTypeEnum.Weight;
                // The device row points at the loopback scale's HTTP port, passed as a string
                // because DevicePort is a string. The insert must report success, or the send
                // below would have no device to reach.
                Assert.True(IocService.DBOperaion<ITransmitBLL, bool>(DatabaseOperationEnum.InsertDeviceConfig, new TransmitConfigEntity
                {
                    DeviceType = TransmitTypeEnum.BLS_6_15,
                    DeviceIP = "127.0.0.1",
                    DevicePort = scale.HttpPort.ToString(),
                    IsTransmit = true
                }));

                // OpenMorePage returns Control, so the cast is needed to reach
                // ExecuteOrdinaryMethod and _currentBusinessControl.
                var page = (MorePageUI)OpenMorePage(host);
                // The job is picked by the enum member's name as a string. nameof keeps that
                // string in step with ModelTypeEnum if the member is renamed.
                page.ExecuteOrdinaryMethod(nameof(ModelTypeEnum.TransmitSet));
                // This job embeds a user control in the page instead of opening a dialog.
                // Assert.IsType both checks its type and casts it for the lookups that follow.
                var transmit = Assert.IsType<TransmitSetUserControl>(page._currentBusinessControl);
                // The first category (all goods) opens by itself: its weighed products are listed.
                var grid = (DataGridView)transmit.Controls.Find("dataGrid", true).Single();
                // Rows appear only once UI messages are processed, so the test pumps messages
                // until at least one row exists. It fails with the given text if ten seconds pass
                // first.
                Assert.True(Pump(() => grid.RowCount > 0), "transmit products listed");
                // Single makes the test fail if the seed holds no row, or more than one row, whose
                // first cell is exactly this product name.
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "红富士苹果");

                // Handlers registered with On run against a form of that type while it is shown.
                // Errors and Messages collect what was raised during the block, so the asserts
                // read them before the block ends.
                using (var dialogs = new Dialogs())
                {
                    // Its scale code: the seed's bar code is no 5-digit code, so the user types one
                    // into the balance code cell.
                    dialogs.On<TransmitInputPLUForm>(f =>
                    {
                        // The typed code is five digits. The scale record below carries it as
                        // 030001, padded to six digits on the way out.
                        f.Controls.Find("txtInput", true).Single().Text = "30001";
                        // Presses the input form's OK, which closes it and hands the typed text
                        // back to the grid's click handler.
                        Dialogs.Ok(f);
                    });
                    // The current cell is set first, so the click handler sees the balance code
                    // column as the one being edited.
                    grid.CurrentCell = row.Cells[2];
                    // OnCellClick is protected on DataGridView, so Dialogs.Call raises it by name.
                    // The click on column 2 opens TransmitInputPLUForm, which the handler above
                    // fills in and confirms.
                    Dialogs.Call(grid, "OnCellClick", new DataGridViewCellEventArgs(2, row.Index));
                    // After the input form closes, the cell holds the typed text exactly as typed,
                    // not yet padded.
                    Assert.Equal("30001", row.Cells[2].Value);

                    // F4 is the page's transmit key; the question before sending is answered yes.
                    Assert.True(page.KeysValueHandled(new KeyEventArgs(Keys.F4)));
                    // The confirmation before sending is answered by the Dialogs helper. Any error
                    // box raised during the send would appear in Errors and fail here.
                    Assert.Empty(dialogs.Errors);
                    Assert.Contains(dialogs.Messages, m => m.Contains("传秤完成"));
                }

                // The label scale got the product with the PLU given when it was listed (the last four
                // digits of its bar code), the typed code, weighed unit, weight bar code type, price.
                var record = Assert.Single(scale.Records.Where(r => r.Contains("红富士苹果")));
                // The scale stores each received product as one comma-separated line, and the
                // asserts index into its fields.
                var fields = record.Split(',');
                // Field 0 is the PLU assigned when the list was built, not the typed balance code.
                Assert.Equal("0052", fields[0]);
                Assert.Equal("kg", fields[2]);
                // Worked example: typed 30001, sent as 030001. The padding happens between the
                // grid cell and the scale.
                Assert.Equal("030001", fields[6]);
                Assert.Equal("02", fields[13]);
                // The product is read back through the same transmit list query the page uses, so
                // the expected price comes from the database rather than a hard-coded value.
                var product = IocService.DBOperaion<ITransmitBLL, System.Collections.Generic.List<TransmitShowEntity>>(DatabaseOperationEnum.GetTransmitShowDatas, string.Empty, 0L, true, 0, int.MaxValue)
                    .Single(p => p.ProductName == "红富士苹果");
                // Under the "0.##" format, 12.50 gives "12.5" and 8.00 gives "8", so the price is
                // compared in the same shape the record carries it.
                Assert.Equal(product.Price.ToString("0.##"), fields[9]);
                // A scale address with a part above 255 is refused: no device is added.
                var devices = IocService.DBOperaion<ITransmitBLL, System.Collections.Generic.List<TransmitConfigEntity>>(DatabaseOperationEnum.GetDevicesConfig).Count;
                ((InputTitleErrorTextBox)transmit.Controls.Find("txtDeviceIP", true).Single()).Content = "127.0.0.256";
                // The save handler is called directly, with a null sender, after the address box
                // was set to an address with a part of 256.
                Dialogs.Call(transmit, "BtnSaveDrive_Click", null, EventArgs.Empty);
                // An unchanged device count shows that the invalid address was refused before
                // anything was written.
                Assert.Equal(devices, IocService.DBOperaion<ITransmitBLL, System.Collections.Generic.List<TransmitConfigEntity>>(DatabaseOperationEnum.GetDevicesConfig).Count);
                // The null-conditional call closes the transmit control only if one is still
                // current. This happens before the scale and the host are disposed.
                page._currentBusinessControl?.ExitBusiness();
            }
            });
        }

        /// <summary>
        /// Checks that an auto-numbered save leaves the code alone for a product the filter removed
        /// from the grid.
        /// </summary>
        [Fact]
        public void TransmitSet_SavedWithAutoBalanceCodes_KeepsTheCodeOfAProductTheListLeftOut()
        {
            // The test needs no scale. Only the database state after F5 is checked.
            Run(() =>
            {
                using (var host = new Form { Size = new Size(1024, 768) })
                using (var dialogs = new Dialogs())
                {
                    // The page is opened and switched to the transmit job exactly as in the
                    // previous test.
                    var page = (MorePageUI)OpenMorePage(host);
                    page.ExecuteOrdinaryMethod(nameof(ModelTypeEnum.TransmitSet));
                    var transmit = Assert.IsType<TransmitSetUserControl>(page._currentBusinessControl);
                    var grid = (DataGridView)transmit.Controls.Find("dataGrid", true).Single();
                    // The same wait for rows as before, since the filter below is meaningless on
                    // an empty, unloaded grid.
                    Assert.True(Pump(() => grid.RowCount > 0), "transmit products listed");
                    // 过滤异常数据 leaves out the apple, whose bar code is no 5-digit scale code; then
                    // 自动生成称内码 numbers the list, and F5 saves every weighed product (questions answered yes).
                    var settings = (Form)typeof(TransmitSetUserControl).GetField("_transmitSettingForm", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(transmit);
                    ((MultiCheckButton)settings.Controls.Find("chkFilteredData", true).Single()).IsChecked = true;
                    // The filter takes effect on the grid at once. Zero rows means no listed
                    // product passes it, so the numbering that follows works on an empty list.
                    Assert.Equal(0, grid.RowCount);
                    ((MultiCheckButton)settings.Controls.Find("chkAutoBalanceCode", true).Single()).IsChecked = true;
                    // F5 is the page's save key. Its questions are answered yes by the Dialogs
                    // helper, and KeysValueHandled must report that the page consumed the key.
                    Assert.True(page.KeysValueHandled(new KeyEventArgs(Keys.F5)));
                    // A failure while numbering an empty list or saving would show up here as an
                    // error box.
                    Assert.Empty(dialogs.Errors);
                    // The control is closed before the using blocks dispose the host.
                    page._currentBusinessControl?.ExitBusiness();
                }
                // The apple keeps its own code (its bar code), not a list position of 0.
                var product = IocService.DBOperaion<ITransmitBLL, System.Collections.Generic.List<TransmitShowEntity>>(DatabaseOperationEnum.GetTransmitShowDatas, string.Empty, 0L, true, 0, int.MaxValue)
                    .Single(p => p.ProductName == "红富士苹果");
                // BalanceCode equal to BarCode shows the save kept the product's own code instead
                // of writing a list position into it.
                Assert.Equal(product.BarCode, product.BalanceCode);
            });
        }

        /// <summary>
        /// Each row gives the address the device is saved with and the result ShowDialog must
        /// return. OK means the save went through, and Cancel means validation kept the dialog
        /// open.
        /// </summary>
        [Theory]
        [InlineData("127.0.0.1", DialogResult.OK)]
        // An address of three parts, or with a part above 255, keeps the dialog open.
        [InlineData("1.2.3", DialogResult.Cancel)]
        [InlineData("256.1.1.1", DialogResult.Cancel)]
        public void TransmitDevice_OfATypeWithoutPluLength_IsSavedWhenEditedWithAValidIp(string ip, DialogResult result)
        {
            // The form is created and shown directly, not through the More page.
            Run(() =>
            {
                // A 大华 scale as the dialog saved it: its PLU length field hidden and blank, kept as 0.
                using (var dialogs = new Dialogs())
                using (var form = new TransmitDeviceForm
                {
                    DeviceConfig = new TransmitConfigEntity { DeviceType = TransmitTypeEnum.DH_TMA_07_Ex, DeviceName = "大华TM-H/F系列", DeviceIP = ip, PLULenth = 0 },
                    ChenckTransmitDevice = device => true
                })
                {
                    // Dialogs.Ok presses OK. If validation refused, DialogResult stays None and
                    // the form would stay open, so the handler sets Cancel to let ShowDialog
                    // return.
                    dialogs.On<TransmitDeviceForm>(f =>
                    {
                        Dialogs.Ok(f);
                        // This line turns a refusal into a Cancel result, which the
                        // invalid-address rows expect.
                        if (f.DialogResult == DialogResult.None) f.DialogResult = DialogResult.Cancel;
                    });
                    // ShowDialog blocks until the handler above has run and set a result.
                    Assert.Equal(result, form.ShowDialog());
                    Assert.Empty(dialogs.Errors);
                    // For every address, the hidden, blank PLU length is still 0 after validation,
                    // both when the save passes and when it is refused.
                    Assert.Equal(0, form.DeviceConfig.PLULenth);
                }
            });
        }

        /// <summary>
        /// A cashier-tab change is saved from the More page, then read back the way a fresh start
        /// would read it, and finally observed on the real cashier page.
        /// </summary>
        [Fact]
        public void SystemSettings_ChangedOnTheCashierTab_AreSavedAndSeenByTheCashierPage()
        {
            Run(() =>
            {
                // The opposite of the current value is chosen, so the save always changes
                // QuickMode whatever earlier tests left behind.
                var quickMode = !CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickMode").IsSelected;
                using (var host = new Form { Size = new Size(1024, 768) })
                using (var dialogs = new Dialogs())
                {
                    var page = (MorePageUI)OpenMorePage(host);
                    // The handler is registered before the job runs, because the settings form
                    // opens modally inside ExecuteOrdinaryMethod.
                    dialogs.On<SystemConfigForm1>(f =>
                    {
                        // The 更多设置 tab: quick cashier mode switched, the weighing limit typed.
                        var categories = f.Controls.Find("panelCategory", true).Single();
                        // The tab is found by its caption, so the Single lookup fails if the
                        // category panel holds no tab with that text, or more than one.
                        var cashierTab = categories.Controls.OfType<CommonPanel>().Single(c => c.TextContent == "更多设置");
                        // P_Click is raised on the category panel with the tab as sender, which is
                        // how a click on that tab arrives.
                        Dialogs.Call(categories, "P_Click", cashierTab, EventArgs.Empty);
                        // The cashier tab's content is looked up only after the click, since that
                        // is when it becomes the shown page.
                        var cashier = f.Controls.Find("Cashier", true).Single();
                        // The wait lasts until the limit box holds text, meaning the tab has
                        // loaded its current values. The return value is ignored, so a timeout
                        // shows up only in the asserts below.
                        Pump(() => cashier.Controls.Find("txtLimitReadWeight", true).Single().Text.Length > 0);
                        ((MultiCheckButton)cashier.Controls.Find("chkQuickMode", true).Single()).IsChecked = quickMode;
                        // The text "25.5" must arrive in the settings file as the decimal 25.5m.
                        cashier.Controls.Find("txtLimitReadWeight", true).Single().Text = "25.5";
                        Dialogs.Ok(f);
                    });
                    // The job runs here, and the handler above acts while the form is open.
                    page.ExecuteOrdinaryMethod(nameof(ModelTypeEnum.SystemConfigSet));
                    Assert.Empty(dialogs.Errors);
                    // An empty Messages list shows that no validation warning was raised for these
                    // values.
                    Assert.Empty(dialogs.Messages);
                }

                // The next start reads the settings file and the local database's location configs
                // (Program.Main, MainWindow.Loading); the cashier page reads QuickMode from there.
                var config = GlobalField.AppConfigFilePath.GetConfig<AppConfigEntity>();
                // The settings file is read back fresh through GetConfig, not taken from the
                // in-memory copy.
                Assert.Equal(25.5m, config.LimitReadWeightNumber);
                // The current configs are kept only to prove, two lines down, that a new set was
                // loaded.
                var before = CommonLocationConfigs.LocationConfigs;
                // Clearing the configs forces the reload to come from the local database, not from
                // the cached object.
                CommonLocationConfigs.LocationConfigs = null;
                BaseDataHandle.LocationConfigDataHandle();
                // NotSame proves the reload built a new set, so the QuickMode check that follows
                // reads stored data.
                Assert.NotSame(before, CommonLocationConfigs.LocationConfigs);
                Assert.Equal(quickMode, CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickMode").IsSelected);

                // The cashier page once the program has loaded: in quick mode it opens the quick cash
                // form at once, in normal mode it does not.
                string quickForm = null;
                // The host is kept out of the taskbar. It is sized to hold the 1200×760 cashier
                // page.
                using (var host = new Form { Size = new Size(1280, 800), ShowInTaskbar = false })
                using (var dialogs = new Dialogs())
                {
                    // The page is created from its assembly-qualified name. The true argument
                    // makes a missing type throw here instead of returning null.
                    var cashier = (UserControl)Activator.CreateInstance(Type.GetType("ZalneVio.CashierPlugin.CashierPageUI, ZalneVio.CashierPlugin", true));
                    // This On overload takes a Type. The handler reads the quick cash form's top
                    // panel text and cancels it, so the page's load step can return.
                    dialogs.On(Type.GetType("ZalneVio.CashierPlugin.QuickCashPayForm, ZalneVio.CashierPlugin", true), f =>
                    {
                        quickForm = ((CommonPanel)f.Controls.Find("cirTop", true).Single()).TextContent;
                        f.DialogResult = DialogResult.Cancel;
                    });
                    // The page is sized, added and shown before the switch, so it has a window
                    // handle when its handlers run.
                    cashier.Size = new Size(1200, 760);
                    host.Controls.Add(cashier);
                    host.Show();
                    // SwitchPluginHandle is called through Dialogs.Call and must return true for
                    // the switch to count.
                    Assert.True((bool)Dialogs.Call(cashier, "SwitchPluginHandle"));
                    // What the program's load event (raised once the main window is up) runs on the page.
                    Dialogs.Call(cashier, "CommonMethodExecution_LoadAppCompleted", null, EventArgs.Empty);
                    // No errors may occur while the load step opens, or skips, the quick cash
                    // form.
                    Assert.Empty(dialogs.Errors);
                    Assert.Empty(dialogs.Messages);
                }
                // quickForm stays null when the quick cash form never showed. In quick mode it
                // holds the form's title text.
                Assert.Equal(quickMode ? "快速收银模式" : null, quickForm);
            });
        }

        /// <summary>
        /// A theme picked in the settings form is written to the settings file, and the cashier
        /// page rebuilds with the matching layout when switched to again.
        /// </summary>
        [Fact]
        public void SystemSettings_ThemeChosenOnTheCommonTab_IsSavedAndTheCashierPageShowsItsLayout()
        {
            Run(() =>
            {
                // The main window answers the theme change (its static handlers are left to the fixture's).
                var window = new ZalneVio.StartupForm.MainWindow();
                ProgramState.Unhook(t => t == window);
                // The new window's methods are added before the settings dialog runs, so the
                // window is in place when the theme is changed.
                window.AddMethods();
                // The finally block restores the theme even if an assertion fails, since the
                // settings file and the theme are shared with later tests.
                try
                {
                    using (var host = new Form { Size = new Size(1280, 800), ShowInTaskbar = false })
                    using (var dialogs = new Dialogs())
                    {
                        // The cashier page and the More page share one host, as two plugin pages
                        // of one window.
                        var cashier = (UserControl)Activator.CreateInstance(Type.GetType("ZalneVio.CashierPlugin.CashierPageUI, ZalneVio.CashierPlugin", true));
                        cashier.Size = new Size(1200, 760);
                        host.Controls.Add(cashier);
                        var page = (MorePageUI)OpenMorePage(host);
                        // The first switch gives the cashier page its layout under the old theme,
                        // so the second switch below shows whether it follows the new one.
                        Dialogs.Call(cashier, "SwitchPluginHandle");
                        // 常用设置 (the tab open first): 新商品模式(白) chosen, OK.
                        dialogs.On<SystemConfigForm1>(f =>
                        {
                            // The theme tiles are named after CashierTypeEnum members. The handler
                            // waits until the tile for ProductWhite exists before clicking it.
                            Pump(() => f.Controls.Find(nameof(CashierTypeEnum.ProductWhite), true).Any());
                            // T_Click is raised on the Theme control with the chosen tile as
                            // sender, the same event a click on that tile raises.
                            Dialogs.Call(f.Controls.Find("Theme", true).Single(), "T_Click", f.Controls.Find(nameof(CashierTypeEnum.ProductWhite), true).Single(), EventArgs.Empty);
                            Dialogs.Ok(f);
                        });
                        page.ExecuteOrdinaryMethod(nameof(ModelTypeEnum.SystemConfigSet));
                        Assert.Empty(dialogs.Errors);
                        // The saved theme is read back from the settings file, not from
                        // CommonBasicData.AppConfig.
                        Assert.Equal(CashierTypeEnum.ProductWhite, GlobalField.AppConfigFilePath.GetConfig<AppConfigEntity>().CashierType);

                        // The left bar's cashier button switches to the page: the product layout.
                        Dialogs.Call(cashier, "SwitchPluginHandle");
                        // Single fails unless the page holds exactly one child control. Its type
                        // name shows which layout was built.
                        Assert.Equal("ProductThemeControl_v2", cashier.Controls.Cast<Control>().Single().GetType().Name);
                    }
                }
                finally
                {
                    // Clean-up in the finally block: the window is disposed first.
                    window.Dispose();
                    // The shared AppConfig is set back to NoneWhite. The next line saves it to the
                    // file so later tests and reloads read the default again.
                    CommonBasicData.AppConfig.CashierType = CashierTypeEnum.NoneWhite;
                    ExtensionLibrary.SaveConfig(CommonBasicData.AppConfig, GlobalField.AppConfigFilePath);
                    // The theme in the location configs is set to match the restored setting.
                    CommonLocationConfigs.Theme = ZalneVio.Resources.ThemeManager.GetTheme(CashierTypeEnum.NoneWhite);
                }
            });
        }

        /// <summary>
        /// Three settings grids are toggled in one dialog. The payment way flags and the font style
        /// are then checked both in memory and where the next start reads them.
        /// </summary>
        [Fact]
        public void SystemSettings_ChangedOnTheFontPaymentWayAndQuickTabs_AreSavedWhereTheProgramReadsThem()
        {
            Run(() =>
            {
                // The payment way with code 00001 is held as the very object the settings grid
                // tags its row with, which the reference comparison below relies on.
                var cash = CommonBasicData.PaymentWays.Single(p => p.Code == "00001");
                // Each expected value is the inverse of the current one, so every click has to
                // flip it.
                var reference = !CommonLocationConfigs.GetConfigData<LocationFontConfig>("NowPayInfoReferenceTotal").IsActive;
                // IsCashier and IsFastCashier are inverted separately, because the payment way tab
                // and the quick tab each toggle one of the two flags on the same row.
                bool cashier = !cash.IsCashier, fast = !cash.IsFastCashier;
                using (var dialogs = new Dialogs())
                using (var form = new SystemConfigForm1())
                {
                    dialogs.On<SystemConfigForm1>(f =>
                    {
                        // Each tab opened, the check cell of one row clicked: the reference cost
                        // total's font style switched, cash shown on the cashier and in quick cash switched.
                        var categories = f.Controls.Find("panelCategory", true).Single();
                        // Each entry holds three parts separated by '|': tab caption, name of the
                        // tab's control, and config key. Splitting "付款方式设置|PaymentWay|" gives
                        // three parts with an empty last part, which selects the payment way row.
                        foreach (var tab in new[] { "字段设置|FontStyle|NowPayInfoReferenceTotal", "付款方式设置|PaymentWay|", "快速收银设置|Quick|" }.Select(t => t.Split('|')))
                        {
                            // The tab is opened with the same P_Click call as in the cashier test,
                            // looked up by its caption.
                            Dialogs.Call(categories, "P_Click", categories.Controls.OfType<CommonPanel>().Single(c => c.TextContent == tab[0]), EventArgs.Empty);
                            // Each tab's grid is searched only inside that tab's control, because
                            // all three grids share the name dataGrid.
                            var grid = (DataGridView)f.Controls.Find(tab[1], true).Single().Controls.Find("dataGrid", true).Single();
                            // The wait lasts until the grid has rows. The return value is ignored,
                            // and Single below fails if the row never appears.
                            Pump(() => grid.RowCount > 0);
                            // With an empty key, the row whose Tag is the cash object itself is
                            // picked, by reference equality. Otherwise the row whose
                            // LocationConfigEntity Key matches is picked. The as-cast yields null
                            // for rows tagged with something else.
                            var row = grid.Rows.Cast<DataGridViewRow>().Single(r => tab[2] == "" ? r.Tag == cash : (r.Tag as LocationConfigEntity)?.Key == tab[2]);
                            // Column 0 is the check column. A click on it toggles the row's flag.
                            Dialogs.Call(grid, "OnCellClick", new DataGridViewCellEventArgs(0, row.Index));
                        }
                        Dialogs.Ok(f);
                    });
                    // The form is shown directly. A result of OK means every tab's values passed
                    // validation.
                    Assert.Equal(DialogResult.OK, form.ShowDialog());
                    Assert.Empty(dialogs.Errors);
                    Assert.Empty(dialogs.Messages);
                }

                // The payment ways the settle and quick cash screens list, and the local database's
                // flags the next base data download keeps; the location configs the next start reads.
                Assert.Equal(new[] { cashier, fast }, new[] { cash.IsCashier, cash.IsFastCashier });
                // The same payment way is read from the local database by Id, to check that the
                // flags were stored and not only changed in memory.
                var saved = IocService.DBOperaion<IBaseDataBLL, System.Collections.Generic.List<PaymentWayEntity>>(DatabaseOperationEnum.GetAllPaymentWay).Single(p => p.Id == cash.Id);
                Assert.Equal(new[] { cashier, fast }, new[] { saved.IsCashier, saved.IsFastCashier });
                // The location configs are cleared and reloaded from the database, as at the next
                // start, before the font style flag is checked.
                CommonLocationConfigs.LocationConfigs = null;
                BaseDataHandle.LocationConfigDataHandle();
                Assert.Equal(reference, CommonLocationConfigs.GetConfigData<LocationFontConfig>("NowPayInfoReferenceTotal").IsActive);
            });
        }

        /// <summary>
        /// Four bills are seeded for the open shift. The change shift form must show their totals,
        /// print a receipt, close the shift locally, upload it, and let the next sign-in open a new
        /// shift.
        /// </summary>
        [Fact]
        public void ChangeShift_ShowsTheTotalsOfTheShiftsBills_PrintsAndUploadsTheShift()
        {
            Run(() =>
            {
                // Today's bills of the open shift, saved as the cashier saves them: two sales (cash
                // 20 after a 2.00 discount, aggregate pay 30), a cash refund of 10 and a fast-cash
                // (快速收银) sale of 15, which counts only as quick cash.
                var shiftKey = CommonBasicData.ShiftData.ShiftKey;
                // A cash sale: original 22, discount 2, final 20.
                SaveBill(shiftKey, BillTypeEnum.Sell, 22m, 2m, 20m, "现金");
                SaveBill(shiftKey, BillTypeEnum.Sell, 30m, 0m, 30m, "聚合支付");
                // The refund's amounts are negative, as a return bill saves them.
                SaveBill(shiftKey, BillTypeEnum.Return, -10m, 0m, -10m, "现金");
                // The last argument marks a fast-cash sale, which the expected totals count only
                // as quick cash.
                SaveBill(shiftKey, BillTypeEnum.Sell, 15m, 0m, 15m, "现金", true);

                using (var dialogs = new Dialogs())
                using (var form = new ChangeShiftForm())
                {
                    // The values are copied out inside the handler, because the form and its
                    // controls are disposed once the using block ends.
                    string cash = null, final = null, original = null, refund = null, discount = null, quick = null;
                    var payments = new System.Collections.Generic.Dictionary<string, string>();
                    dialogs.On<ChangeShiftForm>(f =>
                    {
                        cash = f.Controls.Find("txtCashPayTotal", true).Single().Text;
                        final = ((CommonPanel)f.Controls.Find("cirFinalTotal", true).Single()).TextContent;
                        original = f.Controls.Find("lblOriginalTotal", true).Single().Text;
                        refund = f.Controls.Find("lblRefundTotal", true).Single().Text;
                        discount = f.Controls.Find("lblDiscountTotal", true).Single().Text;
                        quick = f.Controls.Find("lblQuickCashTotal", true).Single().Text;
                        // Each payment way grid row holds the way's name in cell 0 and its amount
                        // text in cell 1.
                        foreach (DataGridViewRow r in ((DataGridView)f.Controls.Find("gridPaymentWays", true).Single()).Rows)
                        {
                            payments[(string)r.Cells[0].Value] = (string)r.Cells[1].Value;
                        }
                        Dialogs.Ok(f);
                    });
                    // OK on this form changes the shift: it closes it, prints and uploads, as the
                    // checks after the block show.
                    var result = form.ShowDialog();
                    Assert.Empty(dialogs.Errors);
                    Assert.Equal(DialogResult.OK, result);

                    // Cash total: sales 50 - refund 10 + quick cash 15.
                    Assert.Equal("55.00", cash);
                    // The collected total is the two ordinary sales only: 20 + 30 = 50. The refund
                    // and the quick cash sale are not part of it.
                    Assert.Equal("实收金额  50.00", final);
                    // The original total is 22 + 30 = 52, again without the refund and the
                    // fast-cash sale.
                    Assert.Equal("52.00", original);
                    Assert.Equal("10.00", refund);
                    Assert.Equal("2.00", discount);
                    Assert.Equal("15.00", quick);
                    // The cash line is 20 - 10 + 15 = 25. Here the refund and the fast-cash sale
                    // are included, because the line is grouped by payment way.
                    Assert.Equal("25.00", payments["现金"]);
                    Assert.Equal("30.00", payments["聚合支付"]);
                }

                // Printed, closed in the local database and uploaded to the server.
                Assert.True(_start.Printed("收银总额: 55.00"), "shift receipt printed");
                // The receipt line for one payment way shows its name, its amount and its bill
                // count.
                Assert.True(_start.Printed("收银方式: 聚合支付 | 收银金额: 30.00 | 收银笔数: 1"), "shift receipt payment lines printed");
                // The shift row is read by its key from the local database, to check that it was
                // closed and uploaded.
                var shift = IocService.DBOperaion<IUserInfoBLL, ClientShiftEntity>(DatabaseOperationEnum.GetShiftDataByShiftKey, shiftKey);
                Assert.True(shift.IsChangeShift);
                Assert.True(shift.IsUpload);
                // The stored actual amount equals the cash total of 55 shown on the form.
                Assert.Equal(55m, shift.ActuallyAmount);
                // The shift list is fetched from the test server, blocking on .Result, to find the
                // uploaded key.
                var uploaded = IocService.NetworkRequestAsync<IUserAPI, System.Collections.Generic.List<UserChangeShiftTimesResponse>>(NetworkRequestEnum.GetShiftList).Result;
                Assert.Contains(uploaded, t => t.ShiftKey == shiftKey);

                // The next sign-in opens a new shift.
                CommonBasicData.ShiftData = IocService.DBOperaion<IUserInfoBLL, ClientShiftEntity>(DatabaseOperationEnum.GetShiftData, CommonBasicData.PosBindInfo, CommonBasicData.UserInfo);
                // Re-reading the shift data for the same binding and user must give a different
                // key, because the old shift is closed.
                Assert.NotEqual(shiftKey, CommonBasicData.ShiftData.ShiftKey);
            });
        }

        /// <summary>
        /// A product found by keyword is printed as a price label in two copies, and the printer
        /// output file is counted per job.
        /// </summary>
        [Fact]
        public void LabelPrint_FoundProductsPriceLabel_IsPrintedInTheGivenCopies()
        {
            Run(() =>
            {
                using (var host = new Form { Size = new Size(1024, 768) })
                using (var dialogs = new Dialogs())
                {
                    var page = (MorePageUI)OpenMorePage(host);
                    // The row count is captured inside the handler, since the grid is gone once
                    // the form closes.
                    int rows = 0;
                    dialogs.On<LabelPrintForm>(f =>
                    {
                        // One match of the keyword is added at once; two copies are printed.
                        var search = (InputSearchEnterTextBox)f.Controls.Find("txtSearch", true).Single();
                        search.TextBoxText = "红富士";
                        Dialogs.Call(f, "SearchButton_Click", null, EventArgs.Empty);
                        // One row means the search matched a single product and added it without a
                        // further choice.
                        rows = ((DataGridView)f.Controls.Find("dataGrid", true).Single()).RowCount;
                        // The copy count goes in as text. The two jobs counted below show it was
                        // read as 2.
                        f.Controls.Find("txtPrintCount", true).Single().Text = "2";
                        // OK prints. The result is then set to Cancel so ShowDialog returns
                        // whatever OK left the form in.
                        Dialogs.Ok(f);
                        f.DialogResult = DialogResult.Cancel;
                    });
                    page.ExecuteOrdinaryMethod(nameof(ModelTypeEnum.LabelPrint));
                    Assert.Empty(dialogs.Errors);
                    Assert.Equal(1, rows);
                }
                // Printed checks the fixture's printer output for the product name.
                Assert.True(_start.Printed("红富士苹果"), "price label printed");
                // Print jobs are split on the "==== " separator. Each part is one job, so every
                // copy is counted separately.
                var jobs = System.IO.File.ReadAllText(_start.PrinterFile).Split(new[] { "==== " }, StringSplitOptions.None);
                // Only parts holding both the product name and the PriceTitle field count, so jobs
                // printed by other tests are not counted.
                Assert.Equal(2, jobs.Count(j => j.Contains("红富士苹果") && j.Contains("PriceTitle")));
            });
        }

        /// <summary>
        /// A new key for the More page shortcut is saved, and the saved shortcut is then tied to
        /// the main window's switch method through its attribute.
        /// </summary>
        [Fact]
        public void KeyboardShortcut_ChangedForTheMorePage_IsSavedAndBoundToTheMainWindowsPageSwitch()
        {
            // This string is both the MethodLocation of the shortcut row and the Name on the
            // KeyboardMethod attribute of the main window's switch method. It links the two
            // checks.
            const string location = "MainFramework.MainWindow.KeyboardCalmebexMorePage";
            Run(() =>
            {
                using (var host = new Form { Size = new Size(1024, 768) })
                using (var dialogs = new Dialogs())
                {
                    var page = (MorePageUI)OpenMorePage(host);
                    dialogs.On<SetKeyboardShortcutForm>(f =>
                    {
                        // The More page row of the general shortcuts gets Ctrl + F11 pressed on it.
                        var grid = (DataGridView)f.Controls.Find(ShortcutsTypeEnum.MainFramework.ToString(), true).OfType<GroupBoxEx>().Single()
                            .Controls.OfType<DataGridView>().Single();
                        // The row is found through its Tag, a KeyboardShortcutEntity, not through
                        // its displayed text.
                        var row = grid.Rows.Cast<DataGridViewRow>().Single(r => ((KeyboardShortcutEntity)r.Tag).MethodLocation == location);
                        // The grid's focus event is raised before the key press, as focusing the
                        // grid would raise it.
                        Dialogs.Call(f, "DataGrid_GotFocus", grid, EventArgs.Empty);
                        // The key column, cell 2, is made current so the key press lands on it.
                        grid.CurrentCell = row.Cells[2];
                        // The key press is passed to the form's KeyDown handler as F11 combined
                        // with the Control modifier flag.
                        Dialogs.Call(f, "Window_KeyDown", f, new KeyEventArgs(Keys.F11 | Keys.Control));
                        // The cell shows the key in the form "Ctrl + F11", the modifier first.
                        Assert.Equal("Ctrl + F11", row.Cells[2].Value);
                        Dialogs.Ok(f);
                    });
                    page.ExecuteOrdinaryMethod(nameof(ModelTypeEnum.UpdataKeyboardShortcut));
                    Assert.Empty(dialogs.Errors);
                }

                // The shortcuts read again (as the next start does): the key now calls the main
                // window's switch to the More page.
                var admin = CommonBasicData.UserInfo;
                // The shortcuts are loaded for the signed-in user, as at start-up. The out value
                // is not needed and is discarded.
                BaseDataHandle.KeyboardsDataHandle(admin.Id, out _);
                var shortcut = CommonKeyboards.KeyboardShortcuts.Single(k => k.MethodLocation == location);
                // The key and its modifier are stored apart: NewKey holds F11 alone, and the
                // Control flag holds the modifier.
                Assert.Equal("F11", shortcut.NewKey);
                Assert.True(shortcut.Control);
                Assert.False(shortcut.Alt || shortcut.Shift);
                // The search covers only the main window's non-public instance methods. Single
                // fails unless exactly one carries an attribute with this name.
                var switchMethod = typeof(ZalneVio.StartupForm.MainWindow).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Single(m => m.GetCustomAttribute<KeyboardMethodAttribute>()?.Name == location);
                Assert.Equal("KeyboardCalmebexMorePage", switchMethod.Name);
            });
        }

        /// <summary>
        /// Saving a chosen card reader must store its device name, and the reader must then return
        /// the first card number from the prepared card file.
        /// </summary>
        [Fact]
        public void CardReaderSet_ChosenReader_IsSavedAndReadsTheCardOnTheReader()
        {
            // A unique temporary file per run, so parallel or repeated runs never share a card
            // file.
            var cardFile = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "mwcard-" + Guid.NewGuid().ToString("N") + ".txt");
            // The file holds two lines. Only the first is expected back from GetCardData.
            System.IO.File.WriteAllText(cardFile, "88005678\n3735928559\n");
            // The environment variable points at the card file for the whole process while this
            // test runs. It is cleared in the finally block.
            Environment.SetEnvironmentVariable("MWCARD_FILE", cardFile);
            // The clean-up runs whether or not the test passes: the reader is closed on the UI
            // thread, then the variable is cleared and the file deleted.
            try
            {
                Run(() =>
                {
                    using (var host = new Form { Size = new Size(1024, 768) })
                    using (var dialogs = new Dialogs())
                    {
                        var page = (MorePageUI)OpenMorePage(host);
                        dialogs.On<CardReaderSetForm>(f =>
                        {
                            var device = (InputTitleComboBox)f.Controls.Find("cbbDeviceName", true).Single();
                            // The reader is picked by its display text, which must be an item of
                            // the combo box.
                            device.ComboBox.SelectedItem = "明华澳汉RF_U010_GZ";
                            Dialogs.Ok(f);
                        });
                        page.ExecuteOrdinaryMethod(nameof(ModelTypeEnum.CardReaderSet));
                        Assert.Empty(dialogs.Errors);
                        Assert.Empty(dialogs.Messages);
                    }
                    // The stored device name is an internal name, different from the display text
                    // chosen in the combo box.
                    Assert.Equal("MW_RF_EYE_U010_GZ", CardReaderConfig.GetCardReaderConfig().DeviceName);
                    // The saved reader returns the first line of the card file.
                    Assert.Equal("88005678", CardReaderManager.GetCardData());
                });
            }
            finally
            {
                // ExitCard is run through Run so the reader is closed on the same UI thread that
                // opened it.
                Run(() => CardReaderManager.ExitCard());
                Environment.SetEnvironmentVariable("MWCARD_FILE", null);
                System.IO.File.Delete(cardFile);
            }
        }

        /// <summary>
        /// The block box follows the chosen reader: it shows for one reader and is hidden when "无"
        /// is selected.
        /// </summary>
        [Fact]
        public void CardReaderSet_ReaderThatWritesABlock_ShowsTheBlockBox()
        {
            Run(() =>
            {
                using (var host = new Form { Size = new Size(1024, 768) })
                using (var dialogs = new Dialogs())
                {
                    var page = (MorePageUI)OpenMorePage(host);
                    // The start values are the opposite of what is expected, so if the handler
                    // never runs, both asserts fail.
                    bool forBlockReader = false, forNone = true;
                    dialogs.On<CardReaderSetForm>(f =>
                    {
                        var device = (InputTitleComboBox)f.Controls.Find("cbbDeviceName", true).Single();
                        var block = f.Controls.Find("cbbBlock", true).Single();
                        device.ComboBox.SelectedItem = "明华澳汉RF_U010_GZ";
                        // Visible is read right after the selection, so the box has to change
                        // during the selection itself.
                        forBlockReader = block.Visible;
                        device.ComboBox.SelectedItem = "无";
                        forNone = block.Visible;
                        // Nothing is saved: the form is cancelled after the two readings.
                        f.DialogResult = DialogResult.Cancel;
                    });
                    page.ExecuteOrdinaryMethod(nameof(ModelTypeEnum.CardReaderSet));
                    Assert.Empty(dialogs.Errors);
                    Assert.True(forBlockReader, "the block box shows for a reader that writes a block");
                    Assert.False(forNone, "no block box without a reader");
                }
            });
        }

        /// <summary>
        /// The password is changed through the form. The server must then accept only the new
        /// password, and the finally block sets back the seed password.
        /// </summary>
        [Fact]
        public void UpdatePassword_ChangedOnTheForm_IsTheServersSignInPasswordAfterwards()
        {
            Run(() =>
            {
                using (var host = new Form { Size = new Size(1024, 768) })
                using (var dialogs = new Dialogs())
                {
                    // The More page is opened to run the password job from it.
                    var page = (MorePageUI)OpenMorePage(host);
                    dialogs.On<UpdatePasswordForm>(f =>
                    {
                        ((InputTitleErrorTextBox)f.Controls.Find("txtOldPwd", true).Single()).Content = "admin123";
                        ((InputTitleErrorTextBox)f.Controls.Find("txtNewPwd", true).Single()).Content = "admin456";
                        ((InputTitleErrorTextBox)f.Controls.Find("txtRepPwd", true).Single()).Content = "admin456";
                        // OK submits the old, new and repeated passwords typed into the form.
                        Dialogs.Ok(f);
                    });
                    page.ExecuteOrdinaryMethod(nameof(ModelTypeEnum.UpdataPwd));
                    Assert.Empty(dialogs.Errors);
                    // The success message must start with its fixed text. The check does not
                    // depend on what follows it.
                    Assert.Contains(dialogs.Messages, m => m.StartsWith("密码修改成功"));
                }
                // The finally block restores the seed password even when an assert fails, because
                // later tests sign in with it.
                try
                {
                    // The form also updates the in-memory user's password, which later requests
                    // send.
                    Assert.Equal("admin456", CommonBasicData.UserInfo.InputPassword);
                    // A sign-in with the new password must return a response.
                    Assert.NotNull(SignIn("admin456"));
                    // .Result wraps a failed request in an AggregateException. ThrowsAny accepts
                    // any exception type, so the rejection of the old password still counts.
                    Assert.ThrowsAny<Exception>(() => SignIn("admin123"));
                }
                finally
                {
                    // The seed's password again, for the other jobs.
                    Assert.True(IocService.NetworkRequestAsync<IUserAPI, bool?>(NetworkRequestEnum.UpdateUserPassword, new UpdatePasswordRequest { OldPassword = "admin456", Password = "admin123" }).Result == true);
                    // The in-memory password is reset together with the server one, so the two
                    // stay in step.
                    CommonBasicData.UserInfo.InputPassword = "admin123";
                }
            });
        }

        /// <summary>
        /// The refused activation and the update check are driven through the set-up form, with the
        /// driver started from a saved config.
        /// </summary>
        [Fact]
        public void AIWeighSetup_ActivationIsRefusedByTheRecognitionService_AndItsUpdateIsTheServersAnswer()
        {
            Run(() =>
            {
                // The config is saved first, because InitAIDirve starts the driver that the config
                // describes. Both calls must succeed before the form opens.
                Assert.True(WeighPluginAIDrive.SetWeighPluginAIConfig(new WeighPluginAIConfigEntity { AIType = PluginAITypeEnum.Obnorio, VelnoliaChannel = false }));
                Assert.NotNull(WeighPluginAIDrive.InitAIDirve(false));
                // The finally block disposes the driver even if the form or an assert fails.
                try
                {
                    using (var host = new Form { Size = new Size(1024, 768) })
                    using (var dialogs = new Dialogs())
                    using (var form = new ObnorioWeighAISetForm { AIConfig = WeighPluginAIDrive.GetWeighPluginAIConfig() })
                    {
                        // The More page the form is opened from serves its plugin update (ShowTaskForm).
                        OpenMorePage(host);
                        // The outcomes are captured inside the handler and asserted after
                        // ShowDialog returns.
                        string license = null, activeButton = null;
                        var afterUpdate = false;
                        dialogs.On<ObnorioWeighAISetForm>(f =>
                        {
                            // Not activated: the licence box shows; a key is typed and 激活 pressed.
                            var txtLicense = (InputTitleErrorTextBox)f.Controls.Find("txtLicense", true).Single();
                            // Visibility is read before typing, as the state the form opened with.
                            license = txtLicense.Visible ? "shown" : "hidden";
                            txtLicense.Content = "ANY-KEY-1234";
                            // The activate button's handler is called directly. A refused key
                            // leaves the form open with an error message.
                            Dialogs.Call(f, "BtnActive_Click", null, EventArgs.Empty);
                            // The button text is read after the refusal. It still shows the spaced
                            // activate caption.
                            activeButton = ((CommonPanel)f.Controls.Find("btnActive", true).Single()).TextContent;
                            // 更新服务插件: the server's version check, then back on the form.
                            Dialogs.Call(f, "BtnDownOrUpdate_Click", null, EventArgs.Empty);
                            // Visible is still true after the update check, which shows the check
                            // returned to the form instead of closing it.
                            afterUpdate = f.Visible;
                            f.DialogResult = DialogResult.Cancel;
                        });
                        // The result is not checked here, since the handler always cancels.
                        form.ShowDialog();
                        Assert.Empty(dialogs.Errors);
                        Assert.Equal("shown", license);
                        // The refusal message only has to start with its fixed prefix.
                        Assert.Contains(dialogs.Messages, m => m.StartsWith("激活设备出错"));
                        Assert.Equal("激    活", activeButton);
                        // The whole message entry is matched exactly, including its trailing '|'.
                        Assert.Contains("服务插件已是最新版本，无需更新！|", dialogs.Messages);
                        Assert.True(afterUpdate);
                    }
                    // After the refused key, the driver still reports itself as not active.
                    Assert.False(WeighPluginAIDrive.AIDrive.IsActive());
                }
                finally
                {
                    // The driver is disposed so the next AI test can start a fresh one.
                    WeighPluginAIDrive.DisposeAIDirve();
                }
            });
        }

        /// <summary>
        /// The device's set-up page is opened through explorer, and a direct activation request on
        /// that page is refused.
        /// </summary>
        [Fact]
        public void AIWeighSetupYY5_OpensTheDevicesSetupPage_WhoseActivationIsRefused()
        {
            Run(() =>
            {
                // Windows' explorer opens the page the form hands it: here a script on PATH notes it.
                var bin = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "explorer-" + Guid.NewGuid().ToString("N"))).FullName;
                var opened = System.IO.Path.Combine(bin, "opened.txt");
                // The shell script writes its first argument to opened.txt, so the address the
                // form hands to explorer can be read back.
                System.IO.File.WriteAllText(System.IO.Path.Combine(bin, "explorer"), "#!/bin/sh\necho \"$1\" > '" + opened + "'\n");
                // chmod must finish before PATH is changed, or the script could be found while it
                // is not yet executable.
                System.Diagnostics.Process.Start("chmod", "+x " + System.IO.Path.Combine(bin, "explorer")).WaitForExit();
                // The old PATH is kept so the finally block can restore it.
                var path = Environment.GetEnvironmentVariable("PATH");
                // The script's folder is put first with ':' as separator, so it is found before
                // any other explorer.
                Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
                // The config is saved and the driver started, the same two steps as in the first
                // AI test.
                Assert.True(WeighPluginAIDrive.SetWeighPluginAIConfig(new WeighPluginAIConfigEntity { AIType = PluginAITypeEnum.Obnorio5 }));
                Assert.NotNull(WeighPluginAIDrive.InitAIDirve(false));
                try
                {
                    // Host is the driver's local service address. The page request, the expected
                    // explorer argument and the activation URL below all build on it.
                    var host = ((Obnorio5AIDirve)WeighPluginAIDrive.AIDrive).Host;
                    // UTF-8 decoding is set so the Chinese text of the page comes through intact
                    // for the Contains check.
                    using (var web = new WebClient { Encoding = System.Text.Encoding.UTF8 })
                    {
                        // As after the cashier page's start: the service is up and answers its page.
                        string page = null;
                        // The service is polled up to 100 times with a 200 ms sleep after each
                        // failed attempt, which is about 20 seconds of waiting inside Run's 30
                        // seconds.
                        for (int i = 0; i < 100 && page == null; i++)
                        {
                            // Only WebException is caught while the service starts up. Any other
                            // exception fails the test at once.
                            try { page = web.DownloadString(host); } catch (WebException) { System.Threading.Thread.Sleep(200); }
                        }
                        using (var dialogs = new Dialogs())
                        using (var form = new Obnorio5WeighAISetForm { AIConfig = WeighPluginAIDrive.GetWeighPluginAIConfig() })
                        {
                            // No handler is registered for this form, yet ShowDialog must return
                            // OK and leave no message.
                            Assert.Equal(DialogResult.OK, form.ShowDialog());
                            Assert.Empty(dialogs.Messages);
                        }
                        // explorer runs apart from the form: its note may come a little later.
                        for (int i = 0; i < 100 && !(System.IO.File.Exists(opened) && new System.IO.FileInfo(opened).Length > 0); i++) System.Threading.Thread.Sleep(100);
                        // The script saved the address with a trailing newline, so it is trimmed
                        // before being compared with Host.
                        Assert.Equal(host, System.IO.File.ReadAllText(opened).Trim());
                        // The page fetched earlier must contain the activate text.
                        Assert.Contains("激活", page);
                        // The activation code is posted as form data to /ActivateRequest, and the
                        // JSON answer is parsed into the service's reply type.
                        var refused = web.UploadString(host + "/ActivateRequest", "activation_code=ANY-KEY-1234").JsonToEntity<BaseObnorio5Dto>();
                        // A Code other than 0 means the activation was refused. The message must
                        // start with the failure text.
                        Assert.NotEqual(0, refused.Code);
                        Assert.StartsWith("激活失败", refused.Msg);
                    }
                    // The driver is still not active after the refused request.
                    Assert.False(WeighPluginAIDrive.AIDrive.IsActive());
                }
                finally
                {
                    // The driver is disposed first. Then PATH is restored, and the script folder
                    // is deleted with all its files.
                    WeighPluginAIDrive.DisposeAIDirve();
                    Environment.SetEnvironmentVariable("PATH", path);
                    System.IO.Directory.Delete(bin, true);
                }
            });
        }

        /// <summary>
        /// The same checks as the first AI test, for a plugin whose form also asks for an account
        /// number before activation.
        /// </summary>
        [Fact]
        public void AIWeighSetupSF_ActivationIsRefusedByThePlugin_AndItsUpdateIsTheServersAnswer()
        {
            Run(() =>
            {
                // The config is saved and the driver started before the form opens.
                Assert.True(WeighPluginAIDrive.SetWeighPluginAIConfig(new WeighPluginAIConfigEntity { AIType = PluginAITypeEnum.Shifang }));
                Assert.NotNull(WeighPluginAIDrive.InitAIDirve(false));
                try
                {
                    using (var host = new Form { Size = new Size(1024, 768) })
                    using (var dialogs = new Dialogs())
                    using (var form = new ShifangWeighAISetForm { AIConfig = WeighPluginAIDrive.GetWeighPluginAIConfig() })
                    {
                        // The More page the form is opened from serves its plugin update (ShowTaskForm).
                        OpenMorePage(host);
                        // The outcomes are captured inside the handler and asserted after
                        // ShowDialog returns.
                        string license = null, activeButton = null;
                        var afterUpdate = false;
                        dialogs.On<ShifangWeighAISetForm>(f =>
                        {
                            // Not activated: the account and licence boxes show; they are filled and 激活 pressed.
                            var txtLicense = (InputTitleErrorTextBox)f.Controls.Find("txtLicense", true).Single();
                            // Visibility is read before any field is filled in.
                            license = txtLicense.Visible ? "shown" : "hidden";
                            ((InputTitleErrorTextBox)f.Controls.Find("txtActiveNo", true).Single()).Content = "0001";
                            txtLicense.Content = "ANY-KEY-1234";
                            // The activate handler is called directly, after both the account box
                            // and the licence box have been filled.
                            Dialogs.Call(f, "BtnActive_Click", null, EventArgs.Empty);
                            activeButton = ((CommonPanel)f.Controls.Find("btnActive", true).Single()).TextContent;
                            // 更新服务插件: the server's version check, then back on the form.
                            Dialogs.Call(f, "BtnDownOrUpdate_Click", null, EventArgs.Empty);
                            // The form is still visible after the update check.
                            afterUpdate = f.Visible;
                            f.DialogResult = DialogResult.Cancel;
                        });
                        // The result is not checked, since the handler always cancels.
                        form.ShowDialog();
                        Assert.Empty(dialogs.Errors);
                        Assert.Equal("shown", license);
                        // The refusal message starts with two parts joined by '|': the activation
                        // error prefix and the plugin's own failure text.
                        Assert.Contains(dialogs.Messages, m => m.StartsWith("激活设备出错|激活失败"));
                        Assert.Equal("激    活", activeButton);
                        Assert.Contains("服务插件已是最新版本，无需更新！|", dialogs.Messages);
                        Assert.True(afterUpdate);
                    }
                    // The driver still reports itself as not active.
                    Assert.False(WeighPluginAIDrive.AIDrive.IsActive());
                }
                finally
                {
                    // The driver is disposed for the tests that follow.
                    WeighPluginAIDrive.DisposeAIDirve();
                }
            });
        }

        /// <summary>
        /// Opening the face collection form from the More page must start its camera view without
        /// errors or messages.
        /// </summary>
        [Fact]
        public void FaceCollect_OpensItsCameraView_TheFaceComponentFoundInstalled()
        {
            Run(() =>
            {
                using (var host = new Form { Size = new Size(1024, 768) })
                using (var dialogs = new Dialogs())
                using (var form = new ZalneVio.BusinessControls.FaceCollectForm())
                {
                    // 添加人脸 of the More page's device set-up: the page serves the face component's check
                    // (ShowTaskForm), which finds FaceCore there and downloads nothing.
                    OpenMorePage(host);
                    // The running state is read while the form is shown, because the view is
                    // disposed once the form closes.
                    var running = false;
                    dialogs.On<ZalneVio.BusinessControls.FaceCollectForm>(f =>
                    {
                        // IsRunning reports whether the video source was started when the form
                        // opened.
                        running = ((AForge.Controls.VideoSourcePlayer)f.Controls.Find("videoSourceControl", true).Single()).IsRunning;
                        f.DialogResult = DialogResult.Cancel;
                    });
                    form.ShowDialog();
                    Assert.Empty(dialogs.Errors);
                    // No message means no download prompt or failure came up while the face
                    // component was checked.
                    Assert.Empty(dialogs.Messages);
                    Assert.True(running);
                }
            });
        }

        /// <summary>
        /// A slow network log is inserted, found through the elapsed-time filter, and its detail
        /// form shows the path, the query and the time.
        /// </summary>
        [Fact]
        public void RequestStatistics_ListTheDaysRequestLogs_AndShowOnesDetail()
        {
            Run(() =>
            {
                // A network request's debug log, as MainWindow's log queue keeps it.
                var content = "/api/services/app/Test/Slow-" + Guid.NewGuid().ToString("N");
                // The log's content carries a query string. The detail form shows the part before
                // '?' in one panel and "id=7" in another.
                IocService.DebugLogBll.Insert(new DebugLogEntity
                {
                    LogType = DebugLogTypeEnum.Network,
                    Content = content + "?id=7",
                    ElapsedTime = 4321,
                    IsRequestCompleted = true
                });
                // A host form for the More page.
                using (var host = new Form { Size = new Size(1024, 768) })
                using (var dialogs = new Dialogs())
                {
                    var page = (MorePageUI)OpenMorePage(host);
                    page.ExecuteOrdinaryMethod(nameof(ModelTypeEnum.TimeConsumingStatistics));
                    // The statistics job embeds a user control, just as the transmit job does.
                    var statistics = Assert.IsType<TimeConsumingStatisticsUserControl>(page._currentBusinessControl);
                    // Pending messages are processed so the control finishes loading before the
                    // filter is set.
                    Application.DoEvents();
                    // Network logs of at least 4000 ms: the slow request only.
                    statistics.MinElapsedTime = 4000;
                    // The query is run again with the 4000 ms minimum. The 4321 ms log passes, and
                    // the single-row check assumes no other network log of the day is that slow.
                    statistics.QueryLogs();
                    var grid = (DataGridView)statistics.Controls.Find("dataGrid", true).Single();
                    // Assert.Single fails if the query returns no row or more than one.
                    var row = Assert.Single(grid.Rows.Cast<DataGridViewRow>());
                    // Cell 2 holds the elapsed time as a long, not as text.
                    Assert.Equal(4321L, row.Cells[2].Value);

                    // The detail texts are captured inside the handler.
                    string shown = null, query = null, elapsed = null;
                    dialogs.On<ZalneVio.MorePlugin.Forms.DebugLogInfoForm>(f =>
                    {
                        shown = ((CommonPanel)f.Controls.Find("lblContent", true).Single()).TextContent;
                        query = ((CommonPanel)f.Controls.Find("lblOtherContent", true).Single()).TextContent;
                        elapsed = ((CommonPanel)f.Controls.Find("lblElapsedTime", true).Single()).TextContent;
                        f.DialogResult = DialogResult.Cancel;
                    });
                    // OnCellDoubleClick is protected on DataGridView, so it is raised by name to
                    // open the detail form for the row.
                    Dialogs.Call(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, row.Index));
                    Assert.Empty(dialogs.Errors);
                    Assert.Equal(content, shown);
                    Assert.Equal("id=7", query);
                    // The elapsed time is shown as the number followed by the millisecond unit.
                    Assert.Equal("4321毫秒", elapsed);
                    // The statistics control is closed before the host is disposed.
                    statistics.ExitBusiness();
                }
            });
        }

        /// <summary>
        /// The ticked logs are uploaded as a zip. The day's log files must stay unchanged, and the
        /// zip must hold the day's folder with the written line.
        /// </summary>
        [Fact]
        public void UpdateLoadLog_UploadsTheTickedLogsZip_AndLeavesTheDaysLogsAsTheyWere()
        {
            Run(() =>
            {
                // A line in the day's logs, as the program writes them.
                var line = "日志上传-" + Guid.NewGuid().ToString("N");
                // A unique line is written, so it can be found later inside the uploaded zip.
                LogLibrary.DebugLoggerWrite(line);
                // The day's log folder is the folder of today's debug log file.
                var day = Path.GetDirectoryName(LogLibrary.GetLogFilePath("Debug", DateTime.Now));
                // Every file in the folder is snapshotted as path and content, to check afterwards
                // that the upload changed nothing already written.
                var before = Directory.GetFiles(day).ToDictionary(f => f, File.ReadAllText);
                using (var host = new Form { Size = new Size(1024, 768) })
                using (var dialogs = new Dialogs())
                {
                    // The More page is opened to run the log upload job.
                    var page = (MorePageUI)OpenMorePage(host);
                    // The debug log and the newest log folders start ticked: OK.
                    dialogs.On<SelectLogFileListForm>(Dialogs.Ok);
                    page.ExecuteOrdinaryMethod(nameof(ModelTypeEnum.UpdateLoadLog));
                    Assert.Empty(dialogs.Errors);
                    // The recorded messages are joined into the failure text, so a failed upload
                    // shows what was said.
                    Assert.True(dialogs.Messages.Any(m => m.StartsWith("日志上传完成")), string.Join(";", dialogs.Messages));
                }
                // The day's logs are as they were (lines written since come after them).
                foreach (var log in before) Assert.StartsWith(log.Value, File.ReadAllText(log.Key));
                // The file server keeps the zip, which holds the day's log folder.
                var uploads = Newtonsoft.Json.Linq.JArray.Parse(new WebClient().DownloadString(Environment.GetEnvironmentVariable(ServerHostSetting.VariableName) + "/__test/uploads"));
                // A fresh temporary folder to unpack the zip into.
                var unzipped = Path.Combine(Path.GetTempPath(), "logs-" + Guid.NewGuid().ToString("N"));
                // The newest upload is the one this test just made. DecompressionZip must report
                // that it extracted at least one entry.
                Assert.True(ExtensionLibrary.DecompressionZip((string)uploads.Last["Path"], unzipped) > 0);
                // Inside the zip, the day's folder keeps its own name and holds Debug.log with the
                // unique line.
                Assert.Contains(line, File.ReadAllText(Path.Combine(unzipped, Path.GetFileName(day), "Debug.log")));
                // The unpacked folder is removed with all its contents.
                Directory.Delete(unzipped, true);
            });
        }

        /// <summary>
        /// The seed coupon is found by its number and redeemed. The server must then neither find
        /// it nor accept a second use.
        /// </summary>
        [Fact]
        public void ConsumeCoupon_FoundByItsNumber_IsUsedOnTheServer_AndNotFoundAgain()
        {
            Run(() =>
            {
                using (var host = new Form { Size = new Size(1024, 768) })
                using (var dialogs = new Dialogs())
                {
                    // The More page is opened to run the coupon job.
                    var page = (MorePageUI)OpenMorePage(host);
                    // The coupon's name is captured from the form before it closes.
                    string name = null;
                    dialogs.On<ConsumeCouponForm>(f =>
                    {
                        // The seed's issued coupon (no member) searched by its number, then 核销.
                        ((InputSearchEnterTextBox)f.Controls.Find("txtSearch", true).Single()).TextBoxText = "YHQ90000001";
                        // The search handler is called directly, after its text was set through
                        // TextBoxText.
                        Dialogs.Call(f, "SearchButton_Click", null, EventArgs.Empty);
                        name = ((CommonPanel)f.Controls.Find("lblName", true).Single()).TextContent;
                        // OK redeems the coupon found. The result is then set to Cancel so
                        // ShowDialog returns.
                        Dialogs.Ok(f);
                        f.DialogResult = DialogResult.Cancel;
                    });
                    page.ExecuteOrdinaryMethod(nameof(ModelTypeEnum.ConsumeCoupon));
                    Assert.Empty(dialogs.Errors);
                    // The messages are given as the failure text, so a failed search shows why the
                    // name stayed empty.
                    Assert.True(name == "5元代金券", string.Join(";", dialogs.Messages));
                    Assert.Contains(dialogs.Messages, m => m.StartsWith("核销优惠券成功"));
                }
                // Used: the server finds it no more, and a second use is refused.
                Assert.Null(IocService.NetworkRequestAsync<ICouponAPI, CouponMasterEntity>(NetworkRequestEnum.GetCouponMaster, "YHQ90000001").Result);
                // A second use of the same number is refused with false.
                Assert.False(IocService.NetworkRequestAsync<ICouponAPI, bool>(NetworkRequestEnum.UseCoupon, "YHQ90000001").Result);
            });
        }

        /// <summary>
        /// Each row is a list of bills separated by ';'. Each bill is written as "type amount
        /// payment way", followed by the expected collected, refund, quick and cash totals and the
        /// per-way lines.
        /// </summary>
        [Theory]
        // Sales paid in one payment way add into one line, counted per bill.
        [InlineData("Sell 20 现金;Sell 30 现金", 50, 0, 0, 50, "现金 50.00 2")]
        // A refund adds nothing to the takings: its amount is the refund total, taken off the cash.
        [InlineData("Sell 20 现金;Return -5 现金", 20, 5, 0, 15, "现金 15.00 2")]
        [InlineData("Sell 20 现金;AllReturn -20 聚合支付", 20, 20, 0, 0, "现金 20.00 1;聚合支付 -20.00 1")]
        // A fast-cash sale counts only as quick cash, which the cash total adds.
        [InlineData("Fast 15 现金;Sell 10 聚合支付", 10, 0, 15, 25, "现金 15.00 1;聚合支付 10.00 1")]
        public void ShiftTotals_OfAShiftsBills_FollowTheShiftRules(string bills, double final, double refund, double quick, double cash, string payments)
        {
            // Each row uses its own shift, so bills from other tests or rows never mix into the
            // totals.
            Run(() =>
            {
                // A shift of its own: the bills as the cashier saves them, read as the change shift form reads them.
                var shiftKey = Guid.NewGuid().ToString("N");
                // "Sell 20 现金" splits into the type, the amount and the payment way name.
                foreach (var bill in bills.Split(';').Select(b => b.Split(' ')))
                {
                    // "Fast" is not a bill type. It becomes a Sell with the fast-cash flag, and
                    // every other word must name a BillTypeEnum member.
                    var type = bill[0] == "Fast" ? BillTypeEnum.Sell : (BillTypeEnum)Enum.Parse(typeof(BillTypeEnum), bill[0]);
                    // decimal.Parse reads the amount, including a leading minus, so return rows
                    // keep their sign.
                    var amount = decimal.Parse(bill[1]);
                    // Original and final are the same and there is no discount, so only the final
                    // amount drives these totals.
                    SaveBill(shiftKey, type, amount, 0m, amount, bill[2], bill[0] == "Fast");
                }
                // The totals come from the same query the change shift form uses, read for this
                // shift's key.
                var totals = IocService.DBOperaion<IUserInfoBLL, ChangeShiftBillEntity>(DatabaseOperationEnum.GetChangeShiftBill, shiftKey);
                // The expected values are doubles because attribute arguments cannot be decimal.
                // They are cast back for an exact comparison.
                Assert.Equal((decimal)final, totals.FinalTotal);
                Assert.Equal((decimal)refund, totals.RefundTotal);
                Assert.Equal((decimal)quick, totals.QuickCashTotal);
                Assert.Equal((decimal)cash, totals.CashPayTotal);
                // Ordinal order puts 现金 (U+73B0) before 聚合支付 (U+805A) whatever the culture. Worked
                // example for row three: "现金 20.00 1;聚合支付 -20.00 1".
                Assert.Equal(payments, string.Join(";", totals.ShiftPaymentWays.OrderBy(p => p.PaymentWayName, StringComparer.Ordinal)
                    .Select(p => p.PaymentWayName + " " + p.Amount.ToString("0.00") + " " + p.OrderCount)));
            });
        }

        /// <summary>
        /// Each row fills one cashier-tab box with a value out of range and gives the start of the
        /// warning expected.
        /// </summary>
        [Theory]
        [InlineData("txtLimitReadWeight", "0", "称重重量限制必须大于0")]
        [InlineData("txtSecondaryShowWidth", "50", "副屏人脸显示尺寸宽高最小为100*100")]
        [InlineData("txtSecondaryShowHeight", "901", "副屏人脸显示尺寸宽高最大为900*900")]
        public void CashierSettings_OutOfRangeValue_IsRefusedAndTheDialogStaysOpen(string box, string value, string message)
        {
            Run(() =>
            {
                // The stored QuickMode value, to check at the end that the refused save left it
                // unchanged.
                var quickMode = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickMode").IsSelected;
                using (var dialogs = new Dialogs())
                using (var form = new SystemConfigForm1())
                {
                    // Whether the form stayed open after OK, captured inside the handler.
                    bool stillOpen = false;
                    dialogs.On<SystemConfigForm1>(f =>
                    {
                        // The cashier tab is opened by its caption, as in the earlier settings
                        // test.
                        var categories = f.Controls.Find("panelCategory", true).Single();
                        Dialogs.Call(categories, "P_Click", categories.Controls.OfType<CommonPanel>().Single(c => c.TextContent == "更多设置"), EventArgs.Empty);
                        var cashier = f.Controls.Find("Cashier", true).Single();
                        ((MultiCheckButton)cashier.Controls.Find("chkQuickMode", true).Single()).IsChecked = !quickMode;
                        ((TextBoxEx)cashier.Controls.Find(box, true).Single()).TextBoxText = value;
                        // OK is pressed with one value out of range and QuickMode flipped.
                        Dialogs.Ok(f);
                        // A DialogResult still None after OK means validation kept the form open.
                        stillOpen = f.DialogResult == DialogResult.None;
                        // The form is then cancelled so ShowDialog returns.
                        f.DialogResult = DialogResult.Cancel;
                    });
                    form.ShowDialog();
                    Assert.Empty(dialogs.Errors);
                    Assert.True(stillOpen);
                    // Only the start of the warning is matched.
                    Assert.Contains(dialogs.Messages, m => m.StartsWith(message));
                }
                // Nothing of the refused save reached the local database.
                CommonLocationConfigs.LocationConfigs = null;
                // The configs are reloaded from the local database. The old QuickMode value shows
                // the flipped checkbox was never saved.
                BaseDataHandle.LocationConfigDataHandle();
                // The QuickMode value must equal the one read before the dialog opened.
                Assert.Equal(quickMode, CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickMode").IsSelected);
            });
        }

        /// <summary>
        /// Runs the job on the UI thread, within thirty seconds.
        /// </summary>
        private void Run(Action job)
        {
            // The job is handed to the fixture's UI runner with a limit of 30 seconds.
            _start.Ui.Run(job, 30);
        }

        /// <summary>
        /// LoginForm's online sign-in request with a password.
        /// </summary>
        private static AuthenticateResponse SignIn(string password)
        {
            // The request is made with the current binding and user and blocks on .Result. A
            // refused sign-in surfaces as an exception, which the password test relies on.
            return IocService.NetworkRequestAsync<ISystemAPI, AuthenticateResponse>(NetworkRequestEnum.Authenticate, new AuthenticateRequest
            {
                TenantId = CommonBasicData.PosBindInfo.TenantId,
                ClientPosBindId = CommonBasicData.PosBindInfo.Id,
                UserName = CommonBasicData.UserInfo.UserName,
                Password = password
            }).Result;
        }

        /// <summary>
        /// A completed bill of the shift saved to the local database (IBillBLL.InsertBill, as the
        /// cashier's settlement saves it), paid in one payment way.
        /// </summary>
        private static void SaveBill(string shiftKey, BillTypeEnum type, decimal original, decimal discount, decimal final, string paymentWay, bool fastCash = false)
        {
            // First throws if no payment way has that name, which fails the test before anything
            // is saved.
            var way = CommonBasicData.PaymentWays.First(p => p.Name == paymentWay);
            // The bill is saved as completed in the given shift, stamped with the program's
            // current date and the signed-in user.
            var bill = new BillMasterEntity
            {
                BillType = (int)type,
                BillState = BillStateEnum.Completed,
                ClientPosBindId = CommonBasicData.PosBindInfo.Id,
                ClientShiftKey = shiftKey,
                CreationTime = CommonBasicData.AppDateTime,
                CreatorUserId = CommonBasicData.UserInfo.Id,
                CreatorUserName = CommonBasicData.UserInfo.Name,
                OriginalTotal = original,
                DiscountTotal = discount,
                FinalTotal = final,
                IsFastCash = fastCash
            };
            // Exactly one pay detail covers the whole final amount, so a return bill carries a
            // negative payment amount.
            bill.ClientBillPayDetailList.Add(new BillPayDetailEntity { PaymentWayId = way.Id, PaymentWayName = way.Name, PaymentWayCode = way.Code, Amount = final });
            // The insert must report success, so a failed insert fails the test before any totals
            // are read.
            Assert.True(IocService.DBOperaion<IBillBLL, bool>(DatabaseOperationEnum.InsertBill, bill, CommonBasicData.PosBindInfo));
        }

        /// <summary>
        /// The More page hosted as MainWindow hosts a plugin page, switched to (typed as Control:
        /// the test runner reads these signatures before the plugin folder is known).
        /// </summary>
        private static Control OpenMorePage(Form host)
        {
            // The page fills the host, so it is laid out at the host's size.
            var page = new MorePageUI { Dock = DockStyle.Fill };
            host.Controls.Add(page);
            // The host is shown before the switch, so the page has a window handle when
            // SwitchPluginHandle runs.
            host.Show();
            page.SwitchPluginHandle();
            // Messages queued by the switch are processed before the page is handed back.
            Application.DoEvents();
            return page;
        }

        /// <summary>
        /// Runs the UI thread's messages until the condition holds (at most ten seconds).
        /// </summary>
        private static bool Pump(Func<bool> done)
        {
            // The deadline is ten seconds from now, measured with the wall clock.
            var until = DateTime.Now.AddSeconds(10);
            // Each pass processes pending UI messages and then sleeps 20 ms, so the wait does not
            // spin the CPU.
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // done() is checked once more after the loop, so a condition that became true right at
            // the deadline still counts.
            return done();
        }

        private static int FreePort()
        {
            // Port 0 makes the system pick a free loopback port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The chosen port is read from the started listener's endpoint. The listener is then
            // stopped, so the port is released for the scale to use.
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}

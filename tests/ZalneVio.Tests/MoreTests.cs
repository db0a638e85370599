using System;
using System.Drawing;
using System.Linq;
using System.Net;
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
        private readonly MoreStart _start;

        public MoreTests(MoreStart start)
        {
            _start = start;
        }

        [Fact]
        public void TransmitSet_SendsTheWeighedProductsPlu_ToTheLoopbackLabelScale()
        {
            _start.Ui.Run(() =>
            {
            using (var scale = new LabelScaleServer(0, FreePort(), null))
            using (var host = new Form { Size = new Size(1024, 768) })
            {
                scale.Start();
                // The store's scale barcode: weight code, which this scale model prints.
                CommonBasicData.ServerConfig.TransmitBarType = BarCodeTypeEnum.Weight;
                Assert.True(IocService.DBOperaion<ITransmitBLL, bool>(DatabaseOperationEnum.InsertDeviceConfig, new TransmitConfigEntity
                {
                    DeviceType = TransmitTypeEnum.BLS_6_15,
                    DeviceIP = "127.0.0.1",
                    DevicePort = scale.HttpPort.ToString(),
                    IsTransmit = true
                }));

                var page = (MorePageUI)OpenMorePage(host);
                page.ExecuteOrdinaryMethod(nameof(ModelTypeEnum.TransmitSet));
                var transmit = Assert.IsType<TransmitSetUserControl>(page._currentBusinessControl);
                // The first category (all goods) opens by itself: its weighed products are listed.
                var grid = (DataGridView)transmit.Controls.Find("dataGrid", true).Single();
                Assert.True(Pump(() => grid.RowCount > 0), "transmit products listed");
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "红富士苹果");

                using (var dialogs = new Dialogs())
                {
                    // Its scale code: the seed's bar code is no 5-digit code, so the user types one
                    // into the balance code cell.
                    dialogs.On<TransmitInputPLUForm>(f =>
                    {
                        f.Controls.Find("txtInput", true).Single().Text = "30001";
                        Dialogs.Ok(f);
                    });
                    grid.CurrentCell = row.Cells[2];
                    Dialogs.Call(grid, "OnCellClick", new DataGridViewCellEventArgs(2, row.Index));
                    Assert.Equal("30001", row.Cells[2].Value);

                    // F4 is the page's transmit key; the question before sending is answered yes.
                    Assert.True(page.KeysValueHandled(new KeyEventArgs(Keys.F4)));
                    Assert.Contains(dialogs.Messages, m => m.Contains("传秤完成"));
                }

                // The label scale got the product with the PLU given when it was listed (the last four
                // digits of its bar code), the typed code, weighed unit, weight bar code type, price.
                var record = Assert.Single(scale.Records.Where(r => r.Contains("红富士苹果")));
                var fields = record.Split(',');
                Assert.Equal("0052", fields[0]);
                Assert.Equal("kg", fields[2]);
                Assert.Equal("030001", fields[6]);
                Assert.Equal("02", fields[13]);
                var product = IocService.DBOperaion<ITransmitBLL, System.Collections.Generic.List<TransmitShowEntity>>(DatabaseOperationEnum.GetTransmitShowDatas, string.Empty, 0L, true, 0, int.MaxValue)
                    .Single(p => p.ProductName == "红富士苹果");
                Assert.Equal(product.Price.ToString("0.##"), fields[9]);
                page._currentBusinessControl?.ExitBusiness();
            }
            });
        }

        [Fact]
        public void SystemSettings_ChangedOnTheCashierTab_AreSavedAndReadBackAtTheNextStart()
        {
            _start.Ui.Run(() =>
            {
                var quickMode = !CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickMode").IsSelected;
                using (var host = new Form { Size = new Size(1024, 768) })
                using (var dialogs = new Dialogs())
                {
                    var page = (MorePageUI)OpenMorePage(host);
                    dialogs.On<SystemConfigForm1>(f =>
                    {
                        // The 更多设置 tab: quick cashier mode switched, the weighing limit typed.
                        var categories = f.Controls.Find("panelCategory", true).Single();
                        var cashierTab = categories.Controls.OfType<CommonPanel>().Single(c => c.TextContent == "更多设置");
                        Dialogs.Call(categories, "P_Click", cashierTab, EventArgs.Empty);
                        var cashier = f.Controls.Find("Cashier", true).Single();
                        Pump(() => cashier.Controls.Find("txtLimitReadWeight", true).Single().Text.Length > 0);
                        ((MultiCheckButton)cashier.Controls.Find("chkQuickMode", true).Single()).IsChecked = quickMode;
                        cashier.Controls.Find("txtLimitReadWeight", true).Single().Text = "25.5";
                        Dialogs.Ok(f);
                    });
                    page.ExecuteOrdinaryMethod(nameof(ModelTypeEnum.SystemConfigSet));
                    Assert.Empty(dialogs.Messages);
                }

                // The next start reads the settings file and the local database's location configs
                // (Program.Main, MainWindow.Loading); the cashier page reads QuickMode from there.
                var config = GlobalField.AppConfigFilePath.GetConfig<AppConfigEntity>();
                Assert.Equal(25.5m, config.LimitReadWeightNumber);
                var before = CommonLocationConfigs.LocationConfigs;
                CommonLocationConfigs.LocationConfigs = null;
                BaseDataHandle.LocationConfigDataHandle();
                Assert.NotSame(before, CommonLocationConfigs.LocationConfigs);
                Assert.Equal(quickMode, CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickMode").IsSelected);
            });
        }

        [Fact]
        public void ChangeShift_ShowsTheTotalsOfTheShiftsBills_PrintsAndUploadsTheShift()
        {
            _start.Ui.Run(() =>
            {
                // Today's bills of the open shift, saved as the cashier saves them: two sales (cash
                // 20 after a 2.00 discount, aggregate pay 30) and a cash refund of 10.
                var shiftKey = CommonBasicData.ShiftData.ShiftKey;
                SaveBill(shiftKey, BillTypeEnum.Sell, 22m, 2m, 20m, "现金");
                SaveBill(shiftKey, BillTypeEnum.Sell, 30m, 0m, 30m, "聚合支付");
                SaveBill(shiftKey, BillTypeEnum.Return, -10m, 0m, -10m, "现金");

                using (var dialogs = new Dialogs())
                using (var form = new ChangeShiftForm())
                {
                    string cash = null, final = null, original = null, refund = null, discount = null;
                    var payments = new System.Collections.Generic.Dictionary<string, string>();
                    dialogs.On<ChangeShiftForm>(f =>
                    {
                        cash = f.Controls.Find("txtCashPayTotal", true).Single().Text;
                        final = ((CommonPanel)f.Controls.Find("cirFinalTotal", true).Single()).TextContent;
                        original = f.Controls.Find("lblOriginalTotal", true).Single().Text;
                        refund = f.Controls.Find("lblRefundTotal", true).Single().Text;
                        discount = f.Controls.Find("lblDiscountTotal", true).Single().Text;
                        foreach (DataGridViewRow r in ((DataGridView)f.Controls.Find("gridPaymentWays", true).Single()).Rows)
                        {
                            payments[(string)r.Cells[0].Value] = (string)r.Cells[1].Value;
                        }
                        Dialogs.Ok(f);
                    });
                    Assert.Equal(DialogResult.OK, form.ShowDialog());

                    Assert.Equal("40.00", cash);
                    Assert.Equal("实收金额  50.00", final);
                    Assert.Equal("52.00", original);
                    Assert.Equal("10.00", refund);
                    Assert.Equal("2.00", discount);
                    Assert.Equal("10.00", payments["现金"]);
                    Assert.Equal("30.00", payments["聚合支付"]);
                }

                // Printed, closed in the local database and uploaded to the server.
                Assert.True(_start.Printed("CashPayTotal: 40.00"), "shift receipt printed");
                var shift = IocService.DBOperaion<IUserInfoBLL, ClientShiftEntity>(DatabaseOperationEnum.GetShiftDataByShiftKey, shiftKey);
                Assert.True(shift.IsChangeShift);
                Assert.True(shift.IsUpload);
                Assert.Equal(40m, shift.ActuallyAmount);
                var uploaded = IocService.NetworkRequestAsync<IUserAPI, System.Collections.Generic.List<UserChangeShiftTimesResponse>>(NetworkRequestEnum.GetShiftList).Result;
                Assert.Contains(uploaded, t => t.ShiftKey == shiftKey);

                // The next sign-in opens a new shift.
                CommonBasicData.ShiftData = IocService.DBOperaion<IUserInfoBLL, ClientShiftEntity>(DatabaseOperationEnum.GetShiftData, CommonBasicData.PosBindInfo, CommonBasicData.UserInfo);
                Assert.NotEqual(shiftKey, CommonBasicData.ShiftData.ShiftKey);
            });
        }

        /// <summary>
        /// A completed bill of the shift saved to the local database (IBillBLL.InsertBill, as the
        /// cashier's settlement saves it), paid in one payment way.
        /// </summary>
        private static void SaveBill(string shiftKey, BillTypeEnum type, decimal original, decimal discount, decimal final, string paymentWay)
        {
            var way = CommonBasicData.PaymentWays.First(p => p.Name == paymentWay);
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
                FinalTotal = final
            };
            bill.ClientBillPayDetailList.Add(new BillPayDetailEntity { PaymentWayId = way.Id, PaymentWayName = way.Name, PaymentWayCode = way.Code, Amount = final });
            Assert.True(IocService.DBOperaion<IBillBLL, bool>(DatabaseOperationEnum.InsertBill, bill, CommonBasicData.PosBindInfo));
        }

        /// <summary>
        /// The More page hosted as MainWindow hosts a plugin page, switched to (typed as Control:
        /// the test runner reads these signatures before the plugin folder is known).
        /// </summary>
        private static Control OpenMorePage(Form host)
        {
            var page = new MorePageUI { Dock = DockStyle.Fill };
            host.Controls.Add(page);
            host.Show();
            page.SwitchPluginHandle();
            Application.DoEvents();
            return page;
        }

        /// <summary>
        /// Runs the UI thread's messages until the condition holds (at most ten seconds).
        /// </summary>
        private static bool Pump(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return done();
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}

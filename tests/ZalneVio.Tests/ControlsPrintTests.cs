/*
 * Tests the till's base controls and its bill printing, sharing one StandIns fixture built once
 * for the class. The fixture points BILLPRINTER_OUTPUT at a temporary file, starts the program
 * services, builds the location configs on a UI thread, binds and signs in at the server fixture,
 * and fills the static CommonBasicData that the controls and prints read. Control tests run their
 * forms through that UI thread, show dialogs with Screens.ShowAndDo and press keys with
 * Screens.Click. Print tests build a bill, print it, then read back from the printer file the job
 * holding a unique text through Printed. Static settings that a test changes are put back in a
 * finally block, since every test in the class shares them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Resources;
using ZalneVio.Services;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The base controls of 013 under Xvfb (a ContentForm number dialog typed into from its keyboard,
    /// the CommonPanel paging list of quick remarks) and the prints of 023 through the printer
    /// stand-in: a settled bill through PrintManager, and PrintGuard's limit on an ERP document.
    /// </summary>
    public class ControlsPrintTests : IClassFixture<ControlsPrintTests.StandIns>
    {
        /// <summary>
        /// The one fixture instance xUnit builds for this class; whatever it sets in the static
        /// data is seen by every test here.
        /// </summary>
        private readonly StandIns _till;

        /// <summary>
        /// xUnit passes in the shared fixture because the class implements IClassFixture of
        /// StandIns.
        /// </summary>
        public ControlsPrintTests(StandIns till)
        {
            _till = till;
        }

        [Fact]
        public void NumberDialog_KeyboardTypesDigitsAndOnePoint_WithTwoDecimals_AndOkReturnsTheNumber()
        {
            // The form is created, shown and disposed inside Ui.Run, the same object on which the
            // fixture set the theme and recorded MainThreadId.
            _till.Ui.Run(() =>
            {
                using (var form = new InputMaxLimitDecimalForm { MaxDecimal = 1000m, Result = 0m })
                {
                    // Filled inside the steps, which run while the dialog is open, and asserted
                    // only after ShowDialog returns so a failing check cannot leave the modal loop
                    // hanging.
                    string typed = null;
                    int colours = 0;
                    // Keys 1, 2, point, 5 give "12.5"; the next point is dropped, 3 makes "12.53",
                    // and 4 would be a third decimal and is dropped.
                    var result = Screens.ShowAndDo(form, () =>
                    {
                        // Sampled before any key is pressed; more than two colours means the form
                        // painted more than a plain background.
                        colours = Screens.Colours(form);
                        // The second point and a third decimal are refused.
                        foreach (var key in new[] { "1", "2", ".", "5", ".", "3", "4" })
                        {
                            Screens.Click(Key(form, key));
                        }
                        // Read before the 确定 key so the text is what the keyboard typed, not what
                        // the dialog does on closing.
                        typed = StartupTests.Field<TextBoxEx>(form, "txtInput").Text;
                        // This key closes the dialog with OK, so ShowAndDo finds it hidden and
                        // does not close it a second time.
                        Screens.Click(Key(form, "确定"));
                    });

                    Assert.True(colours > 2, "the dialog draws");
                    Assert.Equal("12.53", typed);
                    Assert.Equal(DialogResult.OK, result);
                    Assert.Equal(12.53m, form.Result);
                }
            });
        }

        [Fact]
        public void NumberDialog_NumberAboveTheLimit_IsRefusedWithItsTipAndStaysOpen()
        {
            _till.Ui.Run(() =>
            {
                // Result starts at 5 so the test can show that a refused entry leaves the starting
                // value in place.
                using (var form = new InputMaxLimitDecimalForm { MaxDecimal = 10m, Result = 5m })
                {
                    string tip = null;
                    var stayed = false;
                    var result = Screens.ShowAndDo(form, () =>
                    {
                        Screens.Click(Key(form, "1"));
                        Screens.Click(Key(form, "2"));
                        // Twelve is above the MaxDecimal of 10, so this OK is refused.
                        Screens.Click(Key(form, "确定"));
                        // Checked straight after the refused OK: the form still visible with
                        // DialogResult None means it did not close.
                        stayed = form.Visible && form.DialogResult == DialogResult.None;
                        tip = StartupTests.Field<Label>(form, "lblTip").Text;
                        // The cancel panel closes the dialog; the result is Cancel and Result
                        // keeps its starting 5.
                        Screens.Click(StartupTests.Field<CommonPanel>(form, "btnCancel"));
                    });

                    Assert.True(stayed);
                    Assert.Equal("输入的数字超过最大可输入数字，请修改", tip);
                    Assert.Equal(DialogResult.Cancel, result);
                    Assert.Equal(5m, form.Result);
                }
            });
        }

        [Fact]
        public void NumberDialog_FirstKeyOverPartOfTheShownValue_ReplacesTheValue()
        {
            _till.Ui.Run(() =>
            {
                using (var form = new InputMaxLimitDecimalForm { MaxDecimal = 1000m, Result = 25.5m })
                {
                    var result = Screens.ShowAndDo(form, () =>
                    {
                        // "5." of "25.5" selected, then 7 on the keyboard.
                        StartupTests.Field<TextBoxEx>(form, "txtInput").Select(1, 2);
                        // If only the selection were replaced, "25.5" would become "275"; the test
                        // expects the whole value replaced, giving 7.
                        Screens.Click(Key(form, "7"));
                        Screens.Click(Key(form, "确定"));
                    });

                    Assert.Equal(DialogResult.OK, result);
                    Assert.Equal(7m, form.Result);
                }
            });
        }

        [Fact]
        public void AssistantDialog_OpenedWithTheLastChoice_AndConfirmedOnItsRow_ReturnsIt()
        {
            _till.Ui.Run(() =>
            {
                // 收银员 chosen as 导购员, then the next dialog opened with that choice, as the callers do.
                UserInfoEntity chosen = null;
                // Two runs: the first opens with no choice, the second opens with the first run's
                // SelectUser.
                for (var run = 0; run < 2; run++)
                {
                    using (var form = new AssistantForm { SelectUser = chosen })
                    {
                        // Called with 3 before the form is shown.
                        form.SetFormAttribute(3);
                        Screens.ShowAndDo(form, () =>
                        {
                            var grid = StartupTests.Field<DataGridViewEx>(form, "dataGrid");
                            // The row is found by the text in cell 2 and made current through its
                            // cell 1; Single throws unless exactly one row holds that text.
                            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[2].Value == "收银员").Cells[1];
                            // The OK handler is invoked directly through StartupTests.Call rather
                            // than by a click.
                            StartupTests.Call(form, "BtnOk_Click", null, EventArgs.Empty);
                        });
                        // Read inside the using block, before the form is disposed, and handed to
                        // the next run.
                        chosen = form.SelectUser;
                    }
                }

                Assert.Equal("收银员", chosen?.Name);
            });
        }

        [Fact]
        public void RemarkPagingList_Of25Remarks_ShowsElevenAPage_AndStopsAtTheFirstAndLastPage()
        {
            _till.Ui.Run(() =>
            {
                using (var host = new Form { ClientSize = new Size(600, 300) })
                {
                    // 4 columns of 115+10 px and 3 rows of 40+10 px: 12 places, one for the page button.
                    var list = new RemarkDataPagingControl { Size = new Size(500, 150) };
                    host.Controls.Add(list);
                    host.Show();
                    // 25 remarks at 11 a page make 3 pages: 1 to 11, 12 to 22, and 23 to 25.
                    list.SetDatas(Enumerable.Range(1, 25).Select(i => new QuickRemarkEntity { Id = i, RemarkContent = "备注" + i }).ToList());
                    // Lets the list lay out and paint its panels before the page counts and texts
                    // are read.
                    Application.DoEvents();
                    // The page button is cast to DirectionPageButton to reach its separate up and
                    // down buttons.
                    var pager = (DirectionPageButton)list.PageButton;

                    Assert.Equal(11, list.PageCount);
                    Assert.Equal(3, list.PageTotal);
                    Assert.True(pager.Visible);
                    Assert.Equal(Enumerable.Range(1, 11).Select(i => "备注" + i), Shown(list));
                    for (var i = 0; i < 3; i++)
                    {
                        // Two clicks reach page 3 and the third is pressed on the last page, so
                        // CurrentPage staying at 3 shows paging stops there.
                        Screens.Click(pager.PageDownButton);
                    }
                    Assert.Equal(3, list.CurrentPage);
                    Assert.Equal(new[] { "备注23", "备注24", "备注25" }, Shown(list));
                    for (var i = 0; i < 3; i++)
                    {
                        // Likewise the third up click is pressed on page 1 and must leave it at 1.
                        Screens.Click(pager.PageUpButton);
                    }
                    Assert.Equal(1, list.CurrentPage);
                    Assert.Equal("备注1", Shown(list).First());
                    Assert.True(Screens.Colours(list) > 2, "the list draws");
                }
            });
        }

        [Fact]
        public void TrackBar_Value_RaisedOrLowered_PutsTheSliderAndTheFillAtThatPartOfTheBar()
        {
            _till.Ui.Run(() =>
            {
                using (var track = new TrackBarEx { Size = new Size(200, 30) })
                {
                    // The slider and the progress bar are private fields reached by reflection
                    // through StartupTests.Field.
                    var slider = StartupTests.Field<CommonPanel>(track, "slider");
                    var bar = StartupTests.Field<ProgressBarControl>(track, "progressBarControl");
                    // Two distinct colours so the filled and unfilled parts of the bar can be told
                    // apart by pixel.
                    bar.ProgressColor = Color.Blue;
                    bar.ProgressBackColor = Color.White;
                    // 102 of 255 is 40% of the bar; the slider's middle is over the end of the fill.
                    track.Value = 102;
                    // Integer arithmetic: on a 200 px bar the fill would end 200 * 102 / 255 = 80
                    // px in.
                    var end = bar.Left + bar.Width * 102 / 255;
                    // The slider's middle may be up to 2 px either side of the computed end,
                    // allowing for rounding.
                    Assert.InRange(slider.Left + slider.Width / 2, end - 2, end + 2);
                    using (var drawn = new Bitmap(bar.Width, bar.Height))
                    {
                        bar.DrawToBitmap(drawn, new Rectangle(0, 0, bar.Width, bar.Height));
                        // Ten pixels inside the fill and ten past its end must differ, the fill
                        // colour against the back colour.
                        Assert.NotEqual(drawn.GetPixel(end - bar.Left - 10, 3), drawn.GetPixel(end - bar.Left + 10, 3));
                    }
                    track.Value = 255;
                    // At the top value of 255 the slider's right edge must sit within 7 px of the
                    // track's right edge.
                    Assert.InRange(slider.Right, track.Width - 7, track.Width);
                    // Lowered, it is the lower value.
                    track.Value = 50;
                    Assert.Equal(50, track.Value);
                }
            });
        }

        [Fact]
        public void SettleAccountBill_PrintedThroughPrintManager_ReachesThePrinterWithItsLinesPaymentAndTotals()
        {
            var bill = Bill(BillStateEnum.Completed);

            // The text is read with Printed, which keeps polling the file, so this call may print
            // later on another thread.
            PrintManager.PrintBillService<SettleAccountBill>(bill);

            var printed = _till.Printed(bill.BillNumber);
            Assert.Contains("账单编号: " + bill.BillNumber, printed);
            // 11 is the two lines' original totals, 6 + 5, and the discount of 1.4 is 11 - 9.6.
            Assert.Contains("流水金额: 11\n", printed);
            Assert.Contains("优惠金额: 1.4\n", printed);
            Assert.Contains("实付/应付金额: 9.6\n", printed);
            Assert.Contains("抹零金额: 0.4\n", printed);
            // Receivable is the paid total with the odd change added back.
            Assert.Contains("应收金额: 10\n", printed);
            // Three units: 2 cola and 1 crisps.
            Assert.Contains("总计数量: 3\n", printed);
            // Table takes the rows printed under the bracketed section title, as set up by the
            // fixture's PrintFixedField setting.
            var products = Table(printed, "商品信息");
            Assert.Contains(products, row => row.Contains("商品名称: 可乐") && row.Contains("商品数量: 2") && row.Contains("实收金额: 6"));
            Assert.Contains(products, row => row.Contains("商品名称: 薯片") && row.Contains("实收金额: 3.6"));
            Assert.Contains(Table(printed, "付款详情"), row => row.Contains("现金") && row.Contains("9.6"));
        }

        [Fact]
        public void SettleAccountBill_OfAHeldBill_PrintsNothingReceivable_UnderTheHeldMark()
        {
            var bill = Bill(BillStateEnum.Hangup);

            // A held bill is printed directly with Print, which returns true once it is printed.
            Assert.True(new SettleAccountBill(bill).Print());

            var printed = _till.Printed(bill.BillNumber);
            Assert.Contains(CommonBasicData.PosBindInfo.StoreName + "【挂单】", printed);
            // A held bill prints a receivable of 0 even though its paid total of 9.6 is still
            // printed.
            Assert.Contains("应收金额: 0\n", printed);
            Assert.Contains("实付/应付金额: 9.6\n", printed);
        }

        [Fact]
        public void MemberStorageBill_ReprintedFromADepositRecord_PrintsTheStoredAndTotalMoneyAfterIt()
        {
            // 50.00 stored and 10.00 given before a top-up of 100.00 that gives 20.00: the record
            // keeps stored and given money apart, before and after.
            var name = "储值" + DateTime.Now.ToString("HHmmssfff");
            var history = new MemberStoredHistoryInfoResponse { DepositTypeName = "任意储值", PaymentWayName = "现金", BeforMoney = 50m, BeforGivenMoney = 10m, Money = 100m, GivenMoney = 20m, AfterMoney = 150m, AfterGivenMoney = 30m };

            Assert.True(new MemberStorageBill(new MemberPersonEntity { PersonName = name }, history).Print());

            var printed = _till.Printed(name);
            Assert.Contains("储值后金额: 150.00\n", printed);
            // The total after is the stored 150.00 plus the given 30.00, that is 180.00.
            Assert.Contains("储值后总金额: 180.00\n", printed);
        }

        [Fact]
        public void ProductLabels_OnePerUnit_EachPrintTheLinesUnitPrice()
        {
            // The current setting is kept so that the finally block can restore it for the other
            // tests sharing the static configs.
            var multiple = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("MultipleProductLabel");
            CommonLocationConfigs.SetConfigData("MultipleProductLabel", new LocationSelectConfig { IsSelected = true });
            try
            {
                // 3 at 3.00 sold for 9.00, with a label for each unit.
                var name = "标签" + DateTime.Now.ToString("HHmmssfff");
                var line = new BillOrderDetailEntity { ProductCode = "100001", ProductName = name, Qty = 3, RetailPrice = 3m, OriginalTotal = 9m, FinalTotal = 9m, IsJoinProject = true };

                Assert.True(new ProductTitleBill(line, null).Print());

                var printed = _till.Printed(name);
                // Quantity 3 gives three labels, the first marked 1 of 3.
                Assert.Contains("标签页码: 1/3", printed);
                // The unit price is 9.00 / 3 = 3.00.
                Assert.Contains("折后单价: 3.00", printed);

                // A line of no quantity, and a returned one, still get one label each.
                var none = new BillOrderDetailEntity { ProductCode = "100001", ProductName = name + "零", Qty = 0, RetailPrice = 3m, IsJoinProject = true };
                Assert.True(new ProductTitleBill(none, null).Print());
                // A quantity of 0 still gets one label, marked 1 of 1.
                Assert.Contains("标签页码: 1/1", _till.Printed(name + "零"));
                var back = new BillOrderDetailEntity { ProductCode = "100001", ProductName = name + "退", Qty = -2, RetailPrice = 3m, OriginalTotal = -6m, FinalTotal = -6m, IsJoinProject = true };
                Assert.True(new ProductTitleBill(back, null).Print());
                // A quantity of -2 is also printed as a single label.
                Assert.Contains("标签页码: 1/1", _till.Printed(name + "退"));
            }
            finally
            {
                CommonLocationConfigs.SetConfigData("MultipleProductLabel", multiple);
            }
        }

        [Fact]
        public void ErpDocument_PrintedOnce_IsRefusedASecondPrint_UnlessThePrintPasswordIsGiven()
        {
            // Id and BillCode identify the document for the print count; the random BillCode keeps
            // this run's prints apart from earlier ones in the file.
            var order = new StockLoseOrderRequest
            {
                Id = 900001,
                BillCode = "BS" + Guid.NewGuid().ToString("N").Substring(0, 10),
                BillDate = DateTime.Today,
                BillSerial = new List<StockLoseOrderProductRequest> { new StockLoseOrderProductRequest { ProductName = "可乐", Qty = 2, BasicStandardQty = 2, Price = 1.5m, Total = 3m } }
            };
            try
            {
                // What PrintManager's worker does with a print job: print, then count the print.
                var first = new ErpLoseOrder(order);
                Assert.True(first.Print());
                // The first print is counted here, as the print worker would count it.
                first.RecordPrintControl();
                Assert.Contains("金额合计: 3", _till.Printed(order.BillCode));

                // With no prompt, a reprint cannot be authorised.
                PrintGuard.Initialize(null);
                // The file length taken before the refused print; it must stay equal to show that
                // nothing was written.
                var before = File.ReadAllText(_till.PrinterFile).Length;
                Assert.False(new ErpLoseOrder(order).Print());
                Assert.Equal(before, File.ReadAllText(_till.PrinterFile).Length);

                var asked = new List<string>();
                // The callback records each prompt it is shown and returns the print password.
                PrintGuard.Initialize(prompt => { asked.Add(prompt); return "8888"; });
                Assert.True(new ErpLoseOrder(order).Print());
                Assert.Equal(new[] { "请输入打印密码" }, asked);
                // Only text written after the refused attempt is searched, so the match must come
                // from this authorised reprint.
                Assert.Contains(order.BillCode, File.ReadAllText(_till.PrinterFile).Substring(before));
            }
            finally
            {
                // Clears the prompt so later tests do not reuse this callback.
                PrintGuard.Initialize(null);
            }
        }

        /// <summary>
        /// A sale of 2 cola at 3.00 and crisps at 5.00 sold for 3.60, paid 9.60 in cash with 0.40 odd change.
        /// </summary>
        private static BillMasterEntity Bill(BillStateEnum state)
        {
            // Single throws unless exactly one payment way has this code; the fixture sets up only
            // this one.
            var cash = CommonBasicData.PaymentWays.Single(w => w.Code == "00001");
            // The time and the state go into the number, so two bills made in the same millisecond
            // still differ.
            return new BillMasterEntity
            {
                BillNumber = "T" + DateTime.Now.ToString("HHmmssfff") + state,
                BillState = state,
                CreationTime = DateTime.Now,
                OriginalTotal = 11m,
                DiscountTotal = 1.4m,
                FinalTotal = 9.6m,
                OddChangePrice = 0.4m,
                ClientBillOrderDetailList =
                {
                    new BillOrderDetailEntity { RowIndex = 1, ProductCode = "100001", ProductName = "可乐", Qty = 2, RetailPrice = 3m, FinalPrice = 3m, OriginalTotal = 6m, FinalTotal = 6m },
                    new BillOrderDetailEntity { RowIndex = 2, ProductCode = "100002", ProductName = "薯片", Qty = 1, RetailPrice = 5m, FinalPrice = 3.6m, OriginalTotal = 5m, FinalTotal = 3.6m, HandUpdatePrice = true }
                },
                ClientBillPayDetailList = { new BillPayDetailEntity { RowIndex = 1, PaymentWayId = cash.Id, PaymentWayCode = cash.Code, PaymentWayName = cash.Name, Amount = 9.6m } }
            };
        }

        /// <summary>
        /// The rows the printer stand-in printed under the table's title (up to the next title).
        /// </summary>
        private static List<string> Table(string printed, string title)
        {
            // Skips to the line "[title]", then takes lines until the next bracketed title or a
            // line starting with "----"; an absent title gives an empty list.
            return printed.Split('\n').SkipWhile(l => l != "[" + title + "]").Skip(1).TakeWhile(l => !l.StartsWith("[") && !l.StartsWith("----")).ToList();
        }

        private static List<string> Shown(RemarkDataPagingControl list)
        {
            // Panels left hidden on a short page are skipped, along with the page button, so only
            // the remarks shown are returned.
            return list.Controls.OfType<CommonPanel>().Where(c => c != list.PageButton && c.Visible).Select(c => c.TextContent).ToList();
        }

        private static Control Key(InputDecimalForm form, string name)
        {
            // Finds the key by control Name, searching every level of the keyboard's children;
            // Single throws if no key, or more than one, has that name.
            return StartupTests.Field<EnterKeyboardControl>(form, "keyboardControl").Controls.Find(name, true).Single();
        }

        /// <summary>
        /// A till signed in at the server stand-in (bound to the demo store, admin signed in, the
        /// payment ways and settings as the start keeps them), the printer stand-in writing to a
        /// temporary file, and a UI thread for the controls.
        /// </summary>
        public sealed class StandIns : IDisposable
        {
            /// <summary>
            /// Field initialisers run in order before the constructor body, so the server and
            /// database fixtures exist before binding.
            /// </summary>
            private readonly PosServerFixture _server = new PosServerFixture();
            private readonly LocalDatabaseFixture _database = new LocalDatabaseFixture();
            /// <summary>
            /// The old value is read before the constructor changes it, so Dispose can put it back.
            /// </summary>
            private readonly string _oldPrinter = Environment.GetEnvironmentVariable("BILLPRINTER_OUTPUT");
            /// <summary>
            /// Keep returns the action that Dispose calls to restore the program's state.
            /// </summary>
            private readonly Action _restore = ProgramState.Keep();
            private readonly IDisposable _headers;

            public MoreStart.UiThread Ui { get; } = new MoreStart.UiThread();

            /// <summary>
            /// A new file name for each fixture, so output from other test classes cannot mix in.
            /// </summary>
            public string PrinterFile { get; } = Path.Combine(Path.GetTempPath(), "printer-" + Guid.NewGuid().ToString("N") + ".txt");

            public StandIns()
            {
                // Set before anything prints, so every job in this class goes to PrinterFile.
                Environment.SetEnvironmentVariable("BILLPRINTER_OUTPUT", PrinterFile);
                ProgramServices.StartOfClass();
                IocService.RegisterDataBaseService();
                _headers = ProgramState.Headers();
                Ui.Run(() =>
                {
                    CommonBasicData.AppConfig = new AppConfigEntity();
                    CommonBasicData.MainThreadId = Thread.CurrentThread.ManagedThreadId;
                    CommonLocationConfigs.Theme = ThemeManager.GetTheme(CommonBasicData.AppConfig.CashierType);
                    CommonLocationConfigs.MainScreenSize = Screen.PrimaryScreen.Bounds.Size;
                    // The default configs are built here, after the theme and screen size they
                    // read have been set.
                    BaseDataHandle.LocationConfigDataHandle();
                    // The print setting of fixed tables (one table per kind of row), as the settings page sets it.
                    CommonLocationConfigs.SetConfigData("PrintFixedField", new LocationSelectConfig { IsSelected = true });
                });
                // A new MAC address for each run, so each run binds as a new machine.
                var mac = Guid.NewGuid().ToString().ToUpper();
                CommonBasicData.PosBindInfo = NetworkRequestEnum.BindPOS.NetworkRequestAsync<IStorePosAPI, PosInfoEntity>(new BindPosRequest { TenancyName = "demo", StoreCode = "0001", MachineMac = mac }).Result;
                // The sign-in needs the tenant and bind ids from the bind result, so it must come
                // after BindPOS; Result blocks until the request finishes.
                CommonBasicData.Token = NetworkRequestEnum.Authenticate.NetworkRequestAsync<ISystemAPI, AuthenticateResponse>(new AuthenticateRequest
                {
                    TenantId = CommonBasicData.PosBindInfo.TenantId,
                    ClientPosBindId = CommonBasicData.PosBindInfo.Id,
                    UserName = "admin",
                    Password = "admin123"
                }).Result;
                CommonBasicData.UserInfo = new UserInfoEntity { Code = "0001", Name = "admin", UserName = "admin", IsVisibleCostPrice = true };
                CommonBasicData.ServerConfig = new ServerConfigEntity { NumberOfPrintReceipts = 1 };
                CommonBasicData.PaymentWays = new List<PaymentWayEntity> { new PaymentWayEntity { Id = 1, Code = "00001", Name = "现金", PaymentWayType = 2 } };
                CommonBasicData.XZGERPSetting = new VELNOLIAErpSettingResponse { WhsName = "默认仓库" };
            }

            /// <summary>
            /// The printed job (header line to cut) that holds the text, once it is printed (up to 20 s).
            /// </summary>
            public string Printed(string text)
            {
                // A deadline of 20 s, polled every 100 ms, so about 200 reads before giving up.
                var until = DateTime.Now.AddSeconds(20);
                var printed = string.Empty;
                while (DateTime.Now < until)
                {
                    printed = File.Exists(PrinterFile) ? File.ReadAllText(PrinterFile) : string.Empty;
                    var at = printed.IndexOf(text, StringComparison.Ordinal);
                    // The cut line is searched from the text onwards, so the job counts as printed
                    // only once the cut after the text has been written.
                    var cut = at < 0 ? -1 : printed.IndexOf("---- cut ----", at, StringComparison.Ordinal);
                    if (cut > 0)
                    {
                        // The job starts at the last "====" header at or before the text, or at
                        // the file's start if there is none.
                        var start = printed.LastIndexOf("====", at, StringComparison.Ordinal);
                        // The result runs from the header up to the cut line, leaving the cut line
                        // out.
                        return printed.Substring(start < 0 ? 0 : start, cut - (start < 0 ? 0 : start));
                    }
                    Thread.Sleep(100);
                }
                // The failure message includes the whole file as last read, so you can see what
                // was printed instead.
                throw new Xunit.Sdk.XunitException("not printed: " + text + "\n" + printed);
            }

            public void Dispose()
            {
                // Undoes the constructor's changes in roughly reverse order, deleting the printer
                // file last.
                _headers.Dispose();
                _restore();
                Ui.Dispose();
                _server.Dispose();
                _database.Dispose();
                Environment.SetEnvironmentVariable("BILLPRINTER_OUTPUT", _oldPrinter);
                File.Delete(PrinterFile);
            }
        }
    }

    /// <summary>
    /// The screen steps of the tests: a user's click, a dialog shown and worked in, what a control shows on the screen.
    /// </summary>
    internal static class Screens
    {
        /// <summary>
        /// A click as the user's (the control's OnClick).
        /// </summary>
        public static void Click(Control control)
        {
            // OnClick is protected, so it is invoked by reflection; it raises the Click handlers
            // without any mouse input.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Shows the dialog and runs the steps once it is shown; the dialog's result.
        /// </summary>
        public static DialogResult ShowAndDo(Form form, Action steps)
        {
            Exception error = null;
            // BeginInvoke posts the steps to run after the Shown event returns, inside the
            // dialog's modal loop.
            form.Shown += (sender, e) => form.BeginInvoke(new Action(() =>
            {
                try
                {
                    steps();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // If the steps left the dialog open it is closed here, which ends ShowDialog with
                // a Cancel result.
                if (form.Visible)
                {
                    form.Close();
                }
            }));
            var result = form.ShowDialog();
            if (error != null)
            {
                // Rethrown once the dialog is closed, keeping the original stack trace.
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            }
            return result;
        }

        /// <summary>
        /// The number of colours the control shows on the screen (sampled on a grid, once it has painted).
        /// </summary>
        public static int Colours(Control control)
        {
            // The control is repainted and the paint messages handled before the screen is copied.
            control.Refresh();
            Application.DoEvents();
            var bounds = control.RectangleToScreen(control.ClientRectangle);
            using (var image = new Bitmap(bounds.Width, bounds.Height))
            {
                using (var graphics = Graphics.FromImage(image))
                {
                    // The pixels are copied from the screen itself, so the control must be shown
                    // and not covered by another window.
                    graphics.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
                }
                var colours = new HashSet<int>();
                // Every third pixel in each direction is sampled; a 500 by 150 control gives 167 *
                // 50 = 8350 samples.
                for (var x = 0; x < image.Width; x += 3)
                {
                    for (var y = 0; y < image.Height; y += 3)
                    {
                        colours.Add(image.GetPixel(x, y).ToArgb());
                    }
                }
                return colours.Count;
            }
        }
    }
}

/*
 * Drives the bill page and its detail form through their own private handlers, found by
 * reflection, against cash sales saved the way the settlement saves them. Each test passes its
 * body to the fixture's Ui.Run, seeds bills with Kit.CashSale, opens the page in a host window
 * through Kit.Page, and lets a Kit.Dialogs timer answer the modal forms and message boxes those
 * handlers open. Kit.Search, Kit.Column, Kit.PageText and Kit.ShownTips read back what the page
 * shows, so the assertions compare grid texts, page labels, tips and recorded messages. The
 * CommonBasicData clock, binding and user are read throughout, and one test writes its auto-task
 * flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalneVio.BillPlugin;
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The bill and report plugins stay in Plugins/, where MainWindow loads them from; the tests
    /// resolve them from there.
    /// </summary>
    internal static class BillReportPluginResolver
    {
        /// <summary>
        /// The module initializer runs once, when the test assembly's module loads, so the handler
        /// is in place before any test first touches a plugin type such as BillPageUI.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            // AssemblyResolve is raised only after the normal probe has failed, so this handler
            // never replaces an assembly that loads on its own.
            AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
            {
                // AssemblyName parses the full display name (name, version, culture, key) and
                // keeps only the simple name, which is also the file name.
                var name = new AssemblyName(args.Name).Name;
                var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins", name + ".dll");
                // Both conditions must hold: another name, or a plugin whose dll is absent, gets
                // null, and the load then fails as it would without the handler.
                return (name == "ZalneVio.BillPlugin" || name == "ZalneVio.ReportPlugin") && File.Exists(path) ? Assembly.LoadFrom(path) : null;
            };
        }
    }

    /// <summary>
    /// The bill page (007 BillPageUI) and its detail form from behind the expiry check, on cash
    /// sales of the seeded products saved as the cashier's settlement saves them: the page is
    /// switched to as MainWindow does, its searches, paging and dialogs run through the handlers
    /// its buttons and keys run.
    /// </summary>
    public class BillTests : IClassFixture<MemberTests.BehindExpiryCheck>
    {
        /// <summary>
        /// The expected figures below come from these prices: two colas make 6.00, bread and water
        /// make 10.50, and the two together make 16.50.
        /// </summary>
        private const string Cola = "6900000000014";   // 可口可乐330ml 3.00
        private const string Water = "6900000000021";  // 矿泉水550ml 2.00
        private const string Bread = "6900000000038";  // 全麦面包 8.50

        /// <summary>
        /// This is the class fixture, made once for all tests here. Every test body goes through
        /// its Ui.Run, and its Printed is asked whether a bill number reached the print output.
        /// </summary>
        private readonly MemberTests.BehindExpiryCheck _app;

        public BillTests(MemberTests.BehindExpiryCheck app)
        {
            _app = app;
        }

        [Fact]
        public void BillPage_TwoCashSalesToday_AreListedWithTheirTotals_OneIsReprinted_AndTheServerListsBothOnceUploaded()
        {
            _app.Ui.Run(() =>
            {
                // A second apart (the server keeps whole seconds), both today.
                var now = CommonBasicData.AppDateTime;
                // Stepping back one second keeps both sales on today's date. Within the day's
                // first second, the first sale starts at now and the second lands one second
                // later, which is still today.
                var earlier = now.TimeOfDay.TotalSeconds >= 1 ? now.AddSeconds(-1) : now;
                var first = Kit.CashSale(earlier, Cola, Cola);
                var second = Kit.CashSale(earlier.AddSeconds(1), Bread, Water);
                // The page is constructed without a search, yet its grid already lists today's two
                // sales, so SwitchPluginHandle in the Page constructor is what loads them.
                using (var page = new Kit.Page<BillPageUI>())
                using (var dialogs = new Kit.Dialogs())
                {
                    var grid = page.Field<DataGridView>("dataGrid");
                    var totals = page.Field<DataGridView>("dataGridTotal");
                    // The list is newest first, so the second sale comes first. Column 2 holds the
                    // bill number, column 3 the bill kind and column 6 the amount.
                    Assert.Equal(new[] { second.BillNumber, first.BillNumber }, Kit.Column(grid, 2));
                    Assert.Equal(new[] { "销售单", "销售单" }, Kit.Column(grid, 3));
                    Assert.Equal(new[] { "10.50", "6.00" }, Kit.Column(grid, 6));
                    Assert.Equal("16.50", totals[6, 0].Value);

                    // Enter on the first sale's row opens its detail: its lines and total, and the
                    // print button sends it to the printer again.
                    string shownTotal = null;
                    List<string> shownLines = null;
                    object shownPayments = null;
                    // The handler runs from the Dialogs timer once the detail form is the top
                    // modal form. It copies what it needs into these locals, and the Cancel result
                    // closes the form so the key-press call below can return.
                    dialogs.On<BillDetailForm>(f =>
                    {
                        shownTotal = Kit.Field<ShowOrdinaryTextLabel>(f, "lblFinalTotal").TextContent;
                        shownLines = Kit.Column(Kit.Field<DataGridView>(f, "dataGrid"), "billDetailProductName", "billDetailSaleCount", "billDetailDiscountTotal");
                        shownPayments = Kit.Field<DataGridView>(f, "grid").DataSource;
                        Kit.Call(f, "BtnPrintBill_Click", null, EventArgs.Empty);
                        f.DialogResult = DialogResult.Cancel;
                    });
                    // Row 1 is the first sale, because the list is newest first.
                    grid.CurrentCell = grid[1, 1];
                    // The '\r' key char is Enter, and the page's key handler opens the detail of
                    // the current row.
                    Kit.Call(page.Plugin, "DataGrid_InputKeyPress", grid, new KeyPressEventArgs('\r'));

                    Assert.Equal("6.00", shownTotal);
                    // Name, count and discounted total are joined by '|': one line of two colas at
                    // 6.
                    Assert.Equal(new[] { "可口可乐330ml|2|6" }, shownLines);
                    Assert.Equal(new[] { new KeyValuePair<string, string>("现金", "6.00") }, shownPayments);
                    Assert.True(_app.Printed(first.BillNumber), "the reprinted bill is on the printer stand-in's file");

                    // Uploaded, the server lists both with the same totals (the network switch).
                    AutoTask.UploadBills();
                    Kit.Call(page.Field<SwitchButton>("switchNetworkState"), "SwitchButton_Click", null, EventArgs.Empty);

                    Assert.Equal(new[] { second.BillNumber, first.BillNumber }, Kit.Column(grid, 2));
                    Assert.Equal(new[] { "10.50", "6.00" }, Kit.Column(grid, 6));
                    Assert.Equal("16.50", totals[6, 0].Value);
                    // No message box opened anywhere in the run, neither on Enter, print, upload
                    // nor switch.
                    Assert.Empty(dialogs.Messages);
                }
            });
        }

        [Fact]
        public void BillPage_ElevenBillsOfADay_ShowsTenAndOnePerPage_NumbersRunOn_AndThereIsNoPageBeyondTheLast()
        {
            _app.Ui.Run(() =>
            {
                // This day, three days back, is written by no other test here, so the search below
                // returns exactly these eleven bills.
                var day = CommonBasicData.AppDateTime.Date.AddDays(-3);
                // One water at 2.00 each, a minute apart from 9:00 to 9:10, so bills[10] is the
                // newest and the day totals 11 × 2.00 = 22.00.
                var bills = Enumerable.Range(0, 11).Select(i => Kit.CashSale(day.AddHours(9).AddMinutes(i), Water)).ToList();
                using (var page = new Kit.Page<BillPageUI>())
                {
                    var grid = page.Field<DataGridView>("dataGrid");
                    Kit.Search(page, day, day);

                    // With ten rows a page and newest first, page 1 holds bills[10] down to
                    // bills[1], and the row numbers run 1 to 10.
                    Assert.Equal(bills.AsEnumerable().Reverse().Take(10).Select(b => b.BillNumber), Kit.Column(grid, 2));
                    Assert.Equal(Enumerable.Range(1, 10).Select(n => n.ToString()), Kit.Column(grid, 1));
                    Assert.Equal("1/2", Kit.PageText(page));
                    // The totals row covers the whole search, all eleven bills, and not only the
                    // page on view.
                    Assert.Equal("22.00", page.Field<DataGridView>("dataGridTotal")[6, 0].Value);

                    Kit.Call(page.Plugin, "PageButton_PageDown", page.Field<Control>("pageButton"), EventArgs.Empty);
                    // Page 2 holds only the oldest bill, and its row number continues from page 1
                    // as 11 rather than restarting at 1.
                    Assert.Equal(new[] { bills[0].BillNumber }, Kit.Column(grid, 2));
                    Assert.Equal(new[] { "11" }, Kit.Column(grid, 1));
                    Assert.Equal("2/2", Kit.PageText(page));

                    Kit.Call(page.Plugin, "PageButton_PageDown", page.Field<Control>("pageButton"), EventArgs.Empty);
                    // Paging past the last page only shows a tip and leaves the page label
                    // unchanged.
                    Assert.Contains("无效的操作", Kit.ShownTips());
                    Assert.Equal("2/2", Kit.PageText(page));

                    // The grid's own page-up key comes back to the last row of page 1.
                    Kit.Call(page.Plugin, "PageButton_PageUp", grid, EventArgs.Empty);
                    Assert.Equal("1/2", Kit.PageText(page));
                    // Row index 9 is the tenth and last row of page 1, which holds bills[1], the
                    // oldest bill on that page.
                    Assert.Equal(9, grid.CurrentCell.RowIndex);
                    Assert.Equal(bills[1].BillNumber, grid[2, 9].Value);
                }
            });
        }

        [Fact]
        public void BillPage_RangeWithoutBills_ShowsItsEmptyState()
        {
            _app.Ui.Run(() =>
            {
                // No test here writes bills twenty days back, so this search comes back empty.
                var day = CommonBasicData.AppDateTime.Date.AddDays(-20);
                using (var page = new Kit.Page<BillPageUI>())
                {
                    Kit.Search(page, day, day);

                    Assert.Equal(0, page.Field<DataGridView>("dataGrid").RowCount);
                    Assert.Equal("0.00", page.Field<DataGridView>("dataGridTotal")[6, 0].Value);
                    // An empty result still reports one page, "1/1", and not "1/0".
                    Assert.Equal("1/1", Kit.PageText(page));
                    Assert.Contains("未查询到账单数据", Kit.ShownTips());
                }
            });
        }

        [Fact]
        public void BillPage_RangeOfMoreThanThirtyDays_IsRefusedWithAWarning()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new Kit.Page<BillPageUI>())
                using (var dialogs = new Kit.Dialogs())
                {
                    var today = CommonBasicData.AppDateTime.Date;
                    // The rows are taken before the search so the refusal can be shown to have
                    // left the grid untouched.
                    var rowsBefore = Kit.Column(page.Field<DataGridView>("dataGrid"), 2);

                    // The range starts 31 days before today, which is past the page's limit.
                    Kit.Search(page, today.AddDays(-31), today);

                    // The message box is recorded as "title|detail", and its detail is empty here.
                    Assert.Equal(new[] { "账单查询最大支持30天内的数据|" }, dialogs.Messages);
                    Assert.Equal(rowsBefore, Kit.Column(page.Field<DataGridView>("dataGrid"), 2));
                }
            });
        }

        [Theory]
        [InlineData("sale", null)]
        [InlineData("refund bill", "账单已经完成退货，无法进行退货")]
        [InlineData("sale returned in full", "账单已经完成退货，无法进行退货")]
        [InlineData("counter card purchase", "该账单为会员次卡购买单，无法进行退货")]
        [InlineData("points write-off", "核销积分订单，不允许退款")]
        public void BillDetail_Refund_IsOfferedOnlyForASaleWithQuantityLeftToReturn(string kind, string refusal)
        {
            _app.Ui.Run(() =>
            {
                // Only the "sale returned in full" case sets BackQty equal to Qty, which leaves
                // nothing to return.
                var line = new BillOrderDetailEntity { RowIndex = 1, ProductName = "可口可乐330ml", Qty = 2, BackQty = kind == "sale returned in full" ? 2 : 0, FinalTotal = 6m };
                // The bill exists only in memory and never reaches the database, so the form
                // judges the refund from these fields alone.
                var bill = new BillMasterEntity
                {
                    BillType = (int)(kind == "refund bill" ? BillTypeEnum.Refund : BillTypeEnum.Sell),
                    IsCounterCard = kind == "counter card purchase",
                    ClientBillOrderDetailList = { line },
                    ClientBillPayDetailList = { new BillPayDetailEntity { RowIndex = 1, PaymentWayCode = kind == "points write-off" ? "PS00006" : "00001", Amount = 6m } }
                };
                using (var form = new BillDetailForm { DetailBill = bill })
                using (var dialogs = new Kit.Dialogs())
                {
                    // The refund key (A) of the detail form.
                    Kit.Call(form, "Window_KeyDown", form, new KeyEventArgs(Keys.A));
                    // The pump lets any queued work of the key handler and the Dialogs timer run
                    // before the form's result is read.
                    Kit.Pump(300);

                    // OK means the form closed and offered the refund. None means it stayed open
                    // after showing the refusal.
                    Assert.Equal(refusal == null ? DialogResult.OK : DialogResult.None, form.DialogResult);
                    Assert.Equal(refusal == null ? new string[0] : new[] { refusal + "|" }, dialogs.Messages);
                }
            });
        }

        [Fact]
        public void BillDetail_BillTheServerLacks_OffersTheUploadAgain_AndTheUploadTaskSendsIt()
        {
            _app.Ui.Run(() =>
            {
                // Five days back at 15:00, a day no other test here uses for this bill.
                var day = CommonBasicData.AppDateTime.Date.AddDays(-5).AddHours(15);
                var bill = Kit.CashSale(day, Bread);
                // The bill as the page's list gives it to the form: the master row only.
                var listed = IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetBillsByKeywords, CommonBasicData.PosBindInfo.Id, bill.BillNumber,
                    day.ToString("yyyy-MM-dd"), day.ToString("yyyy-MM-dd 23:59:59"), new[] { BillStateEnum.Enable, BillStateEnum.Exchanged }, false, "CreationTime", true, 0, 10, string.Empty).Single();
                // The flag is cleared first, so the assertion after the click proves that the
                // click set it.
                CommonBasicData.PerformOneAutoTask = false;
                using (var form = new BillDetailForm { DetailBill = listed })
                using (var dialogs = new Kit.Dialogs())
                {
                    // Show is used, not ShowDialog, so the test keeps control. The pump lets the
                    // form finish loading, which is when it sets the upload button's visibility.
                    form.Show();
                    Kit.Pump(300);
                    var againUpload = Kit.Field<Control>(form, "AgainUploadBill");
                    Assert.True(againUpload.Visible);
                    // The one bread line shows its discounted total as the decimal's text, "8.5".
                    Assert.Equal("8.5", Kit.Field<DataGridView>(form, "dataGrid")["billDetailDiscountTotal", 0].Value);

                    Kit.Call(form, "AgainUploadBill_Click", againUpload, EventArgs.Empty);

                    Assert.Equal(new[] { "账单重新上传指令已下发，请查看账单是否以上传|" }, dialogs.Messages);
                    Assert.False(againUpload.Visible);
                    Assert.True(CommonBasicData.PerformOneAutoTask);
                    form.Close();
                }

                // What the upload task runs when the flag is set.
                CommonBasicData.PerformOneAutoTask = false;
                AutoTask.UploadBills();
                var uploaded = IocService.NetworkRequestAsync<IBillAPI, BillMasterEntity>(NetworkRequestEnum.GetBill, bill.BillNumber).Result;
                Assert.NotNull(uploaded);
                Assert.Equal(8.5m, uploaded.FinalTotal);
            });
        }

        /// <summary>
        /// What the bill and report tests share: sales saved as the cashier saves them, a plugin page
        /// switched to as MainWindow does, and the dialogs and tips the pages show.
        /// </summary>
        public static class Kit
        {
            /// <summary>
            /// A settled cash sale of the seeded products (one bar code per unit), made and saved as
            /// the cashier's settlement does: lines from the local product data
            /// (BusinessDataCalculate.CreateProductDetail), the cash payment of the total, IocService.InsertBill.
            /// </summary>
            public static BillMasterEntity CashSale(DateTime created, params string[] barCodes)
            {
                // The bill takes its binding, store and creator from CommonBasicData. With no open
                // shift, the shift key is a fresh GUID, so the insert never lacks one.
                var bill = new BillMasterEntity
                {
                    BillType = (int)BillTypeEnum.Sell,
                    BillState = BillStateEnum.Completed,
                    ClientPosBindId = CommonBasicData.PosBindInfo.Id,
                    StoreName = CommonBasicData.PosBindInfo.StoreName,
                    ClientShiftKey = CommonBasicData.ShiftData?.ShiftKey ?? Guid.NewGuid().ToString("N"),
                    CreatorUserId = CommonBasicData.UserInfo.Id,
                    CreatorUserName = CommonBasicData.UserInfo.Name,
                    CreationTime = created
                };
                // Repeated bar codes become one line whose Qty is their count: Cola, Cola gives a
                // single line of 2 at 6.00.
                foreach (var code in barCodes.GroupBy(c => c))
                {
                    // Single throws unless the bar code matches exactly one local product, so a
                    // wrong code fails the test at once.
                    var product = IocService.DBOperaion<IBaseDataBLL, List<ProductDetailEntity>>(DatabaseOperationEnum.GetProductDetailByBarCode, code.Key, false).Single();
                    var line = BusinessDataCalculate.CreateProductDetail(product);
                    // Row indexes are 1-based and follow the order in which each code first
                    // appears in barCodes.
                    line.RowIndex = bill.ClientBillOrderDetailList.Count + 1;
                    line.Qty = code.Count();
                    // Original and final totals are equal, so the sale carries no discount.
                    line.OriginalTotal = line.FinalTotal = line.RetailPrice * line.Qty;
                    bill.ClientBillOrderDetailList.Add(line);
                }
                bill.OriginalTotal = bill.FinalTotal = bill.ClientBillOrderDetailList.Sum(l => l.FinalTotal);
                // One payment covers the whole final total, which makes the paid amount always
                // equal the bill total. Single throws unless that payment way is configured
                // exactly once.
                bill.ClientBillPayDetailList.Add(bill.CreateBillPayDetail(CommonBasicData.PaymentWays.Single(p => p.Code == "00001"), bill.FinalTotal, null));
                Assert.True(IocService.InsertBill(bill));
                return bill;
            }

            /// <summary>
            /// A plugin page in a shown window, switched to (SwitchPluginHandle) as MainWindow does.
            /// </summary>
            public sealed class Page<T> : IDisposable where T : UserControl, IPlugin, new()
            {
                /// <summary>
                /// The plugin instance is exposed so tests can reach its private fields and
                /// handlers through Kit.Field and Kit.Call.
                /// </summary>
                public readonly T Plugin;
                private readonly Form _host;

                public Page()
                {
                    _host = new Form { Size = new System.Drawing.Size(1000, 780), ShowInTaskbar = false };
                    Plugin = new T();
                    // The host shows the plugin's PluginContentControl, not the plugin itself, as
                    // the page's visible content.
                    _host.Controls.Add(Plugin.PluginContentControl);
                    _host.Show();
                    // The window is shown and pumped before SwitchPluginHandle so handles exist
                    // and layout is done when the page loads its first data.
                    Pump(100);
                    Plugin.SwitchPluginHandle();
                    Pump(100);
                }

                public TField Field<TField>(string name) => Kit.Field<TField>(Plugin, name);

                public void Dispose()
                {
                    // Closing and then disposing the host takes down the controls it holds, so a
                    // test's page never outlives its using block.
                    _host.Close();
                    _host.Dispose();
                }
            }

            /// <summary>
            /// Types the range into the page's date boxes and presses its search button.
            /// </summary>
            public static void Search<T>(Page<T> page, DateTime start, DateTime end) where T : UserControl, IPlugin, new()
            {
                var dates = page.Field<StartEndDateControl>("startEndDate");
                dates.StartTextBox.Text = start.ToString("yyyy-MM-dd");
                dates.EndTextBox.Text = end.ToString("yyyy-MM-dd");
                // The protected OnClick raises the button's Click event, so the page runs the same
                // search a real click would.
                Call(page.Field<Control>("btnSearch"), "OnClick", EventArgs.Empty);
                Pump(100);
            }

            public static string PageText<T>(Page<T> page) where T : UserControl, IPlugin, new()
            {
                // The page label is a private panel inside the pager, and its text reads like
                // "1/2".
                return Field<CommonPanel>(page.Field<Control>("pageButton"), "_lblPage").TextContent;
            }

            /// <summary>
            /// The cell texts of a grid column, top to bottom.
            /// </summary>
            public static List<string> Column(DataGridView grid, int column)
            {
                // Every row gives one entry, and an empty cell gives null rather than an empty
                // string.
                return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value?.ToString()).ToList();
            }

            /// <summary>
            /// Each row's texts of the named columns, joined by '|' (rows without the first are left out).
            /// </summary>
            public static List<string> Column(DataGridView grid, params string[] columns)
            {
                // The '|' join lets one string compare a whole row. Rows whose first named cell is
                // empty, such as a trailing blank row, are dropped.
                return grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells[columns[0]].Value != null)
                    .Select(r => string.Join("|", columns.Select(c => r.Cells[c].Value?.ToString()))).ToList();
            }

            /// <summary>
            /// The texts of the tips (MessageBoxEx.ShowCommonTip) on screen now: Mono's tool tip
            /// windows among the open native windows.
            /// </summary>
            public static List<string> ShownTips()
            {
                // The static window_collection maps handles to NativeWindow objects. Each object's
                // private owner gives its control, and only visible controls of type ToolTipWindow
                // are kept.
                var windows = (Hashtable)typeof(NativeWindow).GetField("window_collection", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                return windows.Values.OfType<NativeWindow>()
                    .Select(w => w.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(w) as Control)
                    .Where(c => c != null && c.GetType().Name == "ToolTipWindow" && c.Visible)
                    .Select(c => c.Text).ToList();
            }

            public static void Pump(int milliseconds)
            {
                // The loop runs at least once, so even Pump(0) processes the pending messages
                // once.
                var until = DateTime.Now.AddMilliseconds(milliseconds);
                do
                {
                    // DoEvents runs queued messages, timer ticks and BeginInvoke callbacks, so the
                    // Dialogs timer and the pages' delayed work proceed while the test waits.
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
                while (DateTime.Now < until);
            }

            public static T Field<T>(object target, string name)
            {
                // GetField with DeclaredOnly sees only one type's fields, so the loop walks up the
                // base types to find private fields declared on a base class.
                for (var type = target.GetType(); type != null; type = type.BaseType)
                {
                    var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                    // The cast throws InvalidCastException when the field's value is not a T.
                    if (field != null) return (T)field.GetValue(target);
                }
                throw new MissingFieldException(target.GetType().Name, name);
            }

            public static object Call(object target, string method, params object[] args)
            {
                for (var type = target.GetType(); type != null; type = type.BaseType)
                {
                    // The first lookup matches on the arguments' runtime types, with a null
                    // argument counted as object. The fallback matches on name and parameter
                    // count, and SingleOrDefault throws if two such overloads exist.
                    var info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly, null, args.Select(a => a?.GetType() ?? typeof(object)).ToArray(), null)
                        ?? type.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly).SingleOrDefault(m => m.Name == method && m.GetParameters().Length == args.Length);
                    // Invoke wraps any exception the handler throws in a
                    // TargetInvocationException.
                    if (info != null) return info.Invoke(target, args);
                }
                throw new MissingMethodException(target.GetType().Name, method);
            }

            /// <summary>
            /// Answers the dialogs a job opens, from a UI-thread timer: a form with a handler gets it
            /// once; message boxes are recorded ("title|detail") and answered OK.
            /// </summary>
            public sealed class Dialogs : IDisposable
            {
                /// <summary>
                /// This is the Windows Forms timer, so it ticks on the UI thread only while a
                /// message loop runs: inside a ShowDialog or during Pump.
                /// </summary>
                private readonly Timer _timer = new Timer { Interval = 50 };
                /// <summary>
                /// Handlers are kept in registration order, and each is used for one form only.
                /// </summary>
                private readonly List<Tuple<Type, Action<Form>>> _handlers = new List<Tuple<Type, Action<Form>>>();
                /// <summary>
                /// Forms already answered are remembered, so a form still closing is not answered
                /// again on the next tick.
                /// </summary>
                private readonly HashSet<Form> _seen = new HashSet<Form>();
                public readonly List<string> Messages = new List<string>();

                public Dialogs()
                {
                    _timer.Tick += (s, e) => Tick();
                    _timer.Start();
                }

                public void On<T>(Action<T> handler) where T : Form
                {
                    _handlers.Add(Tuple.Create<Type, Action<Form>>(typeof(T), f => handler((T)f)));
                }

                private void Tick()
                {
                    // Only the dialog on top: one that opens another while it loads (a loading
                    // form) is handled once that one is gone and it has loaded.
                    var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    if (form != null && !_seen.Contains(form))
                    {
                        if (form is MessageBoxEx box)
                        {
                            _seen.Add(form);
                            Messages.Add(Field<Control>(box, "lblMsg").Text + "|" + Field<Control>(box, "lblOtherMsg").Text);
                            // The result is set through BeginInvoke, so the box closes after this
                            // tick returns and not in the middle of it.
                            form.BeginInvoke(new Action(() => form.DialogResult = DialogResult.OK));
                            return;
                        }
                        // IsInstanceOfType matches derived forms as well, and the earliest
                        // registered matching handler wins.
                        var index = _handlers.FindIndex(h => h.Item1.IsInstanceOfType(form));
                        // An unmatched form is not marked seen, so it is checked again on every
                        // tick, and a handler registered later can still take it.
                        if (index < 0) return;
                        _seen.Add(form);
                        var handler = _handlers[index].Item2;
                        // Removing the handler lets a second form of the same type go to the next
                        // handler registered for it.
                        _handlers.RemoveAt(index);
                        // The handler runs from BeginInvoke outside the tick. Any dialog it opens
                        // in turn is answered by later ticks inside that dialog's own loop.
                        form.BeginInvoke(new Action(() => handler(form)));
                    }
                }

                public void Dispose()
                {
                    // Stopping the timer stops all answering, so a dialog still open after this
                    // waits with no answer.
                    _timer.Stop();
                    _timer.Dispose();
                }
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.ErpPlugin;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Resources;
using ZalneVio.Services;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The ERP page (017) on the seeded demo store, behind the expiry check: the server stand-in is
    /// started on a free port, the POS is bound, the base data downloaded and admin signed in as the
    /// start does after CheckServerState; then the page's own screens are driven the way their
    /// buttons are. The local database, the machine id and the print output go to temp folders.
    /// </summary>
    public class ErpStandIn : IDisposable
    {
        private readonly string _storeCode;
        private readonly Process _server;
        private readonly string _temp;
        private readonly string _backup;
        private readonly string _oldServer = Environment.GetEnvironmentVariable(ServerHostSetting.VariableName);
        private readonly Thread _uiThread;
        private Form _uiForm;
        private readonly ManualResetEventSlim _uiReady = new ManualResetEventSlim();
        // Once disposed the watcher answers nothing more: a later class's boxes are its own.
        private volatile bool _disposed;

        /// <summary>Server stand-in URL.</summary>
        public string Url { get; private set; }

        /// <summary>File the printer stand-in writes every job to.</summary>
        public string PrintFile { get; private set; }

        /// <summary>Number of requests the server stand-in has served so far.</summary>
        public int RequestCount
        {
            get
            {
                var log = Path.Combine(_temp, "server", "requests.log");
                return File.Exists(log) ? File.ReadAllLines(log).Length : 0;
            }
        }

        /// <summary>Texts of the message boxes the watcher closed (title and detail).</summary>
        public List<string> Messages { get; } = new List<string>();

        /// <summary>Answer the watcher gives to question boxes.</summary>
        public bool AnswerQuestions { get; set; } = true;

        /// <summary>Handles one other modal dialog the watcher finds (return true when handled).</summary>
        public Func<Form, bool> DialogHandler { get; set; }

        /// <summary>The plugin builds into Plugins/ (as the program loads it); the tests find it there.</summary>
        private static Assembly ResolvePlugin(object sender, ResolveEventArgs e)
        {
            var file = Path.Combine(GlobalField.PluginsPath, new AssemblyName(e.Name).Name + ".dll");
            return File.Exists(file) ? Assembly.LoadFrom(file) : null;
        }

        public ErpStandIn() : this("0001")
        {
        }

        /// <summary>The same start bound to another store of the demo tenant.</summary>
        protected ErpStandIn(string storeCode)
        {
            _storeCode = storeCode;
            AppDomain.CurrentDomain.AssemblyResolve += ResolvePlugin;
            try
            {
                _temp = Path.Combine(Path.GetTempPath(), "erp-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(_temp);
                _backup = Path.Combine(_temp, "backup");
                Directory.CreateDirectory(_backup);
                MoveAway(Path.GetDirectoryName(GlobalField.CalmebexDataBasePath), Path.Combine(_backup, "CalmebexData"));
                MoveAway(GlobalField.AppConfigPath.TrimEnd('/'), Path.Combine(_backup, "Config"));
                MoveAway(Path.Combine(GlobalField.AppPath, "Logs"), Path.Combine(_backup, "Logs"));
                Directory.CreateDirectory(GlobalField.AppConfigPath);
                PrintFile = Path.Combine(_temp, "printer-output.txt");
                Environment.SetEnvironmentVariable("BILLPRINTER_OUTPUT", PrintFile);

                var exe = Path.Combine(GlobalField.AppPath, "..", "stubs", "PosServer", "PosServer.exe");
                _server = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" --port 0 --work \"{Path.Combine(_temp, "server")}\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                });
                // Handler faults go to stderr: drained so that a full pipe never stalls the server.
                _server.ErrorDataReceived += (s, e) => { };
                _server.BeginErrorReadLine();
                var line = _server.StandardOutput.ReadLine() ?? string.Empty;
                Url = line.Substring(line.IndexOf("http", StringComparison.Ordinal)).TrimEnd('/');
                Environment.SetEnvironmentVariable(ServerHostSetting.VariableName, Url);

                _uiThread = new Thread(() =>
                {
                    // As the program does (Program.Main): an exception in a handler is caught, here recorded.
                    Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                    Application.ThreadException += (s, e) => { lock (Messages) { Messages.Add("EXCEPTION|" + e.Exception); } };
                    _uiForm = new Form { ShowInTaskbar = false, WindowState = FormWindowState.Minimized };
                    _uiForm.Load += (s, e) => _uiReady.Set();
                    var watcher = new System.Windows.Forms.Timer { Interval = 150 };
                    watcher.Tick += (s, e) => CloseDialogs();
                    watcher.Start();
                    Application.Run(_uiForm);
                });
                _uiThread.SetApartmentState(ApartmentState.STA);
                _uiThread.IsBackground = true;
                _uiThread.Start();
                _uiReady.Wait(TimeSpan.FromSeconds(30));

                Ui(StartBehindTheExpiryCheck);
            }
            catch
            {
                // xunit does not dispose a fixture whose constructor threw: put everything back here.
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// What MainWindow.Loading does after CheckServerState (which always answers expired):
        /// services, local configs, binding, the base data download, the server settings, and the
        /// sign-in of admin the login form makes.
        /// </summary>
        private void StartBehindTheExpiryCheck()
        {
            CommonBasicData.AppConfig = new AppConfigEntity();
            IocService.BeforeNetworkRequest += Headers;
            ProgramServices.StartOfClass();
            IocService.RegisterDataBaseService();
            CommonLocationConfigs.Theme = ThemeManager.GetTheme(CommonBasicData.AppConfig.CashierType);
            CommonLocationConfigs.MainScreenSize = Screen.PrimaryScreen.Bounds.Size;
            BaseDataHandle.LocationConfigDataHandle();
            Bind(_storeCode);
        }

        /// <summary>
        /// BindForm's binding to a store of the demo tenant (the POS info, its ERP type included, is
        /// the server's answer), the base data download, the server settings and admin's sign-in.
        /// Runs on the UI thread.
        /// </summary>
        public void Bind(string storeCode)
        {
            var pos = IocService.NetworkRequestAsync<IStorePosAPI, PosInfoEntity>(NetworkRequestEnum.BindPOS, new BindPosRequest
            {
                TenancyName = "demo",
                StoreCode = storeCode,
                MachineName = "erp-test",
                MachineMac = Guid.NewGuid().ToString().ToUpper()
            }).Result;
            File.WriteAllText(GlobalField.ZalneVioGuidPath, pos.MachineMac);
            CommonBasicData.PosBindInfo = pos;
            IocService.DBOperaion<IStorePosBLL>(DatabaseOperationEnum.Insert, pos);
            CommonBasicData.IsDockingErp = pos.ErpType != (int)ERPType.None;
            CommonBasicData.NetworkState = true;

            var baseDatas = ServerDataReceive.BaseDataHandle(false);
            BaseDataHandle.ServerConfigDataHandle(BaseDataHandle.GetBaseData<List<PosSettingEntity>>(baseDatas));

            BaseDataHandle.ProjectDataHandle(baseDatas);
            BaseDataHandle.PaymentWayDataHandle(baseDatas);
            BaseDataHandle.ProductDataHandle(baseDatas);
            var admin = IocService.DBOperaion<IUserInfoBLL, List<UserInfoEntity>>(DatabaseOperationEnum.SelectList).First(u => u.UserName == "admin");
            BaseDataHandle.KeyboardsDataHandle(admin.Id, out var clearedKeys);
            UserPermission.UserPermissionList = admin.Permission.Split(',').ToList();
            CommonBasicData.Token = IocService.NetworkRequestAsync<ISystemAPI, AuthenticateResponse>(NetworkRequestEnum.Authenticate, new AuthenticateRequest
            {
                TenantId = pos.TenantId,
                ClientPosBindId = pos.Id,
                UserName = "admin",
                Password = "admin123"
            }).Result;
            CommonBasicData.UserInfo = admin;
        }

        /// <summary>MainWindow's request headers: the tenant and, once signed in, the bearer token.</summary>
        private static void Headers(object sender, BeforeNetworkEventArgs e)
        {
            e.Headers.Add("ClientId", CommonBasicData.PosBindInfo?.TenancyName ?? string.Empty);
            if (CommonBasicData.Token != null)
            {
                e.Headers.Add(System.Net.HttpRequestHeader.Authorization, "Bearer " + CommonBasicData.Token.AccessToken);
            }
        }

        /// <summary>
        /// Runs on the UI thread (modal dialogs shown there are handled by the watcher). A step that
        /// does not end within a minute fails with the dialogs then open, which are closed.
        /// </summary>
        public void Ui(Action action)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            _uiForm.BeginInvoke(new Action(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            }));
            if (!done.Wait(TimeSpan.FromSeconds(60)))
            {
                var open = new List<string>();
                _uiForm.Invoke(new Action(() =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f != _uiForm && f.Modal).ToList())
                    {
                        var picker = form as BaseOrderConditionsForm;
                        var grid = picker == null ? null : Field<DataGridViewEx>(picker, "dataGrid");
                        open.Add(form.GetType().Name + (grid == null ? string.Empty : $" (rows {grid.RowCount}, total {grid.DataCountTotal}, page size {grid.PageCount}, result {picker.Result})"));
                        form.DialogResult = DialogResult.Cancel;
                    }
                }));
                throw new TimeoutException("UI step did not end; open dialogs: " + string.Join(", ", open) + "; messages: " + string.Join(" / ", Messages) + "; last requests: " + string.Join(" / ", Enumerable.Reverse(File.ReadAllLines(Path.Combine(_temp, "server", "requests.log"))).Take(4)));
            }
            if (error != null)
            {
                throw new Exception("UI action failed", error);
            }
        }

        public T Ui<T>(Func<T> func)
        {
            T result = default(T);
            Ui(() => { result = func(); });
            return result;
        }

        /// <summary>Lets the UI thread run for a while (timers, background loops' invokes).</summary>
        public void Pump(int milliseconds)
        {
            var until = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < until)
            {
                Ui(Application.DoEvents);
                Thread.Sleep(50);
            }
        }

        private void CloseDialogs()
        {
            if (_disposed) return;
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form == _uiForm || !form.Modal || !form.Visible)
                {
                    continue;
                }
                if (form is MessageBoxEx box)
                {
                    var title = Field<Label>(box, "lblMsg")?.Text;
                    var detail = Field<Label>(box, "lblOtherMsg")?.Text;
                    lock (Messages) { Messages.Add(title + "|" + detail); }
                    var question = Field<CommonPanel>(box, "btnCancel")?.Visible == true;
                    box.DialogResult = question && !AnswerQuestions ? DialogResult.Cancel : DialogResult.OK;
                    continue;
                }
                if (form is LoadingWaitForm)
                {
                    continue;
                }
                DialogHandler?.Invoke(form);
            }
        }

        public static T Field<T>(object target, string name) where T : class
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (field != null)
                {
                    return field.GetValue(target) as T;
                }
            }
            return null;
        }

        public static object Call(object target, string name, params object[] args)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var method = type.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
                if (method != null)
                {
                    return method.Invoke(target, args);
                }
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }

        private static void MoveAway(string path, string to)
        {
            if (Directory.Exists(path)) Directory.Move(path, to);
            else if (File.Exists(path)) File.Move(path, to);
        }

        private static void MoveBack(string from, string path)
        {
            if (Directory.Exists(path)) Directory.Delete(path, true);
            else if (File.Exists(path)) File.Delete(path);
            if (Directory.Exists(from)) Directory.Move(from, path);
            else if (File.Exists(from)) File.Move(from, path);
        }

        public void Dispose()
        {
            _disposed = true;
            try { _uiForm?.Invoke(new Action(() => _uiForm.Close())); } catch { }
            IocService.BeforeNetworkRequest -= Headers;
            AppDomain.CurrentDomain.AssemblyResolve -= ResolvePlugin;
            try { if (!_server.HasExited) _server.Kill(); _server.WaitForExit(5000); } catch { }
            Environment.SetEnvironmentVariable(ServerHostSetting.VariableName, _oldServer);
            Environment.SetEnvironmentVariable("BILLPRINTER_OUTPUT", null);
            if (_backup == null) return;
            MoveBack(Path.Combine(_backup, "CalmebexData"), Path.GetDirectoryName(GlobalField.CalmebexDataBasePath));
            MoveBack(Path.Combine(_backup, "Config"), GlobalField.AppConfigPath.TrimEnd('/'));
            MoveBack(Path.Combine(_backup, "Logs"), Path.Combine(GlobalField.AppPath, "Logs"));
            try { Directory.Delete(_temp, true); } catch { }
        }
    }

    /// <summary>
    /// The steps the ERP page tests take on the page their fixture's binding opens.
    /// </summary>
    public abstract class ErpPageTests
    {
        protected readonly ErpStandIn _erp;

        protected ErpPageTests(ErpStandIn erp)
        {
            _erp = erp;
        }

        /// <summary>The ERP page as MainWindow hosts it, switched to (buttons built, ERP settings read).</summary>
        protected Control OpenPage()
        {
            return _erp.Ui(() =>
            {
                var host = new Form { Size = new System.Drawing.Size(1280, 860), ShowInTaskbar = false };
                var page = new ErpPageUI { Dock = DockStyle.Fill };
                host.Controls.Add(page);
                host.Show();
                page.SwitchPluginHandle();
                return page;
            });
        }

        protected void ClosePage(Control page)
        {
            _erp.Ui(() => page.FindForm()?.Close());
        }

        /// <summary>Clicks a control the way the user does (its Click handlers run).</summary>
        protected void Click(Control control)
        {
            _erp.Ui(() => ErpStandIn.Call(control, "OnClick", EventArgs.Empty));
            _erp.Pump(300);
        }

        protected static Control Find(Control root, string name)
        {
            return root.Controls.Find(name, true).FirstOrDefault();
        }

        /// <summary>The screen the page shows after a button.</summary>
        protected T Screen<T>(Control page) where T : class
        {
            _erp.Pump(500);
            return ((ErpPageUI)page)._currentBusinessControl as T;
        }

        /// <summary>Types a bar code or product code in the search box and presses Enter.</summary>
        protected void Scan(Control screen, string code)
        {
            _erp.Ui(() =>
            {
                var search = ErpStandIn.Field<InputSearchTextBox>(screen, "txtSearch");
                search.TextBoxText = code;
                ErpStandIn.Call(screen, "ContentTextBox_KeyDown", search.ContentTextBox, new KeyEventArgs(Keys.Return));
            });
            _erp.Pump(200);
        }

        /// <summary>The cart lines of a document screen (BaseShowShoppingCartProductEntity).</summary>
        protected List<object> Cart(Control screen)
        {
            return _erp.Ui(() => ErpStandIn.Field<ShoppingCartProductListControl>(screen, "panelShoppingCart").Datas.Cast<object>().ToList());
        }

        /// <summary>Rows of a list screen's grid: the Tag of each row.</summary>
        protected List<T> Rows<T>(Control list) where T : class
        {
            return _erp.Ui(() => ErpStandIn.Field<DataGridViewEx>(list, "dataGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Tag as T).Where(t => t != null).ToList());
        }

        /// <summary>Clicks a cell of a list screen's grid by column name.</summary>
        protected void ClickCell(Control list, int row, string column)
        {
            _erp.Ui(() =>
            {
                var grid = ErpStandIn.Field<DataGridViewEx>(list, "dataGrid");
                grid.CurrentCell = grid[column, row];
                ErpStandIn.Call(list, "DataGrid_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, row));
            });
            _erp.Pump(300);
        }

        /// <summary>
        /// Clicks a list row's "查看" and reads the detail dialog the list opens: the text of each
        /// grid row (cells joined by |); the dialog is then closed.
        /// </summary>
        protected List<string> OpenDetail(Control list, int row)
        {
            List<string> lines = null;
            _erp.DialogHandler = form =>
            {
                if (!(form is CalmebexGridModelDetailForm)) return false;
                lines = ErpStandIn.Field<DataGridViewEx>(form, "dataGrid").Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToList();
                form.Close();
                return true;
            };
            try
            {
                ClickCell(list, row, "operation");
                _erp.Pump(300);
            }
            finally
            {
                _erp.DialogHandler = null;
            }
            return lines;
        }

        /// <summary>
        /// Picks the first row of a pick-one dialog (customer, supplier, warehouse...) and confirms.
        /// </summary>
        protected static bool PickFirst(Form form)
        {
            if (!(form is BaseOrderConditionsForm picker)) return false;
            if (picker.Result == null) return false;
            picker.DialogResult = DialogResult.OK;
            return true;
        }

        /// <summary>
        /// The texts of the tips (MessageBoxEx.ShowComonTipDisposedHideTip) on screen now: Mono keeps
        /// each tip in a ToolTipWindow among the open native windows.
        /// </summary>
        protected static List<string> ShownTips()
        {
            var windows = (System.Collections.Hashtable)typeof(NativeWindow).GetField("window_collection", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return windows.Values.OfType<NativeWindow>()
                .Select(w => w.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(w) as Control)
                .Where(c => c != null && c.GetType().Name == "ToolTipWindow" && c.Visible)
                .Select(c => c.Text).ToList();
        }
    }

    /// <summary>
    /// The jobs of the ERP page for the family the seeded ErpType (1, the default ERP) selects.
    /// </summary>
    public class ErpTests : ErpPageTests, IClassFixture<ErpStandIn>
    {
        public ErpTests(ErpStandIn erp) : base(erp)
        {
        }

        [Fact]
        public void DemandGoodsOrder_WithTwoProducts_IsPostedListedAndOpened()
        {
            var page = OpenPage();
            try
            {
                Click(Find(page, "DemandGoodsOrder"));
                var order = Screen<CalmebexDemandGoodsOrderControl>(page);
                Assert.NotNull(order);
                Scan(order, "6900000000014");
                Scan(order, "6900000000021");
                Assert.Equal(2, Cart(order).Count);

                var printedBefore = File.Exists(_erp.PrintFile) ? File.ReadAllText(_erp.PrintFile).Length : 0;
                Click(ErpStandIn.Field<Control>(order, "btnPost"));
                _erp.Pump(1500);
                Assert.Empty(Cart(order));

                _erp.Ui(() => order.ExitBusiness());
                Click(Find(page, "DemandGoodsOrderList"));
                var list = Screen<CalmebexDemandGoodsOrderListControl>(page);
                var bills = Rows<DemandGoodsOrderResponse>(list);
                var bill = Assert.Single(bills);
                Assert.Equal(ErpBillState.Bookkeeping, bill.BillState);
                Assert.StartsWith("YHD-", bill.BillCode);
                Assert.Equal(1, bill.PrintedCount); // printed once as it was posted

                var openedLines = OpenDetail(list, 0);
                Assert.NotNull(openedLines);
                Assert.Equal(2, openedLines.Count);
                Assert.Contains(openedLines, l => l.Contains("可口可乐330ml"));
                Assert.Contains(openedLines, l => l.Contains("矿泉水550ml"));

                var printed = File.ReadAllText(_erp.PrintFile).Substring(printedBefore);
                Assert.Contains(bill.BillCode, printed);
            }
            finally
            {
                ClosePage(page);
            }
        }

        /// <summary>
        /// A stocktaking of two products, one found by its code and one by its bar code, each counted
        /// once: saving posts it, the warehouse stock becomes the counts, and the list opens the bill.
        /// </summary>
        [Fact]
        public void StockTaking_OfTwoProducts_IsPostedListedAndOpened()
        {
            var page = OpenPage();
            try
            {
                Click(Find(page, "StockTaking"));
                var taking = Screen<CalmebexStockTakingOrderControl>(page);
                var counted = _erp.Ui(() => ErpStandIn.Field<System.Collections.IDictionary>(taking, "_stockTakeProductList"));
                // Its search box is an InputSearchEnterTextBox: typed and Enter pressed as Scan does.
                foreach (var code in new[] { "200001", "6900000000021" })
                {
                    _erp.Ui(() =>
                    {
                        var search = ErpStandIn.Field<InputSearchEnterTextBox>(taking, "txtSearch");
                        search.TextBoxText = code;
                        ErpStandIn.Call(taking, "ContentTextBox_KeyDown", search.ContentTextBox, new KeyEventArgs(Keys.Return));
                    });
                }
                Assert.Equal(2, _erp.Ui(() => counted.Count));
                Click(ErpStandIn.Field<Control>(taking, "btnSaveExit"));
                _erp.Pump(1000);
                Assert.Equal(0, _erp.Ui(() => counted.Count));

                // Products 2 and 3; the one left of each still serves the sale and transfer tests.
                var stock = IocService.NetworkRequestAsync<IErpAPI, VELNOLIAStockTakingProductListResponse>(NetworkRequestEnum.GetStockTakingProductList, null, new List<long> { 2, 3 }, 0, 10).Result;
                Assert.Equal(new[] { 1m, 1m }, stock.Items.Select(p => p.Qty).ToArray());

                _erp.Ui(() => taking.ExitBusiness());
                Click(Find(page, "StockTakingList"));
                var list = Screen<CalmebexStockTakingOrderListControl>(page);
                var bill = Assert.Single(Rows<CalmebexStockTakingOrderResponse>(list));
                Assert.StartsWith("PDD-", bill.BillCode);
                var lines = OpenDetail(list, 0);
                Assert.Equal(2, lines.Count);
                Assert.Contains(lines, l => l.Contains("全麦面包"));
                Assert.Contains(lines, l => l.Contains("矿泉水550ml"));
            }
            finally
            {
                ClosePage(page);
            }
        }

        [Fact]
        public void StockLoseBill_SavedAsDraft_IsShownInItsListAndOpens()
        {
            var page = OpenPage();
            try
            {
                Click(Find(page, "LoseOrder"));
                var lose = Screen<CalmebexStockLoseBillControl>(page);
                Scan(lose, "6900000000038");
                Assert.Single(Cart(lose));
                Click(ErpStandIn.Field<Control>(lose, "btnDraft"));
                _erp.Pump(1000);
                Assert.Empty(Cart(lose));

                _erp.Ui(() => lose.ExitBusiness());
                Click(Find(page, "LoseOrderList"));
                var list = Screen<CalmebexStockLoseBillListControl>(page);
                var rows = Rows<StockLoseOrderResponse>(list);
                var draft = rows.Single(r => r.BillState == ErpBillState.Draft);
                Assert.StartsWith("BSD-", draft.BillCode);
                Assert.Equal(1m, draft.Qty);

                // The list opens the saved bill with its line.
                var lines = OpenDetail(list, rows.IndexOf(draft));
                Assert.Contains("全麦面包", Assert.Single(lines));
            }
            finally
            {
                ClosePage(page);
            }
        }

        [Fact]
        public void StockLoseBill_PostedBeyondTheStock_IsRefusedByTheStockControl_AndPostsWithinIt()
        {
            var page = OpenPage();
            try
            {
                Click(Find(page, "LoseOrder"));
                var lose = Screen<CalmebexStockLoseBillControl>(page);
                Scan(lose, "6900000000045");
                var line = (BaseShowShoppingCartProductEntity)Assert.Single(Cart(lose));
                line.Qty = 51; // the seed holds 50 in the store's warehouse

                _erp.Messages.Clear();
                Click(ErpStandIn.Field<Control>(lose, "btnPost"));
                _erp.Pump(1500);
                Assert.Contains(_erp.Messages, m => m.StartsWith("负库存出库校验错误") && m.Contains("原味薯片") && m.Contains("库存不足"));
                Assert.Single(Cart(lose));

                line.Qty = 5;
                Click(ErpStandIn.Field<Control>(lose, "btnPost"));
                _erp.Pump(1500);
                Assert.Empty(Cart(lose));

                _erp.Ui(() => lose.ExitBusiness());
                Click(Find(page, "LoseOrderList"));
                var posted = Rows<StockLoseOrderResponse>(Screen<CalmebexStockLoseBillListControl>(page)).Single(r => r.BillState == ErpBillState.Bookkeeping);
                Assert.Equal(5m, posted.Qty);
            }
            finally
            {
                ClosePage(page);
            }
        }

        /// <summary>
        /// A loss bill opened from its list and saved again, then a new bill on the same screen: the
        /// new one is saved beside the edited one, and both carry the default remark.
        /// </summary>
        [Fact]
        public void StockLoseBill_WhenOneWasEditedAndSaved_TheNextIsANewBill()
        {
            var page = OpenPage();
            try
            {
                Click(Find(page, "LoseOrderList"));
                var before = Rows<StockLoseOrderResponse>(Screen<CalmebexStockLoseBillListControl>(page)).Select(r => r.BillCode).ToList();
                Click(Find(page, "LoseOrder"));
                var lose = Screen<CalmebexStockLoseBillControl>(page);
                Scan(lose, "6900000000038");
                Click(ErpStandIn.Field<Control>(lose, "btnDraft"));
                _erp.Pump(1000);
                _erp.Ui(() => lose.ExitBusiness());
                Click(Find(page, "LoseOrderList"));
                var edited = Rows<StockLoseOrderResponse>(Screen<CalmebexStockLoseBillListControl>(page)).Single(r => !before.Contains(r.BillCode));

                Click(Find(page, "LoseOrder"));
                lose = Screen<CalmebexStockLoseBillControl>(page);
                _erp.Ui(() => lose.SetData(edited));
                Assert.Single(Cart(lose));
                Click(ErpStandIn.Field<Control>(lose, "btnDraft"));
                _erp.Pump(1000);
                Scan(lose, "6900000000045");
                Click(ErpStandIn.Field<Control>(lose, "btnDraft"));
                _erp.Pump(1000);
                _erp.Ui(() => lose.ExitBusiness());

                Click(Find(page, "LoseOrderList"));
                var mine = Rows<StockLoseOrderResponse>(Screen<CalmebexStockLoseBillListControl>(page)).Where(r => !before.Contains(r.BillCode)).ToList();
                Assert.Equal(2, mine.Count);
                Assert.Contains(mine, r => r.BillCode == edited.BillCode && r.Qty == 1m);
                Assert.All(mine, r => Assert.Equal("WinPos门店报损单", r.Remark));
            }
            finally
            {
                ClosePage(page);
            }
        }

        /// <summary>
        /// A delivery bill saved as a draft (delivery bills are offered to a delivery centre: the
        /// binding is taken as one) is posted by the OK of its detail form, opened on it as the
        /// list opens a bill.
        /// </summary>
        [Fact]
        public void DeliveryBill_SavedAsDraft_IsPostedByItsDetailForm()
        {
            var agency = CommonBasicData.PosBindInfo.AgencyAttribute;
            CommonBasicData.PosBindInfo.AgencyAttribute = (int)AgencyAttributeEnum.DistributionCenter;
            var page = OpenPage();
            try
            {
                _erp.DialogHandler = PickFirst;
                try
                {
                    Click(Find(page, "DeliveryBill"));
                    var delivery = Screen<CalmebexDeliveryBillControl>(page);
                    Scan(delivery, "6900000000014");
                    Click(ErpStandIn.Field<Control>(delivery, "btnDraft"));
                    _erp.Pump(1000);
                    Assert.Empty(Cart(delivery));
                    _erp.Ui(() => delivery.ExitBusiness());
                }
                finally
                {
                    _erp.DialogHandler = null;
                }
                Click(Find(page, "DeliveryBillList"));
                var draft = Rows<DeliveryBillDto>(Screen<CalmebexDeliveryBillListControl>(page)).Single(r => r.BillState == ErpBillState.Draft);
                var bill = IocService.NetworkRequestAsync<IErpAPI, DeliveryBillDto>(NetworkRequestEnum.DeliveryBillOrderListQuery, draft.BillId).Result;

                _erp.Ui(() =>
                {
                    var form = new CalmebexDeliveryBillDetailForm { BillDetail = bill, ShowInTaskbar = false };
                    form.Show();
                    try { ErpStandIn.Call(form, "BtnOk_Click", null, EventArgs.Empty); }
                    finally { if (!form.IsDisposed) form.Close(); }
                });
                var posted = IocService.NetworkRequestAsync<IErpAPI, DeliveryBillDto>(NetworkRequestEnum.DeliveryBillOrderListQuery, draft.BillId).Result;
                Assert.Equal(ErpBillState.Bookkeeping, posted.BillState);
                Assert.Equal(bill.BillSerial.Single().DeliveryQty, posted.BillSerial.Single().DeliveryQty);
            }
            finally
            {
                ClosePage(page);
                CommonBasicData.PosBindInfo.AgencyAttribute = agency;
            }
        }

        [Fact]
        public void SaleBill_WithCustomerWarehouseAndPayment_IsPostedAndListed()
        {
            var page = OpenPage();
            try
            {
                var seen = new List<string>();
                _erp.DialogHandler = form =>
                {
                    seen.Add(form.GetType().Name);
                    if (PickFirst(form)) return true;
                    if (form is VELNOLIAPayMoneyForm pay)
                    {
                        // The suggested amount (what is still to pay) with the first payment way, then post.
                        ErpStandIn.Call(pay, "PayMoneyOk_Click", null, EventArgs.Empty);
                        ErpStandIn.Call(pay, "BtnPost_Click", null, EventArgs.Empty);
                        return true;
                    }
                    return false;
                };
                decimal total;
                try
                {
                    Click(Find(page, "CalmebexSaleBill"));
                    var sale = Screen<CalmebexSaleBillControl>(page);
                    // The first product asks for the customer and the warehouse (their prices apply).
                    Scan(sale, "6900000000014");
                    Scan(sale, "6900000000014");
                    Scan(sale, "6900000000021");
                    var lines = Cart(sale).Cast<ShoppingCartProduct4VELNOLIAWholeEntity>().ToList();
                    Assert.Equal(2, lines.Count);
                    total = lines.Sum(l => l.FinalTotal);

                    Click(ErpStandIn.Field<Control>(sale, "btnPayMoney"));
                    _erp.Pump(1500);
                    Assert.Empty(Cart(sale));
                    _erp.Ui(() => sale.ExitBusiness());
                }
                finally
                {
                    _erp.DialogHandler = null;
                }
                Assert.Equal(new[] { "SelectVELNOLIACustomerForm", "SelectVELNOLIAWarehousesForm", "VELNOLIAPayMoneyForm" }, seen.Distinct().ToArray());

                Click(Find(page, "CalmebexSaleBillList"));
                var bill = Assert.Single(Rows<SaleBillResponse>(Screen<CalmebexSaleBillListControl>(page)));
                Assert.StartsWith("XSCK-", bill.BillCode);
                Assert.Equal("演示客户", bill.CompanyName);
                Assert.Equal(total, bill.Total);
            }
            finally
            {
                ClosePage(page);
            }
        }

        /// <summary>
        /// A sale or sale return whose warehouse picker is cancelled, when its line is added and
        /// again when it is posted, is refused with the warehouse tip and keeps its line.
        /// </summary>
        [Theory]
        [InlineData("CalmebexSaleBackBill")]
        [InlineData("CalmebexSaleBill")]
        public void SaleDocument_WithTheWarehousePickerCancelled_IsRefusedAndKeepsItsLine(string screenButton)
        {
            var page = OpenPage();
            _erp.DialogHandler = form => form is SelectVELNOLIAWarehousesForm ? (form.DialogResult = DialogResult.Cancel) == DialogResult.Cancel : PickFirst(form);
            try
            {
                Click(Find(page, screenButton));
                var screen = Screen<Control>(page);
                Scan(screen, "6900000000014");
                Assert.Single(Cart(screen));
                _erp.Messages.Clear();
                Click(ErpStandIn.Field<Control>(screen, "btnPost"));
                Assert.Contains("请选择仓库", _erp.Ui(ShownTips));
                Assert.DoesNotContain(_erp.Messages, m => m.StartsWith("EXCEPTION|"));
                Assert.Single(Cart(screen));
            }
            finally
            {
                _erp.DialogHandler = null;
                ClosePage(page);
            }
        }

        /// <summary>
        /// A sale or sale return saved as a draft, opened again from its list and moved to the
        /// store's other warehouse (门店后仓): its posting check asks about that warehouse.
        /// </summary>
        [Theory]
        [InlineData("CalmebexSaleBackBill", "CalmebexSaleBackBillList")]
        [InlineData("CalmebexSaleBill", "CalmebexSaleBillList")]
        public void SaleDocument_OpenedAndMovedToAnotherWarehouse_IsCheckedInThatWarehouse(string screenButton, string listButton)
        {
            var page = OpenPage();
            var checkedIn = new List<long>();
            EventHandler<BeforeNetworkEventArgs> watch = (s, e) =>
            {
                if (e.NetworkRequest == NetworkRequestEnum.VerifyBeforeSavePost)
                    checkedIn.AddRange(((VerifyBeforeSavePostInput)e.RequestParameters[0]).Serials.Select(l => l.WhsId));
            };
            _erp.DialogHandler = PickFirst;
            try
            {
                Click(Find(page, listButton));
                var before = Rows<BaseBillResponse>(Screen<Control>(page)).Select(r => r.BillCode).ToList();
                Click(Find(page, screenButton));
                var screen = Screen<CalmebexProductModelControl>(page);
                Scan(screen, "6900000000014");
                Click(ErpStandIn.Field<Control>(screen, "btnDraft"));
                _erp.Pump(1000);
                Assert.Empty(Cart(screen));
                _erp.Ui(() => screen.ExitBusiness());
                Click(Find(page, listButton));
                var draft = Rows<BaseBillResponse>(Screen<Control>(page)).Single(r => !before.Contains(r.BillCode));

                Click(Find(page, screenButton));
                screen = Screen<CalmebexProductModelControl>(page);
                _erp.Ui(() => screen.SetData(draft));
                _erp.DialogHandler = form =>
                {
                    if (!(form is SelectVELNOLIAWarehousesForm warehouses)) return PickFirst(form);
                    var grid = ErpStandIn.Field<DataGridViewEx>(warehouses, "dataGrid");
                    var back = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Tag as VELNOLIAWarehouseListResponse).FirstOrDefault(w => w != null && w.Code == "02");
                    if (back == null) return false;
                    warehouses.Result = back;
                    warehouses.DialogResult = DialogResult.OK;
                    return true;
                };
                _erp.Ui(() => ErpStandIn.Call(screen, "OperationButton_Click1", null, EventArgs.Empty));
                _erp.Pump(300);
                IocService.BeforeNetworkRequest += watch;
                Click(ErpStandIn.Field<Control>(screen, "btnPost"));
                _erp.Pump(1500);
                _erp.Ui(() => screen.ExitBusiness());
            }
            finally
            {
                IocService.BeforeNetworkRequest -= watch;
                _erp.DialogHandler = null;
                ClosePage(page);
            }
            Assert.Equal(new[] { 2L }, checkedIn.Distinct().ToArray());
        }

        /// <summary>
        /// The warehouse picker of an organization whose only warehouse (store 0007's 直营店门店仓)
        /// is the default one of the ERP setting does not take it: its OK is refused with the tip.
        /// </summary>
        [Fact]
        public void WarehousePicker_WithTheDefaultWarehouseAsTheOnlyOne_RefusesIt()
        {
            var whsId = CommonBasicData.XZGERPSetting.WhsId;
            CommonBasicData.XZGERPSetting.WhsId = 7;
            var tips = new List<string>();
            _erp.DialogHandler = form =>
            {
                if (!(form is SelectVELNOLIAWarehousesForm picker) || picker.Result == null) return false;
                ErpStandIn.Call(picker, "BtnOk_Click", null, EventArgs.Empty);
                tips.AddRange(ShownTips());
                picker.Close();
                return true;
            };
            try
            {
                var result = _erp.Ui(() => new SelectVELNOLIAWarehousesForm { Organization = new VELNOLIAOrganizationResponse { Id = 7 } }.ShowDialog());
                Assert.Equal(DialogResult.Cancel, result);
                Assert.Contains("入库和出库仓库不能相同", tips);
            }
            finally
            {
                CommonBasicData.XZGERPSetting.WhsId = whsId;
                _erp.DialogHandler = null;
            }
        }

        [Fact]
        public void TransfersOrder_ToAnOrganisationsOtherWarehouse_IsPostedAndListed()
        {
            var page = OpenPage();
            try
            {
                var seen = new List<string>();
                _erp.DialogHandler = form =>
                {
                    seen.Add(form.GetType().Name);
                    if (form is SelectVELNOLIAWarehousesForm warehouses)
                    {
                        // The transfer must go to another warehouse than the store's default one.
                        var grid = ErpStandIn.Field<DataGridViewEx>(warehouses, "dataGrid");
                        var other = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Tag as VELNOLIAWarehouseListResponse).FirstOrDefault(w => w != null && w.Id != CommonBasicData.XZGERPSetting.WhsId);
                        if (other == null) return false;
                        warehouses.Result = other;
                        warehouses.DialogResult = DialogResult.OK;
                        return true;
                    }
                    return PickFirst(form);
                };
                try
                {
                    Click(Find(page, "TransfersOrder"));
                    var transfer = Screen<CalmebexTransfersOrderControl>(page);
                    Scan(transfer, "6900000000014");
                    Scan(transfer, "6900000000038");
                    Assert.Equal(2, Cart(transfer).Count);
                    Click(ErpStandIn.Field<Control>(transfer, "btnPost"));
                    _erp.Pump(1500);
                    Assert.Empty(Cart(transfer));
                    _erp.Ui(() => transfer.ExitBusiness());
                }
                finally
                {
                    _erp.DialogHandler = null;
                }
                Assert.Contains("SelectVELNOLIAOrganizationForm", seen);
                Assert.Contains("SelectVELNOLIAWarehousesForm", seen);

                Click(Find(page, "TransfersOrderList"));
                var bill = Assert.Single(Rows<TransfersOrderResponse>(Screen<CalmebexTransfersOrderListControl>(page)));
                Assert.StartsWith("TJDB-", bill.BillCode);
                Assert.Equal(ErpBillState.Bookkeeping, bill.BillState);
                Assert.Equal(2, bill.BillSerial.Count);
            }
            finally
            {
                ClosePage(page);
            }
        }

        /// <summary>
        /// The price and stock control rules a posting rests on (BaseCalmebexBusinessControl.
        /// VerifyBillHandle on the server's check): what each control setting does with a line that
        /// fails it, and the answer given to its question. (The stock control's refusal is shown
        /// end to end by the stock lose bill above.)
        /// </summary>
        [Theory]
        [InlineData("stock", 1, false, false, "确定负库存出库")]
        [InlineData("stock", 1, true, true, "确定负库存出库")]
        [InlineData("zeroPrice", 2, true, false, "商品单价为0，不允许记账")]
        [InlineData("zeroPrice", 1, false, false, "商品单价为0，是否继续？")]
        [InlineData("maxBuyingPrice", 2, true, false, "商品单价高于【最高进货价】，不允许记账")]
        [InlineData("minWholesalePrice", 1, true, true, "单价低于【最低批发价】，是否继续？")]
        [InlineData("none", 2, true, true, null)]
        public void PostingCheck_ControlSettings_DecideWhetherAFailingLinePosts(string rule, int control, bool answer, bool posts, string message)
        {
            var verify = new VerifyBeforeSavePostOutput
            {
                IsAllPricePass = rule != "zeroPrice",
                IsAllQtyPass = rule != "stock",
                IsAllCostPass = true,
                IsAllOriginalOrderQtyPass = true,
                IsCustomerCreditPass = true,
                IsAllBatchNoProductionDueDatePass = true,
                IsMaxBuyingPricePass = rule != "maxBuyingPrice",
                IsMinWholesalePricePass = rule != "minWholesalePrice",
                ZeroPriceControl = (ZeroPriceControlType)control,
                StockQtyControl = (StockQtyControlType)control,
                MaxBuyingPriceControl = (MaxBuyingPriceControlType)control,
                MinWholesalePriceControl = (MinWholesalePriceControlType)control,
                VerifyResults = new List<VerifyBillSerialResultItemDTO>
                {
                    new VerifyBillSerialResultItemDTO
                    {
                        RowKey = "1",
                        ProductName = "可口可乐330ml",
                        IsPricePass = rule != "zeroPrice",
                        IsQtyPass = rule != "stock",
                        IsMaxBuyingPricePass = rule != "maxBuyingPrice",
                        IsMinWholesalePricePass = rule != "minWholesalePrice",
                        IsCostPass = true
                    }
                }
            };
            _erp.Messages.Clear();
            _erp.AnswerQuestions = answer;
            try
            {
                var result = _erp.Ui(() =>
                {
                    using (var screen = new CalmebexStockLoseBillControl())
                    {
                        return screen.VerifyBillHandle(ErpBillTypeEnum.BSD, verify);
                    }
                });
                Assert.Equal(posts, !(result is bool b) || b);
                if (message == null) Assert.Empty(_erp.Messages);
                else Assert.Contains(_erp.Messages, m => m.StartsWith(message) && m.Contains("可口可乐330ml"));
            }
            finally
            {
                _erp.AnswerQuestions = true;
            }
        }

        /// <summary>
        /// A document with no product is refused by each screen's own check before anything is sent.
        /// </summary>
        [Theory]
        [InlineData("DemandGoodsOrder", "btnPost")]
        [InlineData("LoseOrder", "btnDraft")]
        [InlineData("TransfersOrder", "btnPost")]
        public void Document_WithoutProducts_IsRefusedWithAddProductsTip(string screenButton, string saveButton)
        {
            var page = OpenPage();
            try
            {
                Click(Find(page, screenButton));
                var screen = Screen<Control>(page);
                Assert.Empty(Cart(screen));
                var requests = _erp.RequestCount;
                Click(ErpStandIn.Field<Control>(screen, saveButton));
                Assert.Contains("请添加商品", _erp.Ui(ShownTips));
                Assert.Equal(requests, _erp.RequestCount);
            }
            finally
            {
                ClosePage(page);
            }
        }

        /// <summary>
        /// A sale bill line whose quantity was set to 0 stops the bill with the row named; nothing is
        /// saved and the line stays in the cart.
        /// </summary>
        [Fact]
        public void SaleBill_WithAZeroQuantityLine_IsRefusedWithTheRowNamed()
        {
            var page = OpenPage();
            try
            {
                _erp.DialogHandler = PickFirst;
                CalmebexSaleBillControl sale;
                try
                {
                    Click(Find(page, "CalmebexSaleBill"));
                    sale = Screen<CalmebexSaleBillControl>(page);
                    Scan(sale, "6900000000014");
                }
                finally
                {
                    _erp.DialogHandler = null;
                }
                var line = (BaseShowShoppingCartProductEntity)Assert.Single(Cart(sale));
                line.Qty = 0;
                var requests = _erp.RequestCount;
                _erp.Messages.Clear();
                _erp.Ui(() => ErpStandIn.Call(sale, "SaveDraft"));
                _erp.Pump(500);
                Assert.Contains("第1行商品数量不能等于0，请修改|", _erp.Messages);
                Assert.Single(Cart(sale));
                Assert.Equal(requests, _erp.RequestCount);
            }
            finally
            {
                ClosePage(page);
            }
        }

        /// <summary>
        /// Answers the dialogs of a sale bill's line keys: 更多 picks the button of the key named in
        /// <paramref name="key"/>[0], the discount takes 80%, the tax rate the text in
        /// <paramref name="taxRate"/>[0] (¥N: a tax-inclusive price of N), the line remark 轻放;
        /// pickers take their first row.
        /// </summary>
        private static Func<Form, bool> LineKeyDialogs(string[] key, string[] taxRate)
        {
            return form =>
            {
                if (form is MoreButtonForm more)
                {
                    var button = ErpStandIn.Field<Control>(more, "cirContent").Controls.OfType<ShortcutsButton>().First(b => b.ShortcutsKeyId.EndsWith("Keyboard" + key[0]));
                    ErpStandIn.Call(more, "SControl_Click", button, EventArgs.Empty);
                    return true;
                }
                var input = form is InputDiscountForm ? "80" : form is InputErpTaxRateForm ? taxRate[0] : form is RemarkForm ? "轻放" : null;
                if (input == null) return PickFirst(form);
                if (input.StartsWith("¥"))
                {
                    // F2: the tax-inclusive unit price instead of the rate.
                    ErpStandIn.Call(form, "Window_KeyDown", null, new KeyEventArgs(Keys.F2));
                    input = input.Substring(1);
                }
                ErpStandIn.Field<Control>(form, form is RemarkForm ? "txtRemark" : "txtInput").Text = input;
                ErpStandIn.Call(form, "BtnOk_Click", null, EventArgs.Empty);
                return true;
            };
        }

        /// <summary>Selects a cart line as a click on its card does.</summary>
        private void SelectLine(Control screen, object line)
        {
            _erp.Ui(() =>
            {
                var cart = ErpStandIn.Field<ShoppingCartProductListControl>(screen, "panelShoppingCart");
                cart.CurrentSelectControl = cart.Controls.OfType<CommonPanel>().First(c => c.Tag == line);
            });
        }

        /// <summary>
        /// The LorveVia (store 0005, ErpType 21) and EvtaNix (0006, ErpType 25) sale bills, on a till
        /// bound to that store: the line keys of 更多 (gift, discount, EvtaNix's tax rate, remark) and
        /// 删除商品 change the lines the bill sends, the store's own customer is picked, and posting
        /// takes the goods out of the stock 库存查询 lists. (These types offer no bill list.)
        /// </summary>
        [Theory]
        [InlineData("0005", ErpTypeEnum.LorveVia)]
        [InlineData("0006", ErpTypeEnum.EvtaNix)]
        public void FamilySaleBill_WithLineKeys_IsPostedAndTakesTheStock(string storeCode, int erpType)
        {
            _erp.Ui(() => _erp.Bind(storeCode));
            var page = OpenPage();
            var key = new string[1];
            _erp.DialogHandler = LineKeyDialogs(key, new[] { "13" });
            try
            {
                Assert.Equal(erpType, CommonBasicData.PosBindInfo.ErpType);
                Click(Find(page, "CalmebexSaleBill"));
                var sale = Screen<BaseCalmebexBusinessControl>(page);
                Assert.IsType(erpType == ErpTypeEnum.LorveVia ? typeof(LorveviaSaleBillControl) : typeof(EvtanixSaleBillControl), sale);
                foreach (var code in new[] { "6900000000014", "6900000000021", "6900000000038" })
                {
                    Scan(sale, code);
                }
                var lines = Cart(sale).Cast<ShoppingCartProduct4VELNOLIAWholeEntity>().ToList();
                var cola = lines.Single(l => l.ProductName == "可口可乐330ml");
                var water = lines.Single(l => l.ProductName == "矿泉水550ml");
                SelectLine(sale, cola);
                key[0] = "ErpLargess";
                Click(ErpStandIn.Field<Control>(sale, "btnDynamic"));
                SelectLine(sale, water);
                foreach (var name in erpType == ErpTypeEnum.EvtaNix ? new[] { "ErpProductDiscount", "ErpProductTaxRate", "ErpProductRemark" } : new[] { "ErpProductDiscount", "ErpProductRemark" })
                {
                    key[0] = name;
                    Click(ErpStandIn.Field<Control>(sale, "btnDynamic"));
                }
                SelectLine(sale, lines.Single(l => l.ProductName == "全麦面包"));
                Click(ErpStandIn.Field<Control>(sale, "btnProductDelete"));
                Assert.Equal(2, Cart(sale).Count);

                // What the bill sends for these lines (the customer is asked for here).
                var bill = _erp.Ui(() => ErpStandIn.Call(sale, "CreateSaleBill", false));
                if (bill is EvtanixSaleBillRequest evtanix)
                {
                    Assert.Equal("EvtaNix客户", evtanix.CustomerFullName);
                    Assert.True(evtanix.BillSerial.Single(l => l.ProductName == cola.ProductName).IsGift);
                    var line = evtanix.BillSerial.Single(l => l.ProductName == water.ProductName);
                    Assert.Equal((water.BuyingPrice * 0.8m).Total(), line.FinalTotal);
                    Assert.Equal(13m, line.Tax);
                    Assert.Equal("轻放", line.Remark);
                }
                else
                {
                    var lorvevia = (LorveviaSaleBillRequest)bill;
                    Assert.Equal("LorveVia客户", lorvevia.CompanyName);
                    Assert.True(lorvevia.BillSerial.Single(l => l.ProductName == cola.ProductName).IsGift);
                    var line = lorvevia.BillSerial.Single(l => l.ProductName == water.ProductName);
                    Assert.Equal(water.BuyingPrice * 0.8m, line.Price);
                    Assert.Equal("轻放", line.Remark);
                }

                _erp.Messages.Clear();
                Click(ErpStandIn.Field<Control>(sale, "btnPost"));
                _erp.Pump(1000);
                Assert.Empty(Cart(sale));
                Assert.DoesNotContain(_erp.Messages, m => m.StartsWith("EXCEPTION"));

                _erp.Ui(() => sale.ExitBusiness());
                Click(Find(page, "RepertoryQuery"));
                var stock = Rows<ProductStockResponse>(Screen<RepertoryQueryControl>(page));
                Assert.Equal(29m, stock.Single(s => s.ProductName == cola.ProductName).StockQty);
                Assert.Equal(29m, stock.Single(s => s.ProductName == water.ProductName).StockQty);
            }
            finally
            {
                _erp.DialogHandler = null;
                ClosePage(page);
                _erp.Ui(() => _erp.Bind("0001"));
            }
        }

        /// <summary>
        /// 更多 → 税率 on the default sale bill sets the selected line's rate, which the cart shows as
        /// 税率; a tax-inclusive price below the line's price gives a negative rate, refused.
        /// </summary>
        [Fact]
        public void SaleBill_MoreTaxRate_SetsTheLinesRate_AndRefusesANegativeOne()
        {
            var page = OpenPage();
            var taxRate = new string[1];
            _erp.DialogHandler = LineKeyDialogs(new[] { "ErpProductTaxRate" }, taxRate);
            try
            {
                Click(Find(page, "CalmebexSaleBill"));
                var sale = Screen<CalmebexSaleBillControl>(page);
                Scan(sale, "6900000000014");
                var line = (ShoppingCartProduct4VELNOLIAWholeEntity)Assert.Single(Cart(sale));

                _erp.Messages.Clear();
                taxRate[0] = "¥0.5";
                Click(ErpStandIn.Field<Control>(sale, "btnDynamic"));
                Assert.Contains("税率必须大于0|", _erp.Messages);
                Assert.Equal(0m, line.Tax);

                taxRate[0] = "13";
                Click(ErpStandIn.Field<Control>(sale, "btnDynamic"));
                Assert.Equal(13m, line.Tax);
                var card = _erp.Ui(() => ErpStandIn.Field<Control>(sale, "panelShoppingCart").Controls.OfType<Product2ShoppingCartControl>().First(c => c.Tag == line));
                Assert.Contains("税率：13%", (List<string>)_erp.Ui(() => ErpStandIn.Call(card, "GetExtraRows", line)));
            }
            finally
            {
                _erp.DialogHandler = null;
                ClosePage(page);
            }
        }

        /// <summary>
        /// A family sale bill is refused by its own checks before anything is sent: no goods, then a
        /// customer picker closed without a choice.
        /// </summary>
        [Fact]
        public void FamilySaleBill_WithoutGoodsOrCustomer_IsRefused()
        {
            _erp.Ui(() => _erp.Bind("0005"));
            var page = OpenPage();
            try
            {
                Click(Find(page, "CalmebexSaleBill"));
                var sale = Screen<LorveviaSaleBillControl>(page);
                var requests = _erp.RequestCount;
                Click(ErpStandIn.Field<Control>(sale, "btnPost"));
                Assert.Contains("请添加商品", _erp.Ui(ShownTips));
                Assert.Equal(requests, _erp.RequestCount);

                Scan(sale, "6900000000014");
                _erp.DialogHandler = form => form is SelectLorveviaCustomerForm && (form.DialogResult = DialogResult.Cancel) == DialogResult.Cancel;
                Click(ErpStandIn.Field<Control>(sale, "btnPost"));
                Assert.Contains("请选择客户", _erp.Ui(ShownTips));
                Assert.Single(Cart(sale));
            }
            finally
            {
                _erp.DialogHandler = null;
                ClosePage(page);
                _erp.Ui(() => _erp.Bind("0001"));
            }
        }
    }

    /// <summary>The ERP page start bound to store 0004, whose own ERP type is 24 (VELLEZO).</summary>
    public class VellezoErpStandIn : ErpStandIn
    {
        public VellezoErpStandIn() : base("0004")
        {
        }
    }

    /// <summary>
    /// The jobs of the ERP page for the VELLEZO family, on a till bound to store 0004: the server
    /// gives the binding ErpType 24, which picks the VELLEZO screens.
    /// </summary>
    public class ErpVellezoTests : ErpPageTests, IClassFixture<VellezoErpStandIn>
    {
        public ErpVellezoTests(VellezoErpStandIn erp) : base(erp)
        {
        }

        /// <summary>Runs steps with a handler for the dialogs they open.</summary>
        private void WithDialogs(Func<Form, bool> handler, Action steps)
        {
            _erp.DialogHandler = handler;
            try { steps(); }
            finally { _erp.DialogHandler = null; }
        }

        /// <summary>
        /// Handles the first dialog of a type once, after the watcher's turn (the dialog may then
        /// show message boxes of its own, which the watcher closes).
        /// </summary>
        private static Func<Form, bool> OnceLater<T>(Action<T> action) where T : Form
        {
            var done = false;
            return form =>
            {
                if (!(form is T dialog) || done) return false;
                done = true;
                dialog.BeginInvoke(new Action(() => action(dialog)));
                return true;
            };
        }

        /// <summary>Reads the grid rows of a dialog of a type (cells joined by |) and closes it.</summary>
        private static Func<Form, bool> ReadLines<T>(List<string> lines) where T : Form
        {
            return form =>
            {
                if (!(form is T)) return false;
                lines.AddRange(ErpStandIn.Field<DataGridViewEx>(form, "dataGrid").Rows.Cast<DataGridViewRow>()
                    .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))));
                form.Close();
                return true;
            };
        }

        /// <summary>Picks the warehouse of a code in a warehouse picker.</summary>
        private static Func<Form, bool> PickWarehouse(string code)
        {
            return form =>
            {
                if (!(form is SelectVELLEZOWarehousesForm warehouses)) return false;
                var grid = ErpStandIn.Field<DataGridViewEx>(warehouses, "dataGrid");
                warehouses.Result = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Tag as VELLEZOWarehousesResponse).FirstOrDefault(w => w != null && w.WhsCode == code);
                if (warehouses.Result == null) return false;
                warehouses.DialogResult = DialogResult.OK;
                return true;
            };
        }

        /// <summary>Types a bar code in a VELLEZO screen's bar code box and presses Enter.</summary>
        private void ScanGoods(Control screen, params string[] barCodes)
        {
            foreach (var barCode in barCodes)
            {
                _erp.Ui(() =>
                {
                    var search = ErpStandIn.Field<InputSearchTextBox>(screen, "txtSearchBarCode");
                    search.TextBoxText = barCode;
                    ErpStandIn.Call(screen, "ContentTextBox_KeyDown", search.ContentTextBox, new KeyEventArgs(Keys.Return));
                });
                _erp.Pump(200);
            }
        }

        /// <summary>Clicks a screen's button and waits for what it sends.</summary>
        private void Press(Control screen, string button)
        {
            Click(ErpStandIn.Field<Control>(screen, button));
            _erp.Pump(1000);
        }

        /// <summary>Clicks a column of a list's first (newest) row, as ClickCell does by name.</summary>
        private void ClickFirstRow(Control list, int column)
        {
            _erp.Ui(() =>
            {
                var grid = ErpStandIn.Field<DataGridViewEx>(list, "dataGrid");
                grid.CurrentCell = grid[column, 0];
                ErpStandIn.Call(list, "DataGrid_CellClick", grid, new DataGridViewCellEventArgs(column, 0));
            });
            _erp.Pump(1000);
        }

        /// <summary>The add screen a store transfer list puts over itself.</summary>
        private T AddFrom<T>(Control list) where T : Control
        {
            _erp.Ui(() => ErpStandIn.Call(list, "KeyboardErpAddOrder"));
            _erp.Pump(800);
            return _erp.Ui(() => list.Parent.Controls.OfType<T>().Single());
        }

        /// <summary>Stock of a product code in a warehouse, as the stocktaking screen reads it.</summary>
        private static decimal Stock(string code, int whsId)
        {
            var goods = IocService.NetworkRequestAsync<IErpAPI, VELLEZOProductList4StockCheckResponse>(NetworkRequestEnum.GetObneniaGoodsUnits4StockCheck, 1, 10, code, string.Empty, whsId).Result;
            return goods.Items.Single().StockQty;
        }

        private int PrintedLength()
        {
            return File.Exists(_erp.PrintFile) ? File.ReadAllText(_erp.PrintFile).Length : 0;
        }

        /// <summary>What the printer stand-in printed from the given length of its file on.</summary>
        private string PrintedSince(int length)
        {
            return File.Exists(_erp.PrintFile) ? File.ReadAllText(_erp.PrintFile).Substring(length) : string.Empty;
        }

        /// <summary>
        /// The page's set-up on a till bound to 0004: the store's own ERP type picks the VELLEZO
        /// buttons, the store setting and the goods categories come from the server.
        /// </summary>
        [Fact]
        public void Page_OfAStoreWithTheVellezoType_OffersItsScreensWithItsSetting()
        {
            var page = OpenPage();
            try
            {
                Assert.Equal(ErpTypeEnum.VELLEZO, CommonBasicData.PosBindInfo.ErpType);
                Assert.Equal("0401", CommonBasicData.VELLEZOStoreSettingInfo.WhsCode);
                Assert.Contains(CommonBasicData.VELLEZOCategoryList, c => c.CategoryName == "饮料");
                foreach (var name in new[] { "BuyOrder", "ProcurementOrder", "RefundOrder", "TransfersOrder", "StockTaking", "DemandGoodsOrder", "LoseOrder", "ProcurementOrderList", "DeliveryCheckOrder", "BranchTransfersInOrder", "BranchTransfersOutOrder", "BranchDemandGoodsOrder", "BranchDeliveryCheckOrder" })
                {
                    Assert.NotNull(Find(page, name));
                }
                Assert.Null(Find(page, "CalmebexSaleBill"));
            }
            finally
            {
                ClosePage(page);
            }
        }

        /// <summary>
        /// A buy order: goods scanned, paid by the first settlement account after the supplier is
        /// picked, and posted (the cart is emptied once the server has kept it; a buy order has no
        /// list and no print type of its own).
        /// </summary>
        [Fact]
        public void BuyOrder_PaidWithASupplier_IsPosted()
        {
            var page = OpenPage();
            try
            {
                var seen = new List<string>();
                WithDialogs(form =>
                {
                    seen.Add(form.GetType().Name);
                    if (PickFirst(form)) return true;
                    if (!(form is VELLEZOPayMoneyForm pay)) return false;
                    ErpStandIn.Call(pay, "PayMoneyOk_Click", null, EventArgs.Empty);
                    ErpStandIn.Call(pay, "BtnPost_Click", null, EventArgs.Empty);
                    return true;
                }, () =>
                {
                    Click(Find(page, "BuyOrder"));
                    var order = Screen<VELLEZOBuyOrderControl>(page);
                    ScanGoods(order, "6900000000014", "6900000000021");
                    Assert.Equal(2, Cart(order).Count);
                    Press(order, "btnPayMoney");
                    Assert.Empty(Cart(order));
                });
                Assert.Equal(new[] { "SelectVELLEZOInstitutionsForm", "VELLEZOPayMoneyForm" }, seen.Distinct().ToArray());
            }
            finally
            {
                ClosePage(page);
            }
        }

        /// <summary>
        /// Two purchases in saved as drafts from the list's add screen are listed when it goes back
        /// to the list (and printed); one is deleted there, the other edited there (one line's
        /// quantity) and posted: the warehouse's stock goes up by the edited quantities, and the
        /// list of posted bills opens it.
        /// </summary>
        [Fact]
        public void ProcurementOrder_SavedEditedAndPostedFromItsList_PutsItsStockIn()
        {
            var page = OpenPage();
            try
            {
                var cola = Stock("100001", 3);
                var water = Stock("100002", 3);
                var printed = PrintedLength();
                WithDialogs(PickFirst, () =>
                {
                    Click(Find(page, "ProcurementOrderList"));
                    Click(ErpStandIn.Field<Control>(Screen<VELLEZOProcurementOrderListControl>(page), "btnAdd"));
                    var order = Screen<VELLEZOProcurementOrderControl>(page);
                    ScanGoods(order, "6900000000014", "6900000000021");
                    Press(order, "btnDraft");
                    Assert.Empty(Cart(order));
                    ScanGoods(order, "6900000000038");
                    Press(order, "btnDraft");
                    _erp.Ui(() => order.ExitBusiness());
                });
                Assert.Equal(cola, Stock("100001", 3));

                var list = Screen<VELLEZOProcurementOrderListControl>(page);
                Assert.Equal(2, Rows<BuyBillResponse>(list).Count);
                ClickCell(list, 0, "operation1");
                var draft = Assert.Single(Rows<BuyBillResponse>(list));
                Assert.StartsWith("BuyBill-", draft.BillCode);
                Assert.Equal("演示供应商", draft.DBName);
                Assert.Equal(2, draft.Detail.Count);
                Assert.Contains(draft.BillCode, PrintedSince(printed));

                WithDialogs(OnceLater<VELLEZOBuyBillUpdateForm>(edit =>
                {
                    var lines = ErpStandIn.Field<DataGridViewEx>(edit, "dataGrid").Rows.Cast<DataGridViewRow>().Select(r => (BuyBillDetailResponse)r.Tag);
                    lines.Single(l => l.PName == "可口可乐330ml").MQty = 5;
                    ErpStandIn.Call(edit, "BtnPost_Click", null, EventArgs.Empty);
                }), () => ClickFirstRow(list, 7));
                Assert.Equal(cola + 5, Stock("100001", 3));
                Assert.Equal(water + 1, Stock("100002", 3));
                Assert.Empty(Rows<BuyBillResponse>(list));

                _erp.Ui(() => ErpStandIn.Field<InputTitleComboBox>(list, "cmbState").ComboBox.SelectedIndex = 1);
                Click(ErpStandIn.Field<Control>(list, "btnSearch"));
                Assert.Equal(draft.BillCode, Assert.Single(Rows<BuyBillResponse>(list)).BillCode);
                var detail = new List<string>();
                WithDialogs(ReadLines<VELLEZOBuyBillListDetailForm>(detail), () => ClickFirstRow(list, 7));
                Assert.Equal(2, detail.Count);
                Assert.Contains(detail, l => l.Contains("|可口可乐330ml|") && l.Contains("|5|"));
            }
            finally
            {
                ClosePage(page);
            }
        }

        /// <summary>
        /// The documents that take a line of cola out of the store's warehouse when posted: a
        /// purchase back to the supplier, a loss and a transfer to the store's back warehouse
        /// (which gets it); each is printed with its code.
        /// </summary>
        [Theory]
        [InlineData("RefundOrder", null, "BuyBackBill-")]
        [InlineData("LoseOrder", null, "LoseBill-")]
        [InlineData("TransfersOrder", "0402", "MoveBill-")]
        public void StockOutDocument_Posted_TakesItsLineOutOfTheWarehouse(string screenButton, string inWarehouse, string code)
        {
            var page = OpenPage();
            try
            {
                var cola = Stock("100001", 3);
                var back = Stock("100001", 4);
                var printed = PrintedLength();
                WithDialogs(inWarehouse == null ? (Func<Form, bool>)PickFirst : PickWarehouse(inWarehouse), () =>
                {
                    Click(Find(page, screenButton));
                    var screen = Screen<VELLEZOProductModelControl>(page);
                    ScanGoods(screen, "6900000000014");
                    Assert.Single(Cart(screen));
                    Press(screen, "btnPost");
                    Assert.Empty(Cart(screen));
                });
                Assert.Equal(cola - 1, Stock("100001", 3));
                Assert.Equal(inWarehouse == null ? back : back + 1, Stock("100001", 4));
                var text = PrintedSince(printed);
                Assert.Contains(code, text);
                Assert.Contains("可口可乐330ml", text);
            }
            finally
            {
                ClosePage(page);
            }
        }

        /// <summary>
        /// A stocktaking of cola counted twice (scanned twice) and water once sets the warehouse's
        /// stock to the counts.
        /// </summary>
        [Fact]
        public void StockTaking_OfTwoProducts_SetsTheWarehouseStockToTheCounts()
        {
            var page = OpenPage();
            try
            {
                Click(Find(page, "StockTaking"));
                var taking = Screen<VELLEZOStockTakingOrderControl>(page);
                ScanGoods(taking, "6900000000014", "6900000000014", "6900000000021");
                Assert.Equal(2, Rows<VELLEZOProduct4StockCheckResponse>(taking).Count);
                Press(taking, "btnSaveExit");
                Assert.Empty(Rows<VELLEZOProduct4StockCheckResponse>(taking));
                Assert.Equal(2m, Stock("100001", 3));
                Assert.Equal(1m, Stock("100002", 3));
            }
            finally
            {
                ClosePage(page);
            }
        }

        /// <summary>
        /// The property form of a batch-numbered product, with production date and validity period
        /// off on the server, sets the batch number only: the hidden date boxes write no dates.
        /// </summary>
        [Fact]
        public void ProductProperty_OfABatchNumberedProduct_WithTheDatesOff_SetsOnlyTheBatch()
        {
            var product = new VELLEZOProductResponse { GoodsName = "可口可乐330ml", UnitName = "瓶", IfUseGoodsNum = 1 };
            _erp.Ui(() =>
            {
                var form = new ProductPropertyForm { ProductData = product, ShowInTaskbar = false };
                form.Show();
                ErpStandIn.Field<InputTitleReadCardTextBox>(form, "txtGoodsNumber").Content = "P20241201";
                ErpStandIn.Call(form, "BtnOk_Click", null, EventArgs.Empty);
                form.Close();
            });
            Assert.Equal("P20241201", product.GoodsNumber);
            Assert.Null(product.ProduceDate);
            Assert.Null(product.ValidDate);
        }

        /// <summary>
        /// Demand goods from store 0001's warehouse: saved and printed, then accepted on the delivery
        /// check, which moves the goods into the store's warehouse; a quantity beyond what was asked
        /// is refused by the check form, and a finished demand is refused a second check.
        /// </summary>
        [Fact]
        public void DemandGoods_SavedAndCheckedIn_MovesTheGoodsIntoTheStore()
        {
            var page = OpenPage();
            try
            {
                var cola = Stock("100001", 3);
                var sent = Stock("100001", 1);
                var printed = PrintedLength();
                WithDialogs(PickWarehouse("01"), () =>
                {
                    Click(Find(page, "DemandGoodsOrder"));
                    var order = Screen<VELLEZODemandGoodsOrderControl>(page);
                    ScanGoods(order, "6900000000014", "6900000000014", "6900000000021");
                    Press(order, "btnPost");
                    Assert.Empty(Cart(order));
                    _erp.Ui(() => order.ExitBusiness());
                });
                Assert.Contains("DeyApplyBill-", PrintedSince(printed));

                Click(Find(page, "DeliveryCheckOrder"));
                var list = Screen<VELLEZODeliveryCheckOrderControl>(page);
                var demand = Rows<VELLEZODeliveryCheckOrderResponse>(list).First();
                Assert.Equal(3m, demand.CheckQtyTotal);
                Assert.Equal("门店仓", demand.KName);

                var tips = new List<string>();
                WithDialogs(OnceLater<VELLEZODeliveryCheckForm>(check =>
                {
                    var grid = ErpStandIn.Field<DataGridViewEx>(check, "dataGrid");
                    var colaRow = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[2].Value) == "可口可乐330ml");
                    colaRow.Cells[7].Value = "3";
                    ErpStandIn.Call(check, "BtnOk_Click", null, EventArgs.Empty);
                    tips.AddRange(ShownTips());
                    colaRow.Cells[7].Value = "2";
                    ErpStandIn.Call(check, "BtnOk_Click", null, EventArgs.Empty);
                }), () => ClickFirstRow(list, 9));
                Assert.Contains("请输入正确验收数量", tips);
                Assert.Equal(cola + 2, Stock("100001", 3));
                Assert.Equal(sent - 2, Stock("100001", 1));
                Assert.Equal(0m, Rows<VELLEZODeliveryCheckOrderResponse>(list).First().CheckQtyTotal);

                _erp.Messages.Clear();
                ClickFirstRow(list, 9);
                Assert.Contains("配送验收单已完成，禁止重复验收|", _erp.Messages);
            }
            finally
            {
                ClosePage(page);
            }
        }

        /// <summary>
        /// A store transfer out to store 0001's warehouse: saved from its list's add screen, listed,
        /// opened, and posted from the list, which takes the goods out of the store (the store
        /// transfers have no print type: their print jobs print nothing).
        /// </summary>
        [Fact]
        public void BranchTransferOut_SavedListedOpenedAndPosted_LeavesTheStore()
        {
            var page = OpenPage();
            try
            {
                Click(Find(page, "BranchTransfersOutOrder"));
                var list = Screen<VELLEZOBranchTransfersOutOrderControl>(page);
                var outOrder = AddFrom<VELLEZOBranchTransfersOutOrder4DemandGoodsControl>(list);
                ScanGoods(outOrder, "6900000000014");
                Assert.Single(Cart(outOrder));
                WithDialogs(PickWarehouse("01"), () => Press(outOrder, "btnDraft"));
                var bill = Assert.Single(Rows<YLSSTypeBillOutSearchResponse>(list));
                Assert.StartsWith("StoreMoveOutBill-", bill.BillCode);
                Assert.Equal("演示VELLEZO门店", bill.SName);

                var lines = new List<string>();
                WithDialogs(ReadLines<VELLEZOBranchTransfersOutOrderDetailForm>(lines), () => ClickFirstRow(list, 7));
                Assert.Contains("可口可乐330ml", Assert.Single(lines));

                var cola = Stock("100001", 3);
                ClickFirstRow(list, 6);
                Assert.Equal(cola - 1, Stock("100001", 3));
                Assert.Empty(Rows<YLSSTypeBillOutSearchResponse>(list));
            }
            finally
            {
                ClosePage(page);
            }
        }

        /// <summary>
        /// A store demand on store 0001's warehouse is saved; once that store has posted the transfer
        /// out made from it, the store's delivery check lists it and checks it into the store's
        /// warehouse.
        /// </summary>
        [Fact]
        public void BranchDemand_SentByTheOtherStore_IsCheckedIntoTheStore()
        {
            var page = OpenPage();
            try
            {
                WithDialogs(PickWarehouse("01"), () =>
                {
                    Click(Find(page, "BranchDemandGoodsOrder"));
                    var demand = Screen<VELLEZOBranchDemandGoodsOrderControl>(page);
                    ScanGoods(demand, "6900000000021");
                    Press(demand, "btnDraft");
                    Assert.Empty(Cart(demand));
                    _erp.Ui(() => demand.ExitBusiness());
                });

                // Store 0001 posts the transfer out the demand made, as its own till would.
                var sent = Stock("100002", 1);
                var outBills = IocService.NetworkRequestAsync<IErpAPI, YLSSTypeBillOutSearchItemResponse>(NetworkRequestEnum.StoreMoveOutBillSearch, new YLSSTypeBillSearchRequest { KCode = "01", PageSize = 20 }).Result;
                var outBill = Assert.Single(outBills.EntityList);
                Assert.StartsWith("StoreMoveDemandBill-", outBill.BillCode);
                Assert.Equal("VELLEZO门店仓", outBill.InKName);
                IocService.NetworkRequestAsync<IErpAPI, VELLEZOResultResponse>(NetworkRequestEnum.BranchBillPost, new VELLEZOBranchBillPostRequest { BillType = 187, BillNumberId = outBill.BillNumberId }).Wait();
                Assert.Equal(sent - 1, Stock("100002", 1));

                var water = Stock("100002", 3);
                Click(Find(page, "BranchDeliveryCheckOrder"));
                var checks = Screen<VELLEZOBranchDeliveryCheckOrderControl>(page);
                Assert.Equal(outBill.BillCode, Assert.Single(Rows<YLSSTypeBillOutSearchResponse>(checks)).BillCode);
                WithDialogs(OnceLater<VELLEZOBranchDeliveryCheckForm>(check => ErpStandIn.Call(check, "BtnOk_Click", null, EventArgs.Empty)),
                    () => ClickFirstRow(checks, 6));
                Assert.Equal(water + 1, Stock("100002", 3));
                Assert.Empty(Rows<YLSSTypeBillOutSearchResponse>(checks));
            }
            finally
            {
                ClosePage(page);
            }
        }

        /// <summary>
        /// A store transfer in from store 0001's warehouse: saved from its list's add screen, listed,
        /// and posted from its detail, which moves the goods into the store's warehouse.
        /// </summary>
        [Fact]
        public void BranchTransferIn_SavedAndPostedFromItsDetail_MovesTheGoodsIn()
        {
            var page = OpenPage();
            try
            {
                Click(Find(page, "BranchTransfersInOrder"));
                var list = Screen<VELLEZOBranchTransfersInOrderControl>(page);
                var inOrder = AddFrom<VELLEZOBranchTransfersInOrder4DemandGoodsControl>(list);
                ScanGoods(inOrder, "6900000000014");
                WithDialogs(PickWarehouse("01"), () => Press(inOrder, "btnDraft"));
                var bill = Assert.Single(Rows<YLSSTypeBillInSearchResponse>(list));
                Assert.StartsWith("StoreMoveInBill-", bill.BillCode);
                Assert.Equal("门店仓", bill.KName);

                var cola = Stock("100001", 3);
                var sent = Stock("100001", 1);
                WithDialogs(OnceLater<VELLEZOBranchTransfersInOrderDetailForm>(detail => ErpStandIn.Call(detail, "BtnOk_Click", null, EventArgs.Empty)),
                    () => ClickFirstRow(list, 7));
                Assert.Equal(cola + 1, Stock("100001", 3));
                Assert.Equal(sent - 1, Stock("100001", 1));
                Assert.Empty(Rows<YLSSTypeBillInSearchResponse>(list));
            }
            finally
            {
                ClosePage(page);
            }
        }

        /// <summary>
        /// A store transfer screen opens for a user with its create right but without the loss
        /// bill's.
        /// </summary>
        [Theory]
        [InlineData("BranchTransfersInOrder")]
        [InlineData("BranchTransfersOutOrder")]
        public void BranchTransferScreen_ForAUserWithoutTheLossBillRight_Opens(string screenButton)
        {
            var rights = UserPermission.UserPermissionList;
            UserPermission.UserPermissionList = rights.Where(r => r != "PosRight.Erp.ObneniaPosLoseBill.Create").ToList();
            var page = OpenPage();
            try
            {
                _erp.Messages.Clear();
                Click(Find(page, screenButton));
                Assert.Equal("VELLEZO" + screenButton + "Control", Screen<Control>(page)?.GetType().Name);
                Assert.Empty(_erp.Messages);
            }
            finally
            {
                ClosePage(page);
                UserPermission.UserPermissionList = rights;
            }
        }

        /// <summary>
        /// A document whose other warehouse is the store's own is refused by the screen, and its
        /// line stays in the cart.
        /// </summary>
        [Theory]
        [InlineData("TransfersOrder", "btnPost")]
        [InlineData("DemandGoodsOrder", "btnPost")]
        [InlineData("BranchDemandGoodsOrder", "btnDraft")]
        public void Document_WithTheStoresOwnWarehouseAsTheOther_IsRefused(string screenButton, string saveButton)
        {
            var page = OpenPage();
            try
            {
                Click(Find(page, screenButton));
                var screen = Screen<VELLEZOProductModelControl>(page);
                ScanGoods(screen, "6900000000014");
                var tips = new List<string>();
                WithDialogs(PickWarehouse("0401"), () =>
                {
                    Click(ErpStandIn.Field<Control>(screen, saveButton));
                    tips.AddRange(_erp.Ui(ShownTips));
                });
                Assert.Contains("要货-发货仓库不能相同", tips);
                Assert.Single(Cart(screen));
            }
            finally
            {
                ClosePage(page);
            }
        }
    }
}

/*
 * End-to-end tests of the takeout plugin page against a local PosServer process and its message
 * broker, sharing one TakeoutStart fixture across the collection. The fixture's constructor moves
 * the app's data folders aside, starts the server on OS-chosen ports and reads its HTTP and broker
 * addresses from the first two output lines. It then starts a hidden form on an STA thread and
 * runs the bind, server-time, base-data, sign-in and broker steps there. Tests do all UI work
 * through Ui, which marshals each job onto that thread and blocks. They post orders over HTTP,
 * read server state back from store.json, and poll with Eventually because state changes arrive
 * asynchronously. Dispose undoes the setup, restoring environment variables and moving the saved
 * folders back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Resources;
using ZalneVio.Services;
using ZalneVio.StartupForm;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The takeout page (005) and the customer screen (015) share one start behind the expiry check.
    /// </summary>
    [CollectionDefinition("TakeoutPage", DisableParallelization = true)]
    public class TakeoutPageCollection : ICollectionFixture<TakeoutStart>
    {
    }

    /// <summary>
    /// The server stand-in with its takeout broker (--mqtt-port 0), a fresh local database and
    /// settings folder, then what MainWindow.Loading calls after CheckServerState (bind, server
    /// time, base data, sign-in of admin) and ShowMainForm's MQTTManager.InitMQTT (the store docks
    /// Meituan and Eleme). Screens run on one UI thread with a message loop.
    /// </summary>
    public sealed class TakeoutStart : IDisposable
    {
        /// <summary>
        /// Unique temp folder for this fixture; it holds the moved-aside app folders, the printer
        /// output file and the server's working folder, whose store.json ServerOrder reads.
        /// </summary>
        private readonly string _work = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "takeout-" + Guid.NewGuid().ToString("N"))).FullName;
        /// <summary>
        /// These folders under the app path are moved into _work at start and moved back in
        /// Dispose, so existing data is kept out of the run and restored afterwards.
        /// </summary>
        private readonly string[] _kept = { "CalmebexData", "Config", "Logs" };
        private readonly Process _server;
        /// <summary>
        /// Read before it is overwritten, so Dispose can put it back; a null here makes the restore
        /// remove the variable.
        /// </summary>
        private readonly string _oldServer = Environment.GetEnvironmentVariable(ServerHostSetting.VariableName);
        private readonly Thread _uiThread;
        private Form _uiForm;
        /// <summary>
        /// Time of the last posted order; it starts as default(DateTime), so the first NewOrder
        /// never waits.
        /// </summary>
        private DateTime _lastOrder;

        /// <summary>
        /// The bill printer writes here through BILLPRINTER_OUTPUT, and Printed searches this file
        /// for text.
        /// </summary>
        public string PrinterFile { get; }

        /// <summary>
        /// Base HTTP address with no trailing slash, cut from the server's first output line (see
        /// the constructor).
        /// </summary>
        public string ServerUrl { get; }

        public TakeoutStart()
        {
            // Registered before anything loads, so plugin dependencies can be found in Plugins/;
            // Dispose removes the handler last.
            AppDomain.CurrentDomain.AssemblyResolve += ResolvePlugin;
            try
            {
                // A move rather than a copy, so the app starts with no local database, config or
                // logs; the target cannot already exist because _work is new.
                foreach (var dir in _kept)
                {
                    var path = Path.Combine(GlobalField.AppPath, dir);
                    if (Directory.Exists(path)) Directory.Move(path, Path.Combine(_work, dir));
                }
                // Recreated empty because Config was just moved away, and Start saves the config
                // file into it.
                Directory.CreateDirectory(GlobalField.AppConfigPath);
                PrinterFile = Path.Combine(_work, "printer.txt");
                // Set before any printing, so every slip lands in PrinterFile.
                Environment.SetEnvironmentVariable("BILLPRINTER_OUTPUT", PrinterFile);

                // The server executable sits beside the app folder at ../stubs/PosServer and is
                // run under mono.
                var exe = Path.GetFullPath(Path.Combine(GlobalField.AppPath, "..", "stubs", "PosServer", "PosServer.exe"));
                // Port 0 for HTTP and the broker lets the OS pick free ports; the chosen addresses
                // come back on stdout, which is redirected for that.
                _server = Process.Start(new ProcessStartInfo("mono", $"\"{exe}\" --port 0 --mqtt-port 0 --test-routes --work \"{Path.Combine(_work, "server")}\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                });
                var lines = System.Threading.Tasks.Task.Run(() => new[] { _server.StandardOutput.ReadLine(), _server.StandardOutput.ReadLine() });
                // A null second line means stdout closed before the broker line came; any failure
                // here lands in the catch, which disposes and rethrows.
                if (!lines.Wait(30000) || lines.Result[1] == null || !lines.Result[1].Contains("mqtt://"))
                {
                    throw new InvalidOperationException("the server stand-in did not start with its broker");
                }
                var http = lines.Result[0];
                var mqtt = lines.Result[1];
                ServerUrl = http.Substring(http.IndexOf("http://", StringComparison.Ordinal)).Trim().TrimEnd('/');
                // The app reads the server host and broker address from these variables, so both
                // must be set before Start runs.
                Environment.SetEnvironmentVariable(ServerHostSetting.VariableName, ServerUrl);
                Environment.SetEnvironmentVariable(MQTTManager.SettingName, mqtt.Substring(mqtt.IndexOf("mqtt://", StringComparison.Ordinal)).Trim());

                // Set only after _uiForm has a handle; Ui needs both before its first call.
                var ready = new ManualResetEventSlim();
                _uiThread = new Thread(() =>
                {
                    // CreateControl forces the handle to exist, so BeginInvoke from other threads
                    // can queue jobs even before Application.Run starts pumping.
                    var form = new Form { ShowInTaskbar = false, WindowState = FormWindowState.Minimized };
                    form.CreateControl();
                    _uiForm = form;
                    ready.Set();
                    Application.Run(form);
                });
                // Windows Forms needs an STA thread; as a background thread it cannot keep the
                // test process alive if the loop hangs.
                _uiThread.SetApartmentState(ApartmentState.STA);
                _uiThread.IsBackground = true;
                _uiThread.Start();
                if (!ready.Wait(30000))
                {
                    throw new TimeoutException("the UI thread did not start");
                }
                // Start runs on the UI thread, so the MainThreadId it records is that thread.
                Ui(Start);
            }
            catch
            {
                // Dispose copes with partial setup: it null-checks the form, thread and server and
                // moves back only the folders that were moved.
                Dispose();
                throw;
            }
        }

        /// <summary>
        /// Runs a job on the UI thread and waits for it.
        /// </summary>
        public void Ui(Action action)
        {
            // The result of the wrapped Func is always null and is discarded.
            Ui<object>(() => { action(); return null; });
        }

        /// <summary>
        /// Runs a job on the UI thread and waits for it at most a minute.
        /// </summary>
        public T Ui<T>(Func<T> func)
        {
            // On the UI thread itself the job runs directly. This is how Ui calls nest, for
            // example Press called from inside a Ui job in the detail-dialog test.
            if (!_uiForm.InvokeRequired)
            {
                return func();
            }
            // BeginInvoke with a timed wait, instead of Invoke, lets a stuck job fail after 60 s.
            // The message lists open forms to show which dialog, if any, holds the thread.
            var job = _uiForm.BeginInvoke(func);
            if (!job.AsyncWaitHandle.WaitOne(60000))
            {
                var open = string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name));
                throw new TimeoutException("the UI thread did not finish the job; open forms: " + open);
            }
            return (T)_uiForm.EndInvoke(job);
        }

        private static void Start()
        {
            // Printing is switched on, and the config is saved to its file so readers of the file
            // see the same settings.
            CommonBasicData.AppConfig = new AppConfigEntity { PrintState = true };
            ExtensionLibrary.SaveConfig(CommonBasicData.AppConfig, GlobalField.AppConfigFilePath);
            CommonBasicData.MainThreadId = Thread.CurrentThread.ManagedThreadId;
            // Must be hooked before the first request (BindPOS) so every request carries the
            // tenancy headers.
            IocService.BeforeNetworkRequest += Headers;
            ProgramServices.StartOfClass();
            IocService.RegisterDataBaseService();
            CommonLocationConfigs.Theme = ThemeManager.GetTheme(CommonBasicData.AppConfig.CashierType);
            CommonLocationConfigs.MainScreenSize = Screen.PrimaryScreen.Bounds.Size;
            BaseDataHandle.LocationConfigDataHandle();

            // A fresh machine id per fixture, written to the guid file and sent in BindPOS, so
            // each run binds under a new id.
            var mac = Guid.NewGuid().ToString().ToUpper();
            File.WriteAllText(GlobalField.ZalneVioGuidPath, mac);
            // The bind result is kept and inserted locally; its TenantId, StoreId and Id feed
            // Authenticate, the request headers and NewOrder.
            CommonBasicData.PosBindInfo = IocService.NetworkRequestAsync<IStorePosAPI, PosInfoEntity>(NetworkRequestEnum.BindPOS,
                new BindPosRequest { TenancyName = "demo", StoreCode = "0001", MachineMac = mac, MachineName = "test" }).Result;
            IocService.DBOperaion<IStorePosBLL>(DatabaseOperationEnum.Insert, CommonBasicData.PosBindInfo);
            // The app clock is synced to server time, and entities then stamp times from that app
            // time.
            CommonBasicData.SyncServerTime(IocService.NetworkRequestAsync<ISystemAPI, DateTime>(NetworkRequestEnum.GetServerDateTime).Result);
            BaseEntity.CurrentDateTimeProvider = () => CommonBasicData.AppDateTime;
            // Setup fails here if the base-data download returns nothing. The POS settings are
            // applied before the other handlers use the data.
            var baseDatas = ServerDataReceive.BaseDataHandle(false);
            Assert.True(baseDatas != null && baseDatas.Count > 0, "base data downloaded");
            BaseDataHandle.ServerConfigDataHandle(BaseDataHandle.GetBaseData<List<PosSettingEntity>>(baseDatas));
            // Users are read after the download. An admin user must be among them, or admin.Id
            // below throws NullReferenceException.
            var users = IocService.DBOperaion<IUserInfoBLL, List<UserInfoEntity>>(DatabaseOperationEnum.SelectList);
            BaseDataHandle.ProjectDataHandle(baseDatas);
            BaseDataHandle.PaymentWayDataHandle(baseDatas);
            BaseDataHandle.ProductDataHandle(baseDatas);
            var admin = users.Find(u => u.UserName == "admin");
            BaseDataHandle.KeyboardsDataHandle(admin.Id, out _);
            // The token is stored so Headers adds the bearer header to every later request.
            CommonBasicData.NetworkState = true;
            CommonBasicData.Token = IocService.NetworkRequestAsync<ISystemAPI, AuthenticateResponse>(NetworkRequestEnum.Authenticate, new AuthenticateRequest
            {
                TenantId = CommonBasicData.PosBindInfo.TenantId,
                ClientPosBindId = CommonBasicData.PosBindInfo.Id,
                UserName = admin.UserName,
                Password = "admin123"
            }).Result;
            CommonBasicData.UserInfo = admin;
            // LoginForm.LoginPOS: the signed-in user's permissions.
            UserPermission.UserPermissionList = admin.Permission.Split(',').ToList();

            // MainWindow.ShowMainForm: the message channel when a takeout platform is docked.
            Assert.True(CommonBasicData.IsBindTakeout);
            // Taking the docked-takeout branch is asserted first, then the broker connection
            // opens; the page receives order messages only through it.
            MQTTManager.InitMQTT();
        }

        private static void Headers(object sender, BeforeNetworkEventArgs e)
        {
            // Empty before the bind result exists, which is the case for the BindPOS request
            // itself.
            var accountName = CommonBasicData.PosBindInfo?.TenancyName ?? string.Empty;
            e.Headers["OcelotRequestId"] = accountName;
            e.Headers["ClientId"] = accountName;
            // Authorization is added only once Authenticate has returned a token.
            if (CommonBasicData.Token != null)
            {
                e.Headers[System.Net.HttpRequestHeader.Authorization] = "Bearer " + CommonBasicData.Token.AccessToken;
            }
        }

        /// <summary>
        /// A plugin page as MainWindow.InitPluginControl creates it from Plugins/, sized and shown in
        /// a window of its own.
        /// </summary>
        public Control LoadPlugin(string dll)
        {
            // Takes the first type that implements IPlugin (First throws if there is none); its
            // dependencies resolve through ResolvePlugin.
            var type = Assembly.LoadFile(Path.Combine(GlobalField.PluginsPath, dll)).GetTypes().First(t => t.GetInterfaces().Contains(typeof(IPlugin)));
            var page = (Control)Activator.CreateInstance(type);
            // A fixed size makes the layout independent of the screen.
            page.Size = new System.Drawing.Size(1100, 700);
            // A separate host window at the screen origin; Page then calls SwitchPluginHandle on
            // the hidden page.
            var host = new Form { ClientSize = page.Size, StartPosition = FormStartPosition.Manual, Location = System.Drawing.Point.Empty };
            host.Controls.Add(page);
            page.Visible = false;
            host.Show();
            return page;
        }

        /// <summary>
        /// A platform's new order for the demo store, sent to the server stand-in as the platform
        /// would; its order id.
        /// </summary>
        public string NewOrder(int platform, string deliveryType, string name)
        {
            // Fixed contact details with one item line of 2 × 3.5, a delivery fee of 3 and a
            // lunch-box fee of 1. The platform code and delivery type code vary per test.
            var body = new JObject
            {
                ["TenantId"] = CommonBasicData.PosBindInfo.TenantId,
                ["StoreId"] = CommonBasicData.PosBindInfo.StoreId,
                ["Platform"] = platform,
                ["AddName"] = name,
                ["AddMobile"] = "13700000000",
                ["AddAddr"] = "文一路1号",
                ["WmDeliveryTypeCode"] = deliveryType,
                ["DlyFee"] = 3m,
                ["LunchBoxFee"] = 1m,
                ["OrderItems"] = new JArray(new JObject { ["ProductName"] = "可口可乐330ml", ["Qty"] = 2, ["Price"] = 3.5m, ["Unit"] = "瓶" })
            };
            // The list orders by creation time to the second: each order gets a second of its own,
            // so the newest stands first on the page.
            while (DateTime.Now.ToString("yyyyMMddHHmmss") == _lastOrder.ToString("yyyyMMddHHmmss"))
            {
                // Example: if the last order went out at 10:15:07.900 and it is now 10:15:07.950,
                // both format to the same second, so the loop sleeps until 10:15:08.
                Thread.Sleep(50);
            }
            using (var client = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 })
            {
                client.Headers["Content-Type"] = "application/json";
                // Posted to the server's test route; the OrderID is taken from the JSON reply.
                var orderId = JObject.Parse(client.UploadString(ServerUrl + "/__test/takeout/orders", body.ToString()))["OrderID"].ToString();
                // Stamped after the reply, so the next order waits for a second later than this
                // one was stored.
                _lastOrder = DateTime.Now;
                return orderId;
            }
        }

        /// <summary>
        /// The order as the server stand-in keeps it.
        /// </summary>
        public JObject ServerOrder(string orderId)
        {
            // Re-reads the persisted store on each call, so Eventually can poll it; Single throws
            // unless exactly one order has this id.
            var store = JObject.Parse(File.ReadAllText(Path.Combine(_work, "server", "store.json")));
            return store["Tables"]["takeoutOrders"].Cast<JObject>().Single(o => (string)o["OrderID"] == orderId);
        }

        /// <summary>
        /// Waits up to ten seconds for a condition.
        /// </summary>
        public static bool Eventually(Func<bool> condition)
        {
            // Polls every 100 ms. The last check after the deadline still counts a condition that
            // turned true during the final sleep.
            var until = DateTime.Now.AddSeconds(10);
            while (DateTime.Now < until)
            {
                if (condition()) return true;
                Thread.Sleep(100);
            }
            return condition();
        }

        public bool Printed(string text)
        {
            // True once the file exists and contains the text. A false answer costs the full
            // ten-second wait.
            return Eventually(() => File.Exists(PrinterFile) && File.ReadAllText(PrinterFile).Contains(text));
        }

        private static Assembly ResolvePlugin(object sender, ResolveEventArgs args)
        {
            // Only assemblies found in Plugins/ are supplied; null leaves the default lookup
            // failure.
            var path = Path.Combine(GlobalField.PluginsPath, new AssemblyName(args.Name).Name + ".dll");
            return File.Exists(path) ? Assembly.LoadFrom(path) : null;
        }

        public void Dispose()
        {
            // The broker closes first, before the forms that receive its messages are torn down.
            MQTTManager.CloseMQTT();
            try
            {
                if (_uiForm != null) Ui(() =>
                {
                    // Closes every other form owned by the UI thread; ToList copies the set
                    // because closing changes OpenForms.
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f != _uiForm).ToList()) form.Close();
                });
                // Closing the root form ends Application.Run, so the thread can finish; Join waits
                // at most 10 s.
                _uiForm?.BeginInvoke(new Action(_uiForm.Close));
                _uiThread?.Join(10000);
            }
            catch (Exception)
            {
            }
            IocService.BeforeNetworkRequest -= Headers;
            // Kill throws InvalidOperationException when the process has already exited.
            try { _server?.Kill(); _server?.WaitForExit(5000); } catch (InvalidOperationException) { }
            Environment.SetEnvironmentVariable(ServerHostSetting.VariableName, _oldServer);
            Environment.SetEnvironmentVariable(MQTTManager.SettingName, null);
            Environment.SetEnvironmentVariable("BILLPRINTER_OUTPUT", null);
            // Folders the run created are deleted, then the saved ones are moved back; a folder
            // that did not exist before stays absent.
            foreach (var dir in _kept)
            {
                var path = Path.Combine(GlobalField.AppPath, dir);
                try { if (Directory.Exists(path)) Directory.Delete(path, true); } catch (IOException) { }
                if (Directory.Exists(Path.Combine(_work, dir))) Directory.Move(Path.Combine(_work, dir), path);
            }
            try { Directory.Delete(_work, true); } catch (IOException) { }
            AppDomain.CurrentDomain.AssemblyResolve -= ResolvePlugin;
        }
    }

    /// <summary>
    /// Takeout orders from the server stand-in through the message channel to the takeout page, and
    /// the page's order buttons back to the stand-in.
    /// </summary>
    [Collection("TakeoutPage")]
    public partial class TakeoutTests
    {
        private const int Meituan = 8, Eleme = 7;
        private readonly TakeoutStart _start;

        public TakeoutTests(TakeoutStart start)
        {
            _start = start;
        }

        private Control Page()
        {
            return _start.Ui(() =>
            {
                // The fixture is shared, so an earlier test may already have loaded the page; it
                // is reused if so, and SwitchPluginHandle is called every time.
                var page = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.Cast<Control>()).FirstOrDefault(c => c.GetType().Name == "TakeoutPageUI")
                    ?? _start.LoadPlugin("DorlaVan.TakeoutPlugin.dll");
                ((IPlugin)page).SwitchPluginHandle();
                return page;
            });
        }

        /// <summary>
        /// The visible order cards of the page: order id, status code and button texts.
        /// </summary>
        private List<Tuple<string, int, string[]>> Cards(Control page)
        {
            // Cards are matched by type name and read through reflection. Buttons are the visible
            // CommonPanels whose parent is the button list, identified by their TextContent.
            return _start.Ui(() => Descendants(page).Where(c => c.GetType().Name == "TakeoutDataControl" && c.Visible)
                .Select(c =>
                {
                    var data = (TakeoutDataEntity)c.GetType().GetProperty("TakeoutData").GetValue(c);
                    var buttons = Descendants(c).OfType<CommonPanel>().Where(b => b.Visible && b.Parent.GetType().Name == "TakeoutButtonListControl").Select(b => b.TextContent).ToArray();
                    return Tuple.Create(data.OrderID, (int)data.TradStatusCode, buttons);
                }).ToList());
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            // Lazy depth-first, parent before children; it must be enumerated on the UI thread, as
            // every caller here does.
            foreach (Control child in control.Controls)
            {
                yield return child;
                foreach (var d in Descendants(child)) yield return d;
            }
        }

        /// <summary>
        /// Presses a button of an order card (as a click on it does).
        /// </summary>
        private void Press(Control page, string orderId, string text)
        {
            _start.Ui(() =>
            {
                // First throws if no visible card has the id, for example when the current filter
                // hides it.
                var card = Descendants(page).First(c => c.GetType().Name == "TakeoutDataControl" && c.Visible
                    && ((TakeoutDataEntity)c.GetType().GetProperty("TakeoutData").GetValue(c)).OrderID == orderId);
                var button = Descendants(card).OfType<CommonPanel>().First(b => b.Visible && b.TextContent == text && b.Parent.GetType().Name == "TakeoutButtonListControl");
                // Raises the button's OnClick directly instead of simulating a mouse click.
                Dialogs.Call(button, "OnClick", EventArgs.Empty);
            });
        }

        private void Filter(Control page, string platform, string state)
        {
            _start.Ui(() =>
            {
                foreach (var pair in new[] { Tuple.Create("panelPlatform", platform), Tuple.Create("panelState", state) })
                {
                    // The two filter strips are direct children of the page, so the search does
                    // not recurse. The platform cell is clicked first, then the state cell.
                    var strip = page.Controls.Find(pair.Item1, false).Single();
                    var cell = strip.Controls.OfType<CommonPanel>().First(c => c.Visible && c.TextContent == pair.Item2);
                    Dialogs.Call(cell, "OnClick", EventArgs.Empty);
                }
            });
        }

        private Tuple<string, int, string[]> Card(Control page, string orderId)
        {
            // Null when no visible card has the id, for example when it is filtered out; it throws
            // if two cards share the id.
            return Cards(page).SingleOrDefault(c => c.Item1 == orderId);
        }

        /// <summary>
        /// Waits for the new order's card; the failure says whether the order reached the local
        /// database and which cards the page shows.
        /// </summary>
        private void AssertListed(Control page, string orderId)
        {
            if (TakeoutStart.Eventually(() => Card(page, orderId) != null)) return;
            // On timeout, the local database is checked to tell whether the message arrived but
            // was not shown; the platform comes from the server's copy of the order.
            var local = IocService.DBOperaion<ITakeoutBLL, TakeoutDataEntity>(DatabaseOperationEnum.GetTakeoutData, (InsidePlatformTypeEnum)(int)_start.ServerOrder(orderId)["Platform"], orderId, DateTime.Now);
            Assert.True(false, $"the new order {orderId} is listed; local: {local?.TradStatusCode}; cards: {string.Join(",", Cards(page).Select(c => c.Item1))}; forms: {string.Join(",", _start.Ui(() => Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name).ToArray()))}");
        }

        [Fact]
        public void NewStandInOrderAppearsFilteredOpensAndIsAcceptedAndPrinted()
        {
            var page = Page();
            var orderId = _start.NewOrder(Meituan, "2", "赵六");

            AssertListed(page, orderId);
            // 20007 is the state a freshly created order card shows.
            Assert.Equal(20007, Card(page, orderId).Item2);
            // A different platform hides the card, and so does the processing state before
            // acceptance; only the waiting state shows it with "接单".
            Filter(page, "饿了么", "全部");
            Assert.Null(Card(page, orderId));
            Filter(page, "美团", "处理中");
            Assert.Null(Card(page, orderId));
            Filter(page, "美团", "待接单");
            Assert.Contains("接单", Card(page, orderId).Item3);

            string shownNumber = null;
            _start.Ui(() =>
            {
                using (var dialogs = new Dialogs())
                {
                    // The detail form is answered by reading its bill number and cancelling, so
                    // the modal returns.
                    dialogs.On<DorlaVan.TakeoutPlugin.TakeoutDetailForm>(f =>
                    {
                        shownNumber = f.Controls.Find("txtBillNumber", true).Single().Text;
                        f.DialogResult = DialogResult.Cancel;
                    });
                    Press(page, orderId, "详情");
                }
            });
            Assert.Equal(orderId, shownNumber);

            Press(page, orderId, "接单");
            // The server state is checked first, then the card under the processing filter, which
            // shows the accepted state only after it returns through the channel.
            Assert.True(TakeoutStart.Eventually(() => (int)_start.ServerOrder(orderId)["TradStatusCode"] == 20010), "the stand-in has the order accepted");
            Filter(page, "美团", "处理中");
            Assert.True(TakeoutStart.Eventually(() => Card(page, orderId)?.Item2 == 20010), "the accepted state came back through the channel");

            Press(page, orderId, "打印");
            Assert.True(_start.Printed(orderId), "the order is printed");
        }

        /// <summary>
        /// An order accepted and then picked: the card's buttons at each step.
        /// </summary>
        private void AcceptAndPick(Control page, string orderId)
        {
            AssertListed(page, orderId);
            Press(page, orderId, "接单");
            Assert.True(TakeoutStart.Eventually(() => Card(page, orderId)?.Item2 == 20010), "accepted");
            // "配送" appears only after the card's own "拣货" step, which the server does not see.
            Assert.DoesNotContain("配送", Card(page, orderId).Item3);
            Press(page, orderId, "拣货");
            Assert.Contains("配送", Card(page, orderId).Item3);
        }

        /// <summary>
        /// The order's state on the stand-in after each button (拣货 is the card's own step).
        /// </summary>
        private static readonly Dictionary<string, int> StateAfter = new Dictionary<string, int>
        {
            { "接单", 20010 }, { "配送", 20003 }, { "完成", 20002 }, { "拒单", 20001 }
        };

        /// <summary>
        /// The order-state rules: which steps a card offers in each state of a platform-delivered
        /// order (new, accepted, picked, delivering, completed, refused), each step's state change
        /// reaching the stand-in.
        /// </summary>
        [Theory]
        [InlineData(Meituan, "", "接单,拒单", "拣货,配送,完成")]
        [InlineData(Meituan, "接单", "拒单,拣货", "接单,配送,完成")]
        [InlineData(Meituan, "接单,拣货", "配送", "接单,完成")]
        [InlineData(Meituan, "接单,拣货,配送", "完成", "接单,拒单,拣货,配送")]
        [InlineData(Meituan, "接单,拣货,配送,完成", "", "接单,拒单,拣货,配送,完成")]
        [InlineData(Eleme, "拒单", "", "接单,拒单,拣货,配送,完成")]
        public void AnOrderCardOffersTheStepsItsStateAllows(int platform, string steps, string offered, string notOffered)
        {
            var page = Page();
            Filter(page, "全部", "全部");
            var orderId = _start.NewOrder(platform, "1", "钱一");
            AssertListed(page, orderId);
            // Steps are pressed in order. A mapped step must reach both the server and the card
            // before the next press, because the buttons depend on the state.
            foreach (var step in steps.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Press(page, orderId, step);
                if (StateAfter.TryGetValue(step, out var state))
                {
                    Assert.True(TakeoutStart.Eventually(() => (int)_start.ServerOrder(orderId)["TradStatusCode"] == state), step + ": the stand-in has the new state");
                    Assert.True(TakeoutStart.Eventually(() => Card(page, orderId)?.Item2 == state), step + ": the card has the new state");
                }
            }
            var buttons = Card(page, orderId).Item3;
            // Details and print are offered in every state listed.
            Assert.Contains("详情", buttons);
            Assert.Contains("打印", buttons);
            foreach (var text in offered.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                Assert.True(buttons.Contains(text), text + " is offered; buttons: " + string.Join(",", buttons));
            }
            foreach (var text in notOffered.Split(','))
            {
                Assert.False(buttons.Contains(text), text + " is not offered; buttons: " + string.Join(",", buttons));
            }
        }

        [Fact]
        public void RefusingAnOrderSendsTheChosenReasonAndPrintsTheRefundSlip()
        {
            var page = Page();
            Filter(page, "全部", "全部");
            var orderId = _start.NewOrder(Meituan, "1", "孙七");
            AssertListed(page, orderId);
            _start.Ui(() =>
            {
                using (var dialogs = new Dialogs())
                {
                    dialogs.On<DorlaVan.TakeoutPlugin.RefundRemarkForm>(f =>
                    {
                        // OK with no reason chosen must leave the form open; then the first reason
                        // button is clicked and OK pressed again.
                        Dialogs.Ok(f);
                        Assert.True(f.Visible, "no reason chosen: the form stays open");
                        Dialogs.Call(f.Controls.Find("btnReason1", true).Single(), "OnClick", EventArgs.Empty);
                        Dialogs.Ok(f);
                    });
                    Press(page, orderId, "拒单");
                    Assert.Empty(dialogs.Errors);
                }
            });
            Assert.True(TakeoutStart.Eventually(() => (int)_start.ServerOrder(orderId)["TradStatusCode"] == 20001), "the stand-in has the order cancelled");
            // Choosing btnReason1 leads the server to record reason code 2 with its text.
            Assert.Equal(2, (int)_start.ServerOrder(orderId)["CancelReasonCode"]);
            Assert.Equal("店铺太忙", (string)_start.ServerOrder(orderId)["CancelRemark"]);
            Assert.True(_start.Printed(orderId), "the cancelled order prints its refund slip");
        }

        [Fact]
        public void SelfDeliveryGoesOutWithTheChosenDeliveryMan()
        {
            var page = Page();
            Filter(page, "全部", "全部");
            var orderId = _start.NewOrder(Meituan, "2", "周八");
            AcceptAndPick(page, orderId);
            _start.Ui(() =>
            {
                using (var dialogs = new Dialogs())
                {
                    dialogs.On<DorlaVan.TakeoutPlugin.DeliveryManSelectForm>(f =>
                    {
                        // Two delivery men are listed; row 1 is selected and the cell click is
                        // raised as a user's click would be, and its name is then checked on the
                        // server.
                        var grid = (DataGridView)f.Controls.Find("dataGrid", true).Single();
                        Assert.Equal(2, grid.Rows.Count);
                        grid.CurrentCell = grid.Rows[1].Cells[1];
                        Dialogs.Call(grid, "OnCellClick", new DataGridViewCellEventArgs(1, 1));
                        Dialogs.Ok(f);
                    });
                    Press(page, orderId, "配送");
                    Assert.True(dialogs.Errors.Count == 0, string.Join(";", dialogs.Errors));
                }
            });
            Assert.True(TakeoutStart.Eventually(() => (int)_start.ServerOrder(orderId)["TradStatusCode"] == 20003), "the stand-in has the order delivering");
            Assert.Equal("王五", (string)_start.ServerOrder(orderId)["DeliverName"]);
            Assert.True(TakeoutStart.Eventually(() => Card(page, orderId)?.Item2 == 20003));
            Assert.Contains("完成", Card(page, orderId).Item3);
        }

        [Fact]
        public void CrowdDeliveryShowsTheQueriedFeeAndCallsWithTheTip()
        {
            var page = Page();
            Filter(page, "全部", "全部");
            var orderId = _start.NewOrder(Meituan, "3", "吴九");
            AcceptAndPick(page, orderId);
            string shownFee = null;
            _start.Ui(() =>
            {
                using (var dialogs = new Dialogs())
                {
                    dialogs.On<DorlaVan.TakeoutPlugin.ZbDeliveryFeeForm>(f =>
                    {
                        // The queried fee is read before the tip is set; the tip "2" is expected
                        // back on the server as ZbTip.
                        shownFee = ((dynamic)f.Controls.Find("txtFee", true).Single()).Content;
                        ((dynamic)f.Controls.Find("txtTip", true).Single()).Content = "2";
                        Dialogs.Ok(f);
                    });
                    Press(page, orderId, "配送");
                    Assert.Empty(dialogs.Errors);
                }
            });
            Assert.Equal("6.5", shownFee);
            Assert.True(TakeoutStart.Eventually(() => (int)_start.ServerOrder(orderId)["TradStatusCode"] == 20003), "the stand-in has the crowd delivery called");
            Assert.Equal(6.5m, (decimal)_start.ServerOrder(orderId)["ZbFee"]);
            Assert.Equal(2m, (decimal)_start.ServerOrder(orderId)["ZbTip"]);
        }

        [Fact]
        public void AcceptedOrderPrintsItsKitchenTicketWhenTheStoreAsksForIt()
        {
            var page = Page();
            Filter(page, "全部", "全部");
            // The shared setting is switched on here and switched off in the finally block, so
            // later tests see it off.
            var config = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("TakeoutAutoKitchenPrint");
            config.IsSelected = true;
            CommonLocationConfigs.SetConfigData("TakeoutAutoKitchenPrint", config, false);
            try
            {
                var orderId = _start.NewOrder(Eleme, "1", "郑十");
                AssertListed(page, orderId);
                // This first check waits the full ten seconds to make sure nothing prints before
                // acceptance.
                Assert.False(_start.Printed(orderId), "nothing printed before it is accepted");
                Press(page, orderId, "接单");
                Assert.True(_start.Printed(orderId), "the kitchen ticket is printed on the accept message");
            }
            finally
            {
                config.IsSelected = false;
                CommonLocationConfigs.SetConfigData("TakeoutAutoKitchenPrint", config, false);
            }
        }

        [Fact]
        public void ANewZhaoEvtaNixOrderIsNotAcceptedWhileAutomaticAcceptanceIsOff()
        {
            Assert.False(CommonBasicData.ServerConfig.AutoReceiving);
            var requests = new List<NetworkRequestEnum>();
            // Records every request type made while the handler runs; it is unhooked in the
            // finally block.
            EventHandler<BeforeNetworkEventArgs> record = (sender, e) => requests.Add(e.NetworkRequest);
            IocService.BeforeNetworkRequest += record;
            try
            {
                var order = new TakeoutDataEntity { Platform = InsidePlatformTypeEnum.ZhaoEvtaNix, OrderID = "9000001", TradStatusCode = PlatformOrderMsgTypeEnum.ZhaoEvtaNixOrderCreated };
                var handle = typeof(DorlaVan.TakeoutPlugin.TakeoutZhaoEvtaNix).GetMethod("HandleTakeoutData", BindingFlags.Instance | BindingFlags.NonPublic);
                // The private handler is called directly with an empty JSON payload; with
                // automatic acceptance off, the order keeps its created state and no
                // DistributionConfirm request is made.
                var handled = (TakeoutDataEntity)handle.Invoke(new DorlaVan.TakeoutPlugin.TakeoutZhaoEvtaNix(), new object[] { "{}", order });
                Assert.Equal(PlatformOrderMsgTypeEnum.ZhaoEvtaNixOrderCreated, handled.TradStatusCode);
                Assert.DoesNotContain(NetworkRequestEnum.DistributionConfirm, requests);
            }
            finally
            {
                IocService.BeforeNetworkRequest -= record;
            }
        }

        [Fact]
        public void AnOrderWhoseRiderHasFinished_LoadsItsCardWithNoDeliverySettingLoaded()
        {
            var page = Page();
            var orderId = _start.NewOrder(Meituan, "2", "冯九");
            AssertListed(page, orderId);
            var setting = CommonBasicData.WaiMaiDistributionSetting;
            // The setting is cleared for SetData and put back in the finally block, because other
            // tests share it.
            CommonBasicData.WaiMaiDistributionSetting = null;
            try
            {
                _start.Ui(() =>
                {
                    var order = IocService.DBOperaion<ITakeoutBLL, TakeoutDataEntity>(DatabaseOperationEnum.GetTakeoutData, (InsidePlatformTypeEnum)Meituan, orderId, DateTime.Now);
                    order.MeituanDistributionState = MeituanDistributionStateEnum.骑手已完成;
                    // A fresh card is built and disposed on the UI thread; SetData must not throw
                    // with no delivery setting loaded.
                    using (var card = new DorlaVan.TakeoutPlugin.TakeoutDataControl())
                    {
                        card.SetData(order);
                        Assert.Equal(orderId, card.TakeoutData.OrderID);
                    }
                });
            }
            finally
            {
                CommonBasicData.WaiMaiDistributionSetting = setting;
            }
        }

        [Fact]
        public void AnOrderListOneCardHigh_ShowsOneCard()
        {
            _start.Ui(() =>
            {
                using (var list = new DorlaVan.TakeoutPlugin.TakeoutDataListControl { Width = 600 })
                {
                    // A card is 160 high with an 8 gap below it: 164 holds one card but not its gap.
                    list.Height = 164;
                    // 164 is less than 160 + 8 = 168, so a second card does not fit: one page and
                    // one card control.
                    Assert.Equal(1, list.PageCount);
                    Assert.Single(list.Controls.OfType<DorlaVan.TakeoutPlugin.TakeoutDataControl>());
                }
            });
        }
    }
}

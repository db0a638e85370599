using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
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
    /// The start of the program (004, 026): Program's settings migration in a started program,
    /// BindForm and LoginForm against the server stand-in, MainWindow.InitPluginControl loading the
    /// pages in Plugins/ and the page shortcuts MainWindow binds.
    /// </summary>
    public class StartupTests : IClassFixture<StartupTests.StandIns>
    {
        private readonly StandIns _start;

        public StartupTests(StandIns start)
        {
            _start = start;
        }

        [Theory]
        [InlineData("None", "NoneWhite")]
        [InlineData("Product", "ProductWhite")]
        public void Program_OldCashierModeInTheSettings_IsMigratedToItsWhiteModeAtStart(string oldMode, string newMode)
        {
            // The program started from a folder of its own (its files linked), with the old settings file.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "startapp-" + Guid.NewGuid().ToString("N"))).FullName;
            // Bounded: under Mono the ended ln was now and then not reaped, and an unbounded wait hung the run.
            Process.Start("ln", "-s " + string.Join(" ", Directory.GetFiles(GlobalField.AppPath).Select(f => $"\"{f}\"")) + $" \"{folder}\"").WaitForExit(10000);
            var config = Path.Combine(Directory.CreateDirectory(Path.Combine(folder, "Config")).FullName, "ClientConfig.xml");
            File.WriteAllText(config, $"<?xml version=\"1.0\"?>\n<AppConfigEntity><PrintState>false</PrintState><CashierType>{oldMode}</CashierType></AppConfigEntity>\n");
            var start = new ProcessStartInfo("mono", $"\"{Path.Combine(folder, "CalmebexCashClient.exe")}\"") { UseShellExecute = false };
            start.EnvironmentVariables["ZALNEVIO_SERVER"] = "http://127.0.0.1:9";
            string saved = null;
            using (var program = Process.Start(start))
            {
                try
                {
                    for (var i = 0; i < 300 && (saved == null || saved.Contains(">" + oldMode + "<") || !saved.Contains("</AppConfigEntity>")); i++)
                    {
                        Thread.Sleep(100);
                        try { saved = File.ReadAllText(config); } catch (IOException) { }
                    }
                }
                finally
                {
                    program.Kill();
                    program.WaitForExit(5000);
                    Directory.Delete(folder, true);
                }
            }

            var migrated = ReadSettings(saved);
            Assert.Equal((CashierTypeEnum)Enum.Parse(typeof(CashierTypeEnum), newMode), migrated.CashierType);
            Assert.False(migrated.PrintState);
        }

        [Fact]
        public void BindForm_WithoutCompany_PromptsOnTheCompanyField()
        {
            _start.Ui.Run(() =>
            {
                using (var form = new BindForm())
                {
                    string prompt = null;
                    var result = Screens.ShowAndDo(form, () =>
                    {
                        Field<InputClearTextBox>(form, "txtBindStore").Content = "0001";
                        Screens.Click(Field<CommonPanel>(form, "btnSubmit"));
                        prompt = Field<InputClearTextBox>(form, "txtBindCompany").ErrorContent;
                    });

                    Assert.Equal("企业编号/名称不能为空，请输入", prompt);
                    // Left open (the test closed it).
                    Assert.Equal(DialogResult.Cancel, result);
                }
            });
        }

        [Fact]
        public void BindForm_UnknownCompany_ShowsTheServerReasonAndLeavesTheTillUnbound()
        {
            var before = CommonBasicData.PosBindInfo;
            var shown = new List<string>();
            _start.Ui.Run(() =>
            {
                using (var form = new BindForm())
                using (MessageBoxes.Close(shown))
                {
                    var result = Screens.ShowAndDo(form, () => Bind(form, "nosuchtenant"));

                    Assert.Equal(DialogResult.Cancel, result);
                }
            });

            Assert.StartsWith("执行请求(BindPOS)时出现异常|服务器消息：企业账号不存在", Assert.Single(shown));
            Assert.Same(before, CommonBasicData.PosBindInfo);
        }

        [Fact]
        public void BindForm_SeedAccount_BindsTheTillAndClosesWithOk()
        {
            try
            {
                _start.Ui.Run(() =>
                {
                    using (var form = new BindForm())
                    {
                        Assert.Equal(DialogResult.OK, Screens.ShowAndDo(form, () => Bind(form, " demo ")));
                    }
                });

                var pos = CommonBasicData.PosBindInfo;
                Assert.Equal("demo", pos.TenancyName);
                Assert.Equal("0001", pos.StoreCode);
                // The till's machine code: the one kept in the Config folder (made there by the first bind).
                Assert.Equal(File.ReadAllText(GlobalField.ZalneVioGuidPath), pos.MachineMac);
            }
            finally
            {
                CommonBasicData.PosBindInfo = _start.Bound;
            }
        }

        [Theory]
        [InlineData("", "登录密码不能为空，请输入")]
        [InlineData("654321", "输入密码错误，请重新输入")]
        public void LoginForm_EmptyOrWrongPassword_IsRefusedOnThePasswordField(string password, string prompt)
        {
            var user = CommonBasicData.UserInfo;
            _start.Ui.Run(() =>
            {
                using (var form = LoginForm())
                {
                    string shownPrompt = null;
                    var result = Screens.ShowAndDo(form, () =>
                    {
                        SignIn(form, "cashier", password);
                        shownPrompt = Field<InputClearTextBox>(form, "txtLoginPwd").ErrorContent;
                    });

                    Assert.Equal(prompt, shownPrompt);
                    Assert.Equal(DialogResult.Cancel, result);
                }
            });
            Assert.Same(user, CommonBasicData.UserInfo);
        }

        [Fact]
        public void LoginForm_CashierWithItsPassword_SignsInWithItsOpenShift()
        {
            var kept = new { CommonBasicData.UserInfo, CommonBasicData.ShiftData, CommonBasicData.Token, CommonBasicData.NetworkState };
            try
            {
                _start.Ui.Run(() =>
                {
                    using (var form = LoginForm())
                    {
                        Assert.Equal(DialogResult.OK, Screens.ShowAndDo(form, () => SignIn(form, "cashier", "123456")));
                    }
                });

                Assert.Equal("cashier", CommonBasicData.UserInfo.UserName);
                Assert.Equal(CommonBasicData.UserInfo.Id, CommonBasicData.ShiftData.UserId);
                Assert.Equal(_start.Bound.Id, CommonBasicData.ShiftData.ClientPosBindId);
                Assert.False(string.IsNullOrEmpty(CommonBasicData.Token.AccessToken));
                Assert.True(CommonBasicData.PosBindInfo.IsGetBaseData);
            }
            finally
            {
                CommonBasicData.UserInfo = kept.UserInfo;
                CommonBasicData.ShiftData = kept.ShiftData;
                CommonBasicData.Token = kept.Token;
                CommonBasicData.NetworkState = kept.NetworkState;
                CommonBasicData.PosBindInfo = _start.Bound;
            }
        }

        [Fact]
        public void InitPluginControl_MakesAButtonPerPluginInPlugins_InSortOrder_WithItsPageShortcut()
        {
            var buttons = _start.PluginButtons();

            // The ERP page refuses itself on a till with no ERP (IsDockingErp false); the others load.
            var names = buttons.Select(b => b.Name).ToList();
            Assert.Subset(new HashSet<string>(names), new HashSet<string> { "CashPage", "MemberPage", "MorePage" });
            Assert.DoesNotContain("ErpPage", names);
            Assert.Equal(names.Distinct(), names);
            Assert.All(buttons, b => Assert.Equal(b.Plugin.PluginInfo.PluginButtonName, b.Name));
            var sorts = buttons.Select(b => b.Plugin.PluginInfo.Sort).ToList();
            Assert.Equal(sorts.OrderBy(s => s), sorts);
            // The first page is the one shown (the shortcut test switches back to it); each button shows
            // its page shortcut's text and key.
            Assert.True(buttons[0].Checked);
            Assert.All(buttons.Skip(1), b => Assert.False(b.Checked));
            var cash = buttons.Single(b => b.Name == "CashPage");
            Assert.Equal("收银", cash.TextContent);
            Assert.Equal("F3", cash.ShortcutsString);
            Assert.Equal("会员", buttons.Single(b => b.Name == "MemberPage").TextContent);
        }

        [Fact]
        public void PageShortcut_PressedOnTheMainWindow_SwitchesToItsPage()
        {
            var buttons = _start.PluginButtons();
            var cash = buttons.Single(b => b.Name == "CashPage");
            var member = buttons.Single(b => b.Name == "MemberPage");

            _start.Ui.Run(() =>
            {
                Assert.True(_start.Window.ExecuteKeyboardsMethod(Keys.F5, false, false, false));
                Assert.Same(member, Field<PluginButton>(_start.Window, "_currentPluginControl"));
                Assert.True(member.Checked);
                Assert.False(cash.Checked);

                Assert.True(_start.Window.ExecuteKeyboardsMethod(Keys.F3, false, false, false));
                Assert.Same(cash, Field<PluginButton>(_start.Window, "_currentPluginControl"));
                Assert.True(cash.Checked);
                Assert.False(member.Checked);
                // A key no shortcut has is left to the page.
                Assert.False(_start.Window.ExecuteKeyboardsMethod(Keys.F12, true, true, true));
            });
        }

        [Fact]
        public void AboutUs_InTheSettingsDialog_ShowsTheProgramsFileVersion_AndCheckUpdateGetsTheServersAnswer()
        {
            // 更多 → 系统设置 of the main window's More page, its last category 关于我们, then 检查更新
            // (the main window's update check).
            var more = (BaseUserControl)_start.PluginButtons().Single(b => b.Name == "MorePage").Plugin;
            string version = null;
            var shown = new List<string>();
            _start.Ui.Run(() =>
            {
                using (var dialogs = new Dialogs())
                using (MessageBoxes.Close(shown))
                {
                    dialogs.On(more.GetType().Assembly.GetType("ZalneVio.MorePlugin.SystemConfigForm1", true), f =>
                    {
                        var categories = f.Controls.Find("panelCategory", true).Single();
                        Dialogs.Call(categories, "P_Click", categories.Controls.OfType<CommonPanel>().Single(c => c.TextContent == "关于我们"), EventArgs.Empty);
                        var about = f.Controls.Find("Me", true).Single();
                        version = about.Controls.Find("lblVersion", true).Single().Text;
                        Dialogs.Call(about, "BtnCheckVersion_Click", null, EventArgs.Empty);
                        f.DialogResult = DialogResult.Cancel;
                    });
                    more.ExecuteOrdinaryMethod("SystemConfigSet");
                    Assert.Empty(dialogs.Errors);
                }
            });

            Assert.Equal("当前版本：" + FileVersionInfo.GetVersionInfo(Path.Combine(GlobalField.AppPath, "CalmebexCashClient.exe")).FileVersion, version);
            Assert.Equal(new[] { "已是最新版本！|" }, shown);
        }

        private static LoginForm LoginForm()
        {
            return new LoginForm { Users = IocService.DBOperaion<IUserInfoBLL, List<UserInfoEntity>>(DatabaseOperationEnum.SelectList) };
        }

        /// <summary>
        /// What the user enters on the bind form, then the bind button.
        /// </summary>
        private static void Bind(BindForm form, string company)
        {
            Field<InputClearTextBox>(form, "txtBindCompany").Content = company;
            Field<InputClearTextBox>(form, "txtBindStore").Content = "0001";
            Screens.Click(Field<CommonPanel>(form, "btnSubmit"));
        }

        /// <summary>
        /// What the user enters on the sign-in form (the agreement ticked), then LoginPOS as its button calls it.
        /// </summary>
        private static void SignIn(LoginForm form, string account, string password)
        {
            Field<InputClearTextBox>(form, "txtLoginAccount").Content = account;
            Field<InputClearTextBox>(form, "txtLoginPwd").Content = password;
            Field<GCheckButton>(form, "chkProtocol").IsChecked = true;
            form.LoginPOS();
        }

        private static AppConfigEntity ReadSettings(string xml)
        {
            var file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, xml);
                return ExtensionLibrary.GetConfig<AppConfigEntity>(file);
            }
            finally
            {
                File.Delete(file);
            }
        }

        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        internal static object Call(object owner, string name, params object[] args)
        {
            try
            {
                return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// The server stand-in, a fresh local database and Config folder (the old ones put back after),
        /// one UI thread, MainWindow's request headers, and a till bound to the demo store with its base
        /// data handled as MainWindow.Loading handles it up to the plugins. The main window with its
        /// plugins is built on first use.
        /// </summary>
        public sealed class StandIns : IDisposable
        {
            private readonly PosServerFixture _server = new PosServerFixture();
            private readonly LocalDatabaseFixture _database = new LocalDatabaseFixture();
            private readonly string _keptConfig = GlobalField.AppConfigPath.TrimEnd('/') + ".kept-" + Guid.NewGuid().ToString("N");
            private readonly IDisposable _headers;
            private readonly Action _restore = ProgramState.Keep();
            private LoadingForm _loading;
            private List<PluginButton> _buttons;

            public MoreStart.UiThread Ui { get; } = new MoreStart.UiThread();

            /// <summary>
            /// The till the fixture bound (what MainWindow.Loading keeps in CommonBasicData.PosBindInfo).
            /// </summary>
            public PosInfoEntity Bound { get; private set; }

            public MainWindow Window { get; private set; }

            public StandIns()
            {
                if (Directory.Exists(GlobalField.AppConfigPath))
                {
                    Directory.Move(GlobalField.AppConfigPath, _keptConfig);
                }
                Directory.CreateDirectory(GlobalField.AppConfigPath);
                ProgramServices.StartOfClass();
                IocService.RegisterDataBaseService();
                _headers = ProgramState.Headers();
                Ui.Run(Start);
            }

            /// <summary>
            /// Program.Main's settings and MainWindow.Loading up to InitPluginControl (the expiry check
            /// left out: the stand-in always answers expired).
            /// </summary>
            private void Start()
            {
                CommonBasicData.AppConfig = new AppConfigEntity { PrintState = false };
                ExtensionLibrary.SaveConfig(CommonBasicData.AppConfig, GlobalField.AppConfigFilePath);
                CommonBasicData.MainThreadId = Thread.CurrentThread.ManagedThreadId;
                CommonLocationConfigs.Theme = ThemeManager.GetTheme(CommonBasicData.AppConfig.CashierType);
                CommonLocationConfigs.MainScreenSize = Screen.PrimaryScreen.Bounds.Size;
                BaseDataHandle.LocationConfigDataHandle();
                var mac = ExtensionLibrary.NewSequentialGuid(default(Guid), SequentialGuidType.SequentialAsString).ToString().ToUpper();
                File.WriteAllText(GlobalField.ZalneVioGuidPath, mac);
                Bound = NetworkRequestEnum.BindPOS.NetworkRequestAsync<IStorePosAPI, PosInfoEntity>(new BindPosRequest { TenancyName = "demo", StoreCode = "0001", MachineMac = mac }).Result;
                CommonBasicData.PosBindInfo = Bound;
                IocService.DBOperaion<IStorePosBLL>(DatabaseOperationEnum.Insert, Bound);
                CommonBasicData.NetworkState = true;
                CommonBasicData.SyncServerTime(NetworkRequestEnum.GetServerDateTime.NetworkRequestAsync<ISystemAPI, DateTime>().Result);
                var baseDatas = ServerDataReceive.BaseDataHandle(false);
                Assert.True(baseDatas != null && baseDatas.Count > 0, "base data downloaded");
                Bound.IsGetBaseData = true;
                IocService.DBOperaion<IStorePosBLL>(DatabaseOperationEnum.Update, Bound);
                BaseDataHandle.ServerConfigDataHandle(BaseDataHandle.GetBaseData<List<PosSettingEntity>>(baseDatas));
                BaseDataHandle.ProjectDataHandle(baseDatas);
                BaseDataHandle.PaymentWayDataHandle(baseDatas);
                BaseDataHandle.ProductDataHandle(baseDatas);
                var users = IocService.DBOperaion<IUserInfoBLL, List<UserInfoEntity>>(DatabaseOperationEnum.SelectList);
                BaseDataHandle.KeyboardsDataHandle(users.Find(u => u.UserName == "admin").Id, out _);
                CommonBasicData.IsDockingErp = false;
            }

            /// <summary>
            /// MainWindow as Program.Main makes it, its loading window shown on its own thread as
            /// MainWindow.Loading shows it, then InitPluginControl and the window's shortcut methods
            /// (its Load adds them); the left bar's plugin buttons.
            /// </summary>
            public List<PluginButton> PluginButtons()
            {
                if (_buttons == null)
                {
                    new Thread(() =>
                    {
                        _loading = LoadingForm.SingletonLoadingForm;
                        _loading.ShowDialog();
                    }) { IsBackground = true }.Start();
                    SpinWait.SpinUntil(() => _loading != null && _loading.Visible, 10000);
                    Ui.Run(() =>
                    {
                        Window = new MainWindow();
                        // Its request headers are the fixture's already.
                        ProgramState.Unhook(target => target == Window, typeof(IocService));
                        typeof(MainWindow).GetField("loadingControl", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Window, _loading);
                        Call(Window, "InitPluginControl");
                        Window.AddMethods();
                        _buttons = Field<LeftBarControl>(Window, "leftBarControl").Controls.OfType<PluginButton>().ToList();
                    });
                }
                return _buttons;
            }

            public void Dispose()
            {
                if (Window != null)
                {
                    Ui.Run(() => Window.Dispose());
                    if (_loading != null)
                    {
                        _loading.CloseWindow = true;
                    }
                    // The window's and the pages' handlers of the program's static events go with them.
                    ProgramState.Unhook(target => target == Window || target == _loading || (target.GetType().Assembly.Location ?? "").StartsWith(GlobalField.PluginsPath));
                }
                _headers.Dispose();
                _restore();
                Ui.Dispose();
                _server.Dispose();
                _database.Dispose();
                try { Directory.Delete(GlobalField.AppConfigPath, true); } catch (IOException) { }
                if (Directory.Exists(_keptConfig))
                {
                    Directory.Move(_keptConfig, GlobalField.AppConfigPath);
                }
            }
        }
    }

    /// <summary>
    /// The program's shared state as the tests set and put it back: the static data of 011, the
    /// registered common methods, MainWindow's request headers, the handlers of static events.
    /// </summary>
    internal static class ProgramState
    {
        /// <summary>
        /// Keeps the static fields of CommonBasicData, CommonLocationConfigs, CommonKeyboards and
        /// UserPermission and the common methods; the returned action puts them back.
        /// </summary>
        public static Action Keep()
        {
            var kept = new[] { typeof(CommonBasicData), typeof(CommonLocationConfigs), typeof(CommonKeyboards), typeof(UserPermission) }
                .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Where(f => !f.IsInitOnly && !f.IsLiteral))
                .Select(f => new { f, value = f.GetValue(null) }).ToList();
            var methods = new Dictionary<ZalneVioCommonMethodTypeEnum, Tuple<object, MethodInfo>>(CommonMethodExecution.Methods);
            return () =>
            {
                kept.ForEach(k => k.f.SetValue(null, k.value));
                CommonMethodExecution.Methods = methods;
            };
        }

        /// <summary>
        /// MainWindow's request headers (the tenant, and the bearer token once signed in) on every
        /// request until disposed; the handler is called on a window that is not built.
        /// </summary>
        public static IDisposable Headers()
        {
            var notBuilt = (MainWindow)FormatterServices.GetUninitializedObject(typeof(MainWindow));
            GC.SuppressFinalize(notBuilt);
            var headers = (EventHandler<BeforeNetworkEventArgs>)Delegate.CreateDelegate(typeof(EventHandler<BeforeNetworkEventArgs>), notBuilt,
                typeof(MainWindow).GetMethod("IocService_BeforeNetworkRequest", BindingFlags.Instance | BindingFlags.NonPublic));
            IocService.BeforeNetworkRequest += headers;
            return new Stop(() => IocService.BeforeNetworkRequest -= headers);
        }

        /// <summary>
        /// Closed pages and screens (disposed controls) are taken out of the program's static events
        /// and common methods: the next test class raises those, and a closed page can't answer.
        /// </summary>
        public static void LeaveClosedPages()
        {
            bool Closed(object target) => target is Control c && c.IsDisposed;
            foreach (var entry in (CommonMethodExecution.Methods ?? new Dictionary<ZalneVioCommonMethodTypeEnum, Tuple<object, MethodInfo>>()).Where(m => Closed(m.Value.Item1)).ToList())
            {
                CommonMethodExecution.Methods.Remove(entry.Key);
            }
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name.StartsWith("ZalneVio", StringComparison.Ordinal) && a != typeof(ProgramState).Assembly))
            {
                Type[] types;
                try { types = assembly.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var field in types.Where(t => !t.ContainsGenericParameters)
                    .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    .Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType) && !f.IsLiteral && !f.IsInitOnly))
                {
                    if (!(field.GetValue(null) is Delegate handlers)) continue;
                    var kept = handlers.GetInvocationList().Where(h => !Closed(h.Target)).ToArray();
                    if (kept.Length < handlers.GetInvocationList().Length) field.SetValue(null, Delegate.Combine(kept));
                }
            }
        }

        /// <summary>
        /// Removes the handlers of the matching objects from the static events of the given types, or
        /// of every type of the program's assemblies.
        /// </summary>
        public static void Unhook(Func<object, bool> owned, params Type[] types)
        {
            if (types.Length == 0)
            {
                types = AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name.StartsWith("ZalneVio.") && a != typeof(ProgramState).Assembly).SelectMany(a =>
                {
                    try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); }
                }).ToArray();
            }
            foreach (var field in types.Where(t => !t.ContainsGenericParameters)
                .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                .Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType) && !f.IsInitOnly && !f.IsLiteral))
            {
                var handlers = (Delegate)field.GetValue(null);
                if (handlers == null) continue;
                foreach (var handler in handlers.GetInvocationList().Where(h => h.Target != null && owned(h.Target)))
                {
                    handlers = Delegate.Remove(handlers, handler);
                }
                field.SetValue(null, handlers);
            }
        }

        public sealed class Stop : IDisposable
        {
            private readonly Action _stop;

            public Stop(Action stop)
            {
                _stop = stop;
            }

            public void Dispose()
            {
                _stop();
            }
        }
    }

    /// <summary>
    /// Closes the MessageBoxEx boxes the code under test shows, keeping "message|other message" of each
    /// box that was drawn on the screen ("not drawn: ..." of one that was not).
    /// </summary>
    internal static class MessageBoxes
    {
        public static IDisposable Close(List<string> shown)
        {
            var done = new CancellationTokenSource();
            // A box still closing is seen again on the next look: each box counts once.
            var seen = new HashSet<Form>();
            var closer = Task.Run(() =>
            {
                while (!done.IsCancellationRequested)
                {
                    try
                    {
                        foreach (var box in Application.OpenForms.Cast<Form>().ToList().OfType<MessageBoxEx>().Where(f => f.Visible && !f.IsDisposed))
                        {
                            box.Invoke(new Action(() =>
                            {
                                var text = box.Controls.Find("lblMsg", true).Single().Text + "|" + box.Controls.Find("lblOtherMsg", true).Single().Text;
                                lock (shown)
                                {
                                    if (seen.Add(box))
                                    {
                                        // A loaded X server may draw the box a moment after it is shown: look for up to a second.
                                        var drawn = Screens.Colours(box) > 2;
                                        for (var i = 0; i < 10 && !drawn; i++)
                                        {
                                            Thread.Sleep(100);
                                            drawn = Screens.Colours(box) > 2;
                                        }
                                        shown.Add(drawn ? text : "not drawn: " + text);
                                    }
                                }
                                box.Close();
                            }));
                        }
                    }
                    catch (InvalidOperationException)
                    {
                        // The open forms changed while they were read, or the box closed meanwhile: look again.
                    }
                    Thread.Sleep(100);
                }
            });
            return new ProgramState.Stop(() =>
            {
                done.Cancel();
                closer.Wait();
            });
        }
    }
}

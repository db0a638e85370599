/*
 * Drives the cashier, member and customer-screen plugins through reflection against store 0007 of
 * the ERP fixture. The tests check a refusal for want of stock, a payment split over card balance
 * and credit, SMS-code validation, and poster download. Each test builds a Till on the fixture's
 * UI thread and registers Dialogs handlers for the modal forms it expects. It then presses a
 * keyboard shortcut and asserts on cart lines, the last bill and the member as the server returns
 * it. All tests share one fixture, so global state such as CommonBasicData carries over from one
 * test to the next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The start behind the expiry check (as the ERP tests make it) bound to store 0007, whose seed
    /// turns on 库存为零不允许销售 and the head office's customer-screen posters, with the server's
    /// test routes on (the SMS code is read from there, as the member's phone would get it).
    /// </summary>
    public class StockCheckStoreStandIn : ErpStandIn
    {
        /// <summary>
        /// WithTestRoutes runs while the base-constructor argument is evaluated, so the test-routes
        /// variable is already set when ErpStandIn starts store 0007.
        /// </summary>
        public StockCheckStoreStandIn() : base(WithTestRoutes("0007"))
        {
            // Cleared once the base start is done, so anything started later in this process runs
            // without the test routes.
            Environment.SetEnvironmentVariable("POSSERVER_TEST_ROUTES", null);
            // LoginForm's sign-in also opens the shift the bills are kept under.
            Ui(() => CommonBasicData.ShiftData = IocService.DBOperaion<IUserInfoBLL, ClientShiftEntity>(DatabaseOperationEnum.GetShiftData, CommonBasicData.PosBindInfo, CommonBasicData.UserInfo));
        }

        /// <summary>
        /// Sets the variable as a side effect and returns the store code unchanged; it is the one
        /// step that runs before the base constructor.
        /// </summary>
        private static string WithTestRoutes(string storeCode)
        {
            Environment.SetEnvironmentVariable("POSSERVER_TEST_ROUTES", "1");
            return storeCode;
        }
    }

    /// <summary>
    /// What the seed turns on for store 0007 and its members, run from the cashier page and the
    /// customer screen as the program joins them: a checkout refused for want of stock, a member
    /// payment split over balance and credit, a card type's SMS code sent and accepted, and the
    /// store's posters on the customer screen.
    /// </summary>
    public class StockCreditCaptchaPosterTests : IClassFixture<StockCheckStoreStandIn>
    {
        private const string Cola = "6900000000014";
        private const string Water = "6900000000021";
        private readonly StockCheckStoreStandIn _app;

        public StockCreditCaptchaPosterTests(StockCheckStoreStandIn app)
        {
            _app = app;
        }

        [Fact]
        public void Checkout_IsRefusedForWantOfStock_AndTheShortLineIsMarked()
        {
            // The forms and the Dialogs handlers must live on the fixture's UI thread, so the
            // whole test is one Ui job; the modal forms opened by a shortcut are answered there.
            _app.Ui(() =>
            {
                using (var till = new Till())
                using (var dialogs = new Dialogs())
                {
                    // Store 0007 holds 1 cola and 30 water.
                    till.Scan(Cola);
                    // Three scans leave two cart lines (asserted below), so the second cola scan
                    // adds to the first cola line.
                    till.Scan(Cola);
                    till.Scan(Water);
                    // Asking to pay runs the stock check; the refusal text is searched for both
                    // among the messages Dialogs caught and among the fixture's own messages.
                    till.Shortcut("KeyboardPayMoney");
                    Assert.Contains(dialogs.Messages.Concat(_app.Messages), m => m.StartsWith("购物车标红商品库存不足"));
                    var cart = till.Cart();
                    Assert.Equal(2, cart.Count);
                    Assert.True(cart.Single(l => l.ProductStandardId == 101).IsHighlighted);
                    Assert.False(cart.Single(l => l.ProductStandardId == 102).IsHighlighted);
                    // Cancels the refused bill; Clear also asserts that the cart is empty
                    // afterwards.
                    till.Clear();
                }
            });
        }

        [Fact]
        public void MemberCard_PaysWhatTheBalanceHolds_AndTheRestGoesOnTheMembersCredit()
        {
            _app.Ui(() =>
            {
                using (var till = new Till())
                using (var dialogs = new Dialogs())
                {
                    // 李四: 0.50 on the card, 100 credit.
                    till.Member("13800000003", dialogs);
                    till.Scan(Water);
                    var total = till.Cart().Sum(l => l.FinalTotal);
                    // Handlers are registered before the pay shortcut because each form opens
                    // modally inside it: the stored-value form is accepted, the password form gets
                    // 123456, and way 00003 is picked on the settle form.
                    dialogs.On<MemberPay4StoredForm>(f => Dialogs.Ok(f));
                    dialogs.On<InputMemberPasswordForm>(f => { ErpStandIn.Field<InputTitleErrorTextBox>(f, "txtCheckValue").Content = "123456"; Dialogs.Ok(f); });
                    dialogs.On(Till.PluginType("ZalneVio.CashierPlugin.SettleAccountsForm"), f => Till.PayBy(f, "00003"));
                    till.Shortcut("KeyboardPayMoney");
                    Assert.Empty(dialogs.Errors);

                    // Read back from the server rather than from the page, so the asserts check
                    // what the payment changed there.
                    var member = Member("13800000003");
                    Assert.Equal(0m, member.MemberUser.LeftMoney);
                    // With a total of, say, 2.00: the card's 0.50 goes first and leaves 0 on it,
                    // and the other 1.50 comes off the 100 credit, leaving 98.50.
                    Assert.Equal(100m - (total - 0.5m), member.MemberUser.LeftCredit);
                    // The bill keeps both parts: 会员卡 and 会员赊账 with the server's credit payment.
                    var pays = till.LastBill().ClientBillPayDetailList;
                    Assert.Equal(0.5m, pays.Single(p => p.PaymentWayCode == "00003").MemberCardPayLog.PayMoney);
                    var credit = pays.Single(p => p.MemberCreditPayLog != null).MemberCreditPayLog;
                    Assert.Equal(total - 0.5m, credit.PayMoney);
                    // A positive id shows that the credit payment was recorded by the server and
                    // not only on the bill.
                    Assert.True(credit.MemberCreditPayId > 0);
                }
            });
        }

        [Fact]
        public void SmsCardType_TheCodeSentToThePhoneIsAccepted_AndAnotherIsNot()
        {
            _app.Ui(() =>
            {
                using (var till = new Till())
                using (var dialogs = new Dialogs())
                {
                    // 赵六's card type 短信验证卡 validates by SMS code (ValidateMode 3).
                    till.Member("13800000004", dialogs);
                    till.Scan(Water);
                    var total = till.Cart().Sum(l => l.FinalTotal);
                    // Taken before paying, so the last assert holds whatever earlier tests left on
                    // this card.
                    var before = Member("13800000004").MemberUser.LeftMoney;
                    var wrongRefused = false;
                    dialogs.On<MemberPay4StoredForm>(f => Dialogs.Ok(f));
                    dialogs.On<InputMemberPasswordForm>(f =>
                    {
                        // Asks for a code to be sent; the test route then returns the code the
                        // server issued for that phone.
                        Dialogs.Call(f, "BtnGetCode_Click", null, EventArgs.Empty);
                        var code = new WebClient().DownloadString(_app.Url + "/__test/captchas?phone=13800000004");
                        var box = ErpStandIn.Field<InputTitleErrorTextBox>(f, "txtCheckValue");
                        // A code that differs from the one sent: one more, wrapped to six digits,
                        // so 123456 becomes 123457 and 999999 becomes 000000.
                        box.Content = ((int.Parse(code) + 1) % 1000000).ToString("000000");
                        Dialogs.Ok(f);
                        // A refused code leaves the form open with no dialog result; the result is
                        // recorded here and asserted only after the shortcut returns.
                        wrongRefused = f.Visible && f.DialogResult == DialogResult.None;
                        box.Content = code;
                        Dialogs.Ok(f);
                    });
                    dialogs.On(Till.PluginType("ZalneVio.CashierPlugin.SettleAccountsForm"), f => Till.PayBy(f, "00003"));
                    till.Shortcut("KeyboardPayMoney");
                    Assert.Empty(dialogs.Errors);
                    Assert.True(wrongRefused, "a code not sent is refused");
                    // This member pays the whole total from the card, so the balance drops by
                    // exactly that amount.
                    Assert.Equal(before - total, Member("13800000004").MemberUser.LeftMoney);
                }
            });
        }

        [Fact]
        public void CustomerScreen_ShowsTheHeadOfficesPosters()
        {
            // Both poster files are removed first, so their presence at the end proves the screen
            // downloaded them.
            var files = new[] { "poster-demo-1.png", "poster-demo-2.png" }.Select(n => Path.Combine(GlobalField.MediasPath, n)).ToList();
            files.ForEach(File.Delete);
            Form screen = null;
            try
            {
                screen = _app.Ui(() =>
                {
                    // Advertisement mode is set in the shared app config and the double-UI config
                    // file before the screen is shown.
                    CommonBasicData.AppConfig.ScreenType = (int)ScreenTypeEnum.Advertisement;
                    ExtensionLibrary.SaveConfig(new DoubleUIEntity { IsShowDoubleUI = true }, GlobalField.DoubleUIConfigPath);
                    // ShowDoubleUI is executed only once a method of that name is registered; when
                    // none is registered yet, the double-view plugin's control is first created
                    // and shown in a host form.
                    if (!CommonMethodExecution.Methods.ContainsKey(ZalneVioCommonMethodTypeEnum.ShowDoubleUI))
                    {
                        var type = Assembly.LoadFile(Path.Combine(GlobalField.PluginsPath, "ZalneVio.DoubleViewPlugin.dll")).GetTypes().First(t => t.GetInterfaces().Contains(typeof(IPlugin)));
                        var host = new Form { ShowInTaskbar = false };
                        host.Controls.Add((Control)Activator.CreateInstance(type));
                        host.Show();
                    }
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ShowDoubleUI);
                    // Single throws unless exactly one visible ADScreenForm is open.
                    return Application.OpenForms.Cast<Form>().Single(f => f.Visible && f.GetType().Name == "ADScreenForm");
                });
                var shown = ErpStandIn.Field<Control>(screen, "cirAdImage");
                // Posters arrive asynchronously: messages are pumped in 200 ms steps for up to 20
                // seconds until the shown image is 160 by 90, and the assert below then decides.
                var until = DateTime.Now.AddSeconds(20);
                while (DateTime.Now < until && _app.Ui(() => shown.BackgroundImage?.Size) != new System.Drawing.Size(160, 90))
                {
                    _app.Pump(200);
                }
                Assert.Equal(new System.Drawing.Size(160, 90), _app.Ui(() => shown.BackgroundImage?.Size));
                // Both posters must be held in the screen's image dictionary, not only the one on
                // show.
                Assert.Equal(2, ErpStandIn.Field<Dictionary<int, System.Drawing.Image>>(screen, "_images").Count);
                Assert.All(files, f => Assert.True(File.Exists(f), f));
            }
            finally
            {
                // The screen is closed and the files deleted even when an assert fails, because
                // the fixture outlives this test.
                if (screen != null) _app.Ui(() => screen.Close());
                files.ForEach(File.Delete);
            }
        }

        /// <summary>
        /// Reads the member by phone from the server and waits synchronously for the answer.
        /// </summary>
        private static MemberPersonEntity Member(string phone)
        {
            return IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, phone).Result;
        }

        /// <summary>
        /// The cashier page as MainWindow joins it (with the member page, which registers the member
        /// search), in a window of its own, on the fixture's UI thread.
        /// </summary>
        private sealed class Till : IDisposable
        {
            private readonly Form _host = new Form { Size = new System.Drawing.Size(1280, 800), ShowInTaskbar = false };
            private readonly UserControl _page;
            /// <summary>
            /// Captured at construction, so Dispose can put back whatever context the thread had
            /// before.
            /// </summary>
            private readonly System.Threading.SynchronizationContext _oldContext = System.Threading.SynchronizationContext.Current;
            /// <summary>
            /// Its handle is created on the constructing thread, which fixes the thread that
            /// BeginInvoke posts to.
            /// </summary>
            private readonly Control _marshal = new Control();

            public Till()
            {
                // The forms' awaits continue on this thread (Mono's own context posts to the first
                // thread that made one).
                _marshal.CreateControl();
                System.Threading.SynchronizationContext.SetSynchronizationContext(new PostTo(_marshal));
                _page = (UserControl)Activator.CreateInstance(PluginType("ZalneVio.CashierPlugin.CashierPageUI"));
                _page.Size = new System.Drawing.Size(1200, 760);
                // Added hidden, so only the cashier page is seen in the host.
                var member = (Control)Activator.CreateInstance(PluginType("ZalneVio.MemberPlugin.MemberPageUI, ZalneVio.MemberPlugin"));
                member.Visible = false;
                _host.Controls.Add(member);
                _host.Controls.Add(_page);
                _host.Show();
                // Pending messages are handled before and after the plugin switch, so the page is
                // set up before Scan or Shortcut read its model control.
                Application.DoEvents();
                ((IPlugin)_page).SwitchPluginHandle();
                Application.DoEvents();
            }

            public static Type PluginType(string name)
            {
                // Names without an assembly part are looked up in ZalneVio.CashierPlugin; the true
                // flag makes a missing type throw instead of returning null.
                return Type.GetType(name.Contains(",") ? name : name + ", ZalneVio.CashierPlugin", true);
            }

            /// <summary>
            /// Read anew by reflection on each use rather than cached.
            /// </summary>
            private Control Model => ErpStandIn.Field<Control>(_page, "_currentModelControl");

            public void Scan(string code)
            {
                var box = ErpStandIn.Field<object>(Model, "txtSearch");
                // Sets the search text by reflection, then sends Enter through the plugin's key
                // handling as a scanner would; the assert fails if the page does not take the key.
                box.GetType().GetProperty("TextBoxText").SetValue(box, code);
                Assert.True(((IPlugin)_page).KeysValueHandled(new KeyEventArgs(Keys.Enter)));
            }

            public void Shortcut(string method)
            {
                // Finds the first shortcut whose MethodLocation ends in the method name, then
                // invokes, with no arguments, the model's method stored under that full location.
                var key = CommonKeyboards.KeyboardShortcuts.First(k => k.MethodLocation.EndsWith("." + method));
                ErpStandIn.Field<Dictionary<string, MethodInfo>>(Model, "_dicKeyboardsMethods")[key.MethodLocation].Invoke(Model, null);
            }

            /// <summary>
            /// The page's member (会员 key, the member form's search by phone).
            /// </summary>
            public void Member(string phone, Dialogs dialogs)
            {
                dialogs.On<SelectMemberForm>(f =>
                {
                    var box = ErpStandIn.Field<object>(f, "txtSearch");
                    box.GetType().GetProperty("TextBoxText").SetValue(box, phone);
                    // OK is pressed twice in the search form; the phone check after the shortcut
                    // confirms that a member was taken.
                    Dialogs.Ok(f);
                    Dialogs.Ok(f);
                });
                Shortcut("KeyboardMember");
                Assert.Equal(phone, CommonBasicData.MemberPerson?.PersonPhone);
            }

            public List<BillOrderDetailEntity> Cart()
            {
                var cart = ErpStandIn.Field<object>(Model, "panelShoppingCart");
                return (List<BillOrderDetailEntity>)cart.GetType().GetProperty("Datas").GetValue(cart);
            }

            /// <summary>
            /// The bill the model keeps in _oldBillMaster once a settlement is done.
            /// </summary>
            public BillMasterEntity LastBill() => ErpStandIn.Field<BillMasterEntity>(Model, "_oldBillMaster");

            /// <summary>
            /// Cancels the whole bill (the page's cancel key, answered yes).
            /// </summary>
            public void Clear()
            {
                Shortcut("KeyboardAllCancel");
                Assert.Empty(Cart());
            }

            /// <summary>
            /// Picks a payment way of the settle screen (a dialog way opens its dialog).
            /// </summary>
            public static void PayBy(Form settle, string code)
            {
                var ways = ErpStandIn.Field<PaymentWayListControl>(settle, "cirPaymentWays");
                // Single throws unless exactly one payment way has the code.
                ways.SelectCurrentDataControl(ways.Datas.Single(w => w.Code == code));
            }

            public void Dispose()
            {
                // The host goes first, taking both pages with it; the old context is restored
                // before the marshalling control is disposed, so the thread no longer points at it
                // when its handle goes.
                _host.Close();
                _host.Dispose();
                System.Threading.SynchronizationContext.SetSynchronizationContext(_oldContext);
                _marshal.Dispose();
            }

            private sealed class PostTo : System.Threading.SynchronizationContext
            {
                private readonly Control _control;

                public PostTo(Control control)
                {
                    _control = control;
                }

                public override void Post(System.Threading.SendOrPostCallback d, object state)
                {
                    // Continuations are queued on the control's thread with BeginInvoke and run
                    // when that thread pumps messages.
                    _control.BeginInvoke(d, state);
                }

                public override System.Threading.SynchronizationContext CreateCopy()
                {
                    // The same instance is returned because the context holds no per-copy state.
                    return this;
                }
            }
        }
    }
}

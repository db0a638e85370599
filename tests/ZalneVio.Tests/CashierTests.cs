using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The cashier page (010 CashierPageUI) from behind the expiry check, on the server stand-in's
    /// seeded products: each job runs through the page's shortcut methods (what its buttons and keys
    /// run), the dialogs they open are answered through their own handlers.
    /// </summary>
    public class CashierTests : IClassFixture<MemberTests.BehindExpiryCheck>
    {
        private const string Cola = "6900000000014";   // 可口可乐330ml 3.00
        private const string Water = "6900000000021";  // 矿泉水550ml

        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void ResolveCashierPluginFromPlugins()
        {
            AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
            {
                var name = new AssemblyName(args.Name).Name;
                var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins", name + ".dll");
                return name == "ZalneVio.CashierPlugin" && File.Exists(path) ? Assembly.LoadFrom(path) : null;
            };
        }

        private readonly MemberTests.BehindExpiryCheck _app;

        public CashierTests(MemberTests.BehindExpiryCheck app)
        {
            _app = app;
        }

        [Fact]
        public void Sale_ScansTwoProducts_ChangesAQuantity_SettlesByCash_AndTheBillIsSavedPrintedAndUploaded()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(Cola);
                    page.Scan(Water);
                    var cart = page.Cart();
                    Assert.Equal(2, cart.Count);

                    // The last scanned line is selected; its quantity becomes 3.
                    dialogs.On<InputQtyForm>(f => { SetText(f, "txtInput", "3"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    Assert.True(page.Shortcut("KeyboardUpdateCount"), string.Join(";", dialogs.Messages));
                    var water = cart.Single(p => p.BarCode == Water);
                    Assert.Equal(3m, water.Qty);
                    decimal total = cart.Sum(p => p.FinalTotal);
                    Assert.Equal(3m + 3m * water.FinalPrice, total);

                    // Cash: 50 tendered.
                    dialogs.On("CashPayForm", f => { SetText(f, "txtPayMoney", "50"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    Assert.True(page.Shortcut("KeyboardCashPay"), string.Join(";", dialogs.Messages));
                    Assert.Empty(page.Cart());

                    var bill = page.LastBill();
                    Assert.Equal(total, bill.FinalTotal);
                    Assert.Equal(50m - total, bill.OddChangePrice);

                    var saved = IocService.DBOperaion<IBillBLL, BillMasterEntity>(DatabaseOperationEnum.GetBill, CommonBasicData.PosBindInfo.Id, bill.BillNumber, 1);
                    Assert.NotNull(saved);
                    Assert.True(_app.Printed(bill.BillNumber), "the bill is on the printer stand-in's file");

                    AutoTask.UploadBills();
                    var uploaded = IocService.NetworkRequestAsync<IBillAPI, BillMasterEntity>(NetworkRequestEnum.GetBill, bill.BillNumber).Result;
                    Assert.NotNull(uploaded);
                    Assert.Equal(total, uploaded.FinalTotal);
                }
            });
        }

        [Fact]
        public void Products_AreAddedByBarCodeCodeAndWeight_AndAnUnknownCodeGetsThePagesMessage()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(Cola);
                    page.Scan("100001");
                    Assert.Equal(2m, page.Cart().Where(p => p.ProductCode == "100001").Sum(p => p.Qty));

                    // 红富士苹果 is sold by weight: the weight is typed on the weight form.
                    dialogs.On("InputWeightForm", f => { SetText(f, "txtInput", "1.5"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    page.Scan("6900000000052");
                    var apple = page.Cart().Single(p => p.ProductCode == "300001");
                    Assert.Equal(1.5m, apple.Qty);
                    Assert.Equal(19.2m, apple.FinalTotal);

                    // An unknown code: the page asks whether to add it as a new product (answered no).
                    dialogs.Answer = msg => false;
                    page.Scan("1234567890123");
                    Assert.Contains(dialogs.Messages, m => m.Contains("未找到商品【1234567890123】"));
                    Assert.Equal(2, page.Cart().Count);
                    page.Clear(dialogs);
                }
            });
        }

        [Fact]
        public void CartLines_ArePricedAndDeleted_AndMemberPricesApplyWhenAMemberIsRead()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(Cola);
                    page.Scan(Water);
                    // The selected (last scanned) line gets a hand price.
                    dialogs.On("InputProductPriceForm", f => { SetText(f, "txtInput", "1.5"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    Assert.True(page.Shortcut("KeyboardUpdatePrice"), string.Join(";", dialogs.Messages));
                    Assert.Equal(1.5m, page.Cart().Single(p => p.BarCode == Water).FinalTotal);
                    Assert.True(page.Shortcut("KeyboardDelete"));
                    Assert.Equal(new[] { Cola }, page.Cart().Select(p => p.BarCode));

                    // The member read by phone gets the member price of the cola (3.00 -> 2.80).
                    dialogs.On<SelectMemberForm>(f =>
                    {
                        SetBoxText(f, "txtSearch", "13800000001");
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                    });
                    Assert.True(page.Shortcut("KeyboardMember"), string.Join(";", dialogs.Messages));
                    Assert.Equal("张三", CommonBasicData.MemberPerson?.PersonName);
                    Assert.Equal(2.8m, page.Cart().Single().FinalTotal);
                    dialogs.Answer = msg => true;
                    Assert.True(page.Shortcut("KeyboardMember"));
                    Assert.Null(CommonBasicData.MemberPerson);
                    Assert.Equal(3m, page.Cart().Single().FinalTotal);
                    page.Clear(dialogs);
                }
            });
        }

        [Fact]
        public void Bill_IsHungUp_AndRestoredIntoTheCart()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(Cola);
                    page.Scan(Water);
                    Assert.True(page.Shortcut("KeyboardHangup"), string.Join(";", dialogs.Messages));
                    Assert.Empty(page.Cart());
                    var hung = IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetAllHangUpBill, CommonBasicData.PosBindInfo.Id);
                    Assert.Single(hung);

                    dialogs.On("HangUpForm", f => Invoke(f, "BtnOk_Click", null, EventArgs.Empty));
                    Assert.True(page.Shortcut("KeyboardHangup"), string.Join(";", dialogs.Messages));
                    Assert.Equal(new[] { Cola, Water }, page.Cart().Select(p => p.BarCode).OrderBy(c => c));
                    Assert.Empty(IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetAllHangUpBill, CommonBasicData.PosBindInfo.Id));
                    page.Clear(dialogs);
                }
            });
        }

        [Fact]
        public void SettledBill_IsRefundedWhole_AndTheRefundBillIsSavedWithNegativeAmounts()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(Cola);
                    dialogs.On("CashPayForm", f => { SetText(f, "txtPayMoney", "3"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    Assert.True(page.Shortcut("KeyboardCashPay"), string.Join(";", dialogs.Messages));
                    var sold = page.LastBill();

                    dialogs.On("RefundBillForm", f =>
                    {
                        SetBoxText(f, "txtBillNumber", sold.BillNumber);
                        Invoke(f, "BtnSearch_Click", null, EventArgs.Empty);
                        Invoke(f, "BtnBillRefund_Click", null, EventArgs.Empty);
                    });
                    dialogs.On("RefundOrderBillForm", f => Invoke(f, "BtnOk_Click", null, EventArgs.Empty));
                    page.Shortcut("KeyboardRefund");
                    var bills = IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetBills, CommonBasicData.PosBindInfo.Id, new[] { BillStateEnum.Return, BillStateEnum.Buy }, false, "CreationTime", true, 0, 20, string.Empty);
                    var refund = bills.FirstOrDefault(b => b.OriginalBillNumber == sold.BillNumber);
                    Assert.True(refund != null, string.Join(";", dialogs.Messages));
                    Assert.Equal((int)BillTypeEnum.Refund, refund.BillType);
                    Assert.Equal(-3m, refund.FinalTotal);
                }
            });
        }

        [Fact]
        public void PettyCash_IsKeptInTheLocalDatabaseForTheShift()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    dialogs.On("PettyCashForm", f => { SetText(f, "txtInput", "200"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    Assert.True(page.Shortcut("KeyboardPettyCash"), string.Join(";", dialogs.Messages));
                    var kept = IocService.DBOperaion<ILocalSystemDataBLL, LocalSystemDataEntity>(DatabaseOperationEnum.GetLocalSystemData, "PettyCash");
                    Assert.Equal("200.00", kept.Value);
                }
            });
        }

        #region helpers

        /// <summary>
        /// The cashier page as MainWindow joins it: created in a window and switched to.
        /// </summary>
        private sealed class CashierPage : IDisposable
        {
            public readonly UserControl Page;
            private readonly Form _host;

            public CashierPage()
            {
                _host = new Form { Size = new System.Drawing.Size(1280, 800), ShowInTaskbar = false };
                Page = (UserControl)Activator.CreateInstance(Type.GetType("ZalneVio.CashierPlugin.CashierPageUI, ZalneVio.CashierPlugin", true));
                Page.Size = new System.Drawing.Size(1200, 760);
                _host.Controls.Add(Page);
                _host.Show();
                Application.DoEvents();
                Page.GetType().GetMethod("SwitchPluginHandle").Invoke(Page, null);
                Application.DoEvents();
            }

            public Control Model => Field<Control>(Page, "_currentModelControl");

            /// <summary>
            /// Types the code into the search box and presses Enter (the page's Enter shortcut).
            /// </summary>
            public void Scan(string code)
            {
                var box = Field<object>(Model, "txtSearch");
                box.GetType().GetProperty("TextBoxText").SetValue(box, code);
                var handled = (bool)Page.GetType().GetMethod("KeysValueHandled").Invoke(Page, new object[] { new KeyEventArgs(Keys.Enter) });
                Assert.True(handled);
            }

            /// <summary>
            /// Runs the shortcut of the method (as the page's more-buttons run it).
            /// </summary>
            public bool Shortcut(string method)
            {
                var key = CommonKeyboards.KeyboardShortcuts.First(k => k.MethodLocation.EndsWith("." + method));
                var methods = Field<Dictionary<string, MethodInfo>>(Model, "_dicKeyboardsMethods");
                Assert.True(methods.ContainsKey(key.MethodLocation), method + " is registered for its shortcut");
                return (bool)methods[key.MethodLocation].Invoke(Model, null);
            }

            public List<BillOrderDetailEntity> Cart()
            {
                var cart = Field<object>(Model, "panelShoppingCart");
                return (List<BillOrderDetailEntity>)cart.GetType().GetProperty("Datas").GetValue(cart);
            }

            public BillMasterEntity LastBill() => Field<BillMasterEntity>(Model, "_oldBillMaster");

            /// <summary>
            /// Cancels the whole bill (the page's cancel shortcut), so the next job starts empty.
            /// </summary>
            public void Clear(CashierDialogs dialogs)
            {
                dialogs.Answer = msg => true;
                Assert.True(Shortcut("KeyboardAllCancel"));
                Assert.Empty(Cart());
            }

            public void Dispose()
            {
                _host.Close();
                _host.Dispose();
            }
        }

        /// <summary>
        /// Answers the dialogs a job opens from a UI-thread timer: forms with a handler get it once,
        /// message boxes are recorded and answered OK.
        /// </summary>
        private sealed class CashierDialogs : IDisposable
        {
            private readonly Timer _timer = new Timer { Interval = 50 };
            private readonly List<Tuple<Func<Form, bool>, Action<Form>>> _handlers = new List<Tuple<Func<Form, bool>, Action<Form>>>();
            private readonly HashSet<Form> _seen = new HashSet<Form>();
            public readonly List<string> Messages = new List<string>();
            public Func<string, bool> Answer = msg => true;

            public CashierDialogs()
            {
                _timer.Tick += (s, e) => Tick();
                _timer.Start();
            }

            public void On<T>(Action<T> handler) where T : Form
            {
                _handlers.Add(Tuple.Create<Func<Form, bool>, Action<Form>>(f => f is T, f => handler((T)f)));
            }

            public void On(string typeName, Action<Form> handler)
            {
                _handlers.Add(Tuple.Create<Func<Form, bool>, Action<Form>>(f => f.GetType().Name == typeName, handler));
            }

            private void Tick()
            {
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible || _seen.Contains(form)) continue;
                    if (form is MessageBoxEx box)
                    {
                        _seen.Add(form);
                        var text = Field<Control>(box, "lblMsg").Text + "|" + Field<Control>(box, "lblOtherMsg").Text;
                        Messages.Add(text);
                        var ok = Answer(text);
                        form.BeginInvoke(new Action(() => form.DialogResult = ok ? DialogResult.OK : DialogResult.Cancel));
                        continue;
                    }
                    var index = _handlers.FindIndex(h => h.Item1(form));
                    if (index < 0) continue;
                    _seen.Add(form);
                    var handler = _handlers[index].Item2;
                    _handlers.RemoveAt(index);
                    form.BeginInvoke(new Action(() => handler(form)));
                }
            }

            public void Dispose()
            {
                _timer.Stop();
                _timer.Dispose();
            }
        }

        private static T Field<T>(object target, string name)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        private static void SetText(object target, string field, string text)
        {
            Field<Control>(target, field).Text = text;
        }

        private static void SetBoxText(object target, string field, string text)
        {
            var box = Field<object>(target, field);
            box.GetType().GetProperty("TextBoxText").SetValue(box, text);
        }

        private static object Invoke(object target, string method, params object[] args)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (info != null) return info.Invoke(target, args);
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        #endregion
    }
}

/*
 * Drives the cashier plugin's page through reflection, inside an application fixture shared by the
 * class. Each test builds a CashierPage, which hosts the plugin page in a form with its own UI
 * synchronization context. It then arms a CashierDialogs to answer the forms and message boxes its
 * actions open, runs the page's shortcut methods, and checks the cart, the last bill, the local
 * database through IocService and the network service. Handlers are registered before the call
 * that opens their form, because a modal form blocks that call until it closes. Some tests instead
 * call the calculation helpers or create single plugin controls directly.
 */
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
    public partial class CashierTests : IClassFixture<MemberTests.BehindExpiryCheck>
    {
        /// <summary>
        /// Several expected totals below assume this product's seeded prices: 3.00 retail, 2.80 for
        /// the member and 2.50 wholesale.
        /// </summary>
        private const string Cola = "6900000000014";   // 可口可乐330ml 3.00
        /// <summary>
        /// The sale test reads this product's price back from its cart line, while the hand-price
        /// test assumes it costs 2.00.
        /// </summary>
        private const string Water = "6900000000021";  // 矿泉水550ml

        /// <summary>
        /// Runs when the test module is loaded, before any test, so the resolver is in place before
        /// the first Type.GetType of a cashier plugin type.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void ResolveCashierPluginFromPlugins()
        {
            // The handler stays attached for the life of the domain. It answers only for the
            // cashier plugin and returns null for every other assembly, so ordinary resolution
            // carries on for those.
            AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
            {
                // AssemblyName reduces the full display name (name, version, culture, key) to the
                // simple name compared below.
                var name = new AssemblyName(args.Name).Name;
                // The plugin DLL is looked for in a Plugins folder under the test binaries' base
                // directory.
                var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins", name + ".dll");
                // When the file is absent this returns null, and the Type.GetType(..., true) calls
                // below then fail with their usual load error.
                return name == "ZalneVio.CashierPlugin" && File.Exists(path) ? Assembly.LoadFrom(path) : null;
            };
        }

        /// <summary>
        /// xUnit creates the fixture once for the class and passes the same instance to every test,
        /// so state kept in it or in the static CommonBasicData carries from one test to the next.
        /// </summary>
        private readonly MemberTests.BehindExpiryCheck _app;

        public CashierTests(MemberTests.BehindExpiryCheck app)
        {
            _app = app;
        }

        /// <summary>
        /// Sale end to end: two scans, a quantity change, then cash. The bill is then checked in
        /// the local database, on the printer check and after upload on the server.
        /// </summary>
        [Fact]
        public void Sale_ScansTwoProducts_ChangesAQuantity_SettlesByCash_AndTheBillIsSavedPrintedAndUploaded()
        {
            _app.Ui.Run(() =>
            {
                // The inner using is disposed first, so the dialog timer stops before the page's
                // host form closes.
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(Cola);
                    page.Scan(Water);
                    // The later assertions on water.Qty and the sum read this same list after the
                    // quantity change. They rely on Datas handing back the list, or line objects,
                    // that the page updates in place.
                    var cart = page.Cart();
                    Assert.Equal(2, cart.Count);

                    // The last scanned line is selected; its quantity becomes 3.
                    dialogs.On<InputQtyForm>(f => { SetText(f, "txtInput", "3"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    // Shortcut returns the registered method's bool. The recorded message-box
                    // texts are joined into the failure text, so a false result shows what the
                    // page said.
                    Assert.True(page.Shortcut("KeyboardUpdateCount"), string.Join(";", dialogs.Messages));
                    // Single also proves the two scans made separate lines.
                    var water = cart.Single(p => p.BarCode == Water);
                    Assert.Equal(3m, water.Qty);
                    decimal total = cart.Sum(p => p.FinalTotal);
                    // Worked case: the cola at 3.00 plus 3 waters at their final price, for
                    // example 3 + 3 × 2.00 = 9.00.
                    Assert.Equal(3m + 3m * water.FinalPrice, total);

                    // Cash: 50 tendered.
                    dialogs.On("CashPayForm", f => { SetText(f, "txtPayMoney", "50"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    Assert.True(page.Shortcut("KeyboardCashPay"), string.Join(";", dialogs.Messages));
                    // A settled sale empties the cart.
                    Assert.Empty(page.Cart());

                    // LastBill reads the page's _oldBillMaster, the bill just settled.
                    var bill = page.LastBill();
                    Assert.Equal(total, bill.FinalTotal);
                    // Change is tendered minus total, so with a 9.00 total it is 50 − 9 = 41.00.
                    Assert.Equal(50m - total, bill.OddChangePrice);

                    // The bill is read back from the local database by the POS binding id and bill
                    // number.
                    var saved = IocService.DBOperaion<IBillBLL, BillMasterEntity>(DatabaseOperationEnum.GetBill, CommonBasicData.PosBindInfo.Id, bill.BillNumber, 1);
                    Assert.NotNull(saved);
                    Assert.True(_app.Printed(bill.BillNumber), "the bill is on the printer stand-in's file");

                    // The upload is triggered directly here. The network read below expects the
                    // bill to have reached the server by the time this call returns.
                    AutoTask.UploadBills();
                    var uploaded = IocService.NetworkRequestAsync<IBillAPI, BillMasterEntity>(NetworkRequestEnum.GetBill, bill.BillNumber).Result;
                    Assert.NotNull(uploaded);
                    Assert.Equal(total, uploaded.FinalTotal);
                }
            }, 40);
        }

        /// <summary>
        /// Adds one product by its barcode and then by its product code, then tries an unknown
        /// code.
        /// </summary>
        [Fact]
        public void Products_AreAddedByBarCodeAndByCode_AndAnUnknownCodeGetsThePagesMessage()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(Cola);
                    // This is the cola's product code: the inventory test finds the same code when
                    // it searches by the cola's name. So this scan adds the same product again.
                    page.Scan("100001");
                    // Summing over lines lets the check hold whether the page merges the two scans
                    // into one line of 2 or keeps two lines of 1.
                    Assert.Equal(2m, page.Cart().Where(p => p.ProductCode == "100001").Sum(p => p.Qty));

                    // An unknown code: the page asks whether to add it as a new product (answered no).
                    dialogs.Answer = msg => false;
                    page.Scan("1234567890123");
                    // The recorded text is lblMsg and lblOtherMsg joined by '|', so Contains
                    // matches text in either label.
                    Assert.Contains(dialogs.Messages, m => m.Contains("未找到商品【1234567890123】"));
                    // The unknown code added no line.
                    Assert.Single(page.Cart());
                    // Cancels the bill so the next test of the shared fixture starts with an empty
                    // cart.
                    page.Clear(dialogs);
                }
            }, 40);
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
                    // The line has quantity 1, so its final total equals the hand price.
                    Assert.Equal(1.5m, page.Cart().Single(p => p.BarCode == Water).FinalTotal);
                    // Deletes the selected line, which is still the water that was just priced.
                    Assert.True(page.Shortcut("KeyboardDelete"));
                    Assert.Equal(new[] { Cola }, page.Cart().Select(p => p.BarCode));

                    // The member read by phone gets the member price of the cola (3.00 -> 2.80).
                    dialogs.On<SelectMemberForm>(f =>
                    {
                        // OK searches and shows the member's details; OK again takes the member.
                        SetBoxText(f, "txtSearch", "13800000001");
                        // The first OK searches with the phone typed in and fills in the member
                        // details; the second OK takes that member.
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                    });
                    Assert.True(page.Shortcut("KeyboardMember"), string.Join(";", dialogs.Messages));
                    // The member is held in the static CommonBasicData.MemberPerson, which the
                    // cart's pricing reads.
                    Assert.Equal("张三", CommonBasicData.MemberPerson?.PersonName);
                    Assert.Equal(2.8m, page.Cart().Single().FinalTotal);
                    // With a member already read, the member shortcut asks a question; answering
                    // OK removes the member.
                    dialogs.Answer = msg => true;
                    Assert.True(page.Shortcut("KeyboardMember"));
                    Assert.Null(CommonBasicData.MemberPerson);
                    // Without the member the cola goes back to its retail 3.00.
                    Assert.Equal(3m, page.Cart().Single().FinalTotal);
                    page.Clear(dialogs);
                }
            }, 40);
        }

        /// <summary>
        /// A hand price below retail is settled as the charged price. The difference is booked as a
        /// payment of the discount payment way.
        /// </summary>
        [Fact]
        public void HandPrice_IsPaidAsAManualDiscount_AndTheSettledBillChargesTheHandPrice()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(Cola);
                    page.Scan(Water);
                    // Water 2.00 is hand-priced 1.00; the bill is 3.00 + 1.00, not the retail 5.00.
                    dialogs.On("InputProductPriceForm", f => { SetText(f, "txtInput", "1"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    Assert.True(page.Shortcut("KeyboardUpdatePrice"), string.Join(";", dialogs.Messages));
                    dialogs.On("CashPayForm", f => { SetText(f, "txtPayMoney", "10"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    Assert.True(page.Shortcut("KeyboardCashPay"), string.Join(";", dialogs.Messages));

                    // 3.00 + 1.00 = 4.00 charged.
                    var bill = page.LastBill();
                    Assert.Equal(4m, bill.FinalTotal);
                    // 10 tendered − 4 charged = 6 change.
                    Assert.Equal(6m, bill.OddChangePrice);
                    Assert.Equal(4m, bill.ClientBillPayDetailList.Single(p => p.PaymentWayId == CommonBasicData.CashPaymentWay.Id).Amount);
                    // The manual discount is 2.00 retail − 1.00 hand price = 1.00. It is recorded
                    // as its own pay detail next to the 4.00 in cash.
                    Assert.Equal(1m, bill.ClientBillPayDetailList.Single(p => p.PaymentWayId == CommonBasicData.DiscountPaymentWay.Id).Amount);
                }
            }, 40);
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
                    // With lines in the cart, the hang-up shortcut stores the bill and empties the
                    // cart.
                    Assert.True(page.Shortcut("KeyboardHangup"), string.Join(";", dialogs.Messages));
                    Assert.Empty(page.Cart());
                    // Single holds only when no hung bill is left over from earlier runs; the
                    // restore below removes this one.
                    var hung = IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetAllHangUpBill, CommonBasicData.PosBindInfo.Id);
                    Assert.Single(hung);

                    // With an empty cart the same shortcut opens the hang-up form, and OK restores
                    // the bill it offers.
                    dialogs.On("HangUpForm", f => Invoke(f, "BtnOk_Click", null, EventArgs.Empty));
                    Assert.True(page.Shortcut("KeyboardHangup"), string.Join(";", dialogs.Messages));
                    // The codes are sorted, so the assertion does not depend on the order the
                    // lines come back in.
                    Assert.Equal(new[] { Cola, Water }, page.Cart().Select(p => p.BarCode).OrderBy(c => c));
                    // Restoring the bill takes it off the POS's hung-up list.
                    Assert.Empty(IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetAllHangUpBill, CommonBasicData.PosBindInfo.Id));
                    page.Clear(dialogs);
                }
            }, 40);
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
                    // Tendering exactly 3 settles with no change.
                    dialogs.On("CashPayForm", f => { SetText(f, "txtPayMoney", "3"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    Assert.True(page.Shortcut("KeyboardCashPay"), string.Join(";", dialogs.Messages));
                    var sold = page.LastBill();

                    // The bill number is typed and searched to load the sale; the whole-bill
                    // refund then opens RefundOrderBillForm, answered below.
                    dialogs.On("RefundBillForm", f =>
                    {
                        SetBoxText(f, "txtBillNumber", sold.BillNumber);
                        Invoke(f, "BtnSearch_Click", null, EventArgs.Empty);
                        Invoke(f, "BtnBillRefund_Click", null, EventArgs.Empty);
                    });
                    dialogs.On("RefundOrderBillForm", f => Invoke(f, "BtnOk_Click", null, EventArgs.Empty));
                    // The result is not asserted; the refund is checked in the database instead.
                    page.Shortcut("KeyboardRefund");
                    // Reads the POS's bills in the Return and Buy states ordered by CreationTime.
                    // The refund is found by its OriginalBillNumber link back to the sale.
                    var bills = IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetBills, CommonBasicData.PosBindInfo.Id, new[] { BillStateEnum.Return, BillStateEnum.Buy }, false, "CreationTime", true, 0, 20, string.Empty);
                    var refund = bills.FirstOrDefault(b => b.OriginalBillNumber == sold.BillNumber);
                    Assert.True(refund != null, string.Join(";", dialogs.Messages));
                    Assert.Equal((int)BillTypeEnum.Refund, refund.BillType);
                    // The refund carries the sale's 3.00 as a negative total.
                    Assert.Equal(-3m, refund.FinalTotal);
                }
            }, 40);
        }

        [Fact]
        public void SettledBill_IsRefundedInPart_AndOnlyTheReturnedQuantityIsRefunded()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(Cola);
                    // The grid row is later picked by barcode with First, so the test works
                    // whether these two scans share a line or not.
                    page.Scan(Cola);
                    page.Scan(Water);
                    dialogs.On("CashPayForm", f => { SetText(f, "txtPayMoney", "20"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    Assert.True(page.Shortcut("KeyboardCashPay"), string.Join(";", dialogs.Messages));
                    var sold = page.LastBill();

                    // One of the two colas is returned: its row's return quantity is typed in the
                    // refund form's grid, then the section refund runs.
                    dialogs.On("RefundBillForm", f =>
                    {
                        SetBoxText(f, "txtBillNumber", sold.BillNumber);
                        Invoke(f, "BtnSearch_Click", null, EventArgs.Empty);
                        // dataGrid is a private field of the form; Field finds it by name.
                        var grid = Field<DataGridView>(f, "dataGrid");
                        // Each grid row carries its BillOrderDetailEntity in Tag, which is how the
                        // cola row is told apart.
                        var row = grid.Rows.Cast<DataGridViewRow>().First(r => ((BillOrderDetailEntity)r.Tag).BarCode == Cola);
                        // Typing 1 into the return-quantity cell of that row is what limits the
                        // refund.
                        grid["refundBillBackQty", row.Index].Value = "1";
                        // The section refund opens RefundSectionBillForm, answered by the handler
                        // registered next.
                        Invoke(f, "BtnSectionRefund_Click", null, EventArgs.Empty);
                        // If the refund form is still open afterwards it is cancelled, so the
                        // modal call, and with it the shortcut, returns.
                        if (f.Visible) f.DialogResult = DialogResult.Cancel;
                    });
                    dialogs.On("RefundSectionBillForm", f => Invoke(f, "BtnOk_Click", null, EventArgs.Empty));
                    page.Shortcut("KeyboardRefund");
                    var bills = IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetBills, CommonBasicData.PosBindInfo.Id, new[] { BillStateEnum.Return, BillStateEnum.Buy }, false, "CreationTime", true, 0, 20, string.Empty);
                    var refund = bills.FirstOrDefault(b => b.OriginalBillNumber == sold.BillNumber);
                    Assert.True(refund != null, string.Join(";", dialogs.Messages));
                    // Only one cola at 3.00 is refunded. The other cola and the water stay sold.
                    Assert.Equal(-3m, refund.FinalTotal);
                }
            }, 40);
        }

        [Fact]
        public void InventoryQuery_FindsTheStoresStock_AndTheChosenProductGoesIntoTheCart()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    string firstRow = null;
                    // Searches by name, records the first row's code, then confirms with OK, which
                    // puts the chosen product into the cart.
                    dialogs.On("QureyInventoryForm", f =>
                    {
                        SetBoxText(f, "txtSearch", "可口可乐");
                        Invoke(f, "SearchButton_Click", null, EventArgs.Empty);
                        var grid = Field<DataGridView>(f, "dataGrid");
                        // The "rows: 0" marker makes a failure report an empty grid instead of a
                        // null.
                        firstRow = grid.RowCount > 0 ? grid["qureyInventoryCode", 0].Value as string : "rows: 0";
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                    });
                    // The top bar's inventory button runs the page's registered method.
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.CashierQureyInventory);
                    // Assert.True with a message is used so a failure also shows the recorded
                    // dialog texts.
                    Assert.True(firstRow == "100001", firstRow + ";" + string.Join(";", dialogs.Messages));
                    Assert.Equal(new[] { Cola }, page.Cart().Select(p => p.BarCode));
                    page.Clear(dialogs);
                }
            }, 40);
        }

        [Fact]
        public void InventoryQuery_ASearchAfterOneThatFoundOneProduct_ListsAllItFinds()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    int first = 0, second = 0;
                    // Two searches in one opening of the form: the second must list all its hits
                    // even though the first found one product.
                    dialogs.On("QureyInventoryForm", f =>
                    {
                        var grid = Field<DataGridView>(f, "dataGrid");
                        SetBoxText(f, "txtSearch", "可口可乐");
                        Invoke(f, "SearchButton_Click", null, EventArgs.Empty);
                        // The row count is read right after each search, before the next search
                        // replaces the grid.
                        first = grid.RowCount;
                        // "00" is in the codes of all seven products the store keeps.
                        SetBoxText(f, "txtSearch", "00");
                        Invoke(f, "SearchButton_Click", null, EventArgs.Empty);
                        second = grid.RowCount;
                        // Cancel closes the form without choosing, so the cart stays empty.
                        f.DialogResult = DialogResult.Cancel;
                    });
                    CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.CashierQureyInventory);
                    Assert.True(first == 1, string.Join(";", dialogs.Messages));
                    Assert.Equal(7, second);
                }
            }, 40);
        }

        [Fact]
        public void WholesaleMode_SwitchedOnTheTopBar_SellsAtTheWholesalePriceAsAWholesaleBill_AndSwitchesBack()
        {
            _app.Ui.Run(() =>
            {
                // The product layout, whose product list shows the prices.
                CommonBasicData.AppConfig.CashierType = CashierTypeEnum.ProductWhite;
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                using (var topBar = new ZalneVio.StartupForm.TopBarControl())
                {
                    // Set straight after construction, so later code reading the static config
                    // sees NoneWhite.
                    CommonBasicData.AppConfig.CashierType = CashierTypeEnum.NoneWhite;
                    // Finds the cola's tile among the product list's controls through a Product
                    // property read by reflection. Controls without that property give null and
                    // are skipped; First throws if no cola tile is shown.
                    Func<decimal> listedCola = () => Field<Control>(page.Model, "panelStandard").Controls.Cast<Control>()
                        .Select(c => c.GetType().GetProperty("Product")?.GetValue(c) as ProductBriefInfoEntity).First(p => p?.ProductName == "可口可乐330ml").RetailPrice;
                    Assert.Equal(3m, listedCola());

                    // The main window's 批发模式 button, its question answered yes.
                    var marker = Field<Control>(topBar, "wholesaleModeMarkedControl");
                    // The top bar's click handler asks a question, answered OK by the default
                    // Answer.
                    Invoke(topBar, "ChangeTheCashierModeControl_Click", null, EventArgs.Empty);
                    Assert.True(CommonBasicData.IsWholesaleMode, string.Join(";", dialogs.Messages));
                    // The finally switches wholesale mode back even if an assertion fails, because
                    // IsWholesaleMode is static and would leak into later tests.
                    try
                    {
                        Assert.True(marker.Visible);
                        // In wholesale mode the tile shows the 2.50 wholesale price in place of
                        // the retail price.
                        Assert.Equal(2.5m, listedCola());
                        // The cola at its wholesale price 2.50 (retail 3.00), settled as a wholesale order.
                        page.Scan(Cola);
                        Assert.Equal(2.5m, page.Cart().Single().FinalPrice);
                        dialogs.On("CashPayForm", f => { SetText(f, "txtPayMoney", "5"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                        Assert.True(page.Shortcut("KeyboardCashPay"), string.Join(";", dialogs.Messages));
                        var saved = IocService.DBOperaion<IBillBLL, BillMasterEntity>(DatabaseOperationEnum.GetBill, CommonBasicData.PosBindInfo.Id, page.LastBill().BillNumber, 1);
                        // The saved bill is marked as a wholesale order and totals 2.50 for one
                        // cola.
                        Assert.Equal(BillTypeDetailEnum.WholesaleOrder, saved.BillTypeDetail);
                        Assert.Equal(2.5m, saved.FinalTotal);

                        // With a line in the cart the switch first voids it: kept when that is refused.
                        page.Scan(Cola);
                        // Only the cart-clearing question, matched by its opening text, is
                        // refused; any other message box is still answered OK.
                        dialogs.Answer = msg => !msg.StartsWith("当前操作将清空当前购物车信息");
                        Invoke(topBar, "ChangeTheCashierModeControl_Click", null, EventArgs.Empty);
                        Assert.True(CommonBasicData.IsWholesaleMode);
                        // After the refusal the mode and the line are both kept.
                        Assert.Single(page.Cart());
                    }
                    finally
                    {
                        // Answering everything OK lets the switch clear the cart and leave
                        // wholesale mode.
                        dialogs.Answer = msg => true;
                        Invoke(topBar, "ChangeTheCashierModeControl_Click", null, EventArgs.Empty);
                    }
                    Assert.Empty(page.Cart());
                    Assert.False(CommonBasicData.IsWholesaleMode);
                    Assert.False(marker.Visible);
                    // Back in retail mode the tile shows 3.00 again, and a new scan is priced at
                    // retail.
                    Assert.Equal(3m, listedCola());
                    page.Scan(Cola);
                    Assert.Equal(3m, page.Cart().Single().FinalPrice);
                    page.Clear(dialogs);
                }
            }, 40);
        }

        [Fact]
        public void LockedScreen_StaysLockedUntilTheUsersPasswordIsTyped()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    bool stayedOnWrongPassword = false;
                    // Handles the first lock form: a wrong password must leave it open with no
                    // DialogResult. The flag records that, then Cancel closes it anyway.
                    dialogs.On("LockForm", f =>
                    {
                        Field<InputClearTextBox>(f, "txtLoginPwd").Content = "wrong";
                        Invoke(f, "BtnSubmit_Click", null, EventArgs.Empty);
                        stayedOnWrongPassword = f.Visible && f.DialogResult == DialogResult.None;
                        f.DialogResult = DialogResult.Cancel;
                    });
                    // Closing the lock form without the password shows it again.
                    dialogs.On("LockForm", f =>
                    {
                        Field<InputClearTextBox>(f, "txtLoginPwd").Content = "admin123";
                        Invoke(f, "BtnSubmit_Click", null, EventArgs.Empty);
                    });
                    // The shortcut returns only once the correct password has been accepted.
                    Assert.True(page.Shortcut("KeyboardLockUI"), string.Join(";", dialogs.Messages));
                    Assert.True(stayedOnWrongPassword);
                }
            }, 40);
        }

        [Fact]
        public void NetworkPay_IsAnsweredUnpaidByThePaymentStandIn_AndTheBillStaysInTheCart()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(Cola);
                    string payState = null;
                    dialogs.On("VeltaTroForm", f =>
                    {
                        // The customer's pay code is scanned into the box (Enter pays); the form's
                        // state line shows the provider's answer, then the cashier cancels.
                        SetBoxText(f, "txtPayNumber", "134567890123456789");
                        // Enter in the pay-code box starts the payment; the key handler is called
                        // directly with a Return key event.
                        Invoke(f, "TxtPayNumber_KeyDown", null, new KeyEventArgs(Keys.Return));
                        var state = Field<Control>(f, "lblPayState");
                        var cancel = Field<Control>(f, "btnCancel");
                        // The provider's answer arrives asynchronously. The loop waits up to 15 s,
                        // until Cancel is enabled and the state line holds text that does not
                        // start with the in-progress wording.
                        var until = DateTime.Now.AddSeconds(15);
                        while (DateTime.Now < until && (!cancel.Enabled || string.IsNullOrEmpty(state.Text) || state.Text.StartsWith("请求处理中")))
                        {
                            // DoEvents lets work posted to the UI thread run while this handler
                            // still holds that thread.
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(20);
                        }
                        payState = state.Text;
                        Invoke(f, "BtnCancel_Click", null, EventArgs.Empty);
                    });
                    // An unpaid network payment makes the shortcut return false.
                    Assert.False(page.Shortcut("KeyboardVeltaTro"), string.Join(";", dialogs.Messages));
                    Assert.True(payState != null && payState.Contains("用户支付中"), payState + ";" + string.Join(";", dialogs.Messages));
                    Assert.Single(page.Cart());
                    // No bill was settled on this page, so _oldBillMaster stays null.
                    Assert.Null(page.LastBill());
                    page.Clear(dialogs);
                }
            }, 40);
        }

        /// <summary>
        /// Two tenders on a 3.00 cola: 2 is below the amount due, and 103 gives 100 change, which
        /// the form refuses because change must be under 100.
        /// </summary>
        [Theory]
        [InlineData("2", "输入付款金额不能小于待付金额")]
        [InlineData("103", "找零金额必须小于100，请重新输入")]
        public void CashTender_BelowTheDueOrWithChangeOverTheLimit_IsRefusedAndNothingIsSettled(string tendered, string tip)
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(Cola);
                    string shown = null;
                    dialogs.On("CashPayForm", f =>
                    {
                        SetText(f, "txtPayMoney", tendered);
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                        // The form's tip label holds the refusal text. The form is then cancelled,
                        // because a refused tender leaves it open.
                        shown = Field<Control>(f, "lblTip").Text;
                        f.DialogResult = DialogResult.Cancel;
                    });
                    // A cancelled cash payment returns false and leaves the line in the cart.
                    Assert.False(page.Shortcut("KeyboardCashPay"), string.Join(";", dialogs.Messages));
                    Assert.Equal(tip, shown);
                    Assert.Single(page.Cart());
                    page.Clear(dialogs);
                }
            }, 40);
        }

        [Fact]
        public void PettyCash_IsChosenFromTheMoreButtons_AndKeptInTheLocalDatabaseForTheShift()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    // The page's more button lists the shortcuts kept for it; petty cash is clicked.
                    dialogs.On("MoreButtonForm", f =>
                    {
                        // The more-buttons form lists one control per shortcut, with its
                        // KeyboardShortcutEntity in Tag. `== true` skips controls whose Tag is not
                        // such an entity.
                        var button = Field<Control>(f, "cirContent").Controls.Cast<Control>()
                            .First(c => (c.Tag as KeyboardShortcutEntity)?.MethodLocation.EndsWith(".KeyboardPettyCash") == true);
                        // The click handler is called with the chosen button as sender, which is
                        // how it knows which shortcut to run.
                        Invoke(f, "SControl_Click", button, EventArgs.Empty);
                    });
                    dialogs.On("PettyCashForm", f => { SetText(f, "txtInput", "200"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    // Opens the more-buttons form from the current layout's button handler.
                    Invoke(page.Model, "MoreButton_Click", null, EventArgs.Empty);
                    var kept = IocService.DBOperaion<ILocalSystemDataBLL, LocalSystemDataEntity>(DatabaseOperationEnum.GetLocalSystemData, "PettyCash");
                    // The amount is stored under "PettyCash" with two decimals, so 200 becomes
                    // "200.00".
                    Assert.True(kept?.Value == "200.00", kept?.Value + ";" + string.Join(";", dialogs.Messages));
                }
            }, 40);
        }

        [Fact]
        public void PettyCash_FirstKeyOnTheKeyboardOverASelectionPastTheStart_ReplacesTheAmount()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    string typed = null;
                    dialogs.On("PettyCashForm", f =>
                    {
                        // Part of the amount shown is selected from its third character, then 5 is pressed.
                        var box = Field<TextBox>(f, "txtInput");
                        // Selects two characters starting at index 2 of the amount already shown.
                        box.Select(2, 2);
                        var keyboard = Field<Control>(f, "keyboardControl");
                        // Presses the on-screen 5 by calling the keyboard's input handler with the
                        // panel showing 5 as sender. That panel is found among all nested controls
                        // of the keyboard.
                        Invoke(keyboard, "OnInputClick", Descendants(keyboard).OfType<CommonPanel>().First(k => k.TextContent == "5"), EventArgs.Empty);
                        typed = box.Text;
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                    });
                    Assert.True(page.Shortcut("KeyboardPettyCash"), string.Join(";", dialogs.Messages));
                    // The first key replaces the whole amount, not only the selected part, so the
                    // box holds just "5".
                    Assert.Equal("5", typed);
                    // Stored as "5.00".
                    Assert.Equal("5.00", IocService.DBOperaion<ILocalSystemDataBLL, LocalSystemDataEntity>(DatabaseOperationEnum.GetLocalSystemData, "PettyCash").Value);
                }
            }, 40);
        }

        /// <summary>
        /// Type 1 takes the highest tier met once; type 2 takes the tier giving most as a multiple.
        /// For 250, 1 × 15 beats 1 × 10 for type 1, and 2 × 10 = 20 beats 1 × 15 for type 2.
        /// </summary>
        [Theory]
        [InlineData(1, 250, 15)]   // the highest tier met, once: 200 -> 15
        [InlineData(2, 250, 20)]   // the tier that gives most as a multiple: 2 x (100 -> 10)
        [InlineData(1, 90, 0)]     // below the lowest tier: no reduction
        public void FullReduction_TakesTheTierByItsType_AndSharesTheReductionOverTheLines(int type, int total, int reduction)
        {
            _app.Ui.Run(() =>
            {
                // Clears BusinessDataCalculate's static state, including FullReductionShare,
                // before the run and again at the end, so cases don't see each other's shares.
                BusinessDataCalculate.InitParameters();
                var bill = new BillMasterEntity();
                // The total is split 40/60 over two lines; for 250 that gives lines of 100 and
                // 150.
                foreach (var lineTotal in new[] { total * 0.4m, total * 0.6m })
                {
                    bill.ClientBillOrderDetailList.Add(new BillOrderDetailEntity { IsJoinProject = true, Qty = 1, RetailPrice = lineTotal, FinalPrice = lineTotal, OriginalTotal = lineTotal, FinalTotal = lineTotal });
                }
                // The date and time window is wide enough that the current moment falls inside it.
                // IsAllProduct lets both lines join.
                var project = new ProjectMasterEntity
                {
                    Id = 9001,
                    Name = "满减",
                    BeginDate = "2000-01-01",
                    EndDate = "2999-12-31",
                    BeginTime = "00:00:00",
                    EndTime = "23:59:59",
                    FullReduction = new ProjectMaster4FullReductionEntity
                    {
                        Id = 9001,
                        Type = type,
                        ExecutionMode = 0,
                        IsAllProduct = true,
                        ProjectMaster4FullReductionDetailList = new List<ProjectMaster4FullReductionDetailEntity>
                        {
                            new ProjectMaster4FullReductionDetailEntity { ReductionCondition = 100, ReductionAmount = 10 },
                            new ProjectMaster4FullReductionDetailEntity { ReductionCondition = 200, ReductionAmount = 15 },
                        }
                    }
                };
                decimal discountTotal = 0;
                bill.HandleFullReductionActivity<ProjectProductStandard4FullReductionEntity>(new List<ProjectMasterEntity> { project }, true, ref discountTotal);

                // The reduction must show up three ways: the returned discount, the full-reduction
                // pay details and the shares spread over the lines.
                Assert.Equal(reduction, discountTotal);
                Assert.Equal(reduction, bill.ClientBillPayDetailList.Where(p => p.IsFullReductionPaymentWay).Sum(p => p.Amount));
                Assert.Equal(reduction, BusinessDataCalculate.FullReductionShare.Sum(p => p.ShareDiscountTotal));
                // After sharing, the line totals sum to the total less the reduction, for example
                // 250 − 20 = 230.
                if (reduction > 0) Assert.Equal(total - reduction, BusinessDataCalculate.FullReductionShare.Sum(p => p.FinalTotal));
                else Assert.Empty(BusinessDataCalculate.FullReductionShare);
                BusinessDataCalculate.InitParameters();
            }, 20);
        }

        /// <summary>
        /// Worked case: 0.10 over three 1.00 lines gives 0.0333 each, cut to 0.03 and 0.03, and the
        /// last line takes the rest, 0.10 − 0.06 = 0.04. 2.00 over 3.00 and 7.00 splits exactly,
        /// 0.60 and 1.40.
        /// </summary>
        [Theory]
        [InlineData(0.10, new[] { 1.00, 1.00, 1.00 }, new[] { 0.03, 0.03, 0.04 })]
        [InlineData(2.00, new[] { 3.00, 7.00 }, new[] { 0.60, 1.40 })]
        public void BillDiscount_IsSharedByLineTotal_AndTheLargestLineTakesTheRoundingRest(double discount, double[] lines, double[] shares)
        {
            // With quantity 1 and OriginalTotal equal to FinalTotal, each line's share is driven
            // only by its total.
            var products = lines.Select(t => new BillOrderDetailEntity { Qty = 1, OriginalTotal = (decimal)t, FinalTotal = (decimal)t }).ToList();
            BusinessDataCalculate.DiscountMoneyShare(products, (decimal)discount);
            Assert.Equal(shares.Select(d => (decimal)d), products.Select(p => p.ShareDiscountTotal));
            // The discounted totals must sum exactly to the lines less the discount, for example
            // 3.00 − 0.10 = 2.90, so no cent is lost in rounding.
            Assert.Equal((decimal)lines.Sum() - (decimal)discount, products.Sum(p => p.FinalTotal));
            // Every line's DiscountTotal must match the drop from its original to its final total.
            Assert.All(products, p => Assert.Equal(p.OriginalTotal - p.FinalTotal, p.DiscountTotal));
        }

        [Fact]
        public void SearchModel_PagesDownFromTheLiveSearch_InTheSameSortOrder()
        {
            _app.Ui.Run(() =>
            {
                // 按商品名称排序; the search list takes 4 products a page at this size.
                var sort = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectProductSortType");
                CommonLocationConfigs.SetConfigData("SelectProductSortType", new LocationTypeConfig { TypeValue = 3 });
                try
                {
                    using (var host = new Form { Size = new System.Drawing.Size(900, 700), ShowInTaskbar = false })
                    {
                        // The search control is created from the plugin assembly by name and
                        // hosted in a shown form, so it gets a handle and a size to lay out its
                        // pages.
                        var search = (Control)Activator.CreateInstance(Type.GetType("ZalneVio.CashierPlugin.SearchModelUserControl, ZalneVio.CashierPlugin", true));
                        search.Size = new System.Drawing.Size(700, 400);
                        host.Controls.Add(search);
                        host.Show();
                        Invoke(search, "InitSearchModel");
                        var list = Field<Control>(search, "panelStandard");
                        // Lists the StandardIds of the visible product tiles in control order; the
                        // page's other controls have no Product property and are left out.
                        Func<IEnumerable<long>> shown = () => list.Controls.Cast<Control>().Where(c => c.Visible && c.GetType().GetProperty("Product") != null)
                            .Select(c => ((ProductBriefInfoEntity)c.GetType().GetProperty("Product").GetValue(c)).StandardId).ToList();
                        // Typing into the box starts the live search. The loop pumps messages for
                        // up to 10 s until the first page of tiles appears.
                        SetBoxText(search, "txtSearch", "0");
                        var until = DateTime.Now.AddSeconds(10);
                        while (!shown().Any() && DateTime.Now < until) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                        var pages = shown().ToList();
                        // PageTotal is read on each pass. Each page-down shows the next page,
                        // whose ids are appended after the first page's.
                        for (var page = 1; page < (int)list.GetType().GetProperty("PageTotal").GetValue(list); page++)
                        {
                            Invoke(search, "StandardPageDown");
                            pages.AddRange(shown());
                        }
                        // Runs the same keyword query and sort type through the database layer, as
                        // the order the pages should follow.
                        var sorted = IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetHotProductBriefInfoByKeywords,
                            new ZalneVio.Entitys.Inputs.SelectProductKeywordInput { Keywords = "0", SortType = 3, MaxResultCount = 100 });
                        // More than 4 hits means at least two pages at this size, so paging is
                        // actually exercised.
                        Assert.True(sorted.Count > 4);
                        // Equal sequences mean the pages keep the sort order with no product
                        // skipped or repeated.
                        Assert.Equal(sorted.Select(p => p.StandardId), pages);
                        search.Dispose();
                    }
                }
                finally
                {
                    CommonLocationConfigs.SetConfigData("SelectProductSortType", sort);
                }
            }, 40);
        }

        [Fact]
        public void BillTotals_TakeAColumnEach_WithACaptionAbove_AndTheReferenceCostTotalTheThirdOfFourWhileShown()
        {
            _app.Ui.Run(() => PayInfoPanel(true, panel =>
            {
                var columns = new[] { "_countMoireControl", "_dicountMoireControl", "_referenceMoireControl", "_totalMoireControl" };
                // The 284 px panel is split into four 71 px columns: 0, 71, 142, 213.
                Assert.Equal(new[] { 0, 71, 142, 213 }, columns.Select(c => Field<Control>(panel, c).Left));
                // The captions' strip, above the values: gray ink in each of the four 71 px columns.
                using (var bitmap = new System.Drawing.Bitmap(panel.Width, panel.Height))
                {
                    panel.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, panel.Width, panel.Height));
                    // For each column, counts the pixels in the top 45 rows whose brightness is
                    // below 0.9 on the white background.
                    var ink = Enumerable.Range(0, 4).Select(column => Enumerable.Range(column * 71, 71)
                        .Sum(x => Enumerable.Range(0, 45).Count(y => bitmap.GetPixel(x, y).GetBrightness() < 0.9f))).ToList();
                    // Every column must have some ink there; the counts go into the failure text.
                    Assert.All(ink, count => Assert.True(count > 0, string.Join(",", ink)));
                }
            }), 30);
        }

        [Fact]
        public void BillTotals_ShowNoReferenceCostTotal_InThreeColumns()
        {
            // With the reference cost total off, its control is hidden.
            _app.Ui.Run(() => PayInfoPanel(false, panel => Assert.False(Field<Control>(panel, "_referenceMoireControl").Visible)), 30);
        }

        [Fact]
        public void PayMoneyMemberInfo_RepaintsItsDetails_WhenTheMemberIsCleared()
        {
            _app.Ui.Run(() =>
            {
                using (var host = new Form { Size = new System.Drawing.Size(400, 300), ShowInTaskbar = false })
                {
                    var info = (Control)Activator.CreateInstance(Type.GetType("ZalneVio.CashierPlugin.PayMoneyMemberInfo, ZalneVio.CashierPlugin", true));
                    info.Size = new System.Drawing.Size(300, 200);
                    host.Controls.Add(info);
                    host.Show();
                    // A first member is shown so that clearing has something to draw over.
                    Invoke(info, "SetMemberInfo", new MemberPersonEntity
                    {
                        PersonName = "张三",
                        MemberUser = new MemberUserInfoEntity { CardNumber = "80000001", MemberCardType = new MemberCardTypeEntity { Name = "普通卡" }, MemberCardTypeLevel = new MemberCardTypeLevelEntity { LevelName = "一级" } }
                    });
                    // Pumps the first paint before the listener is attached, so only the
                    // invalidations caused by clearing are recorded.
                    Application.DoEvents();
                    var invalidated = new List<System.Drawing.Rectangle>();
                    info.Invalidated += (sender, e) => invalidated.Add(e.InvalidRect);
                    // The null is wrapped in an array so it reaches the method as its one argument
                    // instead of being taken as the params array itself.
                    Invoke(info, "SetMemberInfo", new object[] { null });
                    // The member's name, below the header bar, is drawn over.
                    Assert.Contains(invalidated, r => r.Contains(80, 50));
                }
            }, 30);
        }

        #region helpers

        /// <summary>
        /// The old layout's bill totals (284 x 98), the reference cost total's font config and the
        /// user's 可见成本价 both on or both off, styled as the page styles it.
        /// </summary>
        private static void PayInfoPanel(bool reference, Action<Control> check)
        {
            // The font config and the user's cost visibility are both saved here and restored in
            // the finally, since both are shared across tests.
            var config = CommonLocationConfigs.GetConfigData<LocationFontConfig>("NowPayInfoReferenceTotal");
            var cost = CommonBasicData.UserInfo.IsVisibleCostPrice;
            try
            {
                var changed = CommonLocationConfigs.GetConfigData<LocationFontConfig>("NowPayInfoReferenceTotal");
                changed.IsActive = reference;
                // The config is written back with IsActive set to the case's value before the
                // panel is created, so the panel reads it when styled.
                CommonLocationConfigs.SetConfigData("NowPayInfoReferenceTotal", changed);
                CommonBasicData.UserInfo.IsVisibleCostPrice = reference;
                using (var host = new Form { Size = new System.Drawing.Size(400, 200), ShowInTaskbar = false })
                {
                    var panel = (Control)Activator.CreateInstance(Type.GetType("ZalneVio.CashierPlugin.NoneNowBillPayInfoControl, ZalneVio.CashierPlugin", true));
                    panel.BackColor = System.Drawing.Color.White;
                    panel.Size = new System.Drawing.Size(284, 98);
                    host.Controls.Add(panel);
                    host.Show();
                    Invoke(panel, "SetControlStyle");
                    // Four sample amounts, so that every column has a value to draw.
                    Invoke(panel, "SetNowBillInfo", 3m, 1.5m, 7.25m, 12m);
                    // Lets layout and paint run before the check looks at positions and pixels.
                    Application.DoEvents();
                    check(panel);
                }
            }
            finally
            {
                CommonLocationConfigs.SetConfigData("NowPayInfoReferenceTotal", config);
                CommonBasicData.UserInfo.IsVisibleCostPrice = cost;
            }
        }

        /// <summary>
        /// The cashier page as MainWindow joins it: created in a window and switched to.
        /// </summary>
        private sealed class CashierPage : IDisposable
        {
            /// <summary>
            /// The plugin's page itself. The tests reach its members only through reflection on the
            /// live instance.
            /// </summary>
            public readonly UserControl Page;
            private readonly Form _host;

            /// <summary>
            /// The thread's previous context and AutoInstall flag are captured at construction and
            /// restored in Dispose, so the change stays within one test.
            /// </summary>
            private readonly System.Threading.SynchronizationContext _oldContext = System.Threading.SynchronizationContext.Current;
            private readonly bool _oldAutoInstall = WindowsFormsSynchronizationContext.AutoInstall;
            /// <summary>
            /// Field initializers run on the constructing thread, so UiContext's control, and with
            /// it every post, belongs to the thread that creates the page.
            /// </summary>
            private readonly UiContext _context = new UiContext();

            public CashierPage()
            {
                // The forms' awaits continue on this UI thread (as under Application.Run). Mono's
                // own context posts to the first thread that made one, which is gone once an
                // earlier test class's UI thread has ended.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                // Installed before the page is created, so awaits started while the page and its
                // forms run continue on this thread.
                System.Threading.SynchronizationContext.SetSynchronizationContext(_context);
                _host = new Form { Size = new System.Drawing.Size(1280, 800), ShowInTaskbar = false };
                Page = (UserControl)Activator.CreateInstance(Type.GetType("ZalneVio.CashierPlugin.CashierPageUI, ZalneVio.CashierPlugin", true));
                Page.Size = new System.Drawing.Size(1200, 760);
                // MainWindow creates every plugin; the member page registers the member search the
                // cashier's member form calls.
                var member = (Control)Activator.CreateInstance(Type.GetType("ZalneVio.MemberPlugin.MemberPageUI, ZalneVio.MemberPlugin", true));
                // The member page is added hidden; only its setup matters here.
                member.Visible = false;
                _host.Controls.Add(member);
                _host.Controls.Add(Page);
                // Showing the host and pumping messages creates the handles and runs the controls'
                // load handling before the page is switched to.
                _host.Show();
                Application.DoEvents();
                // Runs the switch-to handler the page exposes, which sets up its current layout
                // control and shortcuts.
                Page.GetType().GetMethod("SwitchPluginHandle").Invoke(Page, null);
                Application.DoEvents();
            }

            /// <summary>
            /// Read again on every call, so a layout the page swaps in during a test is followed.
            /// </summary>
            public Control Model => Field<Control>(Page, "_currentModelControl");

            /// <summary>
            /// Types the code into the search box and presses Enter (the page's Enter shortcut).
            /// </summary>
            public void Scan(string code)
            {
                // txtSearch is a composite box whose text is set through its TextBoxText property.
                var box = Field<object>(Model, "txtSearch");
                box.GetType().GetProperty("TextBoxText").SetValue(box, code);
                // Enter goes through the page's key handler. The assertion fails the scan if the
                // page did not take the key.
                var handled = (bool)Page.GetType().GetMethod("KeysValueHandled").Invoke(Page, new object[] { new KeyEventArgs(Keys.Enter) });
                Assert.True(handled);
            }

            /// <summary>
            /// Runs the shortcut of the method (as the page's more-buttons run it).
            /// </summary>
            public bool Shortcut(string method)
            {
                // Finds the shortcut entry whose method path ends in the name; First throws if
                // none does.
                var key = CommonKeyboards.KeyboardShortcuts.First(k => k.MethodLocation.EndsWith("." + method));
                // The current layout keeps its shortcut methods by method path; the method is
                // invoked on that layout with no arguments.
                var methods = Field<Dictionary<string, MethodInfo>>(Model, "_dicKeyboardsMethods");
                Assert.True(methods.ContainsKey(key.MethodLocation), method + " is registered for its shortcut");
                return (bool)methods[key.MethodLocation].Invoke(Model, null);
            }

            public List<BillOrderDetailEntity> Cart()
            {
                var cart = Field<object>(Model, "panelShoppingCart");
                // The cart's Datas property holds the cart lines.
                return (List<BillOrderDetailEntity>)cart.GetType().GetProperty("Datas").GetValue(cart);
            }

            public BillMasterEntity LastBill() => Field<BillMasterEntity>(Model, "_oldBillMaster");

            /// <summary>
            /// Cancels the whole bill (the page's cancel shortcut), so the next job starts empty.
            /// </summary>
            public void Clear(CashierDialogs dialogs)
            {
                // Answering OK accepts the cancel question. The answer stays set for the rest of
                // the test.
                dialogs.Answer = msg => true;
                Assert.True(Shortcut("KeyboardAllCancel"));
                Assert.Empty(Cart());
            }

            public void Dispose()
            {
                // The host closes first; the old context and AutoInstall are restored only after
                // that, and UiContext's control is disposed last.
                _host.Close();
                _host.Dispose();
                System.Threading.SynchronizationContext.SetSynchronizationContext(_oldContext);
                WindowsFormsSynchronizationContext.AutoInstall = _oldAutoInstall;
                _context.Dispose();
            }
        }

        /// <summary>
        /// Posts to the UI thread that made it, through a control of its own.
        /// </summary>
        private sealed class UiContext : System.Threading.SynchronizationContext, IDisposable
        {
            /// <summary>
            /// A hidden control whose handle ties every post to the thread that created it.
            /// </summary>
            private readonly Control _control = new Control();

            public UiContext()
            {
                // BeginInvoke and Invoke need a handle, so it is created here on the constructing
                // thread.
                _control.CreateControl();
            }

            public override void Post(System.Threading.SendOrPostCallback d, object state)
            {
                // Queues the callback to the UI thread; it runs the next time that thread pumps
                // messages, as DoEvents and modal loops do.
                _control.BeginInvoke(d, state);
            }

            public override void Send(System.Threading.SendOrPostCallback d, object state)
            {
                // Runs the callback on the UI thread and blocks the caller until it finishes.
                _control.Invoke(d, state);
            }

            public override System.Threading.SynchronizationContext CreateCopy()
            {
                // Returning this keeps copies posting to the same control and thread.
                return this;
            }

            public void Dispose()
            {
                _control.Dispose();
            }
        }

        /// <summary>
        /// Answers the dialogs a job opens from a UI-thread timer: forms with a handler get it once,
        /// message boxes are recorded and answered OK.
        /// </summary>
        private sealed class CashierDialogs : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks through the UI message loop, including the loop a modal
            /// ShowDialog runs, which is how it reaches dialogs that block the test.
            /// </summary>
            private readonly Timer _timer = new Timer { Interval = 50 };
            /// <summary>
            /// Predicate and action pairs, checked in registration order and removed once used.
            /// </summary>
            private readonly List<Tuple<Func<Form, bool>, Action<Form>>> _handlers = new List<Tuple<Func<Form, bool>, Action<Form>>>();
            /// <summary>
            /// Forms already answered, so one still open on later ticks is not handled twice.
            /// </summary>
            private readonly HashSet<Form> _seen = new HashSet<Form>();
            /// <summary>
            /// When each unexpected modal form was first seen, for the grace period below.
            /// </summary>
            private readonly Dictionary<Form, DateTime> _waiting = new Dictionary<Form, DateTime>();
            public readonly List<string> Messages = new List<string>();
            public Func<string, bool> Answer = msg => true;

            public CashierDialogs()
            {
                _timer.Tick += (s, e) => Tick();
                _timer.Start();
            }

            public void On<T>(Action<T> handler) where T : Form
            {
                // Matches by type, so subclasses of T also match.
                _handlers.Add(Tuple.Create<Func<Form, bool>, Action<Form>>(f => f is T, f => handler((T)f)));
            }

            public void On(string typeName, Action<Form> handler)
            {
                // Matches by simple type name, for plugin forms whose types the tests don't
                // reference.
                _handlers.Add(Tuple.Create<Func<Form, bool>, Action<Form>>(f => f.GetType().Name == typeName, handler));
            }

            private void Tick()
            {
                // Copied to a list because forms can open or close while the loop runs.
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible || _seen.Contains(form)) continue;
                    // Message boxes are recorded and answered without taking a handler.
                    if (form is MessageBoxEx box)
                    {
                        _seen.Add(form);
                        var text = Field<Control>(box, "lblMsg").Text + "|" + Field<Control>(box, "lblOtherMsg").Text;
                        Messages.Add(text);
                        var ok = Answer(text);
                        // Setting DialogResult closes a modal form. BeginInvoke defers that until
                        // this tick has returned.
                        form.BeginInvoke(new Action(() => form.DialogResult = ok ? DialogResult.OK : DialogResult.Cancel));
                        continue;
                    }
                    // The first handler whose predicate matches wins.
                    var index = _handlers.FindIndex(h => h.Item1(form));
                    if (index < 0)
                    {
                        // A modal form no handler expects is closed after a while (the job then fails
                        // on its own assertion instead of hanging).
                        if (!form.Modal || form is LoadingWaitForm) continue;
                        if (!_waiting.ContainsKey(form)) _waiting[form] = DateTime.Now;
                        // An unexpected modal form is given 2 s before it is cancelled.
                        if (DateTime.Now - _waiting[form] < TimeSpan.FromSeconds(2)) continue;
                        _seen.Add(form);
                        Messages.Add("unexpected " + form.GetType().Name);
                        form.BeginInvoke(new Action(() => form.DialogResult = DialogResult.Cancel));
                        continue;
                    }
                    _seen.Add(form);
                    var handler = _handlers[index].Item2;
                    // Removed before running, so a second form of the same type needs a handler of
                    // its own.
                    _handlers.RemoveAt(index);
                    // Run through BeginInvoke, so the handler works outside the tick. The timer
                    // keeps answering any modal form the handler's clicks open.
                    form.BeginInvoke(new Action(() =>
                    {
                        try { handler(form); }
                        catch (Exception e)
                        {
                            // InnerException unwraps the TargetInvocationException from reflective
                            // calls, so the recorded message is the form's own.
                            Messages.Add(form.GetType().Name + ": " + (e.InnerException ?? e).Message);
                            // A failed handler cancels the form if it is still open, so the test
                            // moves on to its assertions.
                            if (form.Visible) form.DialogResult = DialogResult.Cancel;
                        }
                    }));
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
            // Walks up the base types because GetField with NonPublic does not return private
            // fields declared on a base class.
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                // The cast throws if the field holds another type.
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
            // For the same composite boxes as Scan, whose text is set through TextBoxText.
            box.GetType().GetProperty("TextBoxText").SetValue(box, text);
        }

        private static object Invoke(object target, string method, params object[] args)
        {
            for (var type = target.GetType(); type != null; type = type.BaseType)
            {
                // DeclaredOnly looks at one class per step, so the most derived declaration is
                // found first.
                var info = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                // args are passed as given: a null sender and EventArgs.Empty call an event
                // handler as a click would.
                if (info != null) return info.Invoke(target, args);
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        #endregion
    }
}

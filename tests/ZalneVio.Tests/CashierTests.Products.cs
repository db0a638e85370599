/*
 * Drives the cashier page through the ways a product reaches the cart and checks the amounts that
 * each line carries. The paths are a category button then a product button, a code with two
 * standards answered in the standard choice form, tastes from the taste form, a package with a
 * fixed product and one chosen product, and the line detail form. Each test registers a handler
 * for the form it expects before the scan, key or click that opens that form. The handler reads
 * what the form offers and answers it, and the test then reads the cart or the last settled bill.
 * Shared settings changed for a test, such as the cashier type or the industry, are restored in
 * finally blocks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.Tests
{
    /// <summary>
    /// Products into the cashier's cart on the server stand-in's seed: the category and product
    /// lists, a product of two standards (拿铁咖啡 中杯 12.00 / 大杯 15.00), its taste group 加料
    /// (加浓缩 3.00, 加奶油 2.00), the package 早餐套餐 10.00 (全麦面包 fixed, one of 可口可乐 or
    /// 拿铁咖啡 中杯 +2.00), and the line detail form.
    /// </summary>
    public partial class CashierTests
    {
        private const string LatteLarge = "6900000000076";  // 拿铁咖啡 大杯 15.00
        private const string Package = "6900000000083";     // 早餐套餐 10.00

        [Fact]
        public void ProductList_ClickingACategoryThenAProductButton_PutsTheProductInTheCart()
        {
            _app.Ui.Run(() =>
            {
                var oldType = CommonBasicData.AppConfig.CashierType;
                // The cashier type is switched to ProductWhite for this test only, and the old
                // type is restored in finally even when an assert fails.
                CommonBasicData.AppConfig.CashierType = CashierTypeEnum.ProductWhite;
                try
                {
                    using (var page = new CashierPage())
                    using (var dialogs = new CashierDialogs())
                    {
                        // The harness adds the layout to a shown window, so it loads before
                        // docking widens it: the category buttons are rebuilt then and must be
                        // filled again.
                        var categories = Field<Control>(page.Model, "panelCategory");
                        // The category button is picked by the ProductCategoryEntity in its Tag,
                        // not by its text; First throws if there is no 食品 button.
                        Click(categories.Controls.Cast<Control>().First(c => (c.Tag as ProductCategoryEntity)?.Name == "食品"));
                        // Only visible ProductStandardControl_v2 children are counted, keyed by
                        // product name; ToDictionary throws if two buttons carry the same name.
                        var buttons = Field<Control>(page.Model, "panelStandard").Controls.Cast<Control>()
                            .Where(c => c.Visible && c.GetType().Name == "ProductStandardControl_v2")
                            .ToDictionary(c => ((ProductBriefInfoEntity)c.GetType().GetProperty("Product").GetValue(c)).ProductName);
                        Assert.Equal(new[] { "全麦面包", "原味薯片", "早餐套餐" }.OrderBy(n => n), buttons.Keys.OrderBy(n => n));
                        Click(buttons["全麦面包"]);
                        var line = Assert.Single(page.Cart());
                        Assert.Equal("6900000000038", line.BarCode);
                        // 全麦面包 goes in at quantity one, so its final total of 8.50 is its unit
                        // price.
                        Assert.Equal(8.5m, line.FinalTotal);
                        page.Clear(dialogs);
                    }
                }
                finally
                {
                    CommonBasicData.AppConfig.CashierType = oldType;
                }
            }, 40);
        }

        [Fact]
        public void TwoStandardProduct_ByItsCode_OpensTheStandardChoice_AndTheChosenStandardIsSoldAtItsPrice()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    string[] offered = null;
                    // The form name is matched as it stands. The handler records the offered
                    // standards, puts the current cell on the 大杯 row in column 1, and confirms.
                    dialogs.On("SelectProductByStanadrdForm1", f =>
                    {
                        var grid = Field<DataGridView>(f, "dataGrid");
                        offered = grid.Rows.Cast<DataGridViewRow>().Select(r => ((ProductBriefInfoEntity)r.Tag).StandardName).ToArray();
                        var large = grid.Rows.Cast<DataGridViewRow>().First(r => ((ProductBriefInfoEntity)r.Tag).StandardName == "大杯");
                        grid.CurrentCell = grid[1, large.Index];
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                    });
                    page.Scan("400001");
                    // offered stays null if the choice form never opened, and in that case the
                    // shown messages go into the failure text.
                    Assert.True(offered != null, string.Join(";", dialogs.Messages));
                    // Ordering by whether a name is 大杯 puts 中杯 first whatever the grid order is,
                    // so the check only requires that both standards were offered.
                    Assert.Equal(new[] { "中杯", "大杯" }, offered.OrderBy(s => s == "大杯"));
                    var line = Assert.Single(page.Cart());
                    Assert.Equal("大杯", line.StandardName);
                    // The line costs 15.00, the 大杯 price, and not the 12.00 of 中杯.
                    Assert.Equal(15m, line.FinalTotal);
                    page.Clear(dialogs);
                }
            }, 40);
        }

        [Fact]
        public void Tastes_ChosenInTheTasteForm_GoOnTheLineWithTheirPrice()
        {
            // The scan runs inside AsCateringStore, which sets the bound industry to catering for
            // the action and then restores it.
            _app.Ui.Run(() => AsCateringStore(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    dialogs.On("SelectProductTastesForm", f => ChooseTastes(f, "加浓缩"));
                    page.Scan(LatteLarge);
                    var line = Assert.Single(page.Cart());
                    Assert.True(line.Tastes.Count == 1, string.Join(";", dialogs.Messages));
                    Assert.Equal("加浓缩", line.Tastes[0].TasteName);
                    Assert.Equal(3m, line.Tastes[0].FinalTotal);
                    // The line total stays at 15.00, because the 3.00 taste is kept on its own
                    // taste row and is not added into the line's own total.
                    Assert.Equal(15m, line.FinalTotal);
                    page.Clear(dialogs);
                }
            }), 40);
        }

        [Fact]
        public void TasteSurcharge_FollowsTheLineQuantity_AndIsPaidInTheSettledBill()
        {
            _app.Ui.Run(() => AsCateringStore(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    // Both tastes of the multi-choice group: 3.00 + 2.00 a cup.
                    dialogs.On("SelectProductTastesForm", f => ChooseTastes(f, "加浓缩", "加奶油"));
                    page.Scan(LatteLarge);
                    // The quantity is changed to 2 through the count key and the InputQtyForm, and
                    // each taste total follows it: 2 x 2.00 = 4.00 and 2 x 3.00 = 6.00.
                    dialogs.On<InputQtyForm>(f => { SetText(f, "txtInput", "2"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    Assert.True(page.Shortcut("KeyboardUpdateCount"), string.Join(";", dialogs.Messages));
                    Assert.Equal(new[] { 4m, 6m }, page.Cart().Single().Tastes.Select(t => t.FinalTotal).OrderBy(t => t));

                    dialogs.On("CashPayForm", f => { SetText(f, "txtPayMoney", "50"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    Assert.True(page.Shortcut("KeyboardCashPay"), string.Join(";", dialogs.Messages));
                    var bill = page.LastBill();
                    // The bill does count the tastes: 2 x 15.00 + 6.00 + 4.00 = 40.00, and paying
                    // 50 leaves 10.00 in change.
                    Assert.Equal(40m, bill.FinalTotal);
                    Assert.Equal(10m, bill.OddChangePrice);
                }
            }), 40);
        }

        [Fact]
        public void Package_ChosenInThePackageForm_PutsItsFixedAndChosenProductsOnTheLine()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    // Only 拿铁咖啡 is clicked; 全麦面包 is the fixed product and appears on the line
                    // without a click.
                    dialogs.On("SelectProductPackageForm", f => ChoosePackageProducts(f, "拿铁咖啡"));
                    page.Scan(Package);
                    var line = Assert.Single(page.Cart());
                    Assert.True(line.PackageProducts.Count == 2, string.Join(";", dialogs.Messages));
                    Assert.Equal(new[] { "全麦面包", "拿铁咖啡" }.OrderBy(n => n), line.PackageProducts.Select(p => p.PackageProductName).OrderBy(n => n));
                    // The 2.00 make-up comes from the chosen coffee alone, while the line total
                    // stays at the package price of 10.00.
                    Assert.Equal(2m, line.PackageProducts.Sum(p => p.MakeUpTotal));
                    Assert.Equal(10m, line.FinalTotal);
                    page.Clear(dialogs);
                }
            }, 40);
        }

        [Fact]
        public void Package_WithNothingChosenFromItsChoiceGroup_IsRefusedAndNotAdded()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    var tips = new System.Collections.Generic.List<string>();
                    bool stayedOpen = false;
                    dialogs.On("SelectProductPackageForm", f =>
                    {
                        // No names are given, so the form is confirmed with nothing chosen in its
                        // choice group.
                        ChoosePackageProducts(f);
                        // The tips and the form's visibility are read inside the handler while the
                        // refused form is still open; setting Cancel afterwards closes it so the
                        // scan can return.
                        tips = BillTests.Kit.ShownTips();
                        stayedOpen = f.Visible;
                        f.DialogResult = DialogResult.Cancel;
                    });
                    page.Scan(Package);
                    Assert.True(stayedOpen, string.Join(";", dialogs.Messages));
                    Assert.Contains("套餐组2 必须任选1个商品，现已选0个", tips);
                    // A refused package leaves the cart empty.
                    Assert.Empty(page.Cart());
                }
            }, 40);
        }

        [Fact]
        public void PackagePrice_IsSharedOverItsProductsByTheirPrices_AndTheMakeUpIsPaidOnTop()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    dialogs.On("SelectProductPackageForm", f => ChoosePackageProducts(f, "拿铁咖啡"));
                    page.Scan(Package);
                    dialogs.On("CashPayForm", f => { SetText(f, "txtPayMoney", "20"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    Assert.True(page.Shortcut("KeyboardCashPay"), string.Join(";", dialogs.Messages));
                    var bill = page.LastBill();
                    // 12.00 is the package's 10.00 plus the coffee's 2.00 make-up, and paying 20
                    // leaves 8.00 in change.
                    Assert.Equal(12m, bill.FinalTotal);
                    Assert.Equal(8m, bill.OddChangePrice);
                    // 10.00 shared 8.50 : 12.00 -> 4.15 and 5.85, the coffee's make-up on top.
                    var items = bill.ClientBillOrderDetailList.Single().PackageProducts.ToDictionary(p => p.PackageProductName, p => p.FinalTotal);
                    // 10.00 x 8.50 / 20.50 = 4.146, which rounds to 4.15 for the bread; the coffee
                    // takes the remaining 5.85, and adding its 2.00 make-up gives 7.85.
                    Assert.Equal(4.15m, items["全麦面包"]);
                    Assert.Equal(7.85m, items["拿铁咖啡"]);
                }
            }, 40);
        }

        [Fact]
        public void LineDetail_ChangesTheQuantityAndDiscountOfTheClickedLine()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(Cola);
                    page.Scan(Water);
                    dialogs.On("UpdateDetailForm", f =>
                    {
                        // 80% off the unit price, one more bottle.
                        Field<Control>(f, "txtDiscount").Controls.Cast<Control>().First(c => c is TextBox).Text = "80";
                        // BtnAdd raises the quantity from 1 to 2, and OK then applies both
                        // changes.
                        Invoke(f, "BtnAdd_Click", null, EventArgs.Empty);
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                    });
                    var cart = Field<Control>(page.Model, "panelShoppingCart");
                    // The cola's cart line is found by the detail in its Tag, and clicking it
                    // opens the detail form for that line only.
                    Click(cart.Controls.Cast<Control>().First(c => (c.Tag as BillOrderDetailEntity)?.BarCode == Cola));
                    var cola = page.Cart().Single(p => p.BarCode == Cola);
                    Assert.True(cola.Qty == 2m, string.Join(";", dialogs.Messages));
                    // 3.00 at 80 is 2.40 a bottle. Two bottles make 4.80, and the 0.60 taken off
                    // each bottle gives a discount total of 1.20.
                    Assert.Equal(2.4m, cola.FinalPrice);
                    Assert.Equal(4.8m, cola.FinalTotal);
                    Assert.Equal(1.2m, cola.DiscountTotal);
                    // The water line was not clicked, so it keeps its 2.00.
                    Assert.Equal(2m, page.Cart().Single(p => p.BarCode == Water).FinalTotal);
                    page.Clear(dialogs);
                }
            }, 40);
        }

        /// <summary>
        /// Tastes are asked for in a catering store: the binding's industry for the action.
        /// </summary>
        private static void AsCateringStore(Action action)
        {
            // The old industry is restored in finally, so a failing action does not leave the
            // shared binding set to catering.
            var old = CommonBasicData.PosBindInfo.IndustryType;
            CommonBasicData.PosBindInfo.IndustryType = IndustryTypeEnum.Catering;
            try
            {
                action();
            }
            finally
            {
                CommonBasicData.PosBindInfo.IndustryType = old;
            }
        }

        /// <summary>
        /// Clicks the named taste buttons of the taste form and confirms it.
        /// </summary>
        private static void ChooseTastes(Form form, params string[] names)
        {
            // Buttons are matched by the TasteEntity in their Tag. Names with no matching button
            // are skipped, and OK is pressed even when nothing was clicked.
            foreach (var button in Descendants(form).Where(c => names.Contains((c.Tag as TasteEntity)?.Name)))
            {
                Click(button);
            }
            Invoke(form, "BtnOk_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Clicks the named products of the package form's choice groups and confirms it.
        /// </summary>
        private static void ChoosePackageProducts(Form form, params string[] names)
        {
            // Each PackageProductControl is read through its Product property, and only products
            // named in names are clicked; an empty names list therefore confirms the form with
            // nothing chosen.
            foreach (var item in Descendants(form).Where(c => c.GetType().Name == "PackageProductControl"))
            {
                var product = (ProductBriefInfoEntity)item.GetType().GetProperty("Product").GetValue(item);
                if (names.Contains(product.ProductName)) Click(item);
            }
            Invoke(form, "BtnOk_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// Yields every control below parent depth first, each child before its own children;
        /// parent itself is not included.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (var grandChild in Descendants(child)) yield return grandChild;
            }
        }

        private static void Click(Control control)
        {
            // OnClick raises the control's Click event as a real click would, but with no mouse
            // input or focus change.
            Invoke(control, "OnClick", EventArgs.Empty);
        }
    }
}

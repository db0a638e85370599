/*
 * These tests exercise promotion projects through the cashier page. Each test scans barcodes,
 * registers scripted handlers for the forms the pay flow opens, and triggers shortcuts. It then
 * checks the kept bill: totals, the pay-detail lines each project adds, the receipt text and
 * sometimes what the server returns. All of it runs inside `_app.Ui.Run`. Tests that change static
 * caches or settings in `CommonBasicData` save the old value first and restore it in `finally`,
 * because later tests read the same statics.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The marketing projects of the server stand-in's seed (store 0001, see its data/README.md),
    /// downloaded with the base data and run from the cashier page: prices at the scan, the settle
    /// screen's promotions, the bill kept and uploaded and its receipt.
    /// </summary>
    public partial class CashierTests
    {
        /// <summary>
        /// At the 4.50 ladder price, three bags come to 13.50 and five bags to 22.50. These two
        /// amounts drive the full-reduction cases below.
        /// </summary>
        private const string Chips = "6900000000045";  // 原味薯片 6.00: 特价 5.00, 3袋起 4.50, 满10减1, 满20减2 by hand
        private const string Bread = "6900000000038";  // 全麦面包 8.50: 买3赠1 (矿泉水550ml or 可口可乐330ml)
        private const string LatteMedium = "6900000000069";  // 拿铁咖啡 中杯 12.00: 买2杯减3元, 赠5元券, with water 组合价 12.00

        [Fact]
        public void Promotion_SpecialPriceAtTheScan_LadderPriceFromThreeBags_AndTheAutomaticFullReductionAtSettle()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(Chips);
                    // `Assert.Single` both checks that the cart has exactly one line and returns
                    // that line for the price checks.
                    var line = Assert.Single(page.Cart());
                    Assert.Equal(5m, line.FinalPrice);
                    Assert.Equal("薯片特价", line.ProjectMasterName);
                    page.Scan(Chips);
                    page.Scan(Chips);
                    // The repeated scans of the same code land on the same line, so the cart still
                    // holds one line, now with quantity 3 and the ladder price.
                    line = Assert.Single(page.Cart());
                    Assert.Equal(3m, line.Qty);
                    Assert.Equal(4.5m, line.FinalPrice);
                    Assert.Equal(13.5m, line.FinalTotal);

                    // 13.50 reaches 满10减1: 12.50 is due.
                    dialogs.On("SettleAccountsForm", f => PayBy(f, "00001", "20"));
                    // `Shortcut` reports whether the pay flow finished. The joined dialog messages
                    // become the failure text, so a refused payment shows why.
                    Assert.True(page.Shortcut("KeyboardPayMoney"), string.Join(";", dialogs.Messages));
                    var bill = page.LastBill();
                    Assert.Equal(12.5m, bill.FinalTotal);
                    // The 20.00 paid against 12.50 due leaves 7.50 change.
                    Assert.Equal(7.5m, bill.OddChangePrice);
                    var reduction = bill.ClientBillPayDetailList.Single(p => p.IsFullReductionPaymentWay);
                    Assert.Equal(1m, reduction.Amount);
                    // The special-price saving is kept as pay details of project 1. (6.00 − 4.50)
                    // × 3 = 4.50, which is the amount the receipt shows for 薯片特价.
                    Assert.Equal(4.5m, bill.ClientBillPayDetailList.Where(p => p.ProjectPayLog?.ProjectMasterId == 1).Sum(p => p.Amount));

                    Assert.True(_app.Printed(bill.BillNumber), "the bill is on the printer stand-in's file");
                    Assert.True(_app.Printed("优惠方式: 薯片特价 | 优惠金额: 4.5"), "the receipt lists the special price");
                    Assert.True(_app.Printed("优惠方式: 薯片满10减1 | 优惠金额: 1"), "the receipt lists the full reduction");
                    // `UploadBills` sends the kept bills. The bill is then fetched back by its
                    // number. `.Result` waits on the request, so the checks see the server's copy.
                    AutoTask.UploadBills();
                    var uploaded = IocService.NetworkRequestAsync<IBillAPI, BillMasterEntity>(NetworkRequestEnum.GetBill, bill.BillNumber).Result;
                    Assert.Equal(12.5m, uploaded.FinalTotal);
                    Assert.Contains(uploaded.ClientBillPayDetailList, p => p.Amount == 1m && p.ProjectPayLog?.ProjectMasterName == "薯片满10减1");
                }
            }, 40);
        }

        [Fact]
        public void Promotion_FullReductionByHand_IsOfferedOnTheSettleScreenAndTakenBesideTheAutomaticOne()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    for (int i = 0; i < 5; i++) page.Scan(Chips);
                    Assert.Equal(22.5m, page.Cart().Sum(p => p.FinalTotal));

                    // 22.50 less the automatic 1.00 still reaches 满20减2, which the cashier picks.
                    string[] offered = null;
                    // The handler records the names in the grid's row tags before acting, so the
                    // test can later assert exactly which projects were offered. It then clicks
                    // row 0 and confirms.
                    dialogs.On("SelectFullReductionProjectForm", f =>
                    {
                        var grid = Field<System.Windows.Forms.DataGridView>(f, "dataGrid");
                        offered = grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => ((ProjectMasterEntity)r.Tag).Name).ToArray();
                        Invoke(f, "DataGrid_CellClick", grid, new System.Windows.Forms.DataGridViewCellEventArgs(0, 0));
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                    });
                    // Both handlers are registered before the shortcut, since the forms open
                    // during the pay flow.
                    dialogs.On("SettleAccountsForm", f => PayBy(f, "00001", "20"));
                    Assert.True(page.Shortcut("KeyboardPayMoney"), string.Join(";", dialogs.Messages));
                    Assert.Equal(new[] { "薯片满20减2(手选)" }, offered);
                    var bill = page.LastBill();
                    // 22.50 − 1.00 − 2.00 = 19.50.
                    Assert.Equal(19.5m, bill.FinalTotal);
                    // Sorting the amounts makes the check independent of the order in which the
                    // two reductions were written.
                    Assert.Equal(new[] { 1m, 2m }, bill.ClientBillPayDetailList.Where(p => p.IsFullReductionPaymentWay).Select(p => p.Amount).OrderBy(a => a));
                }
            }, 40);
        }

        [Fact]
        public void Promotion_BuyFull_TwoLattesTakeThreeOff_AndTheCouponGiftProjectGivesItsCouponAfterPayment()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(LatteMedium);
                    page.Scan(LatteMedium);
                    // Two lattes at 12.00 make 24.00. The buy-full project takes 3.00 at settle,
                    // leaving 21.00.
                    Assert.Equal(24m, page.Cart().Sum(p => p.FinalTotal));
                    dialogs.On("SettleAccountsForm", f => PayBy(f, "00001", "30"));
                    Assert.True(page.Shortcut("KeyboardPayMoney"), string.Join(";", dialogs.Messages));
                    var bill = page.LastBill();
                    Assert.Equal(21m, bill.FinalTotal);
                    var buyFull = bill.ClientBillPayDetailList.Single(p => p.IsBuyFullPaymentWay);
                    Assert.Equal(3m, buyFull.Amount);
                    Assert.Equal("拿铁中杯买2杯减3元", buyFull.ProjectPayLog.ProjectMasterName);

                    // 买拿铁中杯赠5元券: a new 5元代金券 the server keeps, on the receipt.
                    var gift = (GiftCouponResponse)Assert.Single(bill.GiftCoupons);
                    Assert.Equal("5元代金券", gift.CouponName);
                    // Looking the coupon up by its number on the server shows the issued coupon
                    // was stored there, not only printed.
                    var coupon = IocService.NetworkRequestAsync<ICouponAPI, CouponMasterEntity>(NetworkRequestEnum.GetCouponMaster, gift.CouponNo).Result;
                    Assert.NotNull(coupon);
                    Assert.True(_app.Printed(gift.CouponNo), "the receipt lists the coupon given");
                    Assert.True(_app.Printed("优惠方式: 拿铁中杯买2杯减3元 | 优惠金额: 3"), "the receipt lists the buy-full discount");
                }
            }, 40);
        }

        [Fact]
        public void Promotion_BuyGift_AsksForItsGiftAtSettle_AndPutsTheChosenGiftOnTheBillAtZero()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    for (int i = 0; i < 3; i++) page.Scan(Bread);
                    // 全麦面包买3赠1 offers 矿泉水550ml (its default) or 可口可乐330ml; the default is taken.
                    string[] gifts = null;
                    dialogs.On("BuyGiftSelectProductForm", f =>
                    {
                        // `Controls.Find` with `true` also searches nested controls. The gift grid
                        // is read from the first child of `panelGifts`.
                        var panel = f.Controls.Find("panelGifts", true).Single();
                        var grid = Field<System.Windows.Forms.DataGridView>(panel.Controls[0], "dataGrid");
                        // Column 2 of each row is read as the gift's name, in the order the form
                        // lists them.
                        gifts = grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()).ToArray();
                        // Confirming without clicking a row takes the default, the first gift
                        // offered.
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                    });
                    dialogs.On("SettleAccountsForm", f => PayBy(f, "00001", "30"));
                    Assert.True(page.Shortcut("KeyboardPayMoney"), string.Join(";", dialogs.Messages));
                    Assert.Equal(new[] { "矿泉水550ml", "可口可乐330ml" }, gifts);
                    var bill = page.LastBill();
                    // Three loaves at 8.50 make 25.50. The gift water adds nothing to the total.
                    Assert.Equal(25.5m, bill.FinalTotal);
                    var gift = bill.ClientBillOrderDetailList.Single(p => p.IsGift);
                    Assert.Equal(Water, gift.BarCode);
                    Assert.Equal(0m, gift.FinalTotal);
                    // The 2.00 gift pay detail is the water's price, recorded as the value given
                    // away.
                    Assert.Equal(2m, bill.ClientBillPayDetailList.Single(p => p.IsGiftPaymentWay).Amount);
                }
            }, 40);
        }

        /// <summary>
        /// `due` and `discount` are doubles because attribute arguments cannot be decimals; they
        /// are cast to decimal in the checks. Example for 买免: five waters at 2.00 are 10.00, the
        /// free bottle takes 2.00, so 8.00 is due.
        /// </summary>
        [Theory]
        [InlineData("N件特价", new[] { LatteLarge, LatteLarge, LatteLarge }, 35.0, "拿铁大杯第3杯5元", 10.0)]
        [InlineData("组合", new[] { LatteMedium, Water }, 12.0, "拿铁中杯配矿泉水组合价12元", 2.0)]
        [InlineData("组合多一瓶水", new[] { LatteMedium, Water, Water }, 14.0, "拿铁中杯配矿泉水组合价12元", 2.0)]
        [InlineData("组合加可乐", new[] { LatteMedium, Water, Cola }, 15.0, "拿铁中杯配矿泉水组合价12元", 2.0)]
        [InlineData("买免", new[] { Water, Water, Water, Water, Water }, 8.0, "矿泉水买5免1", 2.0)]
        public void Promotion_SettleScreen_ChangesTheBillAsTheProjectSays(string kind, string[] codes, double due, string project, double discount)
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    foreach (var code in codes) page.Scan(code);
                    dialogs.On("SettleAccountsForm", f => PayBy(f, "00001", "50"));
                    // `kind` prefixes the failure text, so a failing row of the theory can be told
                    // apart from the others.
                    Assert.True(page.Shortcut("KeyboardPayMoney"), kind + ": " + string.Join(";", dialogs.Messages));
                    var bill = page.LastBill();
                    Assert.Equal((decimal)due, bill.FinalTotal);
                    Assert.Equal((decimal)discount, bill.ClientBillPayDetailList.Where(p => p.ProjectPayLog?.ProjectMasterName == project).Sum(p => p.Amount));
                    // The quantities on the bill must add up to the number of scans, so a project
                    // changes prices but never adds or drops items.
                    Assert.Equal(codes.Length, bill.ClientBillOrderDetailList.Sum(p => p.Qty));
                }
            }, 40);
        }

        [Fact]
        public void Promotion_NthItemSpecial_OverTwoEqualLinesWithTastes_TakesItsSetsFromTheLargerLineAndKeepsBoth()
        {
            _app.Ui.Run(() => AsCateringStore(() =>
            {
                // 合并商品 off: each scan is a line of its own.
                var merge = CommonBasicData.AppConfig.ProductMergeIndex;
                // Setting index 2 turns merging off. The old value is saved above and restored in
                // `finally`, because the setting is static and shared by later tests.
                CommonBasicData.AppConfig.ProductMergeIndex = 2;
                try
                {
                    using (var page = new CashierPage())
                    using (var dialogs = new CashierDialogs())
                    {
                        // Five 拿铁大杯 加浓缩, then a line of one more: 6 cups are 2 sets of 拿铁大杯第3杯5元.
                        dialogs.On("SelectProductTastesForm", f => ChooseTastes(f, "加浓缩"));
                        page.Scan(LatteLarge);
                        // The quantity form is matched by its type rather than by name. It sets
                        // the first line to 5 when `KeyboardUpdateCount` opens it.
                        dialogs.On<InputQtyForm>(f => { SetText(f, "txtInput", "5"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                        Assert.True(page.Shortcut("KeyboardUpdateCount"), string.Join(";", dialogs.Messages));
                        // The taste handler is registered again before the second scan so that
                        // scan also gets 加浓缩. The equal tastes keep the two lines otherwise alike.
                        dialogs.On("SelectProductTastesForm", f => ChooseTastes(f, "加浓缩"));
                        page.Scan(LatteLarge);
                        Assert.Equal(new[] { 1m, 5m }, page.Cart().Select(p => p.Qty).OrderBy(q => q));
                        dialogs.On("SettleAccountsForm", f => PayBy(f, "00001", "100"));
                        Assert.True(page.Shortcut("KeyboardPayMoney"), string.Join(";", dialogs.Messages));
                        var bill = page.LastBill();
                        Assert.Equal(6m, bill.ClientBillOrderDetailList.Sum(p => p.Qty));
                        // Six cups make two sets of three, and the project's pay details total
                        // 20.00 over those two sets.
                        Assert.Equal(20m, bill.ClientBillPayDetailList.Where(p => p.ProjectPayLog?.ProjectMasterName == "拿铁大杯第3杯5元").Sum(p => p.Amount));
                        Assert.Equal(6 * 18m - 20m, bill.FinalTotal);
                    }
                }
                finally
                {
                    CommonBasicData.AppConfig.ProductMergeIndex = merge;
                }
            }), 40);
        }

        [Fact]
        public void Promotion_CategoryCombination_GivesTheSameDiscountOnEachBill_AndIsNotAddedToTheStandardCombinations()
        {
            _app.Ui.Run(() =>
            {
                var standards = CommonBasicData.CombinationSalesPromotion;
                var categories = CommonBasicData.CombinationCategorySalesPromotion;
                // 饮品任选2件3元: a category combination over 矿泉水550ml's category.
                var project = ZalneVio.CommonLibrary.ExtensionLibrary.DeepCopy(standards.Single());
                project.Id = 99;
                project.Name = "饮品任选2件3元";
                project.Combination.Id = 99;
                project.Combination.DetailType = "Categorys";
                project.Combination.PromotionStyle = 1;
                project.Combination.ChooseNumber = 2;
                // With `PromotionStyle` 1, `ChooseNumber` 2 and 3 as the price, any two items of
                // the category are sold together for 3.00.
                project.Combination.SpecialPriceOrDiscount = 3;
                project.Combination.CategoreySalesPromotionDetail = new List<ProjectProductCategoryEntity> { new ProjectProductCategoryEntity { ProjectId = 99, ProjectProductCategoryId = 1 } };
                // The standard list is replaced by a fresh copy. Any project appended during the
                // run would land in that copy, so the count check after the bills can detect it.
                CommonBasicData.CombinationSalesPromotion = standards.ToList();
                // A second such project after it sees only what the first one left.
                var second = ZalneVio.CommonLibrary.ExtensionLibrary.DeepCopy(project);
                second.Id = second.Combination.Id = 98;
                second.Name = "饮品任选2件3元(二)";
                // The second project is identical except for its ids and name. The 3.00 totals
                // show it does not discount the same bottles again.
                CommonBasicData.CombinationCategorySalesPromotion = new List<ProjectMasterEntity> { project, second };
                try
                {
                    using (var page = new CashierPage())
                    using (var dialogs = new CashierDialogs())
                    {
                        // The same two-bottle bill is paid twice. The second 3.00 shows the
                        // project is not used up by the first bill.
                        for (int i = 0; i < 2; i++)
                        {
                            page.Scan(Water);
                            page.Scan(Water);
                            dialogs.On("SettleAccountsForm", f => PayBy(f, "00001", "10"));
                            Assert.True(page.Shortcut("KeyboardPayMoney"), string.Join(";", dialogs.Messages));
                            Assert.Equal(3m, page.LastBill().FinalTotal);
                        }

                        // Three bottles: two for 3.00 and the third at its 2.00.
                        for (int i = 0; i < 3; i++) page.Scan(Water);
                        dialogs.On("SettleAccountsForm", f => PayBy(f, "00001", "10"));
                        Assert.True(page.Shortcut("KeyboardPayMoney"), string.Join(";", dialogs.Messages));
                        // 3.00 for the pair plus 2.00 for the third bottle = 5.00.
                        Assert.Equal(5m, page.LastBill().FinalTotal);

                        // Two bottles for 3.00 and two loaves of bread, not of the category, at their 8.50.
                        foreach (var code in new[] { Water, Water, Bread, Bread }) page.Scan(code);
                        dialogs.On("SettleAccountsForm", f => PayBy(f, "00001", "50"));
                        Assert.True(page.Shortcut("KeyboardPayMoney"), string.Join(";", dialogs.Messages));
                        // 3.00 for the bottles plus 2 × 8.50 for the bread = 20.00.
                        Assert.Equal(20m, page.LastBill().FinalTotal);
                    }
                    Assert.Equal(standards.Count, CommonBasicData.CombinationSalesPromotion.Count);
                }
                finally
                {
                    // Both caches get their original lists back even when an assertion fails, so
                    // later tests see the seed's projects.
                    CommonBasicData.CombinationSalesPromotion = standards;
                    CommonBasicData.CombinationCategorySalesPromotion = categories;
                }
            }, 40);
        }

        [Fact]
        public void Promotion_DiscountCombination_TakesItsRateOffASetWorthLessThanTheRate()
        {
            _app.Ui.Run(() =>
            {
                var standards = CommonBasicData.CombinationSalesPromotion;
                // 拿铁中杯配矿泉水 8折: the set of 14.00 is paid 11.20.
                var project = ZalneVio.CommonLibrary.ExtensionLibrary.DeepCopy(standards.Single());
                project.Combination.Type = 2;
                project.Combination.SpecialPriceOrDiscount = 80;
                CommonBasicData.CombinationSalesPromotion = new List<ProjectMasterEntity> { project };
                try
                {
                    using (var page = new CashierPage())
                    using (var dialogs = new CashierDialogs())
                    {
                        page.Scan(LatteMedium);
                        page.Scan(Water);
                        dialogs.On("SettleAccountsForm", f => PayBy(f, "00001", "20"));
                        Assert.True(page.Shortcut("KeyboardPayMoney"), string.Join(";", dialogs.Messages));
                        // Latte 12.00 + water 2.00 = 14.00. At 80, the set costs 14.00 × 0.8 =
                        // 11.20.
                        Assert.Equal(11.2m, page.LastBill().FinalTotal);
                    }
                }
                finally
                {
                    CommonBasicData.CombinationSalesPromotion = standards;
                }
            }, 40);
        }

        [Fact]
        public void Promotion_MemberLevelProject_AppliesOnlyWithAMemberOfThatLevel()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(Chips);
                    // Without a member, the chips carry the general special price of 5.00.
                    Assert.Equal(5m, page.Cart().Single().FinalPrice);

                    // 张三 holds a 普通会员卡 of the level 普通会员 the project names: 7折, 4.20.
                    dialogs.On<SelectMemberForm>(f =>
                    {
                        SetBoxText(f, "txtSearch", "13800000001");
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                    });
                    Assert.True(page.Shortcut("KeyboardMember"), string.Join(";", dialogs.Messages));
                    var line = page.Cart().Single();
                    // 6.00 × 0.7 = 4.20, which is below the 5.00 special price, and the line names
                    // the member project.
                    Assert.Equal(4.2m, line.FinalPrice);
                    Assert.Equal("会员专享薯片7折", line.ProjectMasterName);

                    // Another level of the card type does not get it.
                    var level = CommonBasicData.MemberPerson.MemberUser.MemberCardTypeLevelId;
                    // Changing the attached member's level in place lets `GetStandardDiscount` be
                    // asked directly whether the project still matches. The original level is put
                    // back in `finally`.
                    CommonBasicData.MemberPerson.MemberUser.MemberCardTypeLevelId = 2;
                    try
                    {
                        Assert.DoesNotContain(BusinessDataCalculate.GetStandardDiscount(line, line.FinalTotal), a => a.ProjectMasterName == "会员专享薯片7折");
                    }
                    finally
                    {
                        CommonBasicData.MemberPerson.MemberUser.MemberCardTypeLevelId = level;
                    }

                    // `Answer` returning true accepts the confirmation the second `KeyboardMember`
                    // press raises, which removes the member.
                    dialogs.Answer = msg => true;
                    Assert.True(page.Shortcut("KeyboardMember"));
                    Assert.Null(CommonBasicData.MemberPerson);
                    // Without the member, the line falls back to the 5.00 special price.
                    Assert.Equal(5m, page.Cart().Single().FinalPrice);
                    // The page is cleared with the dialogs available, so the remaining chips are
                    // dealt with before the page is disposed.
                    page.Clear(dialogs);
                }
            }, 40);
        }

        [Fact]
        public void Promotion_ProjectsKeptInTheLocalDatabase_AreWhatTheTillSellsWithWhenTheServerCannotBeReached()
        {
            _app.Ui.Run(() =>
            {
                // The project caches the download filled are put back after.
                var caches = typeof(CommonBasicData).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static)
                    .Where(p => p.PropertyType == typeof(List<ProjectMasterEntity>)).ToDictionary(p => p, p => p.GetValue(null));
                try
                {
                    // What MainWindow's loading falls back to without the server's base data.
                    var local = IocService.DBOperaion<IBaseDataBLL, List<object>>(DatabaseOperationEnum.SelectAllBaseData);
                    // `ProjectDataHandle` turns the rows of all base data read from the local
                    // database into the typed project caches checked below.
                    BaseDataHandle.ProjectDataHandle(local);
                    var special = CommonBasicData.StandardSpecialPrices.Single(p => p.Name == "薯片特价").Special.SpecialDetail.Single();
                    // The special price keeps its single ladder step, 4.50 from three bags, as it
                    // does at the scan.
                    Assert.Equal(4.5m, Assert.Single(special.LadderQtyList).ProjectPrice);
                    var coupon = CommonBasicData.CouponSalesPromotion.Single(p => p.Name == "买拿铁中杯赠5元券").Coupon;
                    Assert.Equal(2L, Assert.Single(coupon.ProjectMaster4BuyFullGiftsCouponDetailList).CouponId);
                    // The two standard full-reduction projects each keep one detail line, with
                    // reductions of 1.00 and 2.00.
                    Assert.Equal(new[] { 1m, 2m }, CommonBasicData.FullReductionStandardSalesPromotion.Select(p => p.FullReduction.ProjectMaster4FullReductionDetailList.Single().ReductionAmount).OrderBy(a => a));
                    Assert.Equal(2, CommonBasicData.CombinationSalesPromotion.Single().Combination.ProjectMaster4CombinationDetailList.Count);
                }
                finally
                {
                    // Each snapshotted cache gets its old list back, even when an assertion above
                    // failed.
                    foreach (var cache in caches) cache.Key.SetValue(null, cache.Value);
                }
            }, 20);
        }
    }
}

using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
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
using ZalneVio.Services;
using ZalneVio.StartupForm;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The member plugin stays in Plugins/, where MainWindow loads it from; the tests resolve it from
    /// there as soon as this assembly loads. (Mono resolves the plugin's types in the cached
    /// delegates of MemberTests' lambdas when it first loads their closure class, which may come
    /// before any fixture runs.)
    /// </summary>
    internal static class MemberPluginResolver
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            AppDomain.CurrentDomain.AssemblyResolve += Resolve;
        }

        private static Assembly Resolve(object sender, ResolveEventArgs args)
        {
            var name = new AssemblyName(args.Name).Name;
            var path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plugins", name + ".dll");
            return name == "ZalneVio.MemberPlugin" && File.Exists(path) ? Assembly.LoadFrom(path) : null;
        }
    }

    /// <summary>
    /// The member page (020 MemberPageUI) and its forms, from behind the expiry check, against the
    /// server stand-in: each job goes through the page's own operation (the method its button runs),
    /// the forms it opens are filled and confirmed through their own handlers, and the result is read
    /// back from the server.
    /// </summary>
    public partial class MemberTests : IClassFixture<MemberTests.BehindExpiryCheck>
    {
        private readonly BehindExpiryCheck _app;

        public MemberTests(BehindExpiryCheck app)
        {
            _app = app;
        }

        #region jobs

        [Fact]
        public void Member_IsCreatedOnTheCardForm_AndFoundByPhoneWithItsInfo()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new PageHost())
                using (var dialogs = new Dialogs())
                {
                    dialogs.On("CreateMemberCardForm", f =>
                    {
                        Set(f, "txtMemberName", "赵六");
                        Set(f, "txtPhone", "13911110001");
                        Ok(f);
                    });
                    dialogs.Answer = msg => false; // "办卡成功，是否立即储值？" -> no
                    page.Run("CreateCard_Click", null, EventArgs.Empty);

                    var created = _app.Member("13911110001");
                    Assert.Equal("赵六", created.PersonName);
                    Assert.Equal(0m, created.MemberUser.LeftMoney);
                    Assert.Equal("赵六", page.Label("lblUserName"));

                    page.Clear();
                    page.Search("13911110001");
                    Assert.Equal("赵六", page.Label("lblUserName"));
                    Assert.Equal(created.MemberUser.CardNumber, page.Label("lblMemberCardId"));
                }
            });
        }

        [Fact]
        public void Member_InfoPasswordLevelAndCardState_AreChangedThroughTheirForms()
        {
            _app.Ui.Run(() =>
            {
                var phone = _app.NewMember("钱七");
                using (var page = new PageHost())
                using (var dialogs = new Dialogs())
                {
                    page.Search(phone);

                    dialogs.On("UpdateMemberInfoForm", f => { Set(f, "txtRemark", "老客户"); Ok(f); });
                    page.Operation("UpdataInfo");
                    Assert.Equal("老客户", _app.Member(phone).Remark);

                    // Each form asks the page to clear when it closes: the member is found again.
                    page.Search(phone);
                    dialogs.On("UpdatePasswordForm", f => { Set(f, "txtOldPwd", "123456"); Set(f, "txtNewPwd", "888888"); Set(f, "txtRepPwd", "888888"); Ok(f); });
                    page.Operation("UpdatePassword");
                    Assert.True(_app.PasswordIs(phone, "888888"));

                    page.Search(phone);
                    dialogs.On("ResetPasswordForm", Ok);
                    page.Operation("ResetPassword");
                    Assert.True(_app.PasswordIs(phone, "123456"));

                    page.Search(phone);
                    dialogs.On("LevelForm", f => { Combo(f, "cmbLevel").SelectedIndex = 1; Ok(f); });
                    page.Operation("Level");
                    Assert.Equal("银卡会员", _app.Member(phone).MemberUser.MemberCardTypeLevel.LevelName);

                    page.Search(phone);
                    dialogs.On("OnOffCardForm", Ok);
                    page.Operation("CardOnOff");
                    Assert.False(_app.Member(phone).IsActive);
                    // A stopped card is still found by the typed search, and shown as stopped.
                    page.Search(phone);
                    Assert.Equal("停用", page.Label("lblState"));
                    // and drawn on screen: its value area (105 px in) is not one colour.
                    var state = Field<Control>(page.Page, "lblState");
                    state.Parent.Refresh();
                    Application.DoEvents();
                    using (var shot = new System.Drawing.Bitmap(40, state.Height))
                    {
                        using (var g = System.Drawing.Graphics.FromImage(shot))
                            g.CopyFromScreen(state.PointToScreen(new System.Drawing.Point(105, 0)), System.Drawing.Point.Empty, shot.Size);
                        Assert.True(Enumerable.Range(0, 40 * shot.Height).Select(i => shot.GetPixel(i % 40, i / 40)).Distinct().Count() > 1);
                    }
                    dialogs.On("OnOffCardForm", Ok);
                    page.Operation("CardOnOff");
                    Assert.True(_app.Member(phone).IsActive);
                }
            });
        }

        [Fact]
        public void Recharge_Of100_RaisesTheBalance_ShowsItsHistory_AndPrintsAReceipt()
        {
            _app.Ui.Run(() =>
            {
                var phone = _app.NewMember("孙八");
                using (var page = new PageHost())
                using (var dialogs = new Dialogs())
                {
                    page.Search(phone);
                    dialogs.On("StoredForm", f =>
                    {
                        Field<RadioButton>(f, "radFreedom").Checked = true;
                        Set(f, "txtStoredMoney", "100");
                        Ok(f);
                    });
                    // "是否执行当前会员储值？" -> yes; "储值成功，是否立即结算？" -> no.
                    dialogs.Answer = msg => !msg.Contains("结算");
                    page.Operation("Stored");

                    Assert.Equal(100m, _app.Member(phone).MemberUser.LeftMoney);
                    // The recharge form asks the page to clear; the member found again shows the
                    // new balance.
                    page.Search(phone);
                    Assert.Equal("100.00", page.Label("lblMoney"));
                    Assert.True(_app.Printed("100.00"), "the recharge receipt reaches the printer stand-in");

                    // The history button of the recharge form opens the member's deposit history.
                    var rows = new List<string>();
                    dialogs.On("StoredForm", f =>
                    {
                        Run(f, "BtnStoredHistory_Click", null, EventArgs.Empty);
                        f.Close();
                    });
                    dialogs.On("StoreHistoryForm", f =>
                    {
                        // Its search button (查询) lists the deposits of the chosen days (the last
                        // seven by default).
                        var grid = Field<DataGridView>(f, "dataGrid");
                        Run(f, "BtnSearch_Click", null, EventArgs.Empty);
                        rows.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => $"{r.Cells[2].Value}|{r.Cells[5].Value}|{r.Cells[8].Value}"));
                        f.Close();
                    });
                    page.Operation("Stored");
                    Assert.Equal(new[] { "任意储值|100.00|100.00" }, rows);
                }
            });
        }

        [Fact]
        public void PointsExchange_TakesTheProductsPointsFromTheMember_AndThePayDetailListsThem()
        {
            _app.Ui.Run(() =>
            {
                var phone = _app.NewMember("周九");
                _app.AddPoints(phone, 100);
                using (var page = new PageHost())
                using (var dialogs = new Dialogs())
                {
                    page.Search(phone);
                    dialogs.On("PointExchangeForm", f =>
                    {
                        // The plus button (column 7) of the first product: one 可口可乐 for 30 points.
                        var grid = Field<DataGridView>(f, "dataGrid");
                        Run(f, "DataGrid_CellClick", grid, new DataGridViewCellEventArgs(7, 0));
                        Ok(f);
                    });
                    page.Operation("PointExchange");
                    Assert.Equal(70m, _app.Member(phone).MemberUser.LeftPoint);

                    // The member's pay detail lists the points paid.
                    page.Search(phone);
                    var rows = new List<string>();
                    dialogs.On("MemberPayDetailForm", f =>
                    {
                        rows.AddRange(Field<DataGridView>(f, "dataGrid").Rows.Cast<DataGridViewRow>().Select(r => $"{r.Cells[1].Value}|{r.Cells[7].Value}"));
                        f.Close();
                    });
                    page.Operation("MemberPayDetail");
                    Assert.Equal(new[] { "积分支付|30" }, rows);
                }
            });
        }

        [Fact]
        public void TallyCard_IsBoughtWithGivenUses_AndConsumed_LeavingItsRemainingUses_AndTheUseIsListed()
        {
            _app.Ui.Run(() =>
            {
                var phone = _app.NewMember("吴十");
                using (var page = new PageHost())
                using (var dialogs = new Dialogs())
                {
                    page.Search(phone);
                    dialogs.On("BuyTallyCardForm", f =>
                    {
                        ClickRow(f, r => (r.Tag as BuyTallyCardsResponse)?.Code == "CK001");
                        Set(f, "txtGiftCount", "2");
                        Ok(f);
                    });
                    page.Operation("WouldBuy");
                    var cards = _app.Cards(phone);
                    Assert.Single(cards);
                    Assert.Equal(12m, cards[0].SurplusTimes);
                    Assert.True(_app.Printed("吴十"), "the purchase receipt reaches the printer stand-in");

                    page.Search(phone);
                    var total = string.Empty;
                    dialogs.On("ConsumeTallyCardForm", f =>
                    {
                        ClickRow(f, r => r.Tag is TallyCardsResponse);
                        total = Field<DataGridView>(f, "dataGrid").Rows[0].Cells[6].Value?.ToString();
                        Ok(f);
                    });
                    dialogs.On("TallyCardConsumeCountForm", f => { Field<TextBox>(f, "txtInput").Text = "3"; Ok(f); });
                    page.Operation("WouldConsume");
                    Assert.Equal("12", total);
                    Assert.Equal(9m, _app.Cards(phone)[0].SurplusTimes);

                    // The card's consumption detail of today (whole days picked) lists the use.
                    page.Search(phone);
                    var rows = new List<string>();
                    dialogs.On("MemberCounterCardTradeDetailForm", f =>
                    {
                        rows.AddRange(Field<DataGridView>(f, "dataGrid").Rows.Cast<DataGridViewRow>().Select(r => $"{r.Cells[1].Value}|{r.Cells[3].Value}"));
                        f.Close();
                    });
                    page.Operation("CounterCardTradeDetail");
                    Assert.Equal(new[] { "CK001|3" }, rows);
                }
            });
        }

        [Fact]
        public void GiftCardsAndCoupons_AreBoughtAndGiven_AndTheMemberHoldsThem()
        {
            _app.Ui.Run(() =>
            {
                var phone = _app.NewMember("冯二");
                using (var page = new PageHost())
                using (var dialogs = new Dialogs())
                {
                    // Buy one copy of the plan "百元礼品卡套装" (a 50 and a 100 card), new cards.
                    page.Search(phone);
                    var sold = new List<string>();
                    dialogs.On("PayGiftCardForm", f =>
                    {
                        ClickRow(f, r => (r.Tag as PayGiftCardSlnResponse)?.Code == "FA001");
                        Field<RadioButton>(f, "radNewCard").Checked = true;
                        Set(f, "txtBuyCount", "1");
                        Ok(f);
                    });
                    dialogs.On("ShowPayGriftCardDetailForm", f =>
                    {
                        sold.AddRange(Field<DataGridView>(f, "dataGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value?.ToString()));
                        f.Close();
                    });
                    page.Operation("PayGiftCard");
                    Assert.Equal(new[] { "50.0", "100.0" }, sold);
                    Assert.Equal(2m, _app.Member(phone).GiftCardNumber);
                    Assert.True(_app.Printed("购买礼品卡"), "the gift card receipt reaches the printer stand-in");

                    // Give one unsold 50 card.
                    page.Search(phone);
                    dialogs.On("GivePayGiftCardForm", f =>
                    {
                        // The search button lists the first gift card's unsold cards.
                        Run(f, "SearchButton_Click", null, EventArgs.Empty);
                        ClickCell(f, r => r.Tag is GetGiftCardBatchDetailWhenGiveDto, 6);
                        Ok(f);
                    });
                    page.Operation("GivePayGiftCard");
                    Assert.Equal(3m, _app.Member(phone).GiftCardNumber);

                    // Buy one copy of the paid coupon plan (two coupons).
                    page.Search(phone);
                    dialogs.On("PayCouponForm", f =>
                    {
                        ClickRow(f, r => (r.Tag as PayCouponMasterResponse)?.Code == "FFQ001");
                        Set(f, "txtBuyCount", "1");
                        Ok(f);
                    });
                    page.Operation("PayCoupon");
                    Assert.Equal(2m, _app.Member(phone).CouponNumber);
                }
            });
        }

        [Fact]
        public void Goods_AreDepositedAndTakenOut_AndTheServerKeepsWhatIsLeft()
        {
            _app.Ui.Run(() =>
            {
                var phone = _app.NewMember("蒋六");
                using (var page = new PageHost())
                using (var dialogs = new Dialogs())
                {
                    // Single products (the form opens on them when the store has no bill of the
                    // last seven days, else its switch button goes there): two scans of a bar code
                    // make one line of two.
                    page.Search(phone);
                    dialogs.On("ProductRegisterForm", f =>
                    {
                        if (Field<Control>(f, "_currentContentPanel") == Field<Control>(f, "panelBill")) Run(f, "BtnSwitch_Click", null, EventArgs.Empty);
                        var products = Field<Control>(f, "productControl");
                        for (var i = 0; i < 2; i++)
                        {
                            var box = Field<object>(products, "txtSearch");
                            box.GetType().GetProperty("TextBoxText").SetValue(box, "6900000000021");
                            Run(products, "SearchButton_Click", null, EventArgs.Empty);
                        }
                        Ok(f);
                    });
                    page.Operation("ProductRegister");
                    Assert.Equal(new[] { "矿泉水550ml|2|2" }, Deposited(phone));
                    Assert.True(_app.Printed("矿泉水550ml"), "the deposit receipt reaches the printer stand-in");

                    // The extract form lists the deposit; its tick takes out all that is left.
                    page.Search(phone);
                    dialogs.On("ProductExtractForm", f =>
                    {
                        var grid = Field<DataGridView>(f, "dataGrid");
                        ClickCell(f, r => r.Tag != null, grid.Columns["productExtractSelect"].Index);
                        Ok(f);
                    });
                    page.Operation("ProductExtract");
                    Assert.Empty(Deposited(phone));
                }
            });
        }

        #endregion

        #region rules

        [Theory]
        [InlineData("无手机", "")]
        [InlineData("短手机", "1391111")]
        [InlineData("字母手机", "13911x10002")]
        public void CreateCard_WithoutAWholePhoneNumber_IsRefusedWithItsMessage(string name, string phone)
        {
            _app.Ui.Run(() =>
            {
                using (var page = new PageHost())
                using (var dialogs = new Dialogs())
                {
                    dialogs.On("CreateMemberCardForm", f =>
                    {
                        Set(f, "txtMemberName", name);
                        Set(f, "txtPhone", phone);
                        Ok(f);
                        Pump(() => dialogs.Tips.Count > 0);
                        f.Close();
                    });
                    page.Run("CreateCard_Click", null, EventArgs.Empty);
                    Assert.Contains("请输入正确的手机号码", dialogs.Tips);
                    Assert.Equal(0, IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntitys>(NetworkRequestEnum.GetMemberList, name, 0, 10).Result.TotalCount);
                }
            });
        }

        [Fact]
        public void CreateCard_WithTheBirthdayCleared_IsRefusedWithItsMessage()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new PageHost())
                using (var dialogs = new Dialogs())
                {
                    dialogs.On("CreateMemberCardForm", f =>
                    {
                        Set(f, "txtMemberName", "无生日");
                        Set(f, "txtPhone", "13911110009");
                        Set(f, "txtBirthday", "");
                        Ok(f);
                        Pump(() => dialogs.Tips.Count > 0);
                        f.Close();
                    });
                    page.Run("CreateCard_Click", null, EventArgs.Empty);
                    Assert.Empty(dialogs.Errors);
                    Assert.Contains("请输入正确的会员生日", dialogs.Tips);
                    Assert.Equal(0, IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntitys>(NetworkRequestEnum.GetMemberList, "无生日", 0, 10).Result.TotalCount);
                }
            });
        }

        [Theory]
        [InlineData("000000", "888888", "888888", "原密码错误")]
        [InlineData("123456", "888888", "999999", "确认密码不一致")]
        public void PasswordChange_WithAWrongOldOrUnrepeatedPassword_IsRefusedWithItsMessage(string old, string password, string repeat, string refusal)
        {
            _app.Ui.Run(() =>
            {
                var phone = _app.NewMember("郑一");
                using (var page = new PageHost())
                using (var dialogs = new Dialogs())
                {
                    page.Search(phone);
                    var said = new List<string>();
                    dialogs.On("UpdatePasswordForm", f =>
                    {
                        Set(f, "txtOldPwd", old); Set(f, "txtNewPwd", password); Set(f, "txtRepPwd", repeat);
                        Ok(f);
                        // The form's own checks write under the field; the server's refusal comes
                        // as a message.
                        said.AddRange(new[] { "txtOldPwd", "txtNewPwd", "txtRepPwd" }.Select(c => Field<string>(Field<object>(f, c), "_tipErrorText")));
                        f.Close();
                    });
                    page.Operation("UpdatePassword");
                    Assert.Contains(said.Concat(dialogs.Messages), m => m != null && m.Contains(refusal));
                    Assert.True(_app.PasswordIs(phone, "123456"));
                }
            });
        }

        [Fact]
        public void TallyCardBuy_PaidByAMemberCardWithoutBalance_IsRefusedWithItsMessage()
        {
            _app.Ui.Run(() =>
            {
                var phone = _app.NewMember("蒋七");
                using (var page = new PageHost())
                using (var dialogs = new Dialogs())
                {
                    page.Search(phone);
                    dialogs.On("BuyTallyCardForm", f =>
                    {
                        ClickRow(f, r => (r.Tag as BuyTallyCardsResponse)?.Code == "CK001");
                        var memberCard = Field<Control>(f, "panelPaymentWay").Controls.OfType<PaymentWayControl>().First(c => c.PaymentWay.Code == "00003");
                        Run(f, "PaymentWayButton_Click", memberCard, EventArgs.Empty);
                        Ok(f);
                        f.Close();
                    });
                    page.Operation("WouldBuy");
                    Assert.Contains(dialogs.Messages, m => m.Contains("会员余额不足"));
                    Assert.Empty(_app.Cards(phone));
                }
            });
        }

        [Fact]
        public void TallyCardConsume_OfMoreUsesThanLeft_IsRefusedWithItsMessage()
        {
            _app.Ui.Run(() =>
            {
                var phone = _app.NewMember("陈三");
                using (var page = new PageHost())
                using (var dialogs = new Dialogs())
                {
                    page.Search(phone);
                    dialogs.On("BuyTallyCardForm", Ok);
                    page.Operation("WouldBuy");

                    page.Search(phone);
                    dialogs.On("ConsumeTallyCardForm", f =>
                    {
                        ClickRow(f, r => r.Tag is TallyCardsResponse);
                        Ok(f);
                        f.Close();
                    });
                    dialogs.On("TallyCardConsumeCountForm", f =>
                    {
                        Field<TextBox>(f, "txtInput").Text = "11";
                        Ok(f);
                        Pump(() => dialogs.Tips.Count > 0);
                        f.Close();
                    });
                    page.Operation("WouldConsume");
                    Assert.Contains("消费次数不能大于剩余次数", dialogs.Tips);
                    Assert.Equal(10m, _app.Cards(phone)[0].SurplusTimes);
                }
            });
        }

        [Fact]
        public void PointsExchange_BeyondTheMembersPoints_IsRefusedByTheServer()
        {
            _app.Ui.Run(() =>
            {
                var phone = _app.NewMember("褚四");
                _app.AddPoints(phone, 20);
                using (var page = new PageHost())
                using (var dialogs = new Dialogs())
                {
                    page.Search(phone);
                    dialogs.On("PointExchangeForm", f =>
                    {
                        var grid = Field<DataGridView>(f, "dataGrid");
                        Run(f, "DataGrid_CellClick", grid, new DataGridViewCellEventArgs(7, 0));
                        Ok(f);
                        f.Close();
                    });
                    page.Operation("PointExchange");
                    Assert.Contains(dialogs.Messages, m => m.Contains("会员积分不足"));
                    Assert.Equal(20m, _app.Member(phone).MemberUser.LeftPoint);
                }
            });
        }

        [Fact]
        public void PointsExchange_PayQueryAfterARefusedCardPayment_TakesNoPoints()
        {
            _app.Ui.Run(() =>
            {
                var phone = _app.NewMember("尤一");
                _app.AddPoints(phone, 100);
                using (var page = new PageHost())
                using (var dialogs = new Dialogs())
                {
                    page.Search(phone);
                    dialogs.On("PointExchangeForm", f =>
                    {
                        // One 全麦面包 for 50 points and 2.00, to be paid by the member card, which holds
                        // nothing: the card payment is refused, then the pay query (F9) is pressed.
                        ClickCell(f, r => (r.Tag as MemberIntegralConvertProductResponse)?.ProductCode == "200001", 7);
                        var ways = Combo(f, "cmbPaymentWay");
                        ways.SelectedIndex = ways.Items.IndexOf("会员卡");
                        Ok(f);
                        Run(f, "BtnSelectPay_Click", null, EventArgs.Empty);
                        f.Close();
                    });
                    page.Operation("PointExchange");
                    Assert.Contains(dialogs.Messages, m => m.Contains("会员卡余额不足"));
                    Assert.Equal(100m, _app.Member(phone).MemberUser.LeftPoint);
                }
            });
        }

        [Fact]
        public void AccountUpdate_TakingMoreThanTheBalance_IsRefusedWithItsMessage()
        {
            _app.Ui.Run(() =>
            {
                var phone = _app.NewMember("卫五");
                using (var page = new PageHost())
                using (var dialogs = new Dialogs())
                {
                    page.Search(phone);
                    dialogs.On("AccountUpdateForm", f =>
                    {
                        Set(f, "txtStoredMoney", "-10");
                        Ok(f);
                        Pump(() => dialogs.Tips.Count > 0);
                        f.Close();
                    });
                    page.Operation("Account");
                    Assert.Contains(dialogs.Tips, t => t.StartsWith("储值金额最大调账"));
                    Assert.Equal(0m, _app.Member(phone).MemberUser.LeftMoney);
                }
            });
        }

        #endregion

        #region helpers

        /// <summary>
        /// The member's deposited goods on the server still to take out: name|deposited|left.
        /// </summary>
        private string[] Deposited(string phone)
        {
            var list = IocService.NetworkRequestAsync<IMemberAPI, MemberClientDepositProductListResponse>(NetworkRequestEnum.GetMemberClientDepositProductDetails,
                CommonBasicData.PosBindInfo.StoreId, _app.Member(phone).MemberUser.Id, string.Empty, 0, 20).Result;
            return list.Items.Select(p => $"{p.ProductName}|{p.Qty:0.###}|{p.SulQty:0.###}").ToArray();
        }

        /// <summary>
        /// Clicks the first row of the form's grid that matches (its CellClick handler).
        /// </summary>
        private static void ClickRow(Form form, Func<DataGridViewRow, bool> match)
        {
            var grid = Field<DataGridView>(form, "dataGrid");
            var row = grid.Rows.Cast<DataGridViewRow>().First(match);
            // A row already checked (the forms check the first row themselves) stays so.
            if (row.Cells[1].Value is bool isChecked && isChecked) return;
            grid.CurrentCell = row.Cells[0];
            Run(form, "DataGrid_CellClick", grid, new DataGridViewCellEventArgs(0, row.Index));
        }

        /// <summary>
        /// Clicks a cell (its column) of the first row of the form's grid that matches.
        /// </summary>
        private static void ClickCell(Form form, Func<DataGridViewRow, bool> match, int column)
        {
            var grid = Field<DataGridView>(form, "dataGrid");
            Pump(() => grid.Rows.Cast<DataGridViewRow>().Any(match));
            var row = grid.Rows.Cast<DataGridViewRow>().First(match);
            grid.CurrentCell = row.Cells[column];
            Run(form, "DataGrid_CellClick", grid, new DataGridViewCellEventArgs(column, row.Index));
        }

        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        private static T Field<T>(object owner, string name)
        {
            for (var t = owner.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        private static object Run(object owner, string method, params object[] args)
        {
            for (var t = owner.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethods(Any | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
                if (m != null)
                {
                    try { return m.Invoke(owner, args); }
                    catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); }
                }
            }
            throw new MissingMethodException(owner.GetType().Name, method);
        }

        /// <summary>
        /// Types into an input control of a form (its Content), as the keyboard would.
        /// </summary>
        private static void Set(object form, string control, string text)
        {
            var c = Field<object>(form, control);
            c.GetType().GetProperty("Content").SetValue(c, text);
        }

        private static ComboBox Combo(object form, string control)
        {
            var c = Field<object>(form, control);
            return (ComboBox)c.GetType().GetProperty("ComboBox").GetValue(c);
        }

        /// <summary>
        /// The form's OK button (BtnOk_Click).
        /// </summary>
        private static void Ok(Form form)
        {
            Run(form, "BtnOk_Click", form, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the message loop until the condition holds (at most 20 s).
        /// </summary>
        private static void Pump(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// The member page as MainWindow joins it: created, sized to the screen area and switched to.
        /// </summary>
        private sealed class PageHost : IDisposable
        {
            // Typed as a control: a field of the plugin's type would be loaded with this class, before
            // the fixture's resolver for Plugins/ can answer.
            public readonly UserControl Page;
            private readonly Form _host;

            public PageHost()
            {
                _host = new Form { Size = new System.Drawing.Size(1280, 800), ShowInTaskbar = false };
                Page = new ZalneVio.MemberPlugin.MemberPageUI { Size = new System.Drawing.Size(1200, 760) };
                _host.Controls.Add(Page);
                _host.Show();
                ((ZalneVio.MemberPlugin.MemberPageUI)Page).SwitchPluginHandle();
            }

            public object Run(string method, params object[] args)
            {
                return MemberTests.Run(Page, method, args);
            }

            /// <summary>
            /// Types the keyword into the search box and presses the search button.
            /// </summary>
            public void Search(string keyword)
            {
                var box = Field<object>(Page, "txtSearch");
                box.GetType().GetProperty("TextBoxText").SetValue(box, keyword);
                Run("SearchButton_Click", null, EventArgs.Empty);
            }

            /// <summary>
            /// Presses the operation's button in the bar (named after its ModelTypeEnum member): the
            /// button runs ExecuteOrdinaryMethod with its name.
            /// </summary>
            public void Operation(string name)
            {
                var bar = Field<Control>(Page, "panelDownBar");
                Assert.NotNull(bar.Controls[name]);
                Run("ExecuteOrdinaryMethod", name, new object[0]);
            }

            /// <summary>
            /// Empties the page (as after an operation that asks for it).
            /// </summary>
            public void Clear()
            {
                Run("ClearMemberInfo");
            }

            public string Label(string name)
            {
                var c = Field<object>(Page, name);
                return (string)c.GetType().GetProperty("TextContent").GetValue(c);
            }

            public void Dispose()
            {
                _host.Close();
                _host.Dispose();
            }
        }

        /// <summary>
        /// Answers the dialogs a job opens, from a timer of the UI thread: a form with a handler gets
        /// it (once per shown form), a message box is recorded and answered (questions by
        /// <see cref="Answer"/>, others with OK); common tips (tool tips) shown meanwhile are recorded.
        /// </summary>
        private sealed class Dialogs : IDisposable
        {
            private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };
            private readonly List<KeyValuePair<string, Action<Form>>> _handlers = new List<KeyValuePair<string, Action<Form>>>();
            private readonly HashSet<Form> _seen = new HashSet<Form>();
            public readonly List<string> Messages = new List<string>();
            public readonly List<string> Tips = new List<string>();
            public readonly List<Exception> Errors = new List<Exception>();
            public Func<string, bool> Answer = msg => true;

            /// <summary>
            /// What was shown (forms, messages, tips), for a job that does not finish.
            /// </summary>
            public static readonly ConcurrentQueue<string> Trace = new ConcurrentQueue<string>();

            /// <summary>
            /// Tips already on the screen when the dialogs were made (an earlier class's tip whose
            /// thread has ended stays shown): not recorded.
            /// </summary>
            private readonly List<string> _shownBefore = VisibleTips().ToList();

            public Dialogs()
            {
                Application.ThreadException += ThreadException;
                _timer.Tick += (s, e) => Tick();
                _timer.Start();
            }

            /// <summary>
            /// The next shown form of the class named gets the handler (handlers are used in the
            /// order added). Forms are named, not typed: a plugin type in a lambda's delegate would
            /// have to load before the plugin resolver answers.
            /// </summary>
            public void On(string formClass, Action<Form> handler)
            {
                _handlers.Add(new KeyValuePair<string, Action<Form>>(formClass, handler));
            }

            private void Tick()
            {
                foreach (var tip in VisibleTips())
                {
                    if (!Tips.Contains(tip) && !_shownBefore.Contains(tip))
                    {
                        Tips.Add(tip);
                        Trace.Enqueue("tip: " + tip);
                    }
                }
                // A form may be visible while its Load is still to come or waits on a
                // LoadingWaitForm: its handler waits until that is done.
                var open = Application.OpenForms.Cast<Form>().ToList();
                var loading = open.Any(f => f is LoadingWaitForm && f.Visible);
                foreach (var form in open)
                {
                    if (!form.Visible || _seen.Contains(form)) continue;
                    if (form is MessageBoxEx box)
                    {
                        _seen.Add(form);
                        var text = Field<Control>(box, "lblMsg").Text + "|" + Field<Control>(box, "lblOtherMsg").Text;
                        Messages.Add(text);
                        Trace.Enqueue("message: " + text);
                        var ok = Answer(text);
                        form.BeginInvoke(new Action(() => form.DialogResult = ok ? DialogResult.OK : DialogResult.Cancel));
                        continue;
                    }
                    if (loading || !Shown(form)) continue;
                    var index = _handlers.FindIndex(h => h.Key == form.GetType().Name);
                    if (index < 0)
                    {
                        if (form.GetType().Name != "LoadingWaitForm" && _seen.Add(form)) Trace.Enqueue("unhandled form: " + form.GetType().Name);
                        continue;
                    }
                    Trace.Enqueue("form: " + form.GetType().Name);
                    _seen.Add(form);
                    var handler = _handlers[index].Value;
                    _handlers.RemoveAt(index);
                    form.BeginInvoke(new Action(() =>
                    {
                        try
                        {
                            handler(form);
                        }
                        catch (Exception e)
                        {
                            Trace.Enqueue("handler of " + form.GetType().Name + " threw: " + e.GetBaseException());
                            Errors.Add(e);
                            if (form.Visible) form.Close();
                        }
                    }));
                }
            }

            private static readonly FieldInfo ShownRaised = typeof(Form).GetField("shown_raised", BindingFlags.Instance | BindingFlags.NonPublic);

            /// <summary>
            /// Whether the form's Shown has been raised, its Load (and what that loads) done: Mono
            /// shows a form before it raises Load from its message loop. (Where the field is not
            /// there, a visible form counts as shown.)
            /// </summary>
            private static bool Shown(Form form)
            {
                return ShownRaised == null || (bool)ShownRaised.GetValue(form);
            }

            /// <summary>
            /// Texts of the tool tips shown now (Mono keeps each tip in a ToolTipWindow control).
            /// </summary>
            private static IEnumerable<string> VisibleTips()
            {
                var hwnd = typeof(Control).Assembly.GetType("System.Windows.Forms.Hwnd");
                var windows = hwnd?.GetField("windows", BindingFlags.Static | BindingFlags.NonPublic)?.GetValue(null) as Hashtable;
                if (windows == null) yield break;
                object[] keys;
                lock (windows) keys = windows.Keys.Cast<object>().ToArray();
                foreach (var key in keys)
                {
                    var control = key is IntPtr handle ? Control.FromHandle(handle) : null;
                    if (control != null && control.GetType().Name == "ToolTipWindow" && control.Visible && !string.IsNullOrEmpty(control.Text))
                    {
                        yield return control.Text;
                    }
                }
            }

            private void ThreadException(object sender, ThreadExceptionEventArgs e)
            {
                Errors.Add(e.Exception);
                Trace.Enqueue("thread exception: " + e.Exception);
            }

            public void Dispose()
            {
                Application.ThreadException -= ThreadException;
                _timer.Stop();
                _timer.Dispose();
            }
        }

        /// <summary>
        /// One UI thread for the class: forms are created and shown on it, jobs wait for it.
        /// </summary>
        public sealed class UiThread : IDisposable
        {
            private readonly BlockingCollection<Action> _work = new BlockingCollection<Action>();
            private readonly Thread _thread;

            public UiThread()
            {
                _thread = new Thread(() =>
                {
                    foreach (var action in _work.GetConsumingEnumerable()) action();
                });
                _thread.SetApartmentState(ApartmentState.STA);
                _thread.IsBackground = true;
                _thread.Start();
            }

            public void Run(Action action, int seconds = 90)
            {
                Exception error = null;
                while (Dialogs.Trace.TryDequeue(out _)) { }
                var done = new ManualResetEventSlim();
                {
                    _work.Add(() =>
                    {
                        try { action(); }
                        catch (Exception e) { error = e; }
                        finally { done.Set(); }
                    });
                    if (!done.Wait(seconds * 1000))
                    {
                        // Closes what is left open, so the UI thread can take the next job.
                        foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                        {
                            try { form.BeginInvoke(new Action(() => { form.DialogResult = DialogResult.Cancel; form.Close(); })); } catch (InvalidOperationException) { }
                        }
                        throw new TimeoutException("the UI thread did not finish the job; shown: " + string.Join(" / ", Dialogs.Trace));
                    }
                }
                if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            }

            public void Dispose()
            {
                _work.CompleteAdding();
            }
        }

        /// <summary>
        /// The program started as far as MainWindow.Loading goes once the server's expiry check is
        /// passed: bound, base data downloaded into a fresh local database, configuration and payment
        /// ways read, signed in as admin. The server stand-in runs on a free port with a fresh store;
        /// the program folder's local database and Config folder are put aside and back.
        /// </summary>
        public sealed class BehindExpiryCheck : IDisposable
        {
            public readonly UiThread Ui = new UiThread();
            private PosServerFixture _server;
            private readonly string _temp = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "member-" + Guid.NewGuid().ToString("N"))).FullName;
            private readonly string[] _kept = { "CalmebexData", "Config" };
            public string PrinterFile { get; private set; }

            public BehindExpiryCheck()
            {
                try
                {
                    Begin();
                }
                catch
                {
                    Dispose();
                    throw;
                }
            }

            private void Begin()
            {
                foreach (var dir in _kept)
                {
                    var path = Path.Combine(GlobalField.AppPath, dir);
                    if (Directory.Exists(path)) Directory.Move(path, Path.Combine(_temp, dir));
                }
                Directory.CreateDirectory(GlobalField.AppConfigPath);
                PrinterFile = Path.Combine(_temp, "printer.txt");
                Environment.SetEnvironmentVariable("BILLPRINTER_OUTPUT", PrinterFile);

                _server = new PosServerFixture();

                Ui.Run(Start);
            }

            /// <summary>
            /// What Program.Main and MainWindow.Loading do, the expiry check (CheckServerState) left
            /// out: it always refuses.
            /// </summary>
            private static void Start()
            {
                CommonBasicData.AppConfig = new AppConfigEntity();
                ExtensionLibrary.SaveConfig(CommonBasicData.AppConfig, GlobalField.AppConfigFilePath);
                CommonBasicData.MainThreadId = Thread.CurrentThread.ManagedThreadId;
                IocService.BeforeNetworkRequest += Headers;
                ProgramServices.StartOfClass();
                Assert.True(IocService.NetworkRequestAsync<ISystemAPI, bool>(NetworkRequestEnum.CheckNetworkState).Result);
                IocService.RegisterDataBaseService();
                CommonLocationConfigs.Theme = ZalneVio.Resources.ThemeManager.GetTheme(CommonBasicData.AppConfig.CashierType);
                CommonLocationConfigs.MainScreenSize = Screen.PrimaryScreen.Bounds.Size;
                BaseDataHandle.LocationConfigDataHandle();

                // Bind (BindForm.BindPOS, the form shown as Loading shows it), kept in the local
                // database as Loading does.
                using (var bind = new BindForm())
                {
                    bind.Show();
                    Application.DoEvents();
                    Set(bind, "txtBindCompany", "demo");
                    Set(bind, "txtBindStore", "0001");
                    Run(bind, "BindPOS");
                }
                Assert.NotNull(CommonBasicData.PosBindInfo);
                IocService.DBOperaion<IStorePosBLL>(DatabaseOperationEnum.Insert, CommonBasicData.PosBindInfo);

                // CheckServerDateTime, then the base data.
                CommonBasicData.SyncServerTime(IocService.NetworkRequestAsync<ISystemAPI, DateTime>(NetworkRequestEnum.GetServerDateTime).Result);
                var basedatas = ServerDataReceive.BaseDataHandle(false);
                Assert.True(basedatas != null && basedatas.Count > 0, "base data downloaded");
                CommonBasicData.PosBindInfo.IsGetBaseData = true;
                IocService.DBOperaion<IStorePosBLL>(DatabaseOperationEnum.Update, CommonBasicData.PosBindInfo);
                BaseDataHandle.ServerConfigDataHandle(BaseDataHandle.GetBaseData<List<PosSettingEntity>>(basedatas));
                var users = IocService.DBOperaion<IUserInfoBLL, List<UserInfoEntity>>(DatabaseOperationEnum.SelectList);
                BaseDataHandle.ProjectDataHandle(basedatas);
                BaseDataHandle.PaymentWayDataHandle(basedatas);
                BaseDataHandle.ProductDataHandle(basedatas);
                DeviceManager.InitCardReader();
                var superUser = users.Find(u => u.UserName.Equals("admin")) ?? users.First();
                BaseDataHandle.KeyboardsDataHandle(superUser.Id, out _);

                // Sign in (LoginForm.LoginPOS) as admin.
                using (var login = new LoginForm { Users = users })
                {
                    login.Show();
                    Application.DoEvents();
                    Set(login, "txtLoginAccount", "admin");
                    Set(login, "txtLoginPwd", "admin123");
                    var protocol = Field<object>(login, "chkProtocol");
                    protocol.GetType().GetProperty("IsChecked").SetValue(protocol, true);
                    Run(login, "LoginPOS");
                }
                Assert.NotNull(CommonBasicData.UserInfo);
            }

            /// <summary>
            /// MainWindow's request headers (IocService_BeforeNetworkRequest): the tenant and, once
            /// signed in, the bearer token (set, not added, so another fixture's handler does not
            /// double them).
            /// </summary>
            private static void Headers(object sender, BeforeNetworkEventArgs e)
            {
                var accountName = CommonBasicData.PosBindInfo?.TenancyName ?? string.Empty;
                e.Headers["OcelotRequestId"] = accountName;
                e.Headers["ClientId"] = accountName;
                if (CommonBasicData.Token != null)
                {
                    e.Headers[System.Net.HttpRequestHeader.Authorization] = "Bearer " + CommonBasicData.Token.AccessToken;
                }
            }

            /// <summary>
            /// The server's member of a phone number (or card number).
            /// </summary>
            public MemberPersonEntity Member(string keyword)
            {
                return IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, keyword).Result;
            }

            private int _phone;

            /// <summary>
            /// A new member made on the server (as CreateMemberCardForm sends it); its phone number.
            /// </summary>
            public string NewMember(string name)
            {
                var phone = "1370000" + Interlocked.Increment(ref _phone).ToString("0000");
                var created = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.CreateMember, new CreateMemberRequest
                {
                    PersonName = name,
                    PersonPhone = phone,
                    Gender = 2,
                    Birthday = new DateTime(1990, 1, 1),
                    MemberCardTypeId = 1,
                    MemberCardTypeLevelId = 1,
                    CardPasswordInput = "123456",
                    MemberLabels = new List<MemberLabelEntity>()
                }).Result;
                Assert.NotNull(created);
                return phone;
            }

            public void AddPoints(string phone, decimal points)
            {
                Assert.NotNull(IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.MemberIntegralAdjust, new MemberOperationRequest { MemberUserId = Member(phone).Id, Point = points }).Result);
            }

            public bool PasswordIs(string phone, string password)
            {
                return IocService.NetworkRequestAsync<IMemberAPI, bool>(NetworkRequestEnum.ValidCardPassword, new ValidCardPasswordRequest { MemberUserId = Member(phone).MemberUser.Id, CardPassword = password }).Result;
            }

            public List<TallyCardsResponse> Cards(string phone)
            {
                return IocService.NetworkRequestAsync<IMemberAPI, List<TallyCardsResponse>>(NetworkRequestEnum.GetMemberCounterCardList, Member(phone).MemberUser.Id, string.Empty, 0L).Result;
            }

            public bool Printed(string text)
            {
                var until = DateTime.Now.AddSeconds(10);
                while (DateTime.Now < until)
                {
                    if (File.Exists(PrinterFile) && File.ReadAllText(PrinterFile).Contains(text)) return true;
                    Thread.Sleep(100);
                }
                return false;
            }

            public void Dispose()
            {
                Ui.Dispose();
                IocService.BeforeNetworkRequest -= Headers;
                _server?.Dispose();
                Environment.SetEnvironmentVariable("BILLPRINTER_OUTPUT", null);
                foreach (var dir in _kept)
                {
                    var path = Path.Combine(GlobalField.AppPath, dir);
                    try { if (Directory.Exists(path)) Directory.Delete(path, true); } catch (IOException) { }
                    if (Directory.Exists(Path.Combine(_temp, dir))) Directory.Move(Path.Combine(_temp, dir), path);
                }
                try { Directory.Delete(_temp, true); } catch (IOException) { }
            }
        }

        #endregion
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Marks a module initializer (the compiler's attribute; net48 does not carry it).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

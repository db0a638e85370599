/*
 * Drives the cashier page's refund, gift card return and quick cash keys end to end, then checks
 * the results in the local bills, on the server and in the shift totals. A sale is made first
 * through the page, by SellAtTheMemberPrice, by a quick cash or by a mixed payment. The refund
 * forms are then answered by handlers registered before the key is pressed. RefundOf finds a
 * refund by looking for the sold bill's number in OriginalBillNumber, and uploads are checked by
 * fetching the bill back from the server. Gift card tests first give out a seeded card on the
 * server with Give, and the calculator theory creates QuickCashPayForm on its own and types keys
 * into it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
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
    /// The cashier page's refund by order (RefundBillForm -> RefundOrderBillForm), gift card return
    /// (RefundGiftCardForm with PUKValidateForm) and quick cash (QuickCashPayForm), from behind the
    /// expiry check on the server stand-in.
    /// </summary>
    public partial class CashierTests
    {
        [Fact]
        public void OrderRefund_FindsTheUploadedBillByItsNumberOnTheServer_RefundsWhatWasPaid_AndTheRefundBillIsSavedAndUploaded()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    // Five colas at the member price of 2.80 make the 14.00 sale that is refunded
                    // below.
                    var sold = SellAtTheMemberPrice(page, dialogs, 5);
                    // The sale is uploaded first, so that the server lookup below can find it.
                    AutoTask.UploadBills();

                    // The order number is looked up on the server (the refund form's network switch)
                    // and the whole order is refunded; its payments are listed for refund.
                    string total = null;
                    dialogs.On("RefundBillForm", f =>
                    {
                        SetBoxText(f, "txtBillNumber", sold.BillNumber);
                        // The network switch is turned on before the search, so the bill number is
                        // looked up on the server.
                        Field<SwitchButton>(f, "switchNetworkState").IsSwitch = true;
                        Invoke(f, "BtnSearch_Click", null, EventArgs.Empty);
                        Invoke(f, "BtnBillRefund_Click", null, EventArgs.Empty);
                    });
                    dialogs.On("RefundOrderBillForm", f =>
                    {
                        // The total is read before OK, as the refund form shows it.
                        total = Field<CommonPanel>(f, "lblTotal").TextContent;
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                    });
                    page.Shortcut("KeyboardRefund");
                    // The total is compared as text with two decimals, and it is printed together
                    // with the messages on failure.
                    Assert.True(total == "14.00", total + ";" + string.Join(";", dialogs.Messages));

                    // What was paid comes back: 5 x 2.80, the member discount stays off the refund.
                    var refund = RefundOf(sold);
                    Assert.True(refund != null, string.Join(";", dialogs.Messages));
                    Assert.Equal(-14m, refund.FinalTotal);
                    var line = refund.ClientBillOrderDetailList.Single();
                    // Qty, original, discount and final amounts are all negative on the refund: 5
                    // x 3.00 = 15.00 original, 1.00 member discount, and 14.00 paid back.
                    Assert.Equal(new[] { -5m, -15m, -1m, -14m }, new[] { line.Qty, line.OriginalTotal, line.DiscountTotal, line.FinalTotal });

                    AutoTask.UploadBills();
                    // After a second upload the refund is fetched by its own number, and its
                    // OriginalBillNumber links it to the sold bill.
                    var uploaded = IocService.NetworkRequestAsync<IBillAPI, BillMasterEntity>(NetworkRequestEnum.GetBill, refund.BillNumber).Result;
                    Assert.NotNull(uploaded);
                    Assert.Equal(sold.BillNumber, uploaded.OriginalBillNumber);
                    Assert.Equal(-14m, uploaded.FinalTotal);
                }
            }, 60);
        }

        [Fact]
        public void QuickCash_TheCalculatedAmountIsPaidByCash_AndTheQuickCashBillIsSavedPrintedAndUploaded()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    dialogs.On("QuickCashPayForm", f =>
                    {
                        // "12+3", Enter works the sum out, Enter again pays it by the first way (cash).
                        foreach (var key in "12+3\r\r")
                        {
                            // Each character goes through the form's key press handler as if
                            // typed, so the two \r characters are two Enter presses.
                            Invoke(f, "TextBoxPay_KeyPress", null, new KeyPressEventArgs(key));
                        }
                    });
                    Assert.True(page.Shortcut("KeyboardQuickCash"), string.Join(";", dialogs.Messages));
                    var bill = LastQuickCashBill();
                    Assert.Equal(15m, bill.FinalTotal);
                    Assert.Equal("kssy", bill.ClientBillOrderDetailList.Single().ProductCode);
                    Assert.Equal("00001", bill.ClientBillPayDetailList.Single().PaymentWayCode);
                    Assert.True(_app.Printed(bill.BillNumber), "the bill is on the printer stand-in's file");

                    AutoTask.UploadBills();
                    // Uploading and then fetching the bill by its number proves the quick cash
                    // bill reached the server with its 15.00.
                    var uploaded = IocService.NetworkRequestAsync<IBillAPI, BillMasterEntity>(NetworkRequestEnum.GetBill, bill.BillNumber).Result;
                    Assert.NotNull(uploaded);
                    Assert.Equal(15m, uploaded.FinalTotal);
                }
            }, 40);
        }

        [Fact]
        public void GiftCard_IsReturnedWithItsCheckCode_AndTheServerMarksItReturnedWithNoBalance()
        {
            const string card = "LP50000003";
            _app.Ui.Run(() =>
            {
                // Give(3) gives a seeded card out on the server before the page opens; the card
                // that is returned below is LP50000003.
                Give(3);
                // A missing shift bill counts as 0 refunded, so the before and after values can
                // always be compared.
                Func<decimal> shiftGiftCardRefunds = () => IocService.DBOperaion<IUserInfoBLL, ChangeShiftBillEntity>(DatabaseOperationEnum.GetChangeShiftBill, CommonBasicData.ShiftData.ShiftKey)?.MemberPayGiftCardRefundTotal ?? 0m;
                var refundedBefore = shiftGiftCardRefunds();
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    string shownTotal = null;
                    dialogs.On("RefundGiftCardForm", f =>
                    {
                        SetBoxText(f, "txtSearch", card);
                        Invoke(f, "SearchButton_Click", null, EventArgs.Empty);
                        // 80 is entered in txtDiscount before the total is read, and the test
                        // expects txtTotal to show 40.
                        Field<InputTitleErrorTextBox>(f, "txtDiscount").Content = "80";
                        shownTotal = Field<InputTitleErrorTextBox>(f, "txtTotal").Content;
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                    });
                    // The PUKValidateForm handler types the check code as it stands and confirms.
                    dialogs.On("PUKValidateForm", f => { SetText(f, "txtInput", "023757"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    Assert.True(page.Shortcut("KeyboardRefundGiftCard"));
                    Assert.True(shownTotal == "40", shownTotal + ";" + string.Join(";", dialogs.Messages));
                    var after = IocService.NetworkRequestAsync<IGiftCardAPI, GiftCardGetBatchDetailWhenReturnOutput>(NetworkRequestEnum.GetGiftCardBatchDetailWhenReturn, card).Result;
                    // After the return, the server no longer allows returning the card and shows
                    // no balance left on it.
                    Assert.False(after.IsAllowRetunCard, string.Join(";", dialogs.Messages));
                    Assert.Equal(0m, after.SurplusAmount);
                    // The 40 paid back is kept in the shift's totals.
                    Assert.Equal(refundedBefore + 40m, shiftGiftCardRefunds());
                }
            }, 40);
        }

        [Fact]
        public void PartRefund_OfAnOrderWithAMemberDiscount_RefundsTheReturnedUnitsAtThePricePaid()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    var sold = SellAtTheMemberPrice(page, dialogs, 5);

                    // Two of the five colas come back: 2 x 2.80, not the retail 3.00.
                    dialogs.On("RefundBillForm", f =>
                    {
                        SetBoxText(f, "txtBillNumber", sold.BillNumber);
                        Invoke(f, "BtnSearch_Click", null, EventArgs.Empty);
                        // The back quantity in the first grid row is set to 2 of the 5 colas.
                        Field<DataGridView>(f, "dataGrid")["refundBillBackQty", 0].Value = "2";
                        Invoke(f, "BtnSectionRefund_Click", null, EventArgs.Empty);
                        // If the section refund leaves the form open, Cancel closes it so the
                        // refund key can return.
                        if (f.Visible) f.DialogResult = DialogResult.Cancel;
                    });
                    dialogs.On("RefundSectionBillForm", f => Invoke(f, "BtnOk_Click", null, EventArgs.Empty));
                    page.Shortcut("KeyboardRefund");
                    var refund = RefundOf(sold);
                    Assert.True(refund != null, string.Join(";", dialogs.Messages));
                    // 2 x 2.80 = 5.60 comes back, and the refund's payment rows add up to the same
                    // amount.
                    Assert.Equal(-5.6m, refund.FinalTotal);
                    Assert.Equal(-5.6m, refund.ClientBillPayDetailList.Sum(p => p.Amount));
                }
            }, 40);
        }

        [Fact]
        public void OrderRefund_OfAQuickCashBillPaidByMemberCard_ReturnsThePaymentToTheCard()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    // The member's card balance is read from the server each time the func is
                    // called.
                    Func<decimal> balance = () => IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, "13800000001").Result.MemberUser.LeftMoney;
                    var before = balance();

                    // 8 typed, the member card way picked: the member is looked up and types the card's password.
                    dialogs.On("QuickCashPayForm", f =>
                    {
                        Invoke(f, "TextBoxPay_KeyPress", null, new KeyPressEventArgs('8'));
                        var ways = Field<PaymentWayListControl>(f, "cirPaymentWays");
                        // Payment way 00003 is picked in the list; the handlers below then answer
                        // the member pay form and the password form.
                        ways.SelectCurrentDataControl(CommonBasicData.PaymentWays.Find(p => p.Code == "00003"));
                    });
                    dialogs.On("MemberPay4QuickCashForm", f =>
                    {
                        SetBoxText(f, "txtMember", "13800000001");
                        Invoke(f, "SearchButton_Click", null, EventArgs.Empty);
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                    });
                    dialogs.On("InputMemberPasswordForm", f =>
                    {
                        Field<InputTitleErrorTextBox>(f, "txtCheckValue").Content = "123456";
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                    });
                    Assert.True(page.Shortcut("KeyboardQuickCash"), string.Join(";", dialogs.Messages));
                    // The 8.00 quick cash has been taken off the card.
                    Assert.Equal(before - 8m, balance());
                    var sold = LastQuickCashBill();

                    var state = RefundWholeOrder(page, dialogs, sold.BillNumber);
                    // After the whole-order refund the balance is back at its value before the
                    // sale; the states of the payment rows go into the failure text.
                    Assert.True(before == balance(), state + ";" + string.Join(";", dialogs.Messages));
                    Assert.Equal(-8m, RefundOf(sold).FinalTotal);
                }
            }, 60);
        }

        [Fact]
        public void OrderRefund_OfABillPaidByCouponGiftCardAndCash_GivesTheCouponAndTheCardsAmountBack()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    // 9.00: the 5元代金券 YHQ90000002, 2.00 off the gift card, 2.00 cash.
                    page.Scan(Cola);
                    page.Scan(Cola);
                    page.Scan(Cola);
                    // The card's balance is taken before paying, so both the 2.00 taken off and
                    // the 2.00 given back can be checked.
                    decimal before = GiftCardBalance("LP100000901");
                    UseCoupon(dialogs, "YHQ90000002");
                    UseGiftCard(dialogs, "2");
                    dialogs.On("SettleAccountsForm", f =>
                    {
                        PayBy(f, "YH004");
                        PayBy(f, "YH007");
                        PayBy(f, "00001", "2");
                    });
                    Assert.True(page.Shortcut("KeyboardPayMoney"), string.Join(";", dialogs.Messages));
                    var sold = page.LastBill();
                    Assert.Equal(before - 2m, GiftCardBalance("LP100000901"));

                    var states = RefundWholeOrder(page, dialogs, sold.BillNumber);
                    // After the refund the card is back at its balance from before the sale, the
                    // coupon master can still be fetched, and the refund totals -9.00.
                    Assert.True(before == GiftCardBalance("LP100000901"), states + ";" + string.Join(";", dialogs.Messages));
                    Assert.NotNull(IocService.NetworkRequestAsync<ICouponAPI, CouponMasterEntity>(NetworkRequestEnum.GetCouponMaster, "YHQ90000002").Result);
                    Assert.Equal(-9m, RefundOf(sold).FinalTotal);
                }
            }, 60);
        }

        [Theory]
        [InlineData("2*3-1\r", "5", "5")]      // worked out left to right as each operator is typed
        [InlineData("9+-4\r", "5", "5")]       // an operator typed after another replaces it
        [InlineData("10/3\r", "3.33", "3.33")]
        [InlineData("5/0\r", "0", "除数不能为零")]
        public void QuickCashCalculator_WorksOutTheTypedExpression(string keys, string amount, string shown)
        {
            _app.Ui.Run(() =>
            {
                // The form is created directly from the plugin type, without the page; passing
                // true makes Type.GetType throw if the type cannot be loaded.
                using (var form = (Form)Activator.CreateInstance(Type.GetType("ZalneVio.CashierPlugin.QuickCashPayForm, ZalneVio.CashierPlugin", true)))
                {
                    foreach (var key in keys)
                    {
                        Invoke(form, "TextBoxPay_KeyPress", null, new KeyPressEventArgs(key));
                    }
                    // txtPayMoney holds the amount to pay and lblRepresentation shows the result
                    // or the error text. For example, in 2*3-1 typing - works out 6, and Enter
                    // gives 6 - 1 = 5; 10/3 is kept to two decimals as 3.33.
                    Assert.Equal(amount, Field<Control>(form, "txtPayMoney").Text);
                    Assert.Equal(shown, Field<Control>(form, "lblRepresentation").Text);
                }
            }, 20);
        }

        [Fact]
        public void GiftCardReturn_WithAWrongCheckCode_IsRefusedAndTheCardKeepsItsBalance()
        {
            const string card = "LP50000002";
            _app.Ui.Run(() =>
            {
                // Give(2) gives a seeded card out on the server before the page opens.
                Give(2);
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    bool stayedOpen = false;
                    dialogs.On("RefundGiftCardForm", f =>
                    {
                        SetBoxText(f, "txtSearch", card);
                        Invoke(f, "SearchButton_Click", null, EventArgs.Empty);
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                        // This is read after OK: if the form is still visible with no dialog
                        // result, the return was refused; Cancel then closes the form.
                        stayedOpen = f.Visible && f.DialogResult == DialogResult.None;
                        f.DialogResult = DialogResult.Cancel;
                    });
                    dialogs.On("PUKValidateForm", f => { SetText(f, "txtInput", "000000"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    page.Shortcut("KeyboardRefundGiftCard");
                    Assert.True(stayedOpen, string.Join(";", dialogs.Messages));
                    Assert.Contains(dialogs.Messages, m => m.Contains("礼品卡号或校验码错误"));
                    var after = IocService.NetworkRequestAsync<IGiftCardAPI, GiftCardGetBatchDetailWhenReturnOutput>(NetworkRequestEnum.GetGiftCardBatchDetailWhenReturn, card).Result;
                    // The card stays returnable on the server and keeps its 50.00 balance.
                    Assert.True(after.IsAllowRetunCard);
                    Assert.Equal(50m, after.SurplusAmount);
                }
            }, 40);
        }

        /// <summary>
        /// Colas sold by cash to the member who has the member price (3.00 -> 2.80).
        /// </summary>
        private static BillMasterEntity SellAtTheMemberPrice(CashierPage page, CashierDialogs dialogs, int colas)
        {
            // The member is chosen through the member key before any cola is scanned, so every
            // scan is priced at the member price.
            dialogs.On<SelectMemberForm>(f =>
            {
                SetBoxText(f, "txtSearch", "13800000001");
                Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
            });
            Assert.True(page.Shortcut("KeyboardMember"), string.Join(";", dialogs.Messages));
            for (var i = 0; i < colas; i++)
            {
                page.Scan(Cola);
            }
            // 50 is handed over in the cash form, and the sale is settled through the cash key.
            dialogs.On("CashPayForm", f => { SetText(f, "txtPayMoney", "50"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
            Assert.True(page.Shortcut("KeyboardCashPay"), string.Join(";", dialogs.Messages));
            // If a member is still bound after the sale, the member key is pressed again with
            // every question answered yes; dialogs.Answer stays set for the rest of the test.
            if (CommonBasicData.MemberPerson != null)
            {
                dialogs.Answer = msg => true;
                Assert.True(page.Shortcut("KeyboardMember"));
            }
            var sold = page.LastBill();
            // The sale must come to 2.80 a cola, so 5 colas make 14.00; on failure the payment
            // rows are listed.
            Assert.True(sold.FinalTotal == 2.8m * colas, string.Join(";", sold.ClientBillPayDetailList.Select(p => p.PaymentWayCode + " " + p.Amount)));
            return sold;
        }

        private static BillMasterEntity LastQuickCashBill()
        {
            // Only the first 20 completed bills of the bound POS, in CreationTime order, are
            // looked at, and the first quick cash bill among them is taken; NotNull fails if there
            // is none.
            var bill = IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetBills, CommonBasicData.PosBindInfo.Id, new[] { BillStateEnum.Completed }, false, "CreationTime", true, 0, 20, string.Empty).FirstOrDefault(b => b.IsFastCash);
            Assert.NotNull(bill);
            // The bill is loaded again by number and type, and callers read its detail and payment
            // lists from this copy.
            return IocService.DBOperaion<IBillBLL, BillMasterEntity>(DatabaseOperationEnum.GetBill, CommonBasicData.PosBindInfo.Id, bill.BillNumber, bill.BillType);
        }

        /// <summary>
        /// The refund key's whole-order refund of the local bill of the number, every payment row
        /// given back; the rows' states after it, as listed.
        /// </summary>
        private static string RefundWholeOrder(CashierPage page, CashierDialogs dialogs, string billNumber)
        {
            string states = null;
            // The local bill is searched with the network switch left as it is, and the whole
            // order is refunded.
            dialogs.On("RefundBillForm", f =>
            {
                SetBoxText(f, "txtBillNumber", billNumber);
                Invoke(f, "BtnSearch_Click", null, EventArgs.Empty);
                Invoke(f, "BtnBillRefund_Click", null, EventArgs.Empty);
            });
            dialogs.On("RefundOrderBillForm", f =>
            {
                var grid = Field<DataGridView>(f, "dataGrid");
                Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                // The grid is taken before OK but its third column is read after it, so the listed
                // states are those after the refund.
                states = string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value));
            });
            page.Shortcut("KeyboardRefund");
            return states;
        }

        private static BillMasterEntity RefundOf(BillMasterEntity sold)
        {
            // Both completed and uploaded bills are searched, so a refund in either state is
            // found, but only the first 20 by CreationTime are seen.
            var bills = IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetBills, CommonBasicData.PosBindInfo.Id, new[] { BillStateEnum.Completed, BillStateEnum.Uploaded }, false, "CreationTime", true, 0, 20, string.Empty);
            var refund = bills.FirstOrDefault(b => b.OriginalBillNumber == sold.BillNumber);
            // Returns null when no bill names the sold one as its original; otherwise the full
            // refund is loaded by number and type.
            return refund == null ? null : IocService.DBOperaion<IBillBLL, BillMasterEntity>(DatabaseOperationEnum.GetBill, CommonBasicData.PosBindInfo.Id, refund.BillNumber, refund.BillType);
        }

        /// <summary>
        /// The seeded unsold card of the id is given out on the server (the member page's give).
        /// </summary>
        private static void Give(long id)
        {
            // Wait blocks until the server has answered, so the card is given out before the test
            // goes on; BusinessManId is the Id of the current UserInfo.
            IocService.NetworkRequestAsync<IGiftCardAPI, List<GetGiftCardBatchDetailWhenGiveDto>>(NetworkRequestEnum.GiveGiftCard,
                new GiveGiftCardInput { BusinessManId = CommonBasicData.UserInfo.Id, Cards = new List<GetGiftCardBatchDetailWhenGiveDto> { new GetGiftCardBatchDetailWhenGiveDto { Id = id } } }).Wait();
        }
    }
}

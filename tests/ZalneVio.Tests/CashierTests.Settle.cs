/*
 * Drives the cashier page's settle screen on the UI thread. Each test scans items and registers
 * handlers on CashierDialogs for the forms the settle screen will open, then fires the
 * KeyboardPayMoney shortcut so those handlers act inside each modal form as it appears. Handlers
 * must be registered before the shortcut, because nothing can reach a form once the shortcut call
 * has returned. Successful payments are checked on the page's last bill and read back through
 * IocService network requests to see the coupon, gift card and member balances change. Refused
 * payments end with BtnCancel, a cart still holding the scan, and page.Clear so the next test
 * starts empty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.IOSerialDevice;
using ZalneVio.Services;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The settle screen (查看实收, 010 SettleAccountsForm) the page's KeyboardPayMoney opens: the
    /// payment ways it lists pay the bill in parts through their own dialogs (coupon, gift card,
    /// member card) against the server stand-in's seeded coupons, gift cards and member.
    /// </summary>
    public partial class CashierTests
    {
        [Fact]
        public void SettleScreen_CouponPaysPartAndCashTheRestWithChange_AndTheBillIsSavedPrintedAndUploadedWithBothPayments()
        {
            // The whole body, including every dialog handler, runs inside _app.Ui.Run; 40 is
            // passed as it stands.
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(Cola);
                    page.Scan(Cola);
                    page.Scan(Cola);
                    // The cart lines' FinalTotal values are summed: three Cola scans give 9, so
                    // one Cola counts 3.00, the amount the later one-item tests expect as due.
                    decimal total = page.Cart().Sum(p => p.FinalTotal);
                    Assert.Equal(9m, total);

                    // The seeded 5元代金券 YHQ90000002 pays 5.00; 10 cash pays the other 4.00.
                    UseCoupon(dialogs, "YHQ90000002");
                    // Captured inside the handler and asserted only after the shortcut returns, so
                    // the settle form is closed before any assert can fail.
                    string dueAfterCoupon = null;
                    dialogs.On("SettleAccountsForm", f =>
                    {
                        // Choosing YH004 opens CouponForm, which UseCoupon answers with
                        // YHQ90000002 for 5.00; 9 - 5 leaves 4.00 on payMoney.
                        PayBy(f, "YH004");
                        dueAfterCoupon = Field<ShowMoireTextLabel>(f, "payMoney").TextContent;
                        // Going back now would leave the used coupon behind: the cashier is asked
                        // (and stays).
                        dialogs.Answer = msg => false;
                        Invoke(f, "BtnCancel_Click", null, EventArgs.Empty);
                        // Set back to true before the cash payment, so any later question on this
                        // form is accepted.
                        dialogs.Answer = msg => true;
                        // 10 tendered against 4.00 due: the cash detail records only 4, and the
                        // other 6 becomes the bill's change.
                        PayBy(f, "00001", "10");
                    });
                    // The joined dialog messages are the failure text, so an unexpected prompt
                    // shows in the test report.
                    Assert.True(page.Shortcut("KeyboardPayMoney"), string.Join(";", dialogs.Messages));
                    Assert.Equal("4.00", dueAfterCoupon);
                    Assert.Contains(dialogs.Messages, m => m.StartsWith("账单已有会员、优惠券或礼品卡支付，是否返回？"));
                    // An empty cart shows the sale completed and the page started a fresh bill.
                    Assert.Empty(page.Cart());

                    var bill = page.LastBill();
                    var coupon = bill.ClientBillPayDetailList.Single(p => p.PaymentWayCode == "YH004");
                    Assert.Equal(5m, coupon.Amount);
                    Assert.Equal("YHQ90000002", coupon.CouponPayLog.CouponNo);
                    Assert.Equal(4m, bill.ClientBillPayDetailList.Single(p => p.PaymentWayCode == "00001").Amount);
                    // Change is 10 tendered minus 4.00 due after the coupon, which gives 6.
                    Assert.Equal(6m, bill.OddChangePrice);
                    // The coupon is used up on the server.
                    Assert.Null(IocService.NetworkRequestAsync<ICouponAPI, CouponMasterEntity>(NetworkRequestEnum.GetCouponMaster, "YHQ90000002").Result);

                    // Reads the bill back from the local database by this POS's bound id and the
                    // bill number; the final 1 is passed as it stands.
                    var saved = IocService.DBOperaion<IBillBLL, BillMasterEntity>(DatabaseOperationEnum.GetBill, CommonBasicData.PosBindInfo.Id, bill.BillNumber, 1);
                    Assert.NotNull(saved);
                    Assert.True(_app.Printed(bill.BillNumber), "the bill is on the printer stand-in's file");
                    // Called directly, so the bill has been sent before it is read back from the
                    // server.
                    AutoTask.UploadBills();
                    var uploaded = IocService.NetworkRequestAsync<IBillAPI, BillMasterEntity>(NetworkRequestEnum.GetBill, bill.BillNumber).Result;
                    Assert.NotNull(uploaded);
                    // The codes are sorted before comparing, so the order the server returns the
                    // details in does not matter.
                    Assert.Equal(new[] { "00001", "YH004" }, uploaded.ClientBillPayDetailList.Select(p => p.PaymentWayCode).OrderBy(c => c));
                }
            }, 40);
        }

        [Fact]
        public void SettleScreen_GiftCardPaysPartWithItsCheckCode_AndItsBalanceDropsOnTheServer()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(Cola);
                    // Read before paying, so the check compares a drop in the balance rather than
                    // a fixed seeded figure.
                    decimal before = GiftCardBalance("LP100000901");
                    // The card is not bound to a member: its check code is asked for.
                    UseGiftCard(dialogs, "2");
                    dialogs.On("SettleAccountsForm", f =>
                    {
                        PayBy(f, "YH007");
                        // 1 in cash covers exactly the 1.00 left after the card, so there is no
                        // change.
                        PayBy(f, "00001", "1");
                    });
                    Assert.True(page.Shortcut("KeyboardPayMoney"), string.Join(";", dialogs.Messages));

                    var bill = page.LastBill();
                    var card = bill.ClientBillPayDetailList.Single(p => p.PaymentWayCode == "YH007");
                    Assert.Equal(2m, card.Amount);
                    Assert.Equal("LP100000901", card.GiftCardPayLog.GiftCardCode);
                    // A positive trade id shows the server recorded the card charge.
                    Assert.True(card.GiftCardPayLog.GiftCardPayTradeId > 0);
                    Assert.Equal(1m, bill.ClientBillPayDetailList.Single(p => p.PaymentWayCode == "00001").Amount);
                    Assert.Equal(before - 2m, GiftCardBalance("LP100000901"));
                    // The pay log's SurplusAmount must agree with the balance the server now
                    // reports.
                    Assert.Equal(before - 2m, card.GiftCardPayLog.SurplusAmount);
                }
            }, 40);
        }

        [Fact]
        public void SettleScreen_GiftCardAmountOverWhatIsStillDue_IsRefusedAndTheCardIsNotCharged()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(Cola);
                    decimal before = GiftCardBalance("LP100000901");
                    // Asks 5 off the card against a 3.00 bill; BtnOk is expected to refuse with
                    // the 3.00 maximum, and the handler then sets DialogResult to Cancel itself to
                    // close the form with nothing paid.
                    dialogs.On("GiftCardForm", f =>
                    {
                        SetBoxText(f, "txtSearch", "LP100000901");
                        Invoke(f, "SearchButton_Click", null, EventArgs.Empty);
                        SetContent(f, "txtPayMoney", "5");
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                        f.DialogResult = DialogResult.Cancel;
                    });
                    dialogs.On("SettleAccountsForm", f =>
                    {
                        PayBy(f, "YH007");
                        // The settle screen is cancelled with the full 3.00 still due, so the
                        // shortcut is expected to return false.
                        Invoke(f, "BtnCancel_Click", null, EventArgs.Empty);
                    });
                    Assert.False(page.Shortcut("KeyboardPayMoney"));
                    Assert.Contains(dialogs.Messages, m => m.StartsWith("超过最大付款金额，无法支付|最大可支付金额：3.00"));
                    // An unchanged balance shows the refused amount was never charged.
                    Assert.Equal(before, GiftCardBalance("LP100000901"));
                    Assert.Single(page.Cart());
                    // Clears the unpaid scan so the page does not carry it into the next test.
                    page.Clear(dialogs);
                }
            }, 40);
        }

        [Fact]
        public void SettleScreen_MemberCardPaysTheBill_AndTheMembersBalanceDropsOnTheServer()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    // Reads the member fresh on each call and adds LeftMoney and LeftGivenMoney,
                    // so the test compares their combined total however the payment splits between
                    // the two.
                    Func<decimal> balance = () =>
                    {
                        var member = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, "M000001").Result;
                        return member.MemberUser.LeftMoney + member.MemberUser.LeftGivenMoney;
                    };
                    decimal before = balance();
                    // The member search form gets the search text, and BtnOk is invoked twice
                    // before it closes.
                    dialogs.On<SelectMemberForm>(f =>
                    {
                        SetBoxText(f, "txtSearch", "13800000001");
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                    });
                    // Binds the member to the page before scanning, so the Cola is totalled at the
                    // member price.
                    Assert.True(page.Shortcut("KeyboardMember"), string.Join(";", dialogs.Messages));
                    page.Scan(Cola);
                    // Taken after binding the member, so this is the amount the card must cover.
                    decimal total = page.Cart().Sum(p => p.FinalTotal);

                    // The page's member pays what is due from the card, after its password.
                    dialogs.On("MemberPay4StoredForm", f => Invoke(f, "BtnOk_Click", null, EventArgs.Empty));
                    dialogs.On("InputMemberPasswordForm", f => { SetContent(f, "txtCheckValue", "123456"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    dialogs.On("SettleAccountsForm", f => PayBy(f, "00003"));
                    Assert.True(page.Shortcut("KeyboardPayMoney"), string.Join(";", dialogs.Messages));

                    var bill = page.LastBill();
                    var card = bill.ClientBillPayDetailList.Single(p => p.PaymentWayCode == "00003");
                    // The card pays the whole member-price total, so no cash detail is needed.
                    Assert.Equal(total, card.Amount);
                    Assert.True(card.MemberCardPayLog.MemberPayId > 0);
                    // The combined balance must drop by exactly the total paid.
                    Assert.Equal(before - total, balance());
                    // Runs only while a member is still set: the shortcut is pressed again with
                    // every prompt accepted, so the shared member state is not left for the next
                    // test.
                    if (CommonBasicData.MemberPerson != null)
                    {
                        dialogs.Answer = msg => true;
                        page.Shortcut("KeyboardMember");
                    }
                }
            }, 40);
        }

        [Fact]
        public void SettleScreen_SmartCardWay_AsksTheTerminalForTheAmountAndWithNoCardTheBillStaysDue()
        {
            _app.Ui.Run(() =>
            {
                // The temp dir holds the serial path ttyPOS and the log pos.log; the config file,
                // serial helper, page and dialogs are all disposed in reverse order when the test
                // ends.
                using (var dir = new DeviceTests.TempDir())
                using (new DeviceTests.ConfigFile("IOSerialDeviceConfig.xml"))
                using (new DeviceTests.SerialStandIn("serialpos-standin", dir.File("ttyPOS"), dir.File("pos.log")))
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    // The 一卡通 terminal as its set-up form saves it.
                    var old = CommonBasicData.IOSerialDEviceConfig;
                    // The terminal runs at 9600 baud, 8 data bits, one stop bit and no parity on
                    // the temp dir's ttyPOS path; the earlier config is kept in old and restored
                    // in the finally block.
                    CommonBasicData.IOSerialDEviceConfig = new IOSerialDeviceEntity { DeviceName = "LCT_POS_Device", PointNumber = dir.File("ttyPOS"), BaudRate = 9600, DataBits = 8, StopBits = StopBits.One, Parity = Parity.None };
                    // The config must save successfully before paying, or the settle screen would
                    // not use this device.
                    Assert.True(IOSerialDeviceConfig.SaveIODeviceConfig(CommonBasicData.IOSerialDEviceConfig));
                    // The finally block closes the serial device and restores the earlier config
                    // even when an assert fails.
                    try
                    {
                        page.Scan(Cola);
                        string due = null;
                        // No card is presented: once the terminal's answer to a poll is shown (and
                        // before the next poll) the cashier cancels.
                        dialogs.On("ConsumerDevicePayForm", f =>
                        {
                            // Waits at most 10 seconds, pumping messages with DoEvents so the form
                            // can update lblTip, until the tip shows 正在识别; if it never does, the
                            // loop simply times out and the form is cancelled anyway.
                            var until = DateTime.Now.AddSeconds(10);
                            while (!Field<Control>(f, "lblTip").Text.Contains("正在识别") && DateTime.Now < until)
                            {
                                Application.DoEvents();
                                System.Threading.Thread.Sleep(20);
                            }
                            Invoke(f, "BtnCancel_Click", null, EventArgs.Empty);
                        });
                        dialogs.On("SettleAccountsForm", f =>
                        {
                            PayBy(f, "00005");
                            // Read after the terminal form closes without a card, so the full 3.00
                            // is still due.
                            due = Field<ShowMoireTextLabel>(f, "payMoney").TextContent;
                            Invoke(f, "BtnCancel_Click", null, EventArgs.Empty);
                        });
                        Assert.False(page.Shortcut("KeyboardPayMoney"), string.Join(";", dialogs.Messages));
                        Assert.Equal("3.00", due);
                        // The serial log must hold this exact request fragment, which proves the
                        // terminal was asked before the cancel.
                        Assert.Contains(":S:0:KR:300,", File.ReadAllText(dir.File("pos.log")));
                        Assert.Single(page.Cart());
                        page.Clear(dialogs);
                    }
                    finally
                    {
                        IOSerialDeviceManager.ExitIOSerialPortDevice();
                        CommonBasicData.IOSerialDEviceConfig = old;
                    }
                }
            }, 40);
        }

        [Fact]
        public void SettleScreen_MemberPointsPayPartAtTheCardTypesRateAndCashTheRest_AndThePointsDropOnTheServer()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    // Reads the member's LeftPoint fresh from the server on each call.
                    Func<decimal> points = () => IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, "M000001").Result.MemberUser.LeftPoint;
                    decimal before = points();
                    dialogs.On<SelectMemberForm>(f =>
                    {
                        SetBoxText(f, "txtSearch", "13800000001");
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                    });
                    Assert.True(page.Shortcut("KeyboardMember"), string.Join(";", dialogs.Messages));
                    page.Scan(Cola);
                    decimal total = page.Cart().Sum(p => p.FinalTotal);

                    // 2.00 of the bill (at the member price) in points (10 points a yuan), after the card's password.
                    dialogs.On("MemberPointPayForm", f => { SetContent(f, "txtPayMoney", "2"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    dialogs.On("InputMemberPasswordForm", f => { SetContent(f, "txtCheckValue", "123456"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    dialogs.On("SettleAccountsForm", f =>
                    {
                        // 00004 opens MemberPointPayForm and then the password form; 1 in cash
                        // covers what remains after the points.
                        PayBy(f, "00004");
                        PayBy(f, "00001", "1");
                    });
                    Assert.True(page.Shortcut("KeyboardPayMoney"), string.Join(";", dialogs.Messages));

                    var bill = page.LastBill();
                    var pointPay = bill.ClientBillPayDetailList.Single(p => p.PaymentWayCode == "00004");
                    Assert.Equal(2m, pointPay.Amount);
                    // 2.00 at 10 points a yuan is 2 × 10 = 20 points.
                    Assert.Equal(20m, pointPay.MemberPointPayLog.PayPoint);
                    // 1 is typed, but the cash detail records only total - 2, so anything tendered
                    // beyond the member price becomes change.
                    Assert.Equal(total - 2m, bill.ClientBillPayDetailList.Single(p => p.PaymentWayCode == "00001").Amount);
                    // The uploaded member bill earns points of its own.
                    AutoTask.UploadBills();
                    var uploaded = IocService.NetworkRequestAsync<IBillAPI, BillMasterEntity>(NetworkRequestEnum.GetBill, bill.BillNumber).Result;
                    // Points go down by the 20 spent and back up by whatever the upload earned; a
                    // null ObtainMemberPoint counts as 0.
                    Assert.Equal(before - 20m + (uploaded.ObtainMemberPoint ?? 0m), points());
                    // Unbinds the member so the next lookup reads the member fresh after the
                    // upload.
                    if (CommonBasicData.MemberPerson != null)
                    {
                        dialogs.Answer = msg => true;
                        page.Shortcut("KeyboardMember");
                    }

                    // Read again, the member has the uploaded bill's cola among the often bought.
                    dialogs.On<SelectMemberForm>(f =>
                    {
                        SetBoxText(f, "txtSearch", "13800000001");
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                    });
                    Assert.True(page.Shortcut("KeyboardMember"), string.Join(";", dialogs.Messages));
                    // MemberStandards is read through reflection on panelMember's runtime type, so
                    // a renamed property fails here at run time rather than at compile time.
                    var panel = Field<object>(page.Model, "panelMember");
                    var often = (List<ProductStandardEntity>)panel.GetType().GetProperty("MemberStandards").GetValue(panel);
                    // The bill has exactly one order line, and its ProductStandardId must appear
                    // among the member's often-bought standards.
                    Assert.Contains(bill.ClientBillOrderDetailList.Single().ProductStandardId, often.Select(s => s.Id));
                    // Pressing the shortcut again leaves the page without the member for later
                    // tests.
                    page.Shortcut("KeyboardMember");
                }
            }, 40);
        }

        [Fact]
        public void SettleScreen_CouponBelowItsThreshold_IsRefusedAndStaysUnusedOnTheServer()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    // The threshold is 50.00 and the bill is 3.00, so BtnOk is expected to refuse
                    // the coupon; the handler then sets DialogResult to Cancel to close the form.
                    page.Scan(Cola);
                    // 满50减10券 on a bill of 3.00.
                    dialogs.On("CouponForm", f =>
                    {
                        SetBoxText(f, "txtSearch", "YHQ90000003");
                        Invoke(f, "SearchButton_Click", null, EventArgs.Empty);
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                        f.DialogResult = DialogResult.Cancel;
                    });
                    dialogs.On("SettleAccountsForm", f =>
                    {
                        PayBy(f, "YH004");
                        Invoke(f, "BtnCancel_Click", null, EventArgs.Empty);
                    });
                    Assert.False(page.Shortcut("KeyboardPayMoney"));
                    // The refusal message must name the 50.00 threshold the bill fails to reach.
                    Assert.Contains(dialogs.Messages, m => m.StartsWith("优惠券验券失败|") && m.Contains("未达到使用门槛50.00"));
                    // Not null here means the coupon is still on the server, the opposite of the
                    // used coupon, which read back as null.
                    Assert.NotNull(IocService.NetworkRequestAsync<ICouponAPI, CouponMasterEntity>(NetworkRequestEnum.GetCouponMaster, "YHQ90000003").Result);
                    Assert.Single(page.Cart());
                    page.Clear(dialogs);
                }
            }, 40);
        }

        /// <summary>
        /// The coupon dialog the settle screen opens finds the coupon of the number and takes it.
        /// </summary>
        private static void UseCoupon(CashierDialogs dialogs, string couponNo)
        {
            // Only registers the handler; it runs once the settle screen's coupon way opens
            // CouponForm, so this must be called before the shortcut.
            dialogs.On("CouponForm", f =>
            {
                SetBoxText(f, "txtSearch", couponNo);
                Invoke(f, "SearchButton_Click", null, EventArgs.Empty);
                Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
            });
        }

        /// <summary>
        /// The gift card dialog the settle screen opens pays the amount off the seeded card
        /// LP100000901, its check code given when asked.
        /// </summary>
        private static void UseGiftCard(CashierDialogs dialogs, string amount)
        {
            dialogs.On("GiftCardForm", f =>
            {
                SetBoxText(f, "txtSearch", "LP100000901");
                Invoke(f, "SearchButton_Click", null, EventArgs.Empty);
                SetContent(f, "txtPayMoney", amount);
                Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
            });
            // A card not bound to a member asks for its check code in PUKValidateForm, answered
            // with 880012.
            dialogs.On("PUKValidateForm", f => { SetText(f, "txtInput", "880012"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
        }

        /// <summary>
        /// Chooses a payment way on the settle screen as its button does; a way paid by typed
        /// amount gets the amount and the OK button.
        /// </summary>
        private static void PayBy(Form settle, string code, string amount = null)
        {
            // cirPaymentWays is the settle form's list of ways; selecting an entry stands in for
            // pressing its button.
            var ways = Field<PaymentWayListControl>(settle, "cirPaymentWays");
            // Single throws if no way, or more than one way, has the code, so a wrong code fails
            // the test right here.
            ways.SelectCurrentDataControl(ways.Datas.Single(w => w.Code == code));
            // Ways such as coupons or cards open their own dialog on selection and need no typed
            // amount.
            if (amount != null)
            {
                SetText(settle, "txtPayMoney", amount);
                Invoke(settle, "BtnOk_Click", null, EventArgs.Empty);
            }
        }

        private static void SetContent(object target, string field, string text)
        {
            // Content is found by reflection on the field's runtime type, so a control without
            // that property fails with a null reference.
            var box = Field<object>(target, field);
            box.GetType().GetProperty("Content").SetValue(box, text);
        }

        private static decimal GiftCardBalance(string cardNo)
        {
            // PreciseQueryCardNo asks for an exact card number match, and Single then requires
            // exactly one detail row to come back.
            var input = new GiftCardBatchDetailGetAllInput { CardNo = cardNo, PreciseQueryCardNo = true };
            return IocService.NetworkRequestAsync<IGiftCardAPI, List<GiftCardBatchDetailResponse>>(NetworkRequestEnum.GetGiftCardBatchDetails, input).Result.Single().SurplusAmount;
        }
    }
}

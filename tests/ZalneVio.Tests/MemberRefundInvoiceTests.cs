/*
 * Drives the member and cashier screens through their forms on the UI thread, then checks what the
 * server holds afterwards. One test checks that a new member card gets a sales associate picked
 * from the shop's users. One checks that a part refund of a card-paid bill returns one item's
 * price to the card. One checks that a receipt printed with invoices switched on carries the
 * store's invoice address. Each test registers a handler for every dialog it expects before the
 * action that opens it, so each form is filled and confirmed as it appears.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;

namespace ZalneVio.Tests
{
    /// <summary>
    /// 办卡's 导购员 chosen from the shop's users on the server (AssistantForm type 3, GetAllUsers).
    /// </summary>
    public partial class MemberTests
    {
        /// <summary>
        /// Fills the new card form, opens the associate picker from it, records every name the
        /// picker lists, picks one, then declines the top-up question. The picked name must then be
        /// on the saved member.
        /// </summary>
        [Fact]
        public void CreateCard_SalesAssociate_IsChosenFromTheShopsUsersOnTheServer_AndKeptWithTheMember()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new PageHost())
                using (var dialogs = new Dialogs())
                {
                    // Stays null if the picker never opens; the first assertion then fails and
                    // reports the dialog trace.
                    string[] listed = null;
                    dialogs.On("CreateMemberCardForm", f =>
                    {
                        Set(f, "txtMemberName", "孙八");
                        Set(f, "txtPhone", "13911110035");
                        // The label's click handler is what opens AssistantForm, so the picker's
                        // handler below runs before this form is confirmed.
                        Run(f, "LblSalesAssociate_Click", null, EventArgs.Empty);
                        Ok(f);
                    });
                    dialogs.On("AssistantForm", f =>
                    {
                        var grid = Field<DataGridView>(f, "dataGrid");
                        // The third cell of each row holds the user's name; the expected list
                        // starts with "无" and then has the shop's users.
                        listed = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value).ToArray();
                        ClickRow(f, r => (string)r.Cells[2].Value == "收银员");
                        Ok(f);
                    });
                    // Every question is answered no, so the member is only saved and no top-up
                    // form follows.
                    dialogs.Answer = msg => false; // "办卡成功，是否立即储值？" -> no
                    page.Run("CreateCard_Click", null, EventArgs.Empty);

                    Assert.True(listed != null, string.Join(" / ", Dialogs.Trace));
                    Assert.Equal(new[] { "无", "管理员", "收银员" }, listed);
                    // The member is read back by phone number, so the associate must have been
                    // saved with the card, not only shown on the form.
                    Assert.Equal("收银员", _app.Member("13911110035").SalesAssociateName);
                }
            });
        }
    }

    /// <summary>
    /// The cashier's part refund of a bill paid by member card (SectionRefundMemberMoeny) and the
    /// receipt's invoice address with 开发票 on (GetInvoiceUrl).
    /// </summary>
    public partial class CashierTests
    {
        /// <summary>
        /// Pays three colas from a member's card, refunds one of them from the bill, and checks the
        /// balance and the refund bill's card payment.
        /// </summary>
        [Fact]
        public void PartRefund_OfABillPaidByMemberCard_ReturnsTheRefundedPartToTheMembersBalance()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    // Reads the member from the server on each call, so the balance is stored
                    // money plus given money as the server now holds them.
                    Func<decimal> balance = () =>
                    {
                        var member = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, "13800000001").Result;
                        return member.MemberUser.LeftMoney + member.MemberUser.LeftGivenMoney;
                    };
                    // Taken before the sale, so every later balance is measured against it.
                    var before = balance();

                    // Three colas at the member price (2.80) paid from the card.
                    dialogs.On<SelectMemberForm>(f =>
                    {
                        SetBoxText(f, "txtSearch", "13800000001");
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                    });
                    Assert.True(page.Shortcut("KeyboardMember"), string.Join(";", dialogs.Messages));
                    page.Scan(Cola);
                    page.Scan(Cola);
                    page.Scan(Cola);
                    dialogs.On("MemberPay4StoredForm", f => Invoke(f, "BtnOk_Click", null, EventArgs.Empty));
                    dialogs.On("InputMemberPasswordForm", f => { SetContent(f, "txtCheckValue", "123456"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    dialogs.On("SettleAccountsForm", f => PayBy(f, "00003"));
                    Assert.True(page.Shortcut("KeyboardPayMoney"), string.Join(";", dialogs.Messages));
                    var sold = page.LastBill();
                    // Three colas at 2.80 each: 3 × 2.80 = 8.40 is taken from the card.
                    Assert.Equal(before - 8.4m, balance());
                    // If the sale leaves a member selected, the member shortcut is pressed again
                    // with every question answered yes before the refund starts.
                    if (CommonBasicData.MemberPerson != null)
                    {
                        dialogs.Answer = msg => true;
                        page.Shortcut("KeyboardMember");
                    }

                    // One cola comes back: its 2.80 goes back to the card.
                    string state = null;
                    // Searches the sold bill, sets one unit to come back on its first row and
                    // starts a section refund. If the form is still open afterwards, it is
                    // cancelled so the refund shortcut returns.
                    dialogs.On("RefundBillForm", f =>
                    {
                        SetBoxText(f, "txtBillNumber", sold.BillNumber);
                        Invoke(f, "BtnSearch_Click", null, EventArgs.Empty);
                        // Row 0 is the bill's only item line, the three colas; one of them comes
                        // back.
                        Field<DataGridView>(f, "dataGrid")["refundBillBackQty", 0].Value = "1";
                        Invoke(f, "BtnSectionRefund_Click", null, EventArgs.Empty);
                        if (f.Visible) f.DialogResult = DialogResult.Cancel;
                    });
                    dialogs.On("RefundSectionBillForm", f =>
                    {
                        Invoke(f, "BtnOk_Click", null, EventArgs.Empty);
                        // Read after OK only to show in the failure message of the balance check.
                        state = (string)Field<DataGridView>(f, "dataGrid")[2, 0].Value;
                    });
                    page.Shortcut("KeyboardRefund");
                    // 8.40 paid less 2.80 returned leaves the balance 5.60 below where it started.
                    Assert.True(before - 5.6m == balance(), state + ";" + string.Join(";", dialogs.Messages));

                    // The refund bill's card payment names the server's refund record, not the sale's payment.
                    var refund = RefundOf(sold);
                    // Single fails unless the refund bill has exactly one payment line, the
                    // card's.
                    var refundPay = refund.ClientBillPayDetailList.Single();
                    // Only the one returned cola is on the refund bill, so its total is 2.80
                    // negative.
                    Assert.Equal(-2.8m, refund.FinalTotal);
                    Assert.NotEqual(sold.ClientBillPayDetailList.Single(p => p.MemberCardPayLog != null).MemberCardPayLog.MemberPayId, refundPay.MemberCardPayLog.MemberPayId);
                }
            }, 60);
        }

        /// <summary>
        /// Switches invoices on from the bottom bar, sells one cola for 5 in cash, and looks for
        /// the invoice address among the printed text. The finally block clicks the switch again so
        /// the setting is off for other tests.
        /// </summary>
        [Fact]
        public void Receipt_WithInvoicesSwitchedOnInTheBottomBar_PrintsTheInvoiceAddressOfTheServer()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                using (var bar = new ZalneVio.StartupForm.DownBarControl())
                {
                    // 开发票 on the bottom bar: allowed, the store has a tax tray on the server.
                    CommonBasicData.InvoiceUrl = null;
                    // The click must turn PrintTaxReceiptInfo on, which the first assertion
                    // checks.
                    Invoke(bar, "LblPrintTaxReceiptInfo_Click", null, EventArgs.Empty);
                    try
                    {
                        Assert.True(CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PrintTaxReceiptInfo").IsSelected, string.Join(";", dialogs.Messages));
                        page.Scan(Cola);
                        dialogs.On("CashPayForm", f => { SetText(f, "txtPayMoney", "5"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                        Assert.True(page.Shortcut("KeyboardCashPay"), string.Join(";", dialogs.Messages));
                        var sold = page.LastBill();

                        // The expected address carries the tenant id and the new bill's number as
                        // query values, so it is built after the sale.
                        var link = "https://fapiao.demo.example/invoice/apply?tenantId=" + CommonBasicData.PosBindInfo.TenantId + "&billNumber=" + sold.BillNumber + "&a=TAX0001";
                        Assert.True(_app.Printed(link), "the receipt carries the invoice address");
                    }
                    finally
                    {
                        // The same label turns the setting back off, even when an assertion above
                        // has failed.
                        Invoke(bar, "LblPrintTaxReceiptInfo_Click", null, EventArgs.Empty);
                    }
                    // Checked after the finally block: the second click has left invoices off.
                    Assert.False(CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PrintTaxReceiptInfo").IsSelected);
                }
            }, 40);
        }
    }
}

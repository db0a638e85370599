using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.Entitys.ClientEntity;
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
        private const string Chips = "6900000000045";  // 原味薯片 6.00: 特价 5.00, 3袋起 4.50, 满10减1, 满20减2 by hand

        [Fact]
        public void Promotion_SpecialPriceAtTheScan_LadderPriceFromThreeBags_AndTheAutomaticFullReductionAtSettle()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan(Chips);
                    var line = Assert.Single(page.Cart());
                    Assert.Equal(5m, line.FinalPrice);
                    Assert.Equal("薯片特价", line.ProjectMasterName);
                    page.Scan(Chips);
                    page.Scan(Chips);
                    line = Assert.Single(page.Cart());
                    Assert.Equal(3m, line.Qty);
                    Assert.Equal(4.5m, line.FinalPrice);
                    Assert.Equal(13.5m, line.FinalTotal);

                    // 13.50 reaches 满10减1: 12.50 is due.
                    dialogs.On("SettleAccountsForm", f => PayBy(f, "00001", "20"));
                    Assert.True(page.Shortcut("KeyboardPayMoney"), string.Join(";", dialogs.Messages));
                    var bill = page.LastBill();
                    Assert.Equal(12.5m, bill.FinalTotal);
                    Assert.Equal(7.5m, bill.OddChangePrice);
                    var reduction = bill.ClientBillPayDetailList.Single(p => p.IsFullReductionPaymentWay);
                    Assert.Equal(1m, reduction.Amount);
                    Assert.Equal(4.5m, bill.ClientBillPayDetailList.Where(p => p.ProjectPayLog?.ProjectMasterId == 1).Sum(p => p.Amount));

                    Assert.True(_app.Printed(bill.BillNumber), "the bill is on the printer stand-in's file");
                    Assert.True(_app.Printed("优惠方式: 薯片特价 | 优惠金额: 4.5"), "the receipt lists the special price");
                    Assert.True(_app.Printed("优惠方式: 薯片满10减1 | 优惠金额: 1"), "the receipt lists the full reduction");
                    AutoTask.UploadBills();
                    var uploaded = IocService.NetworkRequestAsync<IBillAPI, BillMasterEntity>(NetworkRequestEnum.GetBill, bill.BillNumber).Result;
                    Assert.Equal(12.5m, uploaded.FinalTotal);
                    Assert.Contains(uploaded.ClientBillPayDetailList, p => p.Amount == 1m && p.ProjectPayLog?.ProjectMasterName == "薯片满10减1");
                }
            }, 40);
        }
    }
}

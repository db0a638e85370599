using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.ReportPlugin;
using ZalneVio.Services;
using Kit = ZalneVio.Tests.BillTests.Kit;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The report page (024 ReportPageUI) from behind the expiry check, after two cash sales of
    /// today (saved as the cashier's settlement saves them, then uploaded): each report it lists,
    /// from the local report tables and from the server stand-in (its network switch), and the
    /// print of the shown report through its print settings dialog.
    /// </summary>
    public class ReportTests : IClassFixture<ReportTests.TwoCashSalesToday>
    {
        private readonly TwoCashSalesToday _sales;

        public ReportTests(TwoCashSalesToday sales)
        {
            _sales = sales;
        }

        [Fact]
        public void Reports_Today_SalesDailyShowsTheSumOfTheTwoCashSales_AndEachListedReportPrints()
        {
            _sales.App.Ui.Run(() =>
            {
                using (var page = new Kit.Page<ReportPageUI>())
                using (var dialogs = new Kit.Dialogs())
                {
                    // The page opens on its first report, the sales daily, for today.
                    var today = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd");
                    Assert.Equal(new[] { "   " + today + "|16.50|16.50|0.00|2|8.25" }, Rows(page.Field<DataGridView>("dataGrid")));
                    Assert.Equal(new[] { "    合计|16.50|16.50|0.00|2|" }, Rows(page.Field<DataGridView>("dataGridTotal")));

                    // Each report button, then 打印设置 and its print button.
                    var buttons = page.Field<Control>("panelReportTypeBar").Controls.Cast<CommonPanel>().ToList();
                    Assert.Equal(new[] { "销售日报", "商品销售排行榜", "收银统计" }, buttons.Select(b => b.TextContent));
                    var printed = new Dictionary<string, string>
                    {
                        ["SalesDaily"] = "Cprint Print DayReport",
                        ["SalesLeaderboard"] = "Cprint Print RankingList",
                        ["CashierStatistics"] = "Cprint Print CashReport"
                    };
                    var lines = new Dictionary<string, string>
                    {
                        ["SalesDaily"] = "账单日期: " + today + " | 流水金额: 16.50 | 实收金额: 16.50 | 优惠金额: 0.00 | 账单数: 2",
                        ["SalesLeaderboard"] = "商品名称: 全麦面包 | 商品单位: 袋 | 销售数量: 1 | 流水金额: 8.50",
                        ["CashierStatistics"] = "支付方式: 现金 | 收款金额: 16.50 | 退款金额: 0.00 | 实收金额: 16.50 | 占比: 100%"
                    };
                    foreach (var button in buttons)
                    {
                        Kit.Call(button, "OnClick", EventArgs.Empty);
                        var job = PrintJob(page.Field<Control>("btnPrint"), dialogs);
                        Assert.Contains(printed[button.Name], job);
                        Assert.Contains(lines[button.Name], job);
                    }
                    Assert.Empty(dialogs.Messages);
                }
            });
        }

        [Fact]
        public void Report_OfADayWithNoSales_PrintsNoneOfTheRowsShownBefore()
        {
            _sales.App.Ui.Run(() =>
            {
                using (var page = new Kit.Page<ReportPageUI>())
                using (var dialogs = new Kit.Dialogs())
                {
                    // Today's sales daily is shown first; then a day long ago, with no sales, is searched.
                    Assert.Single(Rows(page.Field<DataGridView>("dataGrid")));
                    Kit.Search(page, new DateTime(2020, 1, 1), new DateTime(2020, 1, 1));
                    Assert.Empty(Rows(page.Field<DataGridView>("dataGrid")));

                    var job = PrintJob(page.Field<Control>("btnPrint"), dialogs);
                    Assert.Contains("Cprint Print DayReport", job);
                    Assert.DoesNotContain("流水金额: 16.50", job);
                }
            });
        }

        [Theory]
        [InlineData("SalesDaily", 1, "|16.50|16.50|0.00|2|8.25", "    合计|16.50|16.50|0.00|2|")]
        [InlineData("SalesLeaderboard", 3, "    饮料|100001|可口可乐330ml|瓶|2|6.00|0.00|6.00", "    合计||||4|16.50|0.00|16.50")]
        [InlineData("CashierStatistics", 1, "    现金|16.50|0.00|16.50|100%", "    合计|16.50|0.00|16.50|100%")]
        public void Report_Today_ShowsTheSameRowsAndTotalsFromTheLocalTablesAndFromTheServer(string report, int rowCount, string firstRow, string totalsRow)
        {
            _sales.App.Ui.Run(() =>
            {
                using (var page = new Kit.Page<ReportPageUI>())
                using (var dialogs = new Kit.Dialogs())
                {
                    Kit.Call(page.Field<Control>("panelReportTypeBar").Controls[report], "OnClick", EventArgs.Empty);
                    var local = Rows(page.Field<DataGridView>("dataGrid"));
                    var localTotals = Rows(page.Field<DataGridView>("dataGridTotal"));

                    Kit.Call(page.Field<SwitchButton>("switchNetworkState"), "SwitchButton_Click", null, EventArgs.Empty);
                    var server = Rows(page.Field<DataGridView>("dataGrid"));
                    var serverTotals = Rows(page.Field<DataGridView>("dataGridTotal"));

                    Assert.Equal(rowCount, local.Count);
                    Assert.EndsWith(firstRow, local[0]);
                    Assert.Equal(new[] { totalsRow }, localTotals);
                    Assert.Equal(local, server);
                    Assert.Equal(localTotals, serverTotals);
                    Assert.Empty(dialogs.Messages);
                }
            });
        }

        /// <summary>
        /// Presses the report page's 打印 button, chooses 打印 in the print dialog, and gives what the printer got.
        /// </summary>
        private string PrintJob(Control printButton, Kit.Dialogs dialogs)
        {
            dialogs.On<PrintReportSetForm>(f =>
            {
                Kit.Call(f, "C_Click", Kit.Field<Control>(f, "Print"), EventArgs.Empty);
                f.DialogResult = DialogResult.Cancel;
            });
            var before = PrinterText();
            Kit.Call(printButton, "OnClick", EventArgs.Empty);
            return PrinterText().Substring(before.Length);
        }

        private string PrinterText()
        {
            return File.Exists(_sales.App.PrinterFile) ? File.ReadAllText(_sales.App.PrinterFile) : string.Empty;
        }

        /// <summary>
        /// Each row of a grid as its cell texts joined by '|'. (No plugin type in a test class's
        /// method signature: the test runner reads those before the plugins can be resolved.)
        /// </summary>
        private static List<string> Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value?.ToString()))).ToList();
        }

        /// <summary>
        /// The program behind the expiry check (signed in as admin) after two cash sales of today:
        /// 2 x 可口可乐330ml (6.00) and 全麦面包 + 矿泉水550ml (10.50), uploaded to the server.
        /// </summary>
        public sealed class TwoCashSalesToday : IDisposable
        {
            public readonly MemberTests.BehindExpiryCheck App = new MemberTests.BehindExpiryCheck();

            public TwoCashSalesToday()
            {
                try
                {
                    App.Ui.Run(() =>
                    {
                        Kit.CashSale(CommonBasicData.AppDateTime, "6900000000014", "6900000000014");
                        Kit.CashSale(CommonBasicData.AppDateTime, "6900000000038", "6900000000021");
                        AutoTask.UploadBills();
                        Assert.Empty(IocService.DBOperaion<InterfaceCore.DatabaseService.IBillBLL, List<BillMasterEntity>>(InterfaceCore.DatabaseService.DatabaseOperationEnum.GetBills,
                            CommonBasicData.PosBindInfo.Id, new[] { BillStateEnum.Completed }, true, "CreationTime", true, 0, 10, ""));
                    });
                }
                catch
                {
                    App.Dispose();
                    throw;
                }
            }

            public void Dispose()
            {
                App.Dispose();
            }
        }
    }
}

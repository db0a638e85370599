/*
 * Works the ERP page's purchase, sale, loss and stocktaking screens of the seeded store. It
 * answers their modal dialogs with handlers, then checks stock through the same network API the
 * program calls. WithDialogs sets the ErpStandIn fixture's DialogHandler to try the base class's
 * PickFirst first and the test's own handler next, and clears it afterwards. Each test clicks,
 * pumps messages so posting completes, and queries serial or batch stock. A partial CashierTests
 * adds two till tests that sell and refund the serial-numbered product, uploading bills through
 * AutoTask. The tests rely on the seeded quantities, and several of them change stock that others
 * read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.Controls.BusinessForms;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.ErpPlugin;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The default ERP's call-in of a purchase and a sale order, and the serial-managed (蓝牙耳机,
    /// serial numbers SN370001, SN370002 in stock) and batch-managed (鲜牛奶1L, batches B20241201 20
    /// and B20241210 10) products of the seed, on the ERP page of store 0001.
    /// </summary>
    public class ErpSerialBatchTests : ErpPageTests, IClassFixture<ErpStandIn>
    {
        /// <summary>
        /// Barcodes of the serial-managed and the batch-managed product scanned below.
        /// </summary>
        private const string Headphones = "6900000037010";
        private const string Milk = "6900000037027";

        public ErpSerialBatchTests(ErpStandIn erp) : base(erp)
        {
        }

        /// <summary>
        /// Answers the order dialog: the seeded orders' day, searched, every line of the first
        /// order ticked and confirmed.
        /// </summary>
        private static bool CallInAllLines(Form form)
        {
            // Returns false for any other form, so the dialog stays with whoever else handles it.
            if (!(form is CallInProductForm callIn)) return false;
            var dates = ErpStandIn.Field<StartEndDateControl>(callIn, "startEndDate");
            // Setting the start and end to the same day limits the search to the seeded orders.
            dates.StartTextBox.Text = "2024-12-01";
            dates.EndTextBox.Text = "2024-12-01";
            ErpStandIn.Call(callIn, "BtnSearch_Click", null, EventArgs.Empty);
            var lines = ErpStandIn.Field<DataGridViewEx>(callIn, "dataGridProductList");
            // Every row the search returns is ticked, so all shown lines are called in.
            foreach (DataGridViewRow row in lines.Rows)
            {
                row.Cells["selectBox"].Value = true;
            }
            // OK is pressed by invoking its click handler through reflection.
            ErpStandIn.Call(callIn, "BtnOk_Click", null, EventArgs.Empty);
            return true;
        }

        private void WithDialogs(Func<Form, bool> handler, Action steps)
        {
            // PickFirst is tried before the test's handler, so a form it answers never reaches the
            // handler.
            _erp.DialogHandler = form => PickFirst(form) || handler(form);
            try
            {
                steps();
            }
            finally
            {
                // Cleared in finally so that a failing step does not leave a handler answering the
                // next test's dialogs.
                _erp.DialogHandler = null;
            }
        }

        [Fact]
        public void PurchaseOrder_CalledIntoAPurchase_TakesItsLines_AndThePostedPurchaseCountsAsReceived()
        {
            var page = OpenPage();
            try
            {
                Click(Find(page, "ProcurementOrder"));
                var buy = Screen<CalmebexProcurementOrderControl>(page);
                // The call-in dialog opens during this click and is answered there by
                // CallInAllLines.
                WithDialogs(CallInAllLines, () => Click(ErpStandIn.Field<Control>(buy, "btnCallInProduct")));
                var lines = Cart(buy).Cast<ShoppingCartProduct4VELNOLIAWholeEntity>().ToList();
                Assert.Equal(new[] { "可口可乐330ml", "矿泉水550ml" }, lines.Select(l => l.ProductDetail.ProductName).OrderBy(n => n).ToArray());
                // Every called-in line carries quantity 24 from the purchase order.
                Assert.All(lines, l => Assert.Equal(24m, l.ProductDetail.Qty));

                // f => false declines every form PickFirst does not answer while the post runs.
                WithDialogs(f => false, () => Click(ErpStandIn.Field<Control>(buy, "btnPost")));
                // Gives the post time to finish before the emptied cart is checked.
                _erp.Pump(1500);
                Assert.Empty(Cart(buy));
                _erp.Ui(() => buy.ExitBusiness());

                // Order 1 is read back by its detail request. RealQty of 24 on every line shows
                // the posted purchase was counted as received against it.
                var order = IocService.NetworkRequestAsync<IErpAPI, List<BuyOrderBillSerialDto>>(NetworkRequestEnum.BuyOrderBrowseDetail, 1L).Result;
                Assert.All(order, l => Assert.Equal(24m, l.RealQty));
            }
            finally
            {
                ClosePage(page);
            }
        }

        [Fact]
        public void SaleOrder_CalledIntoASaleBill_TakesItsLineForTheCustomer()
        {
            var page = OpenPage();
            try
            {
                Click(Find(page, "CalmebexSaleBill"));
                var sale = Screen<CalmebexSaleBillControl>(page);
                WithDialogs(CallInAllLines, () => Click(ErpStandIn.Field<Control>(sale, "btnCallInProduct")));
                var line = Assert.Single(Cart(sale).Cast<ShoppingCartProduct4VELNOLIAWholeEntity>());
                Assert.Equal("可口可乐330ml", line.ProductDetail.ProductName);
                Assert.Equal(6m, line.ProductDetail.Qty);
                // 6 units at a final total of 15 means the order's price of 2.5 each carried over.
                Assert.Equal(15m, line.FinalTotal);
                // OtherData holds the sale-order line the cart line was called in from.
                Assert.IsType<SaleOrderBillSerialDto>(line.OtherData);
                _erp.Ui(() => sale.ExitBusiness());
            }
            finally
            {
                ClosePage(page);
            }
        }

        /// <summary>The serial numbers of 蓝牙耳机 in stock in the store, as the ERP documents ask for them.</summary>
        internal static List<string> SerialNumbersInStock()
        {
            // .Result blocks until the reply arrives, so callers get a plain list of numbers for
            // product 3701 in the bound store.
            return IocService.NetworkRequestAsync<ISerialNumberAPI, SerialNumberItemsResponse>(NetworkRequestEnum.GetProductSequenceNumberList,
                CommonBasicData.PosBindInfo.StoreId, 3701L, string.Empty, 0, 100).Result.Items;
        }

        private static decimal BatchStock(string batchNo, DateTime produced, DateTime due)
        {
            // Stock of product 3702 in the configured ERP warehouse for one batch, matched by its
            // number, production date and due date. .Result blocks until the reply arrives.
            return IocService.NetworkRequestAsync<ISerialNumberAPI, decimal>(NetworkRequestEnum.GetBatchNoProductionDueDateStockQty, new BatchNoProductionDueDateSelectInput
            {
                WhsId = CommonBasicData.XZGERPSetting.WhsId,
                ProductId = 3702,
                BatchNo = batchNo,
                ProductionDateBegin = produced,
                DueDateBegin = due
            }).Result;
        }

        /// <summary>Answers the batch picker with the row of the batch number.</summary>
        private static Func<Form, bool> PickBatch(string batchNo)
        {
            return form =>
            {
                // Returns false when the form is not the batch picker or has no row tagged with
                // the requested batch number.
                if (!(form is BatchnoShelfLifeSelectorListForm picker)) return false;
                var grid = ErpStandIn.Field<DataGridViewEx>(picker, "dataGrid");
                var row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (r.Tag as BatchNoProductionDueDateSelectItem)?.BatchNo == batchNo);
                if (row == null) return false;
                // Putting the current cell on the row selects it, so OK takes that batch.
                grid.CurrentCell = row.Cells[1];
                grid.Focus();
                ErpStandIn.Call(picker, "BtnOk_Click", null, EventArgs.Empty);
                return true;
            };
        }

        [Fact]
        public void SerialNumberedProduct_TakenInByAPurchase_IsInStockWithTheNumbersTyped()
        {
            var page = OpenPage();
            try
            {
                Click(Find(page, "ProcurementOrder"));
                var buy = Screen<CalmebexProcurementOrderControl>(page);
                WithDialogs(form =>
                {
                    if (!(form is InputSerialNumberForm numbers)) return false;
                    var fields = ErpStandIn.Field<Control>(numbers, "panelInputTextControls").Controls;
                    ((InputTitleErrorTextBox)fields[0]).Content = "SN370101";
                    ErpStandIn.Call(numbers, "BtnOk_Click", null, EventArgs.Empty);
                    return true;
                }, () => Scan(buy, Headphones));
                var line = (ShoppingCartProduct4VELNOLIAWholeEntity)Assert.Single(Cart(buy));
                // The number typed in the dialog ends up on the cart line.
                Assert.Equal("SN370101", line.ProductDetail.SequenceNumber);

                WithDialogs(f => false, () => Click(ErpStandIn.Field<Control>(buy, "btnPost")));
                _erp.Pump(1500);
                Assert.Empty(Cart(buy));
                _erp.Ui(() => buy.ExitBusiness());
                // After posting, the typed number is in the store's serial stock.
                Assert.Contains("SN370101", SerialNumbersInStock());
            }
            finally
            {
                ClosePage(page);
            }
        }

        [Fact]
        public void SerialNumber_TypedInALossBill_FindsItsProduct_AndThePostedLossTakesTheNumberOut()
        {
            var page = OpenPage();
            try
            {
                Click(Find(page, "LoseOrder"));
                var lose = Screen<CalmebexStockLoseBillControl>(page);
                _erp.Ui(() =>
                {
                    var box = ErpStandIn.Field<InputSearchTextBox>(lose, "txtSerialNumber");
                    box.TextBoxText = "SN370002";
                    box.ContentTextBox.Focus();
                    // Enter in the serial box is simulated by calling the key handler with the box
                    // as sender, after giving it focus as a typed key would.
                    ErpStandIn.Call(lose, "ContentTextBox_KeyDown", box.ContentTextBox, new KeyEventArgs(Keys.Return));
                });
                // Lets the lookup the handler starts finish before the cart is read.
                _erp.Pump(300);
                var line = (BaseShowShoppingCartProductEntity)Assert.Single(Cart(lose));
                Assert.Equal("蓝牙耳机", line.ProductDetail.ProductName);
                Assert.Equal("SN370002", line.ProductDetail.SequenceNumber);

                Click(ErpStandIn.Field<Control>(lose, "btnPost"));
                _erp.Pump(1500);
                Assert.Empty(Cart(lose));
                _erp.Ui(() => lose.ExitBusiness());
                // Posting the loss takes the number out of stock.
                Assert.DoesNotContain("SN370002", SerialNumbersInStock());
            }
            finally
            {
                ClosePage(page);
            }
        }

        [Fact]
        public void BatchProduct_ChosenByBatchInALossBill_TakesItFromThatBatch()
        {
            var page = OpenPage();
            try
            {
                Click(Find(page, "LoseOrder"));
                var lose = Screen<CalmebexStockLoseBillControl>(page);
                WithDialogs(PickBatch("B20241210"), () => Scan(lose, Milk));
                var line = (BaseShowShoppingCartProductEntity)Assert.Single(Cart(lose));
                Assert.Equal("B20241210", line.ProductDetail.BatchNo);
                // The line takes the due date of the chosen batch.
                Assert.Equal(new DateTime(2024, 12, 17), line.ProductDetail.DueDate);

                Click(ErpStandIn.Field<Control>(lose, "btnPost"));
                _erp.Pump(1500);
                Assert.Empty(Cart(lose));
                _erp.Ui(() => lose.ExitBusiness());
                // The chosen batch drops from 10 to 9 after the one-unit loss while the other
                // stays at 20, so stock left only the chosen batch.
                Assert.Equal(9m, BatchStock("B20241210", new DateTime(2024, 12, 10), new DateTime(2024, 12, 17)));
                Assert.Equal(20m, BatchStock("B20241201", new DateTime(2024, 12, 1), new DateTime(2024, 12, 8)));
            }
            finally
            {
                ClosePage(page);
            }
        }

        [Fact]
        public void BatchProduct_CountedByBatchInAStocktaking_ShowsThatBatchsStock_AndSetsIt()
        {
            var page = OpenPage();
            try
            {
                Click(Find(page, "StockTaking"));
                var taking = Screen<CalmebexStockTakingOrderControl>(page);
                // The dictionary is fetched once, and the same object is checked for emptiness
                // after saving.
                var counted = _erp.Ui(() => ErpStandIn.Field<System.Collections.IDictionary>(taking, "_stockTakeProductList"));
                // The search opens the batch picker, which is answered with the batch holding 20.
                WithDialogs(PickBatch("B20241201"), () => _erp.Ui(() =>
                {
                    var search = ErpStandIn.Field<InputSearchEnterTextBox>(taking, "txtSearch");
                    search.TextBoxText = "600002";
                    ErpStandIn.Call(taking, "ContentTextBox_KeyDown", search.ContentTextBox, new KeyEventArgs(Keys.Return));
                }));
                var item = _erp.Ui(() => counted.Values.Cast<object>().Single());
                var product = (VELNOLIAStockTakingProductResponse)item.GetType().GetProperty("Product").GetValue(item);
                Assert.Equal("B20241201", product.BatchNo);
                Assert.Equal(20m, product.Qty); // the book stock of that batch

                Click(ErpStandIn.Field<Control>(taking, "btnSaveExit"));
                _erp.Pump(1000);
                // Save and exit empties the counted list.
                Assert.Equal(0, _erp.Ui(() => counted.Count));
                // The batch's stock becomes 1, so the counted quantity replaced the book stock of
                // 20.
                Assert.Equal(1m, BatchStock("B20241201", new DateTime(2024, 12, 1), new DateTime(2024, 12, 8)));
            }
            finally
            {
                ClosePage(page);
            }
        }
    }

    public partial class CashierTests
    {
        /// <summary>
        /// 蓝牙耳机 sold at the till with its serial number SN370001: the uploaded sale takes the
        /// number out of the store's stock, the uploaded whole refund (its check finds the number
        /// not in stock) puts it back.
        /// </summary>
        [Fact]
        public void SerialNumberedProduct_SoldAndRefundedAtTheTill_LeavesAndReentersTheStock()
        {
            // The whole sale and refund run inside one Ui.Run call, so the page and dialogs are
            // used on its thread.
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan("6900000037010");
                    // What Enter in the serial number box runs for the selected line.
                    Invoke(page.Model, "SetSerialNumber", "SN370001");
                    Assert.Equal("SN370001", page.Cart().Single().SequenceNumber);
                    // The cash dialog is answered with 99 paid, then OK.
                    dialogs.On("CashPayForm", f => { SetText(f, "txtPayMoney", "99"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    // The collected dialog messages become the failure text, showing why the
                    // payment shortcut failed.
                    Assert.True(page.Shortcut("KeyboardCashPay"), string.Join(";", dialogs.Messages));
                    var sold = page.LastBill();
                    Assert.NotNull(sold);
                    // Uploading sends the sale, and the number must then be out of stock, which is
                    // what lets the refund check pass later.
                    AutoTask.UploadBills();
                    Assert.DoesNotContain("SN370001", ErpSerialBatchTests.SerialNumbersInStock());

                    // RefundOf returns the refund bill made for the sale, or null when there is
                    // none.
                    RefundWholeOrder(page, dialogs, sold.BillNumber);
                    Assert.True(RefundOf(sold) != null, string.Join(";", dialogs.Messages));
                    // A second upload sends the refund, after which the number is back in stock.
                    AutoTask.UploadBills();
                    Assert.Contains("SN370001", ErpSerialBatchTests.SerialNumbersInStock());
                }
            }, 60);
        }

        /// <summary>
        /// A sale of SN370002 not yet uploaded: the server still has the number in stock, so its
        /// whole refund is refused with the number named and no refund bill is made.
        /// </summary>
        [Fact]
        public void SerialNumberedProduct_RefundedWhileItsNumberIsStillInStock_IsRefused()
        {
            _app.Ui.Run(() =>
            {
                using (var page = new CashierPage())
                using (var dialogs = new CashierDialogs())
                {
                    page.Scan("6900000037010");
                    Invoke(page.Model, "SetSerialNumber", "SN370002");
                    dialogs.On("CashPayForm", f => { SetText(f, "txtPayMoney", "99"); Invoke(f, "BtnOk_Click", null, EventArgs.Empty); });
                    Assert.True(page.Shortcut("KeyboardCashPay"), string.Join(";", dialogs.Messages));
                    // This sale is never uploaded, so the server still lists SN370002 in stock.
                    var sold = page.LastBill();

                    // The refund form looks up the sold bill and tries a whole refund. Setting
                    // Cancel closes the form whatever the outcome.
                    dialogs.On("RefundBillForm", f =>
                    {
                        SetBoxText(f, "txtBillNumber", sold.BillNumber);
                        Invoke(f, "BtnSearch_Click", null, EventArgs.Empty);
                        Invoke(f, "BtnBillRefund_Click", null, EventArgs.Empty);
                        f.DialogResult = DialogResult.Cancel;
                    });
                    page.Shortcut("KeyboardRefund");
                    // The refusal message must also name the number that is still in stock.
                    Assert.Contains(dialogs.Messages, m => m.StartsWith("部分商品序列号已在库，整单退款失败") && m.Contains("SN370002"));
                    Assert.Null(RefundOf(sold));
                }
            }, 60);
        }
    }
}

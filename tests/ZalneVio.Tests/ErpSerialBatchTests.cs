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
            if (!(form is CallInProductForm callIn)) return false;
            var dates = ErpStandIn.Field<StartEndDateControl>(callIn, "startEndDate");
            dates.StartTextBox.Text = "2024-12-01";
            dates.EndTextBox.Text = "2024-12-01";
            ErpStandIn.Call(callIn, "BtnSearch_Click", null, EventArgs.Empty);
            var lines = ErpStandIn.Field<DataGridViewEx>(callIn, "dataGridProductList");
            foreach (DataGridViewRow row in lines.Rows)
            {
                row.Cells["selectBox"].Value = true;
            }
            ErpStandIn.Call(callIn, "BtnOk_Click", null, EventArgs.Empty);
            return true;
        }

        private void WithDialogs(Func<Form, bool> handler, Action steps)
        {
            _erp.DialogHandler = form => PickFirst(form) || handler(form);
            try
            {
                steps();
            }
            finally
            {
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
                WithDialogs(CallInAllLines, () => Click(ErpStandIn.Field<Control>(buy, "btnCallInProduct")));
                var lines = Cart(buy).Cast<ShoppingCartProduct4VELNOLIAWholeEntity>().ToList();
                Assert.Equal(new[] { "可口可乐330ml", "矿泉水550ml" }, lines.Select(l => l.ProductDetail.ProductName).OrderBy(n => n).ToArray());
                Assert.All(lines, l => Assert.Equal(24m, l.ProductDetail.Qty));

                WithDialogs(f => false, () => Click(ErpStandIn.Field<Control>(buy, "btnPost")));
                _erp.Pump(1500);
                Assert.Empty(Cart(buy));
                _erp.Ui(() => buy.ExitBusiness());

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
                Assert.Equal(15m, line.FinalTotal);
                Assert.IsType<SaleOrderBillSerialDto>(line.OtherData);
                _erp.Ui(() => sale.ExitBusiness());
            }
            finally
            {
                ClosePage(page);
            }
        }
    }
}

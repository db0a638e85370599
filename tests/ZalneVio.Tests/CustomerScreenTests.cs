using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.Tests
{
    /// <summary>
    /// The customer screen (015) loaded from Plugins/ as MainWindow loads it, shown as ShowMainForm
    /// shows it (ShowDoubleUI) and fed the way the cashier page feeds it (RefreshShowProductList with
    /// the cart, ZalneVioInfoTips_PayInformation with discount and amount due).
    /// </summary>
    [Collection("TakeoutPage")]
    public class CustomerScreenTests
    {
        private readonly TakeoutStart _start;

        public CustomerScreenTests(TakeoutStart start)
        {
            _start = start;
        }

        private static List<BillOrderDetailEntity> Cart()
        {
            return new List<BillOrderDetailEntity>
            {
                new BillOrderDetailEntity { ProductName = "可口可乐330ml", Qty = 2, RetailPrice = 3.5m, FinalPrice = 3m, OriginalTotal = 7m, DiscountTotal = 1m, FinalTotal = 6m },
                new BillOrderDetailEntity { ProductName = "全麦面包", Qty = 1, RetailPrice = 8m, FinalPrice = 8m, OriginalTotal = 8m, DiscountTotal = 0m, FinalTotal = 8m }
            };
        }

        private static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        private Form ShowCustomerScreen(int screenType)
        {
            return _start.Ui(() =>
            {
                CommonBasicData.AppConfig.ScreenType = screenType;
                ExtensionLibrary.SaveConfig(new DoubleUIEntity { IsShowDoubleUI = true }, GlobalField.DoubleUIConfigPath);
                if (!CommonMethodExecution.Methods.ContainsKey(ZalneVioCommonMethodTypeEnum.ShowDoubleUI))
                {
                    _start.LoadPlugin("ZalneVio.DoubleViewPlugin.dll");
                }
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ShowDoubleUI);
                Application.DoEvents();
                return Application.OpenForms.Cast<Form>().Single(f => f.Visible && f.GetType().Name.EndsWith("ScreenForm"));
            });
        }

        [Fact]
        public void CustomerScreenShowsTheAdWhenIdleAndTheCartWithTotalsWhileSelling()
        {
            var screen = ShowCustomerScreen((int)ScreenTypeEnum.Advertisement);
            Assert.Equal("ADScreenForm", screen.GetType().Name);
            var totals = Field<Control>(screen, "cirConsume");
            Assert.False(_start.Ui(() => totals.Visible), "idle: the ad, no totals");

            _start.Ui(() =>
            {
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.RefreshShowProductList, Cart(), false);
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ZalneVioInfoTips_PayInformation, 1m, 14m);
            });
            _start.Ui(() =>
            {
                Assert.True(totals.Visible);
                Assert.Equal("15.00", Field<ZalneVio.Controls.ShowMoireTextLabel>(screen, "lblConsume").TextContent);
                Assert.Equal("1.00", Field<ZalneVio.Controls.ShowMoireTextLabel>(screen, "lblDiscount").TextContent);
                Assert.Equal("14.00", Field<ZalneVio.Controls.ShowMoireTextLabel>(screen, "lblPayment").TextContent);
                var list = Field<Control>(screen, "panelProductList");
                Assert.True(list.Visible);
                Assert.Equal(2, list.Controls.Cast<Control>().Count(c => c.Visible && c.GetType().Name == "DoubleUIProductControl"));
            });

            // The sale is over: the cart empties and the screen goes back to the ad.
            _start.Ui(() => CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.RefreshShowProductList, new List<BillOrderDetailEntity>(), false));
            Assert.True(TakeoutStart.Eventually(() => !_start.Ui(() => totals.Visible)), "back to the ad");
            _start.Ui(() => screen.Close());
        }

        [Fact]
        public void ProductScreenModeShowsTheCartAndReplacesTheEarlierScreen()
        {
            var first = ShowCustomerScreen((int)ScreenTypeEnum.Advertisement);
            var screen = ShowCustomerScreen((int)ScreenTypeEnum.Commodity);
            Assert.Equal("ProductScreenForm", screen.GetType().Name);
            Assert.True(_start.Ui(() => first.IsDisposed || !first.Visible), "the earlier customer screen is closed");

            _start.Ui(() =>
            {
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.RefreshShowProductList, Cart(), false);
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ZalneVioInfoTips_PayInformation, 1m, 14m);
                Assert.Equal("15.00", Field<ZalneVio.Controls.ShowMoireTextLabel>(screen, "lblConsume").TextContent);
                Assert.Equal("14.00", Field<ZalneVio.Controls.ShowMoireTextLabel>(screen, "lblPayment").TextContent);
                screen.Close();
            });
        }
    }
}

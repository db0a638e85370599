using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Services;

namespace ZalneVio.Tests
{
    /// <summary>
    /// A customer's refund request answered from the order card (同意退款, 拒绝退款), and third-party
    /// delivery (the demo store's setting turns it on for Eleme): the state the poll (AutoTask
    /// GetDistributionStates) brings, 取消配送 and 恢复.
    /// </summary>
    public partial class TakeoutTests
    {
        /// <summary>
        /// The customer's refund request for the order, sent to the server stand-in as the platform
        /// would.
        /// </summary>
        private void RequestRefund(string orderId)
        {
            using (var client = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 })
            {
                client.Headers["Content-Type"] = "application/json";
                client.UploadString(_start.ServerUrl + "/__test/takeout/refunds", new JObject { ["OrderID"] = orderId, ["Reason"] = "不想要了" }.ToString());
            }
        }

        private TakeoutDataEntity CardData(Control page, string orderId)
        {
            return _start.Ui(() => Descendants(page).Where(c => c.GetType().Name == "TakeoutDataControl" && c.Visible)
                .Select(c => (TakeoutDataEntity)c.GetType().GetProperty("TakeoutData").GetValue(c))
                .SingleOrDefault(d => d.OrderID == orderId));
        }

        private void PressAnswering(Control page, string orderId, string text)
        {
            _start.Ui(() =>
            {
                using (var dialogs = new Dialogs())
                {
                    Press(page, orderId, text);
                    Assert.Empty(dialogs.Errors);
                }
            });
        }

        private void Accept(Control page, string orderId)
        {
            AssertListed(page, orderId);
            Press(page, orderId, "接单");
            Assert.True(TakeoutStart.Eventually(() => Card(page, orderId)?.Item2 == 20010), "accepted");
        }

        /// <summary>
        /// An accepted order's refund request shows both answers; each gives the order its state on
        /// the stand-in and, through the channel, on the page: agreed stays refunded (TakeoutMsg4Refund
        /// with the platform's agreed code), refused goes back to accepted.
        /// </summary>
        [Theory]
        [InlineData(Meituan, "同意退款", 20009, "115")]
        [InlineData(Meituan, "拒绝退款", 20010, "114")]
        [InlineData(Eleme, "同意退款", 20009, "23")]
        [InlineData(Eleme, "拒绝退款", 20010, "21")]
        public void ARefundRequestIsAnsweredFromTheOrderCard(int platform, string answer, int state, string code)
        {
            var page = Page();
            Filter(page, "全部", "全部");
            var orderId = _start.NewOrder(platform, "1", "冯一");
            Accept(page, orderId);

            RequestRefund(orderId);
            Assert.True(TakeoutStart.Eventually(() => Card(page, orderId)?.Item3.Contains("同意退款") == true), "the refund request reached the card");
            Assert.Equal(20009, Card(page, orderId).Item2);
            Assert.Contains("拒绝退款", Card(page, orderId).Item3);

            PressAnswering(page, orderId, answer);
            Assert.True(TakeoutStart.Eventually(() => (int)_start.ServerOrder(orderId)["TradStatusCode"] == state), "the stand-in has the order's new state");
            Assert.Equal(code, (string)_start.ServerOrder(orderId)["TradStatusCodeExtend"]);
            Assert.True(TakeoutStart.Eventually(() => Card(page, orderId)?.Item2 == state && !Card(page, orderId).Item3.Contains("同意退款")),
                "the card has the new state; buttons: " + string.Join(",", Card(page, orderId)?.Item3 ?? new string[0]));
            Assert.DoesNotContain("拒绝退款", Card(page, orderId).Item3);
        }

        /// <summary>
        /// An accepted Eleme order the store sends by third-party delivery: the poll shows its
        /// delivery dispatching with 取消配送; cancelled, the card offers 恢复, which sends it again.
        /// </summary>
        [Fact]
        public void AThirdPartyDeliveryShowsThePolledStateAndIsCancelledAndRestored()
        {
            var page = Page();
            Filter(page, "全部", "全部");
            var orderId = _start.NewOrder(Eleme, "0", "陈二");
            Accept(page, orderId);
            Assert.True(TakeoutStart.Eventually(() => (int)_start.ServerOrder(orderId)["MeituanDistributionState"] == 0), "the stand-in's delivery state is 0");
            Assert.DoesNotContain("取消配送", Card(page, orderId).Item3);

            Assert.True(AutoTask.GetDistributionStates(), "the poll ran");
            Assert.True(TakeoutStart.Eventually(() => CardData(page, orderId)?.MeituanDistributionState == MeituanDistributionStateEnum.配送发单中), "the polled state is on the card");
            Assert.True(TakeoutStart.Eventually(() => Card(page, orderId).Item3.Contains("取消配送")), "取消配送 is offered");

            PressAnswering(page, orderId, "取消配送");
            Assert.True(TakeoutStart.Eventually(() => (int)_start.ServerOrder(orderId)["MeituanDistributionState"] == 99), "the stand-in's delivery state is 99");
            Assert.Equal(MeituanDistributionStateEnum.配送单已取消, CardData(page, orderId).MeituanDistributionState);
            Assert.Contains("恢复", Card(page, orderId).Item3);
            Assert.DoesNotContain("取消配送", Card(page, orderId).Item3);

            PressAnswering(page, orderId, "恢复");
            Assert.True(TakeoutStart.Eventually(() => (int)_start.ServerOrder(orderId)["MeituanDistributionState"] == 0), "the stand-in's delivery state is 0");
            Assert.Equal(MeituanDistributionStateEnum.配送发单中, CardData(page, orderId).MeituanDistributionState);
            Assert.Contains("取消配送", Card(page, orderId).Item3);
        }

        /// <summary>
        /// Agreeing to the refund of an order out with a third-party courier cancels the delivery first.
        /// </summary>
        [Fact]
        public void AgreeingToARefundCancelsTheThirdPartyDeliveryFirst()
        {
            var page = Page();
            Filter(page, "全部", "全部");
            var orderId = _start.NewOrder(Eleme, "0", "褚三");
            Accept(page, orderId);
            RequestRefund(orderId);
            Assert.True(TakeoutStart.Eventually(() => Card(page, orderId)?.Item3.Contains("同意退款") == true), "the refund request reached the card");

            PressAnswering(page, orderId, "同意退款");
            Assert.True(TakeoutStart.Eventually(() => (string)_start.ServerOrder(orderId)["TradStatusCodeExtend"] == "23"), "the refund is agreed");
            Assert.True(TakeoutStart.Eventually(() => (int)_start.ServerOrder(orderId)["MeituanDistributionState"] == 99), "the stand-in's delivery state is 99");
        }

        /// <summary>
        /// A JD Daojia order's cancel (拒单) and refund agreement the server refuses (the stand-in
        /// knows no such order) leave the order's state as it was.
        /// </summary>
        [Fact]
        public void AJdDaojiaRefundTheServerRefusesLeavesTheOrderAsItWas()
        {
            _start.Ui(() =>
            {
                var order = new TakeoutDataEntity { Platform = InsidePlatformTypeEnum.京东到家, OrderID = "9000002", TradStatusCode = PlatformOrderMsgTypeEnum.TakeoutMsg4ConfirmedOrder, MeituanDistributionState = MeituanDistributionStateEnum.配送单已取消 };
                using (var list = new DorlaVan.TakeoutPlugin.TakeoutButtonListControl { TakeoutData = order })
                using (var dialogs = new Dialogs())
                {
                    dialogs.On<DorlaVan.TakeoutPlugin.RefundRemarkForm>(f =>
                    {
                        Dialogs.Call(f.Controls.Find("btnReason1", true).Single(), "OnClick", EventArgs.Empty);
                        Dialogs.Ok(f);
                    });
                    foreach (var button in new[] { DorlaVan.TakeoutPlugin.TakeoutButtonEnum.Refund, DorlaVan.TakeoutPlugin.TakeoutButtonEnum.ConsentRefundOrder })
                    {
                        var panel = new CommonPanel { Tag = new DorlaVan.TakeoutPlugin.TakeoutButtonContentAttribute { ButtonType = button } };
                        Dialogs.Call(list, "P_Click", panel, EventArgs.Empty);
                        Assert.Equal(PlatformOrderMsgTypeEnum.TakeoutMsg4ConfirmedOrder, order.TradStatusCode);
                    }
                    Assert.Empty(dialogs.Errors);
                }
            });
        }
    }
}

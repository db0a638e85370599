/*
 * Lists the refundable payments of one bill and, once the operator confirms, refunds each through
 * its matching service, showing progress and outcome in each grid row. The Load handler fills the
 * grid from RefundBillMaster and stores every payment entity in its row's Tag. BtnOk_Click reads
 * those Tags, checks gift card trades first, then awaits RefundPay for each row not yet refunded.
 * RefundPay runs one of six refund methods on a pool thread while a second task animates the row's
 * status cell. A status cell whose Tag is true marks a refunded row, so a later OK press retries
 * only the failed rows. When all rows succeed, ShowCloseCountdown sets btnOk.Tag, and from then on
 * OK simply closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 整单退款窗体。
    /// </summary>
    public partial class RefundOrderBillForm : ContentForm
    {
        /// <summary>
        /// 整单退款。
        /// </summary>
        /// <param name="pay">支付记录。</param>
        /// <returns>退款错误响应消息。</returns>
        public delegate string RefundPayDelegate(BillPayDetailEntity pay);

        /// <summary>
        /// 退款订单。
        /// </summary>
        public BillMasterEntity RefundBillMaster { get; set; }

        /// <summary>
        /// 退款窗体实例。
        /// </summary>
        public RefundOrderBillForm()
        {
            // The designer layout must exist before InitControl and InitEvent reach btnOk and hook
            // Load.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 界面显示控件初始化。
        /// </summary>
        private void InitControl()
        {
            btnOk.ProcessingTextContent = false;
        }

        /// <summary>
        /// 事件绑定。
        /// </summary>
        private void InitEvent()
        {
            // RefundBillMaster is read only in this handler, so it must be assigned after
            // construction and before the form is shown.
            Load += RefundOrderBillForm_Load;
        }

        /// <summary>
        /// 设置主题。
        /// </summary>
        protected override void SetTheme()
        {
            // The refund total label takes the theme's highlighted text colour.
            lblTotal.ForeColor = this.Theme.GetResToColor("theme_text_highlighted_color");
            base.SetTheme();
        }

        /// <summary>
        /// 窗体键盘事件。
        /// </summary>
        /// <param name="sender">事件触发对象。</param>
        /// <param name="e">键盘事件。</param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter acts as the OK button, but only while the form is enabled. The refund loop
            // disables the form, so Enter cannot start a second run. Every other key reaches the
            // base handler under the same condition.
            if (e.KeyCode == Keys.Return)
            {
                if (this.Enabled == true)
                {
                    BtnOk_Click(btnOk, null);
                }
            }
            else
            {
                if (this.Enabled == true)
                {
                    base.Window_KeyDown(sender, e);
                }
            }
        }

        /// <summary>
        /// 确认退款操作。
        /// </summary>
        /// <param name="sender">操作对象。</param>
        /// <param name="e">事件。</param>
        protected override async void BtnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Only ShowCloseCountdown sets btnOk.Tag, after every row has succeeded, so a
                // press during or after the countdown closes the form at once.
                if (btnOk.Tag != null)
                {
                    //退款已经处理完成，点击直接关闭。
                    DialogResultOKClose();
                    return;
                }

                // Gift card logs are gathered only from rows not yet refunded, so a retry checks
                // only the payments that remain.
                List<BillGiftCardPayLogEntity> logs = new List<BillGiftCardPayLogEntity>();
                foreach (DataGridViewRow r in this.dataGrid.Rows)
                {
                    if (r.Cells[2].Tag != null && (bool)r.Cells[2].Tag == true)
                    {
                        continue;
                    }

                    // Every row's Tag was set to a BillPayDetailEntity in the Load handler.
                    BillGiftCardPayLogEntity p = (r.Tag as BillPayDetailEntity).GiftCardPayLog;
                    if (p != null)
                    {
                        logs.Add(p);
                    }
                }

                if (logs.Count > 0)
                {
                    // Several rows can share one gift card trade, so the status is queried once
                    // per trade id. For example, rows on trades 7, 7 and 9 produce two requests.
                    IEnumerable<IGrouping<long, BillGiftCardPayLogEntity>> pays = logs.GroupBy(p => p.GiftCardPayTradeId);
                    bool result = false;
                    int giftCardState = 0;
                    // The checks run inside the loading form. result becomes true only when the
                    // loop finishes, so an early exit or a thrown request leaves it false.
                    LoadingWaitForm.ShowLoadingForm(() =>
                    {
                        foreach (IGrouping<long, BillGiftCardPayLogEntity> g in pays)
                        {
                            giftCardState = IocService.NetworkRequestAsync<IGiftCardAPI, int>(NetworkRequestEnum.GetGiftCardBatchDetailStatusByPayTrade, g.Key).Result;
                            // A status of 5 ends the loop at once and leaves giftCardState at 5,
                            // which selects the first message below.
                            if (giftCardState == 5)
                            {
                                result = false;
                                return;
                            }
                        }
                        result = true;
                    });
                    // A false result aborts before any refund request. giftCardState shows whether
                    // a status of 5 was seen or the check did not complete.
                    if (!result)
                    {
                        if (giftCardState == 5)
                        {
                            MessageBoxEx.ShowMessage("有礼品卡已退卡，禁止退款操作", "");
                            return;
                        }
                        else
                        {
                            MessageBoxEx.ShowMessage("校验礼品卡退款失败，请重试", "");
                            return;
                        }
                    }
                    
                }
                // The form stays disabled for the whole loop so that neither Enter nor the buttons
                // can start another run. The finally block re-enables it even if an exception is
                // thrown.
                this.Enabled = false;
                //标志退款是否成功。
                bool allRefunded = true;
                // A new default style, as null gives on .NET: under Mono the grid keeps a null and its rows fail to draw.
                dataGrid.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
                // Rows are handled one after another, and each refund is awaited before the next
                // one begins.
                for (int i = 0; i < dataGrid.RowCount; i++)
                {
                    DataGridViewCell statusCell = dataGrid[2, i];
                    //标志退款状态,退款成功为true,退款失败为false
                    if (statusCell.Tag != null && (bool)statusCell.Tag == true)
                    {
                        // Tag true marks a row that an earlier press already refunded, so it is
                        // not sent again.
                        continue;
                    }

                    BillPayDetailEntity pay = dataGrid.Rows[i].Tag as BillPayDetailEntity;
                    // The first non-null log decides the refund method, in the order coupon, gift
                    // card, member card, member credit, points, aggregate payment. A row with none
                    // of these keeps the empty message and is marked as refunded below.
                    string msg = string.Empty;
                    //优惠券支付
                    if (pay.CouponPayLog != null)
                    {
                        msg = await RefundPay(statusCell, RefundCouponPay, pay);
                    }
                    //礼品卡支付
                    else if (pay.GiftCardPayLog != null)
                    {
                        msg = await RefundPay(statusCell, RefundGiftCardPay, pay);
                    }
                    //会员卡支付
                    else if (pay.MemberCardPayLog != null)
                    {
                        msg = await RefundPay(statusCell, RefundMemberCardPay, pay);
                    }
                    //会员挂账
                    else if (pay.MemberCreditPayLog != null)
                    {
                        msg = await RefundPay(statusCell, RefundMemberCreditPay, pay);
                    }
                    //会员积分支付
                    else if (pay.MemberPointPayLog != null)
                    {
                        msg = await RefundPay(statusCell, RefundMemberPointPay, pay);
                    }
                    //Grasp支付
                    else if (pay.VeltaTroLog != null)
                    {
                        msg = await RefundPay(statusCell, RefundVeltaTro, pay);
                    }

                    // An empty message means success: the row gets Tag true and a green tick.
                    // Otherwise the error text is shown in red and the Tag stays unset, so the
                    // next OK press retries that row.
                    if (string.IsNullOrEmpty(msg))
                    {
                        statusCell.Tag = true;
                        statusCell.Value = "✔";
                        statusCell.Style.ForeColor = System.Drawing.Color.Lime;
                        statusCell.Style.SelectionForeColor = System.Drawing.Color.Lime;
                    }
                    else
                    {
                        statusCell.Value = "✖ " + msg;
                        statusCell.Style.ForeColor = System.Drawing.Color.Red;
                        statusCell.Style.SelectionForeColor = System.Drawing.Color.Red;
                    }
                    // A single failed row keeps allRefunded false, and the form stays open.
                    if (!string.IsNullOrEmpty(msg) && allRefunded)
                    {
                        allRefunded = false;
                    }

                    // Setting the current cell selects the row just handled and scrolls the grid
                    // to it.
                    this.dataGrid.CurrentCell = statusCell;
                    statusCell = null;
                }
                if (allRefunded)
                {
                    // The countdown sleeps on a pool thread so the UI stays responsive. The form
                    // closes about three seconds later unless OK is pressed first.
                    await Task.Run(this.ShowCloseCountdown);
                    DialogResultOKClose();
                }
            }
            finally
            {
                // This also runs after an early return from the gift card check, and after the
                // countdown has already re-enabled the form.
                this.Enabled = true;
            }
        }

        /// <summary>
        /// 窗体关闭时判断是否存在退款未完成的情况
        /// </summary>
        /// <param name="sender">事件触发对象。</param>
        /// <param name="e">事件参数。</param>
        protected override void BtnCancel_Click(object sender, EventArgs e)
        {
            // Once the countdown has set btnOk.Tag, cancel returns here without reaching the base
            // handler.
            if (btnOk.Tag != null)
            {
                //退款已经处理完成，点击直接关闭。
                return;
            }

            // Only a status starting with ✖ counts as a failure; empty cells and ticks do not. The
            // loop breaks at the first failure, so the question is asked at most once.
            for (int i = 0; i < this.dataGrid.RowCount; i++)
            {
                object t = this.dataGrid[2, i].Value;
                if (t != null && t.ToString().StartsWith("✖"))
                {
                    // Declining keeps the form open. Accepting logs the choice and falls through
                    // to the base cancel.
                    if (MessageBoxEx.ShowQuestion("部分退款未完成，是否确定退出?", "部分退款未完成，取消后可能将无法再次整单退款，您是否要退出整单退款？") == false)
                    {
                        return;
                    }
                    else
                    {
                        LogLibrary.InfoLoggerWrite("部分退款未完成，但用户仍然确定退出整单退款", "用户整单退款时遇到错误，未能完成整单退款，用户选择确定退出整单退款。");
                    }

                    break;
                }
            }

            base.BtnCancel_Click(sender, e);
        }

        /// <summary>
        /// 订单退款窗口Load事件。
        /// </summary>
        /// <param name="sender">事件触发对象。</param>
        /// <param name="e">参数。</param>
        private void RefundOrderBillForm_Load(object sender, EventArgs e)
        {
            // Throws if RefundBillMaster was not assigned before the form loaded.
            lblBillNumber.TextContent = RefundBillMaster.BillNumber;

            //总消费金额
            decimal totalAmount = RefundBillMaster.ClientBillPayDetailList.Sum(p => p.PaymentWayId == CommonBasicData.CouponPaymentWay.Id ? p.Amount : decimal.Zero);

            // Coupon payments are added back on top of FinalTotal. With FinalTotal 80 and one
            // coupon payment of 20, totalAmount is 20 and the label shows 100.00.
            lblTotal.TextContent = (RefundBillMaster.FinalTotal + totalAmount).ToString("0.00");
            foreach (BillPayDetailEntity pay in RefundBillMaster.ClientBillPayDetailList)
            {
                //支付类型
                //0" /> 无
                //1" /> 现金
                //2" /> 扫码支付
                //3" /> 微信
                //4" /> 支付宝
                //10" /> 优惠券
                //11" /> 积分支付
                //12" /> 会员卡支付
                //13" /> 礼品卡支付
                //14" /> 会员挂账
                //23" /> 返利支付
                //30" /> 支付系统

                //需要退款至原始付款渠道和会员卡支付类型

                int PaymentWayType = 0;
                // A payment way that is not found leaves PaymentWayType at 0, so that payment can
                // still get a row through the code check below.
                PaymentWayEntity way = CommonBasicData.PaymentWays.Find(p => p.Id == pay.PaymentWayId);
                if (way != null)
                {
                    PaymentWayType = way.PaymentWayType;
                }

                // Only payments of type 2 or with one of these two codes get a row. The bill's
                // other payments are neither listed nor refunded by this form.
                if (PaymentWayType == 2 || pay.PaymentWayCode == "YH007" || pay.PaymentWayCode == "YH004")
                {
                    string name = pay.PaymentWayName;
                    //支付记录里才有子券名称
                    if (pay.CouponPayLog != null)
                    {
                        // The coupon log's name is used when present; a null name falls back to
                        // the payment way name.
                        name = pay.CouponPayLog.CouponName ?? name;
                    }
                    int index = dataGrid.Rows.Add();
                    // The row's Tag holds the payment entity that BtnOk_Click reads for the
                    // refund. Column 2 stays empty until a refund is attempted.
                    dataGrid.Rows[index].Tag = pay;
                    dataGrid[0, index].Value = name;
                    dataGrid[1, index].Value = pay.Amount.ToString("0.00");
                }
            }
        }

        /// <summary>
        /// 退款。
        /// </summary>
        /// <param name="statusCell">退款状态单元格。</param>
        /// <param name="delg">退款方法。</param>
        /// <param name="pay">支付记录。</param>
        /// <returns>异步返回退款错误提示消息。</returns>
        private async Task<string> RefundPay(DataGridViewCell statusCell, RefundPayDelegate delg, BillPayDetailEntity pay)
        {
            // The whole attempt runs on a pool thread, so the delegate's blocking network waits do
            // not stall the UI thread while BtnOk_Click awaits.
            return await Task.Run(() =>
            {
                bool completed = false;
                try
                {
                    // A second task updates the status cell once per second with zero to three
                    // dots: 退款中, 退款中., 退款中.., 退款中..., then back to no dots. The writes go through
                    // dataGrid.Invoke because the grid belongs to the UI thread.
                    Task.Run(() =>
                    {
                        int s = 0;
                        while (!completed)
                        {
                            dataGrid.Invoke(new Action(() =>
                            {
                                statusCell.Style.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
                                statusCell.Style.SelectionForeColor = statusCell.Style.ForeColor;
                                statusCell.Value = "退款中" + new string('.', s);
                            }));
                            Thread.Sleep(1000);
                            s++;
                            if (s == 4)
                            {
                                s = 0;
                            }
                        }
                    });

                    return delg(pay);
                }
                finally
                {
                    // This is set in finally so the animation loop also stops when the delegate
                    // throws. The loop sees the flag after its current one-second sleep.
                    completed = true;
                }

            });
        }

        /// <summary>
        /// 退优惠券支付。 
        /// </summary>
        /// <param name="pay">优惠券支付记录。</param>
        /// <returns>返回退款请求结果消息。</returns>
        private string RefundCouponPay(BillPayDetailEntity pay)
        {
            string result = string.Empty;
            try
            {
                // Each refund method runs on RefundPay's pool thread, so waiting on Result blocks
                // only that thread. The coupon is revoked by its number, and a null or false reply
                // counts as failure.
                bool? response = IocService.NetworkRequestAsync<ICouponAPI,bool?>(NetworkRequestEnum.RevokeCoupon, pay.CouponPayLog.CouponNo).Result;
                if (!response.HasValue || response.Value == false)
                {
                    // The reply is spelled out in the message: null becomes 空值 and false becomes
                    // False.
                    string s = "空值";
                    if (response.HasValue)
                    {
                        s = response.Value.ToString();
                    }

                    result = "整单退款时，退优惠券失败，服务器返回:" + s;
                }
            }
            catch (Exception ex)
            {
                // An exception becomes the row's message, taken from GetInnerException's result,
                // and is logged. It is therefore returned as text rather than thrown to the refund
                // loop.
                result = ex.GetInnerException().Message;
                LogLibrary.ErrorLoggerWrite("整单退款时，退优惠券遇到错误", ex);
            }

            return result;
        }

        /// <summary>
        /// 退礼品卡支付。
        /// </summary>
        /// <param name="pay">礼品卡支付记录。</param>
        /// <returns>返回退款请求结果消息。</returns>
        private string RefundGiftCardPay(BillPayDetailEntity pay)
        {
            string result = string.Empty;
            try
            {
                GiftCardRefundInput param = new GiftCardRefundInput();
                // With no member logged in, the null-conditional chain leaves MemberUserId null.
                param.MemberUserId = CommonBasicData.MemberPerson?.MemberUser?.Id;
                param.GiftCardPayTradeId = pay.GiftCardPayLog.GiftCardPayTradeId; //退款时必须以消费的订单Id退款，不能用退款订单Id
                param.Amount = pay.Amount;
                param.BusinessManId = CommonBasicData.UserInfo.Id;

                GiftCardRefundResponse rs=IocService.NetworkRequestAsync<IGiftCardAPI, GiftCardRefundResponse>(NetworkRequestEnum.GiftCardRefund, param).Result;
                // Success requires a positive refund trade id. A null reply leaves the value in
                // the message empty.
                if (rs == null || rs.GiftCardRefundTradeId <= 0)
                {
                    result = string.Format("整单退款时，退礼品卡失败，服务器返回:{0}", rs?.GiftCardRefundTradeId);
                }

            }
            catch (Exception ex)
            {
                result = ex.GetInnerException().Message;
                LogLibrary.ErrorLoggerWrite("整单退款时，退礼品卡遇到错误", ex);
            }

            return result;
        }

        /// <summary>
        /// 退会员卡支付。
        /// </summary>
        /// <param name="pay">会员卡支付记录。</param>
        /// <returns>退款错误提示消息。</returns>
        private string RefundMemberCardPay(BillPayDetailEntity pay)
        {
            string result = string.Empty;
            // A member card refund is keyed by the MemberPayId recorded in the card's pay log.
            MemberPayRefundRequest p = new MemberPayRefundRequest() { MemberPayId = pay.MemberCardPayLog.MemberPayId };
            try
            {
                bool? response = IocService.NetworkRequestAsync<IMemberAPI,bool?>(NetworkRequestEnum.MemberPayRefund, p).Result;
                if (!response.HasValue || response.Value == false)
                {
                    string s = "空值";
                    if (response.HasValue)
                    {
                        s = response.Value.ToString();
                    }

                    result = "整单退款时，退会员支付失败，服务器返回:" + s;
                }
            }
            catch (Exception ex)
            {
                result = ex.GetInnerException().Message;
                LogLibrary.ErrorLoggerWrite("整单退款时，退会员支付遇到错误", ex);
            }

            return result;
        }

        /// <summary>
        /// 退会员积分支付。
        /// </summary>
        /// <param name="pay">会员积分支付记录。</param>
        /// <returns>退款错误提示消息。</returns>
        private string RefundMemberPointPay(BillPayDetailEntity pay)
        {
            string result = string.Empty;
            // A points refund uses its own request type, filled with the MemberPayId from the
            // points pay log.
            MemberPointPayRefundRequest p = new MemberPointPayRefundRequest() { MemberPayId = pay.MemberPointPayLog.MemberPayId };
            try
            {
                bool? response = IocService.NetworkRequestAsync<IMemberAPI,bool?>(NetworkRequestEnum.MemberPointPayRefund, p).Result;
                if (!response.HasValue || response.Value == false)
                {
                    string s = "空值";
                    if (response.HasValue)
                    {
                        s = response.Value.ToString();
                    }

                    result = "整单退款时，退积分支付失败，服务器返回:" + s;
                }
            }
            catch (Exception ex)
            {
                result = ex.GetInnerException().Message;
                LogLibrary.ErrorLoggerWrite("整单退款时，退积分支付遇到错误", ex);
            }

            return result;
        }

        /// <summary>
        /// 退会员挂账支付。
        /// </summary>
        /// <param name="pay">会员挂账支付记录。</param>
        /// <returns>退款错误提示消息。</returns>
        private string RefundMemberCreditPay(BillPayDetailEntity pay)
        {
            string result = string.Empty;
            // A credit refund reuses MemberPayRefundRequest, filled with the credit log's
            // MemberCreditPayId, and is sent to the credit refund endpoint.
            MemberPayRefundRequest p = new MemberPayRefundRequest() { MemberPayId = pay.MemberCreditPayLog.MemberCreditPayId };
            try
            {
                bool? response = IocService.NetworkRequestAsync<IMemberAPI, bool?>(NetworkRequestEnum.MemberCreditPayRefund, p).Result;
                if (!response.HasValue || response.Value == false)
                {
                    string s = "空值";
                    if (response.HasValue)
                    {
                        s = response.Value.ToString();
                    }

                    result = "整单退款时，退会员挂账失败，服务器返回:" + s;
                }
            }
            catch (Exception ex)
            {
                result = ex.GetInnerException().Message;
                LogLibrary.ErrorLoggerWrite("整单退款时，退会员挂账遇到错误", ex);
            }

            return result;
        }

        /// <summary>
        /// 退扫码支付。
        /// </summary>
        /// <param name="pay">扫码支付记录。</param>
        /// <returns>退款错误提示消息。</returns>
        private string RefundVeltaTro(BillPayDetailEntity pay)
        {
            string result = string.Empty;
            // Without a bound pay account, no request is made and the row fails with a prompt to
            // bind one.
            if (string.IsNullOrWhiteSpace(CommonBasicData.PosBindInfo.PayAccount))
            {
                //扫码支付账户为空，退款失败
                LogLibrary.ErrorLoggerWrite("整单退款时，扫码支付账户为空", "扫码支付账户为空，退款失败");
                result = "扫码支付账号为空，请绑定后重试。";
                return result;
            }

            try
            {
                //退款请求为跟聚合支付交互。由聚合支付继续走退款响应。

                string outTradeNo = pay.VeltaTroLog.OutTradeNo;
                //退款请求类，0表示全单退款，如果部分退款请求则携带退款金额
                AggregatePayResponse aggregatePayResponse = IocService.NetworkRequestAsync<IAggregatePayAPI,AggregatePayResponse>(NetworkRequestEnum.AggregatePayRefund, pay, 0.00M).Result;
                // A reply with Success false returns its Info text, and a null reply gets a fixed
                // message. Both cases are logged with the order number and pay account; outTradeNo
                // is used only in these logs.
                if (aggregatePayResponse != null)
                {
                    if (!aggregatePayResponse.Success)
                    {
                        result = aggregatePayResponse.Info;
                        LogLibrary.ErrorLoggerWrite("整单退款时，退" + CommonBasicData.PayTypeName + "(" + CommonBasicData.PosBindInfo.PayAccount + ")遇到错误", new Exception("订单号" + outTradeNo + "，" + aggregatePayResponse.Info));
                    }
                }
                else
                {
                    result = "聚合支付返回退款请求结果为空，发生未知错误";
                    LogLibrary.ErrorLoggerWrite("整单退款时，退" + CommonBasicData.PayTypeName + "(" + CommonBasicData.PosBindInfo.PayAccount + ")遇到错误", new Exception("订单号" + outTradeNo + "，返回请求结果为空，发生未知错误。"));
                }
            }
            catch (Exception ex)
            {
                result = ex.GetInnerException().Message;
                LogLibrary.ErrorLoggerWrite("整单退款时，退聚合支付遇到异常", ex);
            }

            return result;
        }

        /// <summary>
        /// 退款成功后，显示完成后，显示倒计时，等待操作员查看并关闭窗口。
        /// </summary>
        private void ShowCloseCountdown()
        {
            // Runs on a pool thread started by BtnOk_Click. Each of the three steps updates the
            // button through Invoke and then sleeps one second, showing [3], [2], [1]. Invoke
            // waits for the UI thread, so the lambda reads i before the loop advances.
            for (int i = 0; i < 3; i++)
            {
                try
                {
                    btnOk.Invoke(new Action(() =>
                    {
                        // Re-enabling the form here, together with setting btnOk.Tag, lets Enter
                        // or OK close the form during the countdown, before BtnOk_Click's finally
                        // block runs.
                        this.Enabled = true;
                        btnOk.Tag = true;
                        btnOk.GTextPoint = System.Drawing.Point.Empty;
                        btnOk.TextContent = string.Format("确定(Enter)[{0}]", 3 - i);
                    }));
                }
                catch
                {

                }

                Thread.Sleep(1000);
            }
        }
    }
}

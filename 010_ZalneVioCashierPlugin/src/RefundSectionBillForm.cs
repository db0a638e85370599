/*
 * Shows a partial-refund dialog and carries out the refund against the bill's payment details. On
 * Load it computes the refund total from RefundProducts and spreads it over the payment details in
 * a fixed order: the scan-pay detail, then member balance, then member credit, then other payments
 * of the Payment type. Each share becomes a capped copy that is stored as a grid row's Tag and in
 * RefundMoenyResult. OK walks the rows and refunds member money in one batched request, or
 * scan-pay per row, through RefundPay, which runs the call off the UI thread while animating the
 * row's status cell. When every row succeeds, a three-second countdown closes the dialog; Cancel
 * asks before leaving if any row failed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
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
    ///     退款订单
    /// </summary>
    public partial class RefundSectionBillForm : ContentForm
    {
        /// <summary>
        /// A refund step for one payment detail; as used here it returns an empty string on success
        /// and an error text otherwise.
        /// </summary>
        public delegate string RefundPayDelegate(BillPayDetailEntity pay);

        /// <summary>
        ///     退款的订单主信息
        /// </summary>
        public BillMasterEntity RefundBillMaster { get; set; }

        /// <summary>
        ///     退款的会员余额和会员挂账是否已完成
        /// </summary>
        public bool refundMemberMoneyCompleted;

        /// <summary>
        ///     退款的原订单上退款商品
        /// </summary>
        public List<BillOrderDetailEntity> RefundProducts { get; set; }

        /// <summary>
        /// Capped copies built on Load; the same objects are the grid rows' Tags, and
        /// RefundMemberMoney reads and updates them.
        /// </summary>
        public List<BillPayDetailEntity> RefundMoenyResult { get; set; } = new List<BillPayDetailEntity>();

        /// <summary>
        ///     初始化
        /// </summary>
        public RefundSectionBillForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates btnOk.
            InitControl();
            InitEvent();
        }

        /// <summary>
        ///     初始化界面控件
        /// </summary>
        private void InitControl() =>  btnOk.ProcessingTextContent = false;

        /// <summary>
        ///     初始化事件
        /// </summary>
        private void InitEvent()
        {
            //加载时，加载退款界面
            Load += RefundOrderBillForm_Load;
        }

        /// <summary>
        ///     设置主题
        /// </summary>
        protected override void SetTheme()
        {
            // The refund total label takes the theme's highlight colour before the base theme is
            // applied.
            lblTotal.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");

            base.SetTheme();
        }

        /// <summary>
        ///     窗口按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            //如果回车
            if (e.KeyCode == Keys.Return)
            {
                //如果当前窗口可用，则触发确定按钮
                if (Enabled) BtnOk_Click(btnOk, null);
            }
            //如果不是回车
            else if (Enabled) base.Window_KeyDown(sender, e);
        }

        /// <summary>
        ///     点击确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected async override void BtnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabling the form blocks Enter (Window_KeyDown checks Enabled) and further
                // clicks while refunds are awaited; the finally block re-enables it.
                Enabled = false;

                //如果在执行过程中 成功就关闭
                if (btnOk.Tag != null)
                {
                    // btnOk.Tag is set only after a pass in which every row succeeded, so pressing
                    // OK again during the countdown closes the dialog at once.
                    DialogResultOKClose();
                    return;
                }

                // Starts true and turns false on the first failed row of this pass.
                bool isRefund = true;

                // A new default style, as null gives on .NET: under Mono the grid keeps a null and its rows fail to draw.
                dataGrid.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle();

                for (int i = 0; i < dataGrid.RowCount; i++)
                {
                    DataGridViewCell statusCell = dataGrid[2, i];

                    // Tag true marks a row already refunded in an earlier pass, so it is not
                    // refunded twice.
                    if (statusCell.Tag != null && (bool)statusCell.Tag) continue;
                
                    //判断上一次执行过程中是否出错了
                    if (statusCell.Value?.ToString()?.Contains("✖") == true)
                    {
                        // A row left at ✖ by an earlier pass stops this pass here, before any
                        // later row is attempted.
                        MessageBoxEx.ShowWarning("当前订单执行部分退款错误，请返回重试");

                        return;
                    }

                    BillPayDetailEntity pay = dataGrid.Rows[i].Tag as BillPayDetailEntity;

                    // Rows that match neither branch below, such as ordinary payments or member
                    // rows after the batched member refund has completed, keep this empty result
                    // and are marked ✔ without a request.
                    string result = string.Empty;

                    //退会员余额和会员挂账
                    if ((pay.MemberCardPayLog != null || pay.MemberCreditPayLog != null) && !refundMemberMoneyCompleted)
                    {
                        // The first member row refunds every member row in one request;
                        // refundMemberMoneyCompleted then sends the remaining member rows to the
                        // empty-result path.
                        result = await RefundPay(statusCell, RefundMemberMoney, pay);
                    }
                    else  if (pay.VeltaTroLog != null)
                    {
                        result = await RefundPay(statusCell, RefundVeltaTro, pay);
                    }

                    if (string.IsNullOrEmpty(result))
                    {
                        statusCell.Value = "✔";
                        // This Tag is what the skip check at the top of the loop reads on a retry.
                        statusCell.Tag = true;
                        statusCell.Style.ForeColor = Color.Lime;
                        statusCell.Style.SelectionForeColor = Color.Lime;
                    }
                    else
                    {
                        //如果存在错误对类目进行编辑并且改变颜色

                        statusCell.Value = $"✖ {result}";
                        // On failure the Tag stays unset, so the ✖ text is what later passes and
                        // Cancel detect.
                        statusCell.Style.ForeColor = Color.Red;
                        statusCell.Style.SelectionForeColor = Color.Red;
                    }

                    //如果退款失败，将标识置为false
                    if (!string.IsNullOrEmpty(result) && isRefund) isRefund = false;

                    // Moves the current cell to the row just processed, which also scrolls it into
                    // view.
                    dataGrid.CurrentCell = statusCell;
                }

                //部分退款成功
                if (isRefund)
                {
                    // Runs the countdown on a worker thread. Each of the three steps marshals to
                    // the UI thread, re-enables the form, sets btnOk.Tag and shows 3, 2, then 1,
                    // and then sleeps one second, so the dialog closes after about three seconds.
                    await Task.Run(() =>
                    {
                        for (int i = 0; i < 3; i++)
                            try
                            {
                                // Failures of Invoke, for example after Enter has already closed
                                // the form, are swallowed so the countdown finishes.
                                btnOk.Invoke((Action)(() =>
                                {
                                    Enabled = true;
                                    //将提交按钮选项设置为true,说明第一次部分退款已经成功,下一次部分退款直接退出当前部分退款界面
                                    btnOk.Tag = true;

                                    btnOk.GTextPoint = Point.Empty;

                                    btnOk.TextContent = $"确定(Enter)[{3 - i}]";
                                }));
                            }
                            catch
                            {
                                // ignored
                            }
                            finally
                            {
                                Thread.Sleep(1000);
                            }
                    });

                    // Reached only when all rows succeeded; after a failure the method falls
                    // through to the finally block with the ✖ rows still shown.
                    DialogResultOKClose();
                    return;
                }
            }
            finally
            {
                try
                {
                    // Any exception from re-enabling is ignored.
                    Enabled = true;
                }
                catch
                {
                    // ignored
                }
            }
        }

        /// <summary>
        ///     点击取消
        ///     如果部分退款没有完成,选择退出的话，提示用户是否选择强制推出
        ///     如果部分退款完成的话，直接退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnCancel_Click(object sender, EventArgs e)
        {
            // After a fully successful pass, Cancel returns without closing; only OK or the
            // countdown ends the dialog then.
            if (btnOk.Tag != null) return;
          
            for (int i = 0; i < dataGrid.RowCount; i++)
            {
                object msg = dataGrid[2, i].Value;

                // Rows never attempted have no status value.
                if (msg == null) continue;

                // Only failed rows trigger the confirmation; ✔ rows and untried rows do not.
                if (msg.ToString().StartsWith("✖"))
                {
                    if (
                        !MessageBoxEx.ShowQuestion("部分退款未完成，是否确定退出?",
                            $"部分退款未完成，取消后可能将无法再次部分退款，您是否要退出部分退款？"))
                        return;

                    //将错误信息加入错误日志
                    LogLibrary.InfoLoggerWrite("部分退款未完成，但用户仍然确定退出部分退款",
                        "用户部分退款时遇到错误，未能完成部分退款，用户选择确定退出部分退款。");

                    // One confirmation covers all failed rows.
                    break;
                }
            }

            // Closing goes through the base cancel handling.
            base.BtnCancel_Click(sender, e);
        }
        

        /// <summary>
        ///     加载退款界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RefundOrderBillForm_Load(object sender, EventArgs e)
        {
            //订单编号
            lblBillNumber.TextContent = RefundBillMaster.BillNumber;

            //退款总额
            decimal refundTotal = RefundProducts.Sum(p => p.FinalPrice * p.Qty + BusinessDataCalculate.GetSubjoinAmount(p)).Total();

            //退款金额赋值方法
            void setPayDetail(BillPayDetailEntity i)
            {
                // Skips a null detail (a Find that matched nothing) and any detail already fully
                // refunded.
                if (i == null || i.Amount - i.BackAmount <= 0) return;

                // Works on a copy so that capping Amount leaves the bill's own payment detail
                // unchanged.
                BillPayDetailEntity money = i.DeepCopy();

                decimal amount = i.Amount - i.BackAmount;

                // Example: with 50.00 still to refund, a detail with 80.00 refundable gets 50.00
                // and refundTotal drops to 0; a detail with 30.00 gets 30.00 and 20.00 remains.
                if (amount >= refundTotal) amount = refundTotal;

                money.Amount = amount;

                refundTotal -= amount;

                int row = dataGrid.Rows.Add();

                // The row's Tag holds the copy that BtnOk_Click reads back to choose the refund
                // path.
                dataGrid.Rows[row].Tag = money;

                dataGrid[0, row].Value = money.PaymentWayName;

                dataGrid[1, row].Value = money.Amount.ToString("0.00");

                // The same copy is added here, so pay id updates made by RefundMemberMoney show
                // through the row Tags.
                RefundMoenyResult.Add(money);
            }

            //总额赋值
            lblTotal.TextContent = refundTotal.ToString("0.00");

            //扫码支付明细退款
            setPayDetail(RefundBillMaster.ClientBillPayDetailList.Find(p => p.VeltaTroLog != null));

            // Only the first scan-pay detail is used; allocation stops once the total is covered.
            if (refundTotal <= 0) return;


            //会员余额，会员挂账明细退款
            List<BillPayDetailEntity> memberMoney =
                RefundBillMaster.ClientBillPayDetailList.FindAll(p => p.MemberCardPayLog != null);

            if (memberMoney?.Count > 0)
                foreach (BillPayDetailEntity i in memberMoney)
                {
                    setPayDetail(i);

                    // Member balance details are used in list order until the total is covered.
                    if (refundTotal <= 0) return;
                }

            if (refundTotal <= 0) return;

            List<BillPayDetailEntity> memberCredit =
                RefundBillMaster.ClientBillPayDetailList.FindAll(p => p.MemberCreditPayLog != null);

            if (memberCredit?.Count > 0)
                foreach (BillPayDetailEntity i in memberCredit)
                {
                    setPayDetail(i);

                    if (refundTotal <= 0) return;
                }

            if (refundTotal <= 0) return;

            foreach (BillPayDetailEntity pay in RefundBillMaster.ClientBillPayDetailList)
            {
                if (pay.VeltaTroLog != null || pay.MemberCardPayLog != null || pay.MemberCreditPayLog != null)
                    continue;

                PaymentWayEntity way = 
                    CommonBasicData.PaymentWays.Find(p => p.Id == pay.PaymentWayId);

                // Details whose payment way is not found, or is not of the Payment type, get no
                // share.
                if (way?.PaymentWayType != (int)PaymentWayTypeEnum.Payment) continue;

                setPayDetail(pay);

                if (refundTotal <= 0) return;
            }
        }

        /// <summary>
        ///     对部分退款中的耗时操作进行取消提交按钮并显示仍在继续退款操作
        /// </summary>
        /// <returns></returns>
        private async Task<string> RefundPay(DataGridViewCell statusCell, RefundPayDelegate delg, BillPayDetailEntity pay)
        {
            // Runs the refund delegate on the thread pool so the UI stays responsive, and returns
            // its message to the awaiting OK handler.
            return await Task.Run(() =>
            {
                bool completed = false;
                try
                {
                    // A second, unawaited task animates the status cell once per second until the
                    // captured completed flag is set.
                    Task.Run(() =>
                    {
                        int w = 0;
                        while (!completed)
                        {
                            // The cell is only touched through Invoke, because this loop runs off
                            // the UI thread.
                            dataGrid.Invoke((Action)(() =>
                            {
                                statusCell.Style.ForeColor = Theme.GetResToColor("theme_highlighted_color");
                                statusCell.Style.SelectionForeColor = statusCell.Style.ForeColor;
                                statusCell.Value = $"退款中{new string('.', w)}";
                            }));
                            Thread.Sleep(1000);
                            // The dot count cycles 0, 1, 2, 3, 0, so the cell shows 退款中 followed
                            // by zero to three dots.
                            if (++w == 4) w = 0;
                        }
                    });
                    return delg.Invoke(pay);
                }
                finally
                {
                    // Set in finally so the animation also stops when the delegate throws.
                    completed = true;
                }
            });
        }

        /// <summary>
        ///     退会员余额和会员挂账
        /// </summary>
        private string RefundMemberMoney(BillPayDetailEntity pay
            )
        {
            string msg = string.Empty;

            // The pay argument is not used; every member balance and member credit share in
            // RefundMoenyResult goes into one request.
            List<BillPayDetailEntity> money = RefundMoenyResult.FindAll(p =>
                p.MemberCardPayLog != null || p.MemberCreditPayLog != null);

            List<SectionRefundMemberPayRequest> rs = new List<SectionRefundMemberPayRequest>();

            foreach (var r in money)
            {
                // PayType 1 marks a credit payment and 0 a balance payment. User id and pay id
                // come from the card log first, then the credit log, and default to 0.
                rs.Add(new SectionRefundMemberPayRequest()
                {
                    MemberUserId = r.MemberCardPayLog?.MemberUserId ?? r.MemberCreditPayLog?.MemberUserId ?? 0,
                    PayType = r.MemberCreditPayLog != null ? 1 : 0,
                    PayId = r.MemberCardPayLog?.MemberPayId ?? r.MemberCreditPayLog?.MemberCreditPayId ?? 0,
                    Amount = r.Amount,
                });
            }

            try
            {
                // .Result blocks, which is acceptable here because RefundPay runs this method on
                // the thread pool.
                List<SectionRefundMemberMoneyResponse> moneys
                    = IocService.NetworkRequestAsync<IMemberAPI, List<SectionRefundMemberMoneyResponse>>(
                        NetworkRequestEnum.SectionRefundMemberMoeny, rs).Result;

                // Each response item replaces the original pay id on the matching share with the
                // new PayId. An item with no matching share throws inside this try and becomes the
                // failure message.
                foreach (var item in moneys)
                {
                    if (item.PayType == 1)
                    {
                        money.Find(f => f.MemberCreditPayLog?.MemberCreditPayId == item.OriginalPayId)
                            .MemberCreditPayLog.MemberCreditPayId = item.PayId;
                    }
                    else
                    {
                        money.Find(f => f.MemberCardPayLog?.MemberPayId == item.OriginalPayId)
                            .MemberCardPayLog.MemberPayId = item.PayId;
                    }
                }
            }
            catch (Exception e)
            {
                msg = e.GetInnerException().Message;

                LogLibrary.ErrorLoggerWrite("部分退款时，退会员挂账遇到错误", e);
            }

            // The flag is set only on success, so after a failure the member refund is attempted
            // again.
            refundMemberMoneyCompleted = string.IsNullOrWhiteSpace(msg);

            return msg;
        }

        /// <summary>
        ///     退扫码支付的支付方式
        /// </summary>
        private string RefundVeltaTro(BillPayDetailEntity pay)
        {
            //如果现在的支付账户为空的话，直接弹出对话框
            if (string.IsNullOrWhiteSpace(CommonBasicData.PosBindInfo.PayAccount))
            {
                // Without a bound pay account, the refund fails without making any request.
                LogLibrary.ErrorLoggerWrite("部分退款时，扫码支付账户为空", "扫码支付账户为空，退款失败");

                return "扫码支付账号为空，请绑定后重试。";
            }

            string msg = string.Empty;
            try
            {
                //人为构建退款的原订单号，用来判断是否能退成功
                string outtradeno = pay.VeltaTroLog.OutTradeNo;

                //退款的总额，将退款的总额传递给退款接口
                decimal total = RefundBillMaster.ClientBillPayDetailList.FirstOrDefault(p => p.VeltaTroLog != null)
                    .Amount;

                // Sends the capped copy together with the full Amount of the bill's first scan-pay
                // detail.
                AggregatePayResponse res
                    = IocService.NetworkRequestAsync<IAggregatePayAPI, AggregatePayResponse>(NetworkRequestEnum.AggregatePayRefund,
                        pay, total).Result;

                if (res != null)
                {
                    //如果退款失败的话，设置好退款原因
                    if (!res.Success)
                    {
                        // A response with Success false yields its Info as the row's error text; a
                        // successful response leaves msg empty.
                        msg = res.Info;

                        LogLibrary.ErrorLoggerWrite(
                            $"部分退款时，退{CommonBasicData.PayTypeName}({CommonBasicData.PosBindInfo.PayAccount})遇到错误",
                            new Exception($"订单号{outtradeno}，{res.Info}"));
                    }
                }
                else
                {
                    // A null response is treated as a failure with a fixed message.
                    msg = "聚合支付返回退款请求结果为空，发生未知错误";

                    LogLibrary.ErrorLoggerWrite(
                                   $"部分退款时，退{CommonBasicData.PayTypeName}({CommonBasicData.PosBindInfo.PayAccount})遇到错误",
                                   new Exception($"订单号{outtradeno}，返回请求结果为空，发生未知错误。"));
                }
            }
            catch (Exception e)
            {
                msg = e.GetInnerException().Message;

                LogLibrary.ErrorLoggerWrite("部分退款时，退优惠券遇到异常", e);
            }

            return msg;
        }
    }
}

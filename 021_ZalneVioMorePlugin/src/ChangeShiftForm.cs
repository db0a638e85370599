/*
 * Shows the handover totals for the current shift and, on confirmation, closes that shift. The
 * constructor builds the controls. It switches to blind mode when the user's IsBlindShift flag is
 * set: the cash-entry panel and keypad are shown, and the print and statistics buttons are hidden.
 * Load reads the shift bill and the petty-cash record, then fills the title bar, the summary
 * labels and the three grids. _changeShiftBill is set there and is later read by printing and by
 * BtnOk_Click. So the handover reached from the OK button, Enter or the keypad's Enter key depends
 * on Load having run. BtnOk_Click updates and uploads the shift record, writes the close record
 * and petty cash, marks the shift state, then prints, opens the cash box and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using ZalneVio.PrintLibrary;
using ZalneVio.IOSerialDevice;

namespace ZalneVio.MorePlugin
{
    public partial class ChangeShiftForm : ContentForm
    {
        /// <summary>
        /// 备用金数据
        /// </summary>
        private LocalSystemDataEntity _pettyCashData;

        /// <summary>
        /// 交班数据
        /// </summary>
        private ChangeShiftBillEntity _changeShiftBill;

        /// <summary>
        /// 初始化
        /// </summary>
        public ChangeShiftForm()
        {
            // Must come first, because InitControl and InitEvent both use controls that this call
            // creates.
            InitializeComponent();

            // InitControl reads CommonBasicData.UserInfo.IsBlindShift. The rest of the form reads
            // the same flag, so the mode chosen here matches the checks in Window_KeyDown and
            // BtnOk_Click.
            InitControl();
            InitEvent();
        }

        #region 控件初始化
        /// <summary>
        /// This is static, so one lock object is shared by every instance of the form. Monitor
        /// locks are re-entrant on the same thread. A nested call on the UI thread therefore gets
        /// past the lock, and it is stopped by the btnOk.Enabled check instead.
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// 控件初始化
        /// </summary>
        private void InitControl()
        {

            // Routes on-screen keypad input into the blind-mode amount box.
            // Keyboard_BeforeInputClick decides whether each key is accepted.
            this.keyboard.InputDataControl = txtInputCashPayTotal;
            //如果是盲交班
            if (CommonBasicData.UserInfo.IsBlindShift)
            {
                // Blind mode shows the amount panel. The designer docks it to the bottom and hides
                // it by default, and it covers most of the content area.
                cirBlindlyChangeShiftContent.Visible = true;
                btnPrint.Visible = false;
                btnProductStatistical.Visible = false;
            }

            // Replaces the white end colour that the designer gives the top divider.
            topSplitControl.EndColor = Color.FromArgb(255, 248, 242);
        }
        #endregion

        #region 事件
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Load fills all the data. Shown only adjusts focus, which needs the form to be
            // visible already.
            this.Load += ChangeShiftForm_Load;
            this.Shown += ChangeShiftForm_Shown;
            this.keyboard.EnterClick += Keyboard_EnterClick;
            this.keyboard.BeforeInputClick += Keyboard_BeforeInputClick;

            btnPrint.Click += BtnPrint_Click;
            btnChangeShiftTimes.Click += BtnChangeShiftTimes_Click;
            btnProductStatistical.Click += BtnProductStatistical_Click;
        }
        #endregion

        #region 颜色主题
        /// <summary>
        /// 颜色主题
        /// </summary>
        protected override void SetTheme()
        {
            //标题颜色
            cirTitleBar.BackColor = this.Theme.GetResToColor("theme_active_color");
            // The colour is looked up once and then copied to the other title labels, so one theme
            // key drives all of them.
            lblStoreNameTitle.ForeColor = this.Theme.GetResToColor("theme_common_title_text_color");
            lblPosCodeTitle.ForeColor = lblStoreNameTitle.ForeColor;
            lblUserNameTitle.ForeColor = lblStoreNameTitle.ForeColor;
            lblTimeTitle.ForeColor = lblStoreNameTitle.ForeColor;
            lblCashPayTotalTitle.ForeColor = lblStoreNameTitle.ForeColor;
            lblTotalTitle.ForeColor = lblStoreNameTitle.ForeColor;
            lblMemberInfoTitle.ForeColor = lblStoreNameTitle.ForeColor;
            lblDiscountTitle.ForeColor = lblStoreNameTitle.ForeColor;
            label18.ForeColor = lblStoreNameTitle.ForeColor;

            //统计标题颜色
            label7.ForeColor = this.Theme.GetResToColor("theme_common_title_text_color");
            // The statistic caption labels all take their colour from label7, which was just read
            // from the theme.
            lblRefund.ForeColor = label7.ForeColor;
            lblQuickCashTotalTitle.ForeColor = label7.ForeColor;
            label13.ForeColor = label7.ForeColor;
            label11.ForeColor = label7.ForeColor;
            label23.ForeColor = label7.ForeColor;
            label15.ForeColor = label7.ForeColor;
            label21.ForeColor = label7.ForeColor;
            label17.ForeColor = label7.ForeColor;
            label5.ForeColor = label7.ForeColor;
            label8.ForeColor = label7.ForeColor;
            label6.ForeColor = label7.ForeColor;
            lblGiftCardTotalTitle.ForeColor = label7.ForeColor;
            lblGiftCardRefundTotalTitle.ForeColor = label7.ForeColor;

            //被圆角的标题颜色
            cirFinalTotal.ForeColor = this.Theme.GetResToColor("theme_morepage_shiftchange_totaltitleinfo_font_color");
            // The three rounded total badges share a single theme foreground colour.
            cirAddMemberTotal.ForeColor = cirFinalTotal.ForeColor;
            cirDiscountTotal.ForeColor = cirFinalTotal.ForeColor;

            //标题输入文本框
            lblStoreName.BackColor = this.Theme.GetResToColor("theme_active_color");
            lblPosName.BackColor = lblStoreName.BackColor;
            lblUserName.BackColor = lblStoreName.BackColor;
            txtCashPayTotal.BackColor = lblStoreName.BackColor;
            cirInputCashPayTotal.BackColor = this.Theme.GetResToColor("theme_common_operation_control_bgcolor");
            txtInputCashPayTotal.BackColor = cirInputCashPayTotal.BackColor;

            //时间
            lblStopTime.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            label16.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            lblStartTime.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            //交班人
            lblUserName.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            lblPosName.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            lblStoreName.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            txtCashPayTotal.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");

            //圆角背景色
            cirFinalTotal.BackColor = this.Theme.GetResToColor("changeshift_page_finaltotal_bgcolor");
            // The small 11x11 rounded panels sit at the corners of each badge and take that
            // badge's background colour.
            circularBeadControl2.BackColor = this.Theme.GetResToColor("changeshift_page_finaltotal_bgcolor");
            circularBeadControl3.BackColor = this.Theme.GetResToColor("changeshift_page_finaltotal_bgcolor");

            cirAddMemberTotal.BackColor = this.Theme.GetResToColor("changeshift_page_membertotal_bgcolor");
            circularBeadControl4.BackColor = this.Theme.GetResToColor("changeshift_page_membertotal_bgcolor");
            circularBeadControl5.BackColor = this.Theme.GetResToColor("changeshift_page_membertotal_bgcolor");

            cirDiscountTotal.BackColor = this.Theme.GetResToColor("changeshift_page_discounttotal_bgcolor");
            circularBeadControl7.BackColor = this.Theme.GetResToColor("changeshift_page_discounttotal_bgcolor");
            circularBeadControl8.BackColor = this.Theme.GetResToColor("changeshift_page_discounttotal_bgcolor");

            //统计数量颜色
            lblDiscountTotal.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            lblOriginalTotal.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            lblStorageMoney.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            lblStorageCount.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            lblPettyCash.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            lblGiftMoney.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            lblRefundTotal.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            lblBuyTallyCardMoney.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            lblQuickCashTotal.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            lblCreditRepayTotal.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            lblMemberPayCouponTotal.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            lblCreditRepayDiscountTotal.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            lblGiftCardTotal.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
            lblGiftCardRefundTotal.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");

            // Runs after the form-specific colours have been set.
            base.SetTheme();
        }
        #endregion

        #region 键盘事件

        #region 窗体键盘按下
        /// <summary>
        /// 窗体键盘按下
        /// </summary>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // This handler decides what each key does on the form. F1 prints only outside blind
            // mode, matching the hidden print button. Enter anywhere on the form starts the
            // handover. Keys that are not handled here go to the base handler.
            switch (e.KeyCode)
            {
                case Keys.F1:
                    if (!CommonBasicData.UserInfo.IsBlindShift)
                        BtnPrint_Click(null, null);
                    break;
                case Keys.F2:
                    BtnChangeShiftTimes_Click(null, null);
                    break;
                case Keys.F3:
                    BtnProductStatistical_Click(null, null);
                    break;
                case Keys.Enter:
                    BtnOk_Click(null, null);
                    break;
                default: base.Window_KeyDown(sender, e); break;
            }
        }
        #endregion
        #region 确定按钮点击
        /// <summary>
        /// 确定按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // A cheap early exit before taking the lock, for when the form already has a result or
            // a handover is in progress.
            if (this.DialogResult != DialogResult.None || !btnOk.Enabled)
            {
                return;
            }

            lock (_lock)
            {
                // The check is repeated inside the lock, so a caller that waited on the lock sees
                // the state left by the previous run.
                if (this.DialogResult != DialogResult.None || !btnOk.Enabled)
                {
                    return;
                }
                try
                {
                    // The button is disabled for the whole run. The finally block turns it back on
                    // after every return or exception.
                    btnOk.Enabled = false;

                    LogLibrary.DebugLoggerWrite($"客户 {CommonBasicData.UserInfo.Name} 点击交班按钮，班次：{_changeShiftBill.ShiftKey}");

                    // 检测是否挂单
                    if (CommonBasicData.ServerConfig.AreShiftsAllowed)
                    {
                        // This check runs only when the server configuration enables it. Any
                        // hung-up bill for this POS stops the handover before anything is written.
                        if (IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetAllHangUpBill, CommonBasicData.PosBindInfo.Id).Count > 0)
                        {
                            MessageBoxEx.ShowWarning("有挂单数据未结算，禁止交班", "请处理挂单后重试");
                            return;
                        }
                    }

                    // Outside blind mode, the recorded actual amount is the computed cash total.
                    // In blind mode it is replaced by the amount the cashier typed.
                    decimal inputCashPayTotal = _changeShiftBill.CashPayTotal;
                    //如果是盲交班需要获取输入交班值
                    if (CommonBasicData.UserInfo.IsBlindShift)
                    {
                        if (string.IsNullOrEmpty(txtInputCashPayTotal.Text))
                        {
                            MessageBoxEx.ShowCommonTip(this, "请输入收银总额");
                            return;
                        }
                        // Relies on the key filters to keep the text a plain decimal, for example
                        // "1520.5".
                        inputCashPayTotal = decimal.Parse(txtInputCashPayTotal.Text);
                    }

                    //将交班数据发送给服务器进行修改
                    bool upload = false;
                    // Runs while the loading form is shown. It fetches the shift record, updates
                    // it, and uploads it when the network is on. Each failure is logged and not
                    // rethrown, so the handover goes on. upload stays false unless the server
                    // answers with IsOk.
                    LoadingWaitForm.ShowLoadingForm(() =>
                    {
                        ClientShiftEntity shift = null;
                        try
                        {
                            shift = IocService.DBOperaion<IUserInfoBLL, ClientShiftEntity>(DatabaseOperationEnum.GetShiftDataByShiftKey, _changeShiftBill.ShiftKey);
                            if (shift != null)
                            {
                                //提前数据
                                shift.IsBlindShift = CommonBasicData.UserInfo.IsBlindShift;
                                shift.ActuallyAmount = inputCashPayTotal;
                                // Reads petty cash back from the label set in Load, which holds
                                // either the stored value or "0.00".
                                shift.PettyCash = Convert.ToDecimal(lblPettyCash.Text);
                                // The end time is taken at confirmation, not the stop time shown
                                // when the form loaded.
                                shift.EndTime = DateTime.Now;
                                try
                                {
                                    //修改数据
                                    IocService.DBOperaion<IUserInfoBLL>(DatabaseOperationEnum.UpdateShiftData, shift);
                                    try
                                    {
                                        //上传云端
                                        if (CommonBasicData.NetworkState)
                                        {
                                            // .Result blocks this worker until the request
                                            // finishes. An exception is caught by the catch block
                                            // just below.
                                            ShiftUploadResponse resp = IocService.NetworkRequestAsync<IUserAPI, ShiftUploadResponse>(NetworkRequestEnum.PostShift, shift).Result;
                                            // A missing response or a failed one is logged
                                            // together with the server's error message when one
                                            // exists. The upload flag stays false and is passed on
                                            // in the later state update.
                                            if (resp == null || !resp.IsOk)
                                            {
                                                string message = "未能成功上传班次号" + shift.ShiftKey;
                                                if (resp != null)
                                                {
                                                    message = $"{message}，{resp.ErrorMessage}";
                                                }
                                                LogLibrary.ErrorLoggerWrite("班次信息上传失败", message);
                                            }
                                            else
                                            {
                                                upload = true;
                                            }
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LogLibrary.ErrorLoggerWrite($"上传班次数据时出现错误。", ex);
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LogLibrary.ErrorLoggerWrite($"修改交班结束时间错误。", ex);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogLibrary.ErrorLoggerWrite($"获取班次数据时发生异常。", ex);
                        }
                    });

                    //关闭当前交班
                    ChangeShiftBillEntity closeShift = new ChangeShiftBillEntity()
                    {
                        ShiftKey = _changeShiftBill.ShiftKey,
                        ActuallyAmount = inputCashPayTotal
                    };
                    // Runs whatever happened inside the loading form. It sits outside any catch,
                    // so an exception here leaves the method; the finally block still re-enables
                    // the button.
                    IocService.DBOperaion<IUserInfoBLL>(DatabaseOperationEnum.InsertChangeShiftBill, closeShift);


                    //保存备用金数据
                    try
                    {
                        if (_pettyCashData != null)
                        {
                            // Runs only when Load found a stored petty-cash record.
                            IocService.DBOperaion<ILocalSystemDataBLL>(DatabaseOperationEnum.InsertPettyCash, _pettyCashData);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogLibrary.ErrorLoggerWrite("备用金处理失败", ex);
                    }

                    // Marks the shift as handed over, passing the upload result, the blind flag
                    // and the actual amount. If this returns false, the form stays open and the
                    // cashier is told to retry. A retry runs the whole sequence again from the
                    // hung-up-bill check.
                    if (!IocService.DBOperaion<IUserInfoBLL, bool>(DatabaseOperationEnum.UpdateShiftDataShiftChangeState, _changeShiftBill.ShiftKey, upload,
                        CommonBasicData.UserInfo.IsBlindShift, inputCashPayTotal))
                    {
                        MessageBoxEx.ShowErrorMassage("交班数据处理失败，请重新交班", CommonBasicData.UserInfo.Name + "交班时，交班数据(" + _changeShiftBill.ShiftKey + ")写入数据库数失败，请重新点击交班，否则当前班次将无法交班成功");
                        return;
                    }

                    //检测是否需要打印消息 非盲交班||盲交班需要显示结果
                    if (!CommonBasicData.UserInfo.IsBlindShift ||
                        (CommonBasicData.UserInfo.IsBlindShift && CommonBasicData.ServerConfig.IsBlindPrint
                        ))
                    {
                        //打印
                        if (!new ChangeShiftBill(_changeShiftBill, true).Print())
                        {
                            // A print failure only produces a warning. The handover still counts
                            // as complete and the form closes.
                            MessageBoxEx.ShowWarning("交班成功，但是交班小票打印失败", "如需打印小票，请在【交班记录】中重新打印。");

                            LogLibrary.DebugLoggerWrite($"{CommonBasicData.UserInfo.Name} 交班成功，未成功打印小票，班次：{_changeShiftBill.ShiftKey}，打印状态：{CommonBasicData.AppConfig.PrintState}。");
                        }
                    }

                    //开启钱箱
                    if (CommonBasicData.ServerConfig.IsPopUpCashBox)
                    {
                        // Runs only when the server configuration asks for the cash box to open.
                        PrintManager.OpenCashBox();
                    }

                    LogLibrary.DebugLoggerWrite($"客户 {CommonBasicData.UserInfo.Name} 完成交班动作", $"班次内容：{_changeShiftBill.TryToJson()}");

                    //关闭窗口
                    DialogResultOKClose();
                }
                finally
                {
                    // Also runs after DialogResultOKClose. The dialog-result check at the top is
                    // then what rejects later calls.
                    btnOk.Enabled = true;
                }
            }
        }
        #endregion
        #endregion

        #region 窗体事件

        #region 窗体加载
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeShiftForm_Load(object sender, EventArgs e)
        {
            //处理控件回车与ESC
            AddTextBoxEvent(this);

            //标题信息
            lblStoreName.Text = CommonBasicData.PosBindInfo.StoreName;
            // The title fields are filled from the global POS, user and shift data. The stop time
            // shown here is the time the form loaded.
            lblPosName.Text = CommonBasicData.PosBindInfo.PosCode;
            lblUserName.Text = CommonBasicData.UserInfo.UserName;
            lblStartTime.Text = CommonBasicData.ShiftData.BeginTime.ToString("yyyy-MM-dd HH:mm");
            lblStopTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            //统计数据
            _changeShiftBill = IocService.DBOperaion<IUserInfoBLL, ChangeShiftBillEntity>(DatabaseOperationEnum.GetChangeShiftBill, CommonBasicData.ShiftData.ShiftKey);
            // Amounts are shown with two decimals, for example 1234.5 becomes "1234.50".
            txtCashPayTotal.Text = _changeShiftBill.CashPayTotal.ToString("0.00");
            //最终销售数据
            cirFinalTotal.TextContent = $"实收金额  {_changeShiftBill.FinalTotal:0.00}";
            lblOriginalTotal.Text = _changeShiftBill.OriginalTotal.ToString("0.00");
            lblDiscountTotal.Text = _changeShiftBill.DiscountTotal.ToString("0.00");
            lblRefundTotal.Text = _changeShiftBill.RefundTotal.ToString("0.00");
            lblQuickCashTotal.Text = _changeShiftBill.QuickCashTotal.ToString("0.00");
            //备用金
            _pettyCashData = IocService.DBOperaion<ILocalSystemDataBLL, LocalSystemDataEntity>(DatabaseOperationEnum.GetLocalSystemData, "PettyCash");
            // With no stored record the label shows "0.00". Otherwise it shows the stored Value
            // text as it is. The next line parses that text into the bill, so the printed bill
            // carries the same petty-cash amount.
            lblPettyCash.Text = _pettyCashData == null ? "0.00" : _pettyCashData.Value;
            _changeShiftBill.PettyCash = Convert.ToDecimal(lblPettyCash.Text);
            //新增会员
            cirAddMemberTotal.TextContent = $"新增会员  {_changeShiftBill.MemberAddCount}";
            lblStorageCount.Text = _changeShiftBill.MemberStorageCount.ToString();
            lblStorageMoney.Text = _changeShiftBill.MemberStorageTotal.ToString("0.00");
            lblGiftMoney.Text = _changeShiftBill.MemberGiftTotal.ToString("0.00");
            lblBuyTallyCardMoney.Text = _changeShiftBill.MemberBuyTallyTotal.ToString("0.00");
            // The credit-repayment labels are hidden in the designer and are shown and filled only
            // in the enterprise edition.
            if (CommonBasicData.IsEnterpriseVer)
            {
                label5.Visible = true;
                label8.Visible = true;
                lblCreditRepayTotal.Visible = true;
                lblCreditRepayDiscountTotal.Visible = true;
                lblCreditRepayTotal.Text = _changeShiftBill.CreditRepayTotal.ToString("0.00");
                lblCreditRepayDiscountTotal.Text = _changeShiftBill.CreditRepayDiscountTotal.ToString("0.00");
            }
            lblMemberPayCouponTotal.Text = _changeShiftBill.MemberPayCouponTotal.ToString("0.00");
            lblGiftCardTotal.Text = _changeShiftBill.MemberPayGiftCardTotal.ToString("0.00");
            lblGiftCardRefundTotal.Text = _changeShiftBill.MemberPayGiftCardRefundTotal.ToString("0.00");
            //优惠明细
            cirDiscountTotal.TextContent = $"优惠金额 {_changeShiftBill.DiscountTotal.ToString("0.00")}";
            //遍历所有支付方式
            foreach (ChangeShiftPaymentwayEntity paymentway in _changeShiftBill.ShiftPaymentWays)
            {
                // Each payment-way entry goes to exactly one grid according to its type, in list
                // order. Types other than these three are not shown. Rows are added directly
                // rather than bound, so each Load call appends rows to the grids.
                int index;
                switch (paymentway.PaymentWayType)
                {
                    case ChangeShiftPaymentWayTypeEnum.SalesPaymentWay:
                        index = gridPaymentWays.Rows.Add();
                        gridPaymentWays[0, index].Value = paymentway.PaymentWayName;
                        gridPaymentWays[1, index].Value = paymentway.Amount.ToString("0.00");
                        gridPaymentWays[2, index].Value = paymentway.OrderCount;
                        break;
                    case ChangeShiftPaymentWayTypeEnum.MemberPay:
                        index = gridMemberPay.Rows.Add();
                        gridMemberPay[0, index].Value = paymentway.PaymentWayName;
                        gridMemberPay[1, index].Value = paymentway.Amount.ToString("0.00");
                        gridMemberPay[2, index].Value = paymentway.OrderCount;
                        break;
                    case ChangeShiftPaymentWayTypeEnum.Coupon:
                        index = gridDiscountPay.Rows.Add();
                        gridDiscountPay[0, index].Value = paymentway.PaymentWayName;
                        gridDiscountPay[1, index].Value = paymentway.Amount.ToString("0.00");
                        string countText = paymentway.OrderCount.ToString();
                        // Coupon rows add the number of coupons used when it is not zero. For
                        // example, OrderCount 3 with UseNum 5 gives "3 / 5张", and UseNum 0 gives
                        // just "3".
                        if (paymentway.UseNum != 0)
                        {
                            countText += $" / {paymentway.UseNum}张";
                        }
                        gridDiscountPay[2, index].Value = countText;
                        break;
                }
            }
        }
        #endregion
        /// <summary>
        /// 窗体显示事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChangeShiftForm_Shown(object sender, EventArgs e)
        {
            //保证输入框不会自动选中
            lblStopTime.Focus();
            // Focus goes first to a label so that no text box starts out selected. In blind mode
            // it then moves to the amount box so typing starts there.
            if (cirBlindlyChangeShiftContent.Visible)
            {
                txtInputCashPayTotal.Focus();
            }
        }

        #region 文本框事件处理
        /// <summary>
        /// 按键处理
        /// </summary>
        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (8) and Enter (13) pass through unchecked. Every other typed character
            // goes through the same validator the on-screen keypad uses.
            if (e.KeyChar != 8 && e.KeyChar != 13)
            {
                InputKeyPressCheck(sender, e, new TextBoxKeyPressCheck(Keyboard_BeforeInputClick));
            }
        }
        #endregion

        #region 键盘输入处理
        protected void Keyboard_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            // Always checks the blind-mode amount box, whatever control sent the key.
            TextBoxEx currTextBox = txtInputCashPayTotal;

            // Setting Handled to true rejects the key. The validator is given the current trimmed
            // text and the key.
            e.Handled = !currTextBox.Text.Trim().ValidateNumber(e.KeyString, true, 2, false);
            // vm is the text the key would produce. When a removal is pending, it is built by
            // inserting the key at RemoveStartIndex.
            string vm = currTextBox.Text + e.KeyString;
            if (e.RemoveCount > 0)
            {
                vm = currTextBox.Text.Insert(e.RemoveStartIndex, e.KeyString);
            }

            // Rejects a leading "00". For example, text "0" plus key "0" gives "00" and is
            // refused, while "0" followed by "." is left to the validator.
            if (!e.Handled && vm.StartsWith("00"))
            {
                e.Handled = true;
            }
        }
        #endregion
        #endregion

        #region 回车按钮事件
        private void Keyboard_EnterClick(object sender, EventArgs e)
        {
            // The keypad's Enter key goes through the same guarded handover path as the OK button.
            BtnOk_Click(sender, e);
        }
        #endregion

        #region 按钮点击
        /// <summary>
        /// 按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // With printing turned off in the app configuration, only a tip is shown and nothing
            // is sent to the printer.
            if (!CommonBasicData.AppConfig.PrintState)
            {
                MessageBoxEx.ShowCommonTip(this, "打印关闭，请开启");
                return;
            }
            // Prints the bill as loaded. The tip afterwards is shown without checking whether
            // paper actually came out.
            PrintManager.PrintBillService<ChangeShiftBill>(_changeShiftBill, false);
            LogLibrary.DebugLoggerWrite($"客户打印交班小票", $"交班内容：{_changeShiftBill.TryToJson()}");
            MessageBoxEx.ShowCommonTip(this, "打印已下发，如未出纸请检查打印配置");
        }

        /// <summary>
        /// 查看交班记录
        /// </summary>
        private void BtnChangeShiftTimes_Click(object sender, EventArgs e)
        {
            // Shift history needs the network. Without it a themed warning is shown and no dialog
            // opens.
            if (!CommonBasicData.NetworkState)
            {
                MessageBoxEx.ShowWarning(this.Theme.GetResToString("tip_network_error_string"));

                return;
            }

            SelectChangeShiftTimesForm pop = new SelectChangeShiftTimesForm();
            pop.ShowDialog();

            // Checked after the modal dialog closes. A null or empty Times list produces a "no
            // records" tip.
            if (pop.Times == null || pop.Times.Count <= 0)
                MessageBoxEx.ShowCommonTip(this, "没有交班记录");
        }

        /// <summary>
        /// 查看交班商品统计
        /// </summary>
        private void BtnProductStatistical_Click(object sender, EventArgs e)
        {
            // Opens modally and returns when the statistics form is closed.
            ChangeShiftProductStatisticalForm pop = new ChangeShiftProductStatisticalForm();
            pop.ShowDialog();
        }
        #endregion

        #region 方法
        /// <summary>
        /// 添加回车与ESC处理
        /// </summary>
        private void AddTextBoxEvent(Control control)
        {
            // Walks the control tree recursively and attaches Control_KeyPress to every TextBox at
            // any depth. It is called once from Load; a second call would attach the handler
            // twice.
            if (control is TextBox)
            {
                control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
            }
            if (control != null && control.Controls.Count > 0)
            {
                for (int i = 0; i < control.Controls.Count; i++)
                {
                    AddTextBoxEvent(control.Controls[i]);
                }
            }
        }
        #endregion
    }
}

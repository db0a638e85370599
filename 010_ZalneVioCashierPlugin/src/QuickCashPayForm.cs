/*
 * Implements a quick-cash dialog: the cashier enters an amount, optionally as a one-step
 * calculator expression, picks a payment way, and the form records a completed single-line consume
 * bill. Physical keys, the on-screen keyboard buttons and the delete icon all feed
 * TextBoxPay_KeyPress. That handler keeps three things in step through SetCalculatorString and
 * GetPayMoney: _calculatorString (mirrored in lblRepresentation), the read-only amount box, and
 * the _minus and _clearResult flags. BtnOk_Click runs on Enter with no pending operator or on the
 * payment list's PopupWindowClick event. It may first run a network or member payment, then builds
 * the bill in GetBillMaster, stores it and prints it. With the QuickMode config selected the form
 * stays open and resets for the next sale; otherwise it closes with an OK result.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;

using ZalneVio.CommonEntitys;

using ZalneVio.Entitys.ClientEntity;

using ZalneVio.InterfaceCore;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;

using ZalneVio.Services;

using ZalneVio.PrintLibrary;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalneVio.Controls;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 快速收银弹窗
    /// </summary>
    public partial class QuickCashPayForm : ContentForm
    {
        /// <summary>
        /// 所有支付方式
        /// </summary>
        List<PaymentWayEntity> _allPaymentWays = new List<PaymentWayEntity>();
        /// <summary>
        /// 品付支付日志
        /// </summary>
        BillVeltaTroLogEntity _veltaTroLog;
        /// <summary>
        /// 会员卡支付日志
        /// </summary>
        BillMemberCardPayLogEntity _memberPayLog;
        /// <summary>
        /// 会员储值支付日志
        /// </summary>
        BillMemberCreditPayLogEntity _memberCreditPayLog;
        /// <summary>
        /// 计算器，可以输入的字符串
        /// </summary>
        string _calculatorSignString = "+-*/";
        /// <summary>
        /// 计算器的字符串内容
        /// </summary>
        string _calculatorString = string.Empty;
        /// <summary>
        /// 是否为负数
        /// </summary>
        bool _minus = false;
        /// <summary>
        /// 是否清零了
        /// </summary>
        bool _clearResult = false;
        /// <summary>
        /// 构造
        /// </summary>
        public QuickCashPayForm()
        {
            // InitializeComponent must run first, because InitControl and InitEvent work on the
            // controls it creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #region 初始化控件
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            calculatorKey.InputDataControl = txtPayMoney;
            // In quick mode the form is maximized and retitled, and the amount display is made
            // taller with a much larger font.
            if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickMode").IsSelected)
            {
                WindowState = FormWindowState.Maximized;
                cirTop.TextContent = "快速收银模式";
                cirTop.GTextPoint = Point.Empty;
                commonPanel1.Height += 50;
                txtPayMoney.Font = new System.Drawing.Font("微软雅黑", 50F);
                // The designer puts commonPanel1 at Y 58 with height 77 (bottom 135) and the
                // keyboard at Y 135 with height 265 (bottom 400). Growing the panel by 50 and
                // moving and shrinking the keyboard by 50 gives 58–185 and 185–400, so the two
                // still touch and the keyboard keeps its bottom edge.
                calculatorKey.Height -= 50;
                calculatorKey.Location = new Point(calculatorKey.Location.X, calculatorKey.Location.Y + 50);
            }
        }
        #endregion

        #region 初始化事件
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += QuickCashPayForm_Load;
            cirPaymentWays.PopupWindowClick += PaymentWayControl_PopupWindowClick;
            lblRepresentation.TextChanged += LblRepresentation_TextChanged;
            // txtPayMoney is read-only in the designer, so its text changes only through this
            // handler and the methods it calls; picDel and the keyboard buttons call the same
            // handler with synthesized KeyPressEventArgs.
            txtPayMoney.KeyPress += TextBoxPay_KeyPress;
            this.CommonEventController += QuickCashPayForm_CommonEventController;
            picDel.Click += PicDel_Click;
            calculatorKey.InputClick += CalculatorKey_InputClick;
            calculatorKey.ClearClick += CalculatorKey_ClearClick;
            calculatorKey.EnterClick += CalculatorKey_EnterClick;
        }
        #endregion

        /// <summary>
        /// 公共事件调度
        /// </summary>
        private void QuickCashPayForm_CommonEventController(object sender, EventArgs e)
        {
            // Only events whose sender is a MemberPay4QuickCashForm are handled, using the amount
            // and balance that form reports; BtnOk_Click plays its own consumption audio only when
            // _memberPayLog is null.
            MemberPay4QuickCashForm memberPay = sender as MemberPay4QuickCashForm;
            if (memberPay != null)
            {
                // Both QuickMode and QuickPlayVoice must be selected; the last PlayAudio argument
                // is true only when SelectPayAudioType has TypeValue 0.
                if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickMode").IsSelected && CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickPlayVoice").IsSelected)
                {
                    LocationTypeConfig audioType = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectPayAudioType");
                    AudioPlayManager.PlayAudio("currentconsumption", memberPay.PayMoney, audioType.TypeValue == 0);
                    AudioPlayManager.PlayAudio("balance", memberPay.MemberLeftMoney, audioType.TypeValue == 0);
                }
            }
        }
        #region 设置主题样式
        /// <summary>
        /// 设置主题样式
        /// </summary>
        protected override void SetTheme()
        {
            label1.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            label2.ForeColor = Theme.GetResToColor("theme_common_title_text_color");

            commonPanel1.BackColor = Theme.GetResToColor("theme_cashierpage_quickcashform_content_bgcolor");
            commonPanel1.BorderColor = Theme.GetResToColor("theme_keyboard_border_color");
            lblRepresentation.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            txtPayMoney.BackColor = Theme.GetResToColor("theme_cashierpage_quickcashform_inputcontrol_bgcolor");
            txtPayMoney.InputTextColor = Theme.GetResToColor("theme_form_inputnumber_font_color");
            // This quick-mode override must come after the themed assignment above, or the theme
            // colour would replace the red.
            if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickMode").IsSelected)
            {
                txtPayMoney.InputTextColor = Color.Red;
            }
            cirPaymentWays.BackColor = Theme.GetResToColor("theme_cashierpage_quickcashform_content_bgcolor");
            cirPaymentWays.GradientBarControl.StartColor = Theme.GetResToColor("theme_common_paymentway_split_start_color");
            cirPaymentWays.GradientBarControl.EndColor = Theme.GetResToColor("theme_common_paymentway_split_end_color");
            lblPayMoney.BackColor = Theme.GetResToColor("theme_highlighted_color");
            lblPaymentWay.BackColor = Theme.GetResToColor("theme_highlighted_color");
            picDel.Icon = Theme.GetResToImage("icon_keyboard_delete");
            base.SetTheme();
        }
        #endregion



        #region 数字窗口键盘事件
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through BtnCancel_Click, so quick mode still asks for confirmation
            // before closing.
            if (e.KeyCode == Keys.Escape)
            {
                BtnCancel_Click(null, null);
                return;
            }
            // The key's Keys enum name, such as "F2", is compared with each payment way's
            // ShortcutKey, and the first match is selected in the list.
            string key = e.KeyCode.ToString();
            if (cirPaymentWays.Datas != null)
            {
                PaymentWayEntity payment = cirPaymentWays.Datas.Find(p => { return !string.IsNullOrEmpty(p.ShortcutKey) && p.ShortcutKey.Equals(key); });
                if (payment != null)
                {
                    cirPaymentWays.SelectCurrentDataControl(payment);
                }
            }
        }
        #endregion

        #region 点击确定按钮
        /// <summary>
        /// 点击确定按钮
        /// </summary>  
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            decimal payMoney = GetPayMoney();
            // Accepted amounts lie in (0, 10,000,000]. GetPayMoney evaluates any pending
            // expression first, so "12+3" is charged as 15.
            if (payMoney <= 0 || payMoney > 10000000)
            {
                MessageBoxEx.ShowCommonTip(this, "请输入正确的金额");
                return;
            }
            PaymentWayEntity paymentway = cirPaymentWays.CurrentSelectData;
            // Each external payment runs only while its log is still null. If the bill later fails
            // to build or insert, a retry reuses the recorded log instead of calling NetworkPay or
            // MemberPay4QuickCash again. The logs are cleared only after a stored quick-mode bill.
            if (paymentway != null && paymentway.Code == "00002" && _veltaTroLog == null)
            {
                _veltaTroLog = NetworkPay(paymentway, payMoney);
                if (_veltaTroLog == null)
                {
                    return;
                }
            }
            else if (paymentway != null && paymentway.Code == "00003" && _memberPayLog == null)
            {
                // A null tuple or a null card-pay log in Item1 aborts the settlement; the credit
                // log in Item2 is kept only once the card log is present.
                var tuple = MemberPay4QuickCash(payMoney);
                if (tuple == null)
                {
                    return;
                }
                _memberPayLog = tuple.Item1;
                if (_memberPayLog == null)
                {
                    return;
                }
                _memberCreditPayLog = tuple.Item2;
                // When the paying member is the one currently loaded in CommonBasicData, that
                // member is fetched again by card number while a loading form is shown.
                if (CommonBasicData.MemberPerson != null && CommonBasicData.MemberPerson.MemberUser.Id == _memberPayLog.MemberUserId)
                {
                    LoadingWaitForm.ShowLoadingForm(() =>
                    {
                        CommonBasicData.MemberPerson = IocService.NetworkRequestAsync<IMemberAPI, MemberPersonEntity>(NetworkRequestEnum.GetMemberInfo, CommonBasicData.MemberPerson.MemberUser.CardNumber).Result;
                    });
                }
            }
            BillMasterEntity bill = GetBillMaster(payMoney);
            if (bill != null)
            {
                // A non-empty Remark on the network pay log appends a marker to the bill's remark.
                if (!string.IsNullOrEmpty(_veltaTroLog?.Remark))
                {
                    bill.Remark = bill.Remark + "【支付强制结算账单】";
                }
            }
            // A missing payment way or a failed insert stops here, with the payment logs kept for
            // the next attempt.
            if (bill == null || !IocService.InsertBill(bill))
            {
                return;
            }
            CommonBasicData.PerformOneAutoTask = CommonBasicData.NetworkState;
            PrintManager.PrintBillService<SettleAccountBill>(bill);
            // Outside quick mode one bill ends the dialog; in quick mode the form stays open.
            if (!CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickMode").IsSelected)
            {
                DialogResultOKClose();
            }
            else
            {
                // Member payments are skipped here because their audio comes from
                // QuickCashPayForm_CommonEventController.
                if (_memberPayLog == null && CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickPlayVoice").IsSelected)
                {
                    AudioPlayManager.PlayAudio("currentconsumption", bill.FinalTotal, CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectPayAudioType").TypeValue == 0);
                }
                // _calculatorString is cleared directly rather than through SetCalculatorString,
                // so lblRepresentation still shows the last expression text for the success
                // message below.
                _veltaTroLog = null;
                _memberPayLog = null;
                _memberCreditPayLog = null;
                _calculatorString = string.Empty;
                _minus = false;
                _clearResult = false;
                txtPayMoney.Text = string.Empty;
                // For example, a label showing "15" becomes "成功收款 15 元", and
                // LblRepresentation_TextChanged then turns it red.
                lblRepresentation.Text = "成功收款 " + lblRepresentation.Text + " 元";
            }
        }
        #endregion

        #region 点击退出按钮
        /// <summary>
        /// 点击退出按钮
        /// </summary>  
        protected override void BtnCancel_Click(object sender, EventArgs e)
        {
            // In quick mode the user must confirm leaving; declining keeps the form open.
            if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("QuickMode").IsSelected
                && !MessageBoxEx.ShowQuestion("是否立即退出快速收银模式？", "退出后，可以使用快速收银重新打开快速收银模式。"))
            {
                return;
            }
            base.BtnCancel_Click(sender, e);
        }
        #endregion

        #region 主窗体加载
        /// <summary>
        /// 主窗体加载
        /// </summary>
        private void QuickCashPayForm_Load(object sender, EventArgs e)
        {
            if (CommonBasicData.PaymentWays != null)
            {
                foreach (var payment in CommonBasicData.PaymentWays)
                {
                    // Only offline ways flagged IsFastCashier are listed. Excluded are smart-card
                    // ways when the server enables smart cards, the way with code "YS005", the
                    // VeltaTro way when the POS binding has no PayAccount, and the point, coupon
                    // and member-credit ways.
                    if (payment.PaymentWayType == (int)PaymentWayTypeEnum.Offline)
                    {
                        if (payment.IsFastCashier)
                        {
                            if (CommonBasicData.ServerConfig.IsEnableSmartCard && payment.IsSmartCardPay)
                            {
                                continue;
                            }
                            if (payment.Code == "YS005")
                            {
                                continue;
                            }
                            if (payment == CommonBasicData.VeltaTroPaymentWay && string.IsNullOrEmpty(CommonBasicData.PosBindInfo.PayAccount))
                            {
                                continue;
                            }
                            if (payment == CommonBasicData.PointPaymentWay || payment == CommonBasicData.CouponPaymentWay || payment == CommonBasicData.MemberCreditPaymentWay)
                            {
                                continue;
                            }
                            _allPaymentWays.Add(payment);
                        }
                    }
                }
                // _allPaymentWays is only ever appended to, so the list is built from this Load
                // pass.
                cirPaymentWays.SetDatas(_allPaymentWays);
            }
        }
        #endregion

        #region 支付方式选择时间触发
        /// <summary>
        /// 支付方式选择时间触发
        /// </summary>
        private void PaymentWayControl_PopupWindowClick(object sender, EventArgs e)
        {
            // Picking a payment way settles at once with the current amount, through the same
            // checks as the OK button.
            BtnOk_Click(null, null);
        }
        #endregion

        #region 找零和收款金额的内容变化时触发
        /// <summary>
        /// 找零和收款金额的内容变化时触发
        /// </summary>
        private void LblRepresentation_TextChanged(object sender, EventArgs e)
        {
            // Only the success message set by BtnOk_Click contains this text; any calculator
            // string returns the label to the theme colour.
            if (lblRepresentation.Text.Contains("成功收款"))
            {
                lblRepresentation.ForeColor = Color.Red;
            }
            else
            {
                lblRepresentation.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            }
        }
        #endregion

        #region 金额输入事件
        /// <summary>
        /// 金额输入事件
        /// </summary>
        private void TextBoxPay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, '.', the four operators, Backspace and Enter are processed; any other
            // key is left unhandled.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.' || _calculatorSignString.Contains(e.KeyChar) || e.KeyChar == (char)Keys.Back || e.KeyChar == (char)Keys.Enter)
            {
                bool canAppendKey = true;
                // The last ValidateNumber argument is true whenever the box already holds text.
                bool isFirstZero = !string.IsNullOrEmpty(txtPayMoney.Text);
                // e.Handled starts as the negation of ValidateNumber's verdict on the trimmed box
                // text plus this key; later branches overwrite it.
                e.Handled = !txtPayMoney.Text.Trim().ValidateNumber(e.KeyChar.ToString(), true, 2, isFirstZero);//因为可能是计算器过来的，所以负数应该放开
                // The main path runs when validation passed, or when it failed but the calculator
                // string ends in an operator, since the key then starts a new operand or replaces
                // the operator instead of extending the box text.
                if ((!e.Handled || (e.Handled && !string.IsNullOrEmpty(_calculatorString) && _calculatorSignString.Contains(_calculatorString[_calculatorString.Length - 1]))))
                {
                    // Typing 1, 2, +, 3 gives _calculatorString "1", "12", then "12+" with the box
                    // still "12". It then becomes "12+3" with the box cleared and refilled to "3".
                    if (e.KeyChar != (char)Keys.Enter)
                    {
                        if (!string.IsNullOrEmpty(_calculatorString))
                        {
                            var value = _calculatorString[_calculatorString.Length - 1];
                            if (_calculatorSignString.Contains(value))
                            {
                                // A '.' cannot start the second operand, so it is dropped.
                                if (e.KeyChar == '.')
                                {
                                    return;
                                }
                                if (!_calculatorSignString.Contains(e.KeyChar))
                                {
                                    // A digit after an operator starts the second operand in an
                                    // empty box; the first operand survives only in
                                    // _calculatorString.
                                    txtPayMoney.Text = string.Empty;
                                }
                                else
                                {
                                    // A second operator in a row swaps the operator.
                                    // String.Replace changes every occurrence of that character,
                                    // so "12+" followed by '-' becomes "12-".
                                    SetCalculatorString(_calculatorString.Replace(value, e.KeyChar));
                                    return;
                                }
                            }
                        }
                        // An operator first evaluates the pending expression through GetPayMoney
                        // and is kept out of the box. Digits and '.' fall through and are appended
                        // to both the calculator string and, further down, the box.
                        e.Handled = _calculatorSignString.Contains(e.KeyChar);
                        if (e.Handled)
                        {
                            GetPayMoney();//表明是第一次计算，或者计算器字段只能会是负数
                            canAppendKey = false;
                        }
                        SetCalculatorString(_calculatorString + e.KeyChar);
                    }
                }
                else if (!txtPayMoney.Text.Equals("0") && _calculatorSignString.Contains(e.KeyChar))
                {//此时负数已经变成0，第一次计算
                    // Here validation rejected an operator while the box is not "0". A trailing
                    // operator is swapped, a trailing '.' is dropped before the operator is added,
                    // and the expression is then evaluated.
                    if (!string.IsNullOrEmpty(_calculatorString))
                    {
                        char v = _calculatorString[_calculatorString.Length - 1];
                        if (_calculatorSignString.Contains(v))
                        {
                            SetCalculatorString(_calculatorString.Replace(v, e.KeyChar));
                        }
                        else if (v == '.')
                        {
                            //把最后一个.去掉
                            SetCalculatorString(_calculatorString.Remove(_calculatorString.Length - 1, 1));
                            // After the dot is dropped the box mirrors the calculator string; the
                            // operator is added only if that leaves something other than "0".
                            txtPayMoney.Text = _calculatorString;
                            txtPayMoney.SelectionStart = txtPayMoney.Text.Length;
                            if (!txtPayMoney.Text.Equals("0"))
                            {
                                SetCalculatorString(_calculatorString + e.KeyChar);
                            }
                        }
                        else
                        {
                            SetCalculatorString(_calculatorString + e.KeyChar);
                        }
                    }
                    GetPayMoney();//表明是第一次计算，或者计算器字段只能会是负数
                    canAppendKey = false;
                }
                else if (txtPayMoney.Text.Equals("0"))
                {
                    // With the box showing "0", an operator is appended to the calculator string,
                    // while a digit replaces the zero in both places: "0" then "7" gives "7", not
                    // "07".
                    if (_calculatorSignString.Contains(e.KeyChar))
                    {
                        SetCalculatorString(_calculatorString + e.KeyChar);
                    }
                    else if (e.KeyChar >= '0' && e.KeyChar <= '9')
                    {
                        txtPayMoney.Text = e.KeyChar.ToString();
                        txtPayMoney.SelectionStart = txtPayMoney.Text.Length;
                        SetCalculatorString(txtPayMoney.Text);
                    }
                }
                if (e.KeyChar == (char)Keys.Enter || e.KeyChar == (char)Keys.Back)
                {
                    if (e.KeyChar == (char)Keys.Back)
                    {
                        //计算结果显示后，backspace键不是完全退格一位，而是清空金额结果，计算器仍是之前的值
                        if (!_clearResult)
                        {
                            // Outside a shown result, Backspace removes the last character of the
                            // box. The calculator string loses its last character too, unless that
                            // is an operator, in which case it is reset to the shortened box text.
                            if (!string.IsNullOrEmpty(txtPayMoney.Text))
                            {
                                txtPayMoney.Text = txtPayMoney.Text.Remove(txtPayMoney.Text.Length - 1);
                                txtPayMoney.SelectionStart = txtPayMoney.Text.Length;
                            }
                            if (!string.IsNullOrEmpty(_calculatorString))
                            {
                                char v = _calculatorString[_calculatorString.Length - 1];
                                if (!_calculatorSignString.Contains(v))
                                {
                                    SetCalculatorString(_calculatorString.Remove(_calculatorString.Length - 1, 1));
                                }
                                else
                                {
                                    SetCalculatorString(txtPayMoney.Text);
                                }
                            }
                        }
                        else
                        {
                            // After Enter has shown a result, Backspace clears the box and the
                            // calculator string at once and ends that state.
                            txtPayMoney.Text = string.Empty;
                            SetCalculatorString(txtPayMoney.Text);
                            _clearResult = false;
                        }
                    }
                    else
                    {
                        //判断是否包含计算符号，如果有算下结果，如果没有做出收款操作
                        bool noOperatorPending = true;
                        // Any operator in the string, including the leading '-' of a negative
                        // value, makes Enter evaluate instead of pay. "12+3" shows 15 and sets
                        // _clearResult; a second Enter on "15" calls BtnOk_Click.
                        for (int i = 0; i < _calculatorSignString.Length; i++)
                        {
                            if (_calculatorString.Contains(_calculatorSignString[i]))
                            {
                                noOperatorPending = false;
                                break;
                            }
                        }
                        if (!noOperatorPending)
                        {
                            GetPayMoney();//表明是第一次计算，或者计算器字段只能会是负数
                            canAppendKey = false;
                            _clearResult = true;
                        }
                        else
                        {
                            BtnOk_Click(null, null);
                        }
                    }
                    // Enter and Backspace are always marked handled, so the append below never
                    // adds them to the box.
                    e.Handled = true;
                }
                // canAppendKey is false whenever an operator or an evaluation consumed the key. Only when
                // it is still true is a digit or a first '.' appended.
                if (((e.KeyChar >= '0' && e.KeyChar <= '9') || (!txtPayMoney.Text.Contains('.') && e.KeyChar == '.')) && canAppendKey && !e.Handled)
                {
                    txtPayMoney.Text += e.KeyChar;
                    txtPayMoney.SelectionStart = txtPayMoney.Text.Length;
                }
            }
        }
        #endregion

        #region 退格按钮
        /// <summary>
        /// 退格按钮
        /// </summary>
        private void PicDel_Click(object sender, EventArgs e)
        {
            // Backspace is simulated only when the box has text, so the icon does nothing on an
            // empty box even if the calculator string still holds an operator.
            if (!string.IsNullOrEmpty(txtPayMoney.Text))
            {
                KeyPressEventArgs ex = new KeyPressEventArgs((char)Keys.Back);
                TextBoxPay_KeyPress(null, ex);
            }
        }
        #endregion

        #region 数字按钮输入事件
        /// <summary>
        /// 数字按钮输入事件
        /// </summary>
        private void CalculatorKey_InputClick(object sender, EventArgs e)
        {
            CommonPanel control = sender as CommonPanel;
            if (control != null)
            {
                // The button's caption supplies the key: its first character is passed to
                // TextBoxPay_KeyPress as if typed.
                KeyPressEventArgs ex = new KeyPressEventArgs(control.TextContent[0]);
                TextBoxPay_KeyPress(null, ex);
            }
        }
        #endregion

        #region 清除按钮
        /// <summary>
        /// 清除按钮
        /// </summary>
        private void CalculatorKey_ClearClick(object sender, EventArgs e)
        {
            txtPayMoney.Text = string.Empty;
            SetCalculatorString(string.Empty);
        }
        #endregion

        #region 等于按钮
        /// <summary>
        /// 等于按钮
        /// </summary>
        private void CalculatorKey_EnterClick(object sender, EventArgs e)
        {
            // The equals button behaves exactly like Enter, so with no pending operator it also
            // settles the bill.
            TextBoxPay_KeyPress(null, new KeyPressEventArgs((char)Keys.Enter));
        }
        #endregion

        #region 设置计算器计算的运算字符
        /// <summary>
        /// 设置计算器计算的运算字符
        /// </summary>
        private void SetCalculatorString(string inputString)
        {
            //要么+ - X / 号结束，要么有数字，要么为空，要么既不是纯数字，又不是符号结尾
            lblRepresentation.Text = _calculatorString = inputString;
            // Each normalisation below clears the box and the string through a recursive call, and
            // that call ends at once on the empty string.
            if (!string.IsNullOrEmpty(_calculatorString))
            {
                // Strings of length 2 or 3 are cleared only when they start with "-0", such as
                // "-0" or "-0+", so a negated zero cannot become an operand.
                if (_calculatorString.Length == 2 || _calculatorString.Length == 3)
                {
                    char at0 = _calculatorString[0];
                    char at1 = _calculatorString[1];
                    if (_calculatorString.Length == 3)
                    {
                        char at2 = _calculatorString[2];
                        if ((at0 + at1).Equals("-0") && _calculatorSignString.Contains(at2))
                        {
                            txtPayMoney.Text = string.Empty;
                            SetCalculatorString(string.Empty);
                            return;//表明0作为计算字段不允许存在
                        }
                    }
                    if (at0 == '-' && at1 == '0')
                    {
                        txtPayMoney.Text = string.Empty;
                        SetCalculatorString(string.Empty);
                        return;//表明0作为计算字段不允许存在
                    }
                }
                else
                {
                    // For length 1 or 4 and more, a string with no digit 0–9 is cleared, for
                    // example a lone "-" or "+" typed before any number.
                    bool isNumber = false;
                    for (int i = 0; i < 10; i++)
                    {
                        if (_calculatorString.Contains(i.ToString()[0]))
                        {
                            isNumber = true;
                            break;
                        }
                    }
                    if (!isNumber)
                    {
                        txtPayMoney.Text = string.Empty;
                        SetCalculatorString(string.Empty);
                    }
                }
            }
        }
        #endregion

        #region 开始计算，返回计算结果
        /// <summary>
        /// 开始计算，返回计算结果
        /// </summary>
        private decimal GetPayMoney()
        {
            decimal result = 0;
            if (!string.IsNullOrEmpty(_calculatorString))
            {
                // A trailing operator is removed for the calculation and added back afterwards, so
                // "12+" returns 12 and leaves "12+" pending.
                char last = _calculatorString[_calculatorString.Length - 1];
                if (_calculatorSignString.Contains(last))
                {
                    SetCalculatorString(_calculatorString.Remove(_calculatorString.Length - 1, 1));
                }
                // _minus is set at the end of the previous call and means the value starts with
                // '-'. That sign is cut off here without updating the label and reapplied to x, so
                // it is not read as the operator. "-3-4" becomes "3-4", splits into 3 and 4, x
                // turns to -3, and the result is -7.
                if (_minus)
                {
                    _calculatorString = _calculatorString.Remove(0, 1);
                }
                bool isRef = false;//计算结果是否有更新
                // Operators are tried in the order + - * /, and only the first one found is
                // evaluated.
                for (int i = 0; i < _calculatorSignString.Length; i++)
                {
                    if (_calculatorString.Contains(_calculatorSignString[i]))
                    {
                        string[] results = _calculatorString.Split(new char[] { _calculatorSignString[i] }, StringSplitOptions.RemoveEmptyEntries);
                        // If the split does not give exactly two operands, or the second is a lone
                        // carriage return, the box's current value is returned as it is and _minus
                        // keeps its old value.
                        if (results.Length != 2 || results[1].Equals('\r'.ToString()))
                        {
                            decimal.TryParse(txtPayMoney.Text, out result);
                            return result;
                        }
                        isRef = true;
                        decimal.TryParse(results[0], out decimal x);
                        if (_minus)
                        {
                            x = -x;
                        }
                        decimal.TryParse(results[1], out decimal y);
                        switch (_calculatorSignString[i])
                        {
                            case '+':
                                result = x + y;
                                break;
                            case '-':
                                result = x - y;
                                break;
                            case '*':
                                result = x * y;
                                break;
                            case '/':
                                // Division by zero puts a message in lblRepresentation and returns
                                // 0, which BtnOk_Click rejects as an invalid amount.
                                if (y == 0)
                                {
                                    lblRepresentation.Text = "除数不能为零";
                                    return 0;
                                }
                                result = x / y;
                                break;
                        }
                        break;
                    }
                }
                if (isRef)
                {
                    // The result is shown with at most two decimals and parsed back from the box,
                    // so 10/3 returns 3.33 rather than the full quotient.
                    txtPayMoney.Text = result.ToString("0.##");
                    txtPayMoney.SelectionStart = txtPayMoney.Text.Length;
                }
                string calResult = txtPayMoney.Text;
                if (_calculatorSignString.Contains(last))
                {
                    calResult += last;
                }
                SetCalculatorString(calResult);
                decimal.TryParse(txtPayMoney.Text, out result);
            }
            else
            {
                decimal.TryParse(txtPayMoney.Text, out result);
            }
            // _minus follows the returned value so the next call can strip and reapply a leading
            // '-'.
            _minus = result < 0;
            return result;
        }
        #endregion
        #region 获取消费账单主档方法
        /// <summary>
        /// 获取消费账单主档方法
        /// </summary>
        /// <param name="payMoney">收款金额</param>
        /// <returns>返回账单主档</returns> 
        private BillMasterEntity GetBillMaster(decimal payMoney)
        {
            // Without a selected payment way the user is prompted and null is returned, and
            // BtnOk_Click then stops before inserting.
            if (cirPaymentWays.CurrentSelectData == null)
            {
                MessageBoxEx.ShowMessage("请选择支付方式后重新结算", "");
                return null;
            }
            BillMasterEntity bill = new BillMasterEntity();
            bill.IsFastCash = true;
            bill.BillType = (int)BillTypeEnum.Consume;
            bill.BillState = BillStateEnum.Completed;
            bill.ClientPosBindId = CommonBasicData.PosBindInfo.Id;
            bill.StoreName = CommonBasicData.PosBindInfo.StoreName;
            bill.ClientShiftKey = CommonBasicData.ShiftData.ShiftKey;
            bill.CreatorUserId = CommonBasicData.UserInfo.Id;
            bill.CreatorUserName = CommonBasicData.UserInfo.Name;

            // The single order line comes from DeepCopy of KSSYProductDetail and gets a new GUID,
            // with every price and total set to the charged amount.
            BillOrderDetailEntity detail = CommonBasicData.KSSYProductDetail.DeepCopy();
            detail.SetGUID();
            detail.OriginalTotal = payMoney;
            detail.FinalTotal = payMoney;
            detail.FinalPrice = payMoney;
            detail.RetailPrice = payMoney;
            detail.ServerPrice = payMoney;
            bill.ClientBillOrderDetailList = new List<BillOrderDetailEntity>
            {
                detail
            };


            PaymentWayEntity paymentway = cirPaymentWays.CurrentSelectData;
            BillPayDetailEntity payDetail = new BillPayDetailEntity
            {
                PaymentWayId = paymentway.Id,
                PaymentWayName = paymentway.Name,
                PaymentWayCode = paymentway.Code,
                PaymentWayType = paymentway.PaymentWayType,
                Amount = payMoney
            };
            // A network pay log also supplies the bill number; otherwise the next number for this
            // POS code is read from the local database.
            if (_veltaTroLog != null)
            {
                payDetail.VeltaTroLog = _veltaTroLog;
                bill.BillNumber = _veltaTroLog.BillNumber;
            }
            else
            {
                bill.BillNumber = IocService.DBOperaion<ILocalSystemDataBLL, string>(DatabaseOperationEnum.GetBillNumber, CommonBasicData.PosBindInfo.PosCode);
            }
            // For a member payment the bill and the pay row carry the member's identity, and the
            // row amount comes from the log's PayMoney instead of payMoney. The bill totals below
            // stay at payMoney.
            if (_memberPayLog != null)
            {
                bill.MemberUserId = _memberPayLog.MemberUserId;
                bill.MemberUserCardNumber = _memberPayLog.MemberCardId;
                bill.MemberPersonName = _memberPayLog.MemberPayName;
                payDetail.MemberUserId = _memberPayLog.MemberUserId;
                payDetail.MemberCardPayLog = _memberPayLog;
                payDetail.Amount = _memberPayLog.PayMoney;
            }
            bill.ClientBillPayDetailList = new List<BillPayDetailEntity>
            {
                payDetail
            };

            if (_memberCreditPayLog != null)
            {
                //此时判断，会员支付没有成功，则删除paymentway
                if (_memberPayLog != null && _memberPayLog.MemberPayId <= 0)
                {
                    bill.ClientBillPayDetailList.Remove(payDetail);
                }
                //如果有储值支付，直接添加到列表中
                if (_memberCreditPayLog.MemberCreditPayId > 0)
                {
                    // The credit row's RowIndex is one more than the sum of the existing rows'
                    // RowIndex values, or 0 when the card row was removed and the list is empty.
                    int rowIndex = 0;
                    if (bill.ClientBillPayDetailList.Count > 0)
                    {
                        rowIndex = bill.ClientBillPayDetailList.Sum(p => { return p.RowIndex; }) + 1;
                    }
                    PaymentWayEntity memberCreditPayMent = CommonBasicData.MemberCreditPaymentWay;
                    BillPayDetailEntity creditPayDetail = new BillPayDetailEntity
                    {
                        RowIndex = rowIndex,
                        PaymentWayId = memberCreditPayMent.Id,
                        PaymentWayName = memberCreditPayMent.Name,
                        PaymentWayCode = memberCreditPayMent.Code,
                        PaymentWayType = memberCreditPayMent.PaymentWayType
                    };
                    creditPayDetail.MemberUserId = _memberCreditPayLog.MemberUserId;
                    creditPayDetail.MemberCreditPayLog = _memberCreditPayLog;
                    creditPayDetail.Amount = _memberCreditPayLog.PayMoney;
                    bill.ClientBillPayDetailList.Add(creditPayDetail);
                }
            }
            // Bill totals equal the entered amount however the pay rows are split.
            bill.OriginalTotal = payMoney;
            bill.FinalTotal = payMoney;
            bill.CreationTime = CommonBasicData.AppDateTime;
            return bill;
        }
        #endregion
    }
}

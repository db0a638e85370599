/*
 * A cashier settlement window that takes payments on the current bill until nothing is left to
 * pay. Load builds the list of payment ways, runs the discount calculation and fills in the
 * amounts. Each OK click, whether from the button, Enter, the keyboard or a popup way, sends the
 * selected way to one handler. Each handler adds pay details to _nowBill and returns whether it
 * paid. RefreshPayInfo then recomputes the due amount from GetSurplusMoney and resets the input
 * box to that amount, and the form closes with OK once the due amount reaches zero or less. Typed
 * input replaces the prefilled amount on the first key, and _firstInput tracks this.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 收银端结算窗体（查看实收）：列出收银可用的支付方式，按方式付款（现金找零、其他线下方式、
    /// 优惠券、礼品卡、会员卡储值、积分抵扣、一卡通设备），待付金额为0时结算完成
    /// </summary>
    public class SettleAccountsForm : BaseSettleAccountsForm
    {
        #region 字段

        /// <summary>
        /// 待付金额
        /// </summary>
        decimal _payMoney = 0M;

        /// <summary>
        /// 第一次输入
        /// </summary>
        bool _firstInput = true;

        #endregion 字段

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public SettleAccountsForm()
        {
            // InitializeComponent must run first, because the next two calls use the controls it
            // creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // The number keyboard types into the amount box.
            numberKeyboard.InputDataControl = txtPayMoney;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += SettleAccountsForm_Load;
            this.Shown += SettleAccountsForm_Shown;

            txtPayMoney.KeyPress += TextBox_KeyPress;
            txtPayMoney.TextChanged += TxtPayMoney_TextChanged;
            cirPaymentWays.PopupWindowClick += PaymentWays_PopupWindowClick;
            btnCancel.Click += BtnCancel_Click;
            btnOk.Click += BtnOk_Click;
            // Every keyboard key is checked by Keyboard_BeforeInputClick before it reaches the
            // box.
            numberKeyboard.BeforeInputClick += Keyboard_BeforeInputClick;
            numberKeyboard.EnterClick += delegate (object sender, EventArgs e)
            {
                // Keyboard Enter acts like the OK button; BtnOk_Click does not use its arguments.
                BtnOk_Click(null, null);
            };
        }

        #endregion 构造方法

        #region 重写方法

        /// <summary>
        /// 设置窗体主题
        /// </summary>
        protected override void SetTheme()
        {
            topSplitControl.StartColor = Theme.GetResToColor("theme_common_topsplit_start_color");
            topSplitControl.EndColor = Theme.GetResToColor("theme_common_topsplit_end_color");
            downSplitControl.StartColor = Theme.GetResToColor("theme_common_downsplit_start_color");
            downSplitControl.EndColor = Theme.GetResToColor("theme_common_downsplit_end_color");
            foreach (var title in new[] { lblPayMoneyTitle, lblPaidTitle, lblOddChangeTitle, lblPayDetails })
            {
                title.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            }
            payMoney.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");
            paid.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            oddChange.ForeColor = Theme.GetResToColor("theme_text_highlighted2_color");
            txtPayMoney.BackColor = Theme.GetResToColor("theme_form_inputnumber_bgcolor");
            txtPayMoney.ForeColor = Theme.GetResToColor("theme_form_inputnumber_font_color");
            btnCancel.BackColor = Theme.GetResToColor("theme_cancel_btn_bgcolor");
            btnOk.BackColor = Theme.GetResToColor("theme_highlighted_color");
            // Base theming runs after the colours set here.
            base.SetTheme();
        }

        /// <summary>
        /// 回车付款，支付方式快捷键选中支付方式
        /// </summary>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is checked first, so it always means OK, even when a payment way uses Enter as
            // its shortcut.
            if (e.KeyCode == Keys.Enter)
            {
                BtnOk_Click(null, null);
                return;
            }
            string key = e.KeyCode.ToString();
            // The key name, such as "F2", must match ShortcutKey exactly. A match selects the way
            // without paying.
            PaymentWayEntity payment = cirPaymentWays.Datas?.Find(p => !string.IsNullOrEmpty(p.ShortcutKey) && p.ShortcutKey.Equals(key));
            if (payment != null)
            {
                cirPaymentWays.SelectCurrentDataControl(payment);
                return;
            }
            // Escape is checked only after the shortcuts, so a way bound to Escape takes priority
            // over cancel.
            if (e.KeyCode == Keys.Escape)
            {
                BtnCancel_Click(null, null);
                return;
            }
            base.Window_KeyDown(sender, e);
        }

        #endregion 重写方法

        #region 事件

        /// <summary>
        /// 窗体加载：抹零、支付方式列表、待付金额
        /// </summary>
        private void SettleAccountsForm_Load(object sender, EventArgs e)
        {
            cirDown.ControlHorizontalConterAutoLayoutDESC();
            decimal surplus = GetSurplusMoney();
            // Called with the remaining amount as it stood before any refresh.
            GetGotRidOfMoney(surplus);

            // Offline paying ways as the quick cash lists them (the network pay has its own key,
            // receivables and member credit are not chosen by hand), plus coupons and gift cards;
            // smart card ways only when the smart card device is on; only the ways set to show on
            // the cashier (付款方式设置).
            var ways = new List<PaymentWayEntity>();
            foreach (var payment in CommonBasicData.PaymentWays ?? new List<PaymentWayEntity>())
            {
                // Ways not set to show on the cashier are skipped. Smart-card ways are skipped
                // while the smart card device is off. Because && binds tighter than ||, both tests
                // stand alone.
                if (!payment.IsCashier || payment.IsSmartCardPay && !CommonBasicData.ServerConfig.IsEnableSmartCard)
                {
                    continue;
                }
                // Ways that pass go in only if they are the coupon or gift-card way, or an offline
                // way other than the three excluded ones.
                if (payment == CommonBasicData.CouponPaymentWay || payment == CommonBasicData.GiftCardPaymentWay
                    || (payment.PaymentWayType == (int)PaymentWayTypeEnum.Offline && payment != CommonBasicData.VeltaTroPaymentWay
                        && payment != CommonBasicData.WouldPaymentWay && payment != CommonBasicData.MemberCreditPaymentWay))
                {
                    ways.Add(payment);
                }
            }
            cirPaymentWays.SetDatas(ways);
            // Sets _payMoney and prefills the box before the discount step below.
            RefreshPayInfo();

            // Recharge bills skip the discount calculation and the pay-info notice. All other
            // bills send the current paid total and the pre-refresh remaining amount.
            if (_nowBill.BillType != (int)BillTypeEnum.会员卡充值 && _nowBill.BillType != (int)BillTypeEnum.微信支付宝余额充值)
            {
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.折扣计算, _nowBill.ClientBillOrderDetailList, false);
                OnPayInfoChanged(this, new decimal[] { _nowBill.ClientBillPayDetailList.Sum(p => p.Amount), surplus });
            }
        }

        /// <summary>
        /// 窗体已显示
        /// </summary>
        private void SettleAccountsForm_Shown(object sender, EventArgs e)
        {
            LogLibrary.InfoLoggerWrite(string.Format("{0} 结算窗体加载，{1}", this, DialogResult), "打开界面账单初始值，" + GetPayInfoContent());
            // Runs after Load, so _payMoney already holds the starting due amount.
            this.ScreenOut(ZalneVioCommonIconEnum.CashSettleWindow, _payMoney);
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Characters 8 and 13 are backspace and carriage return. On the first input they clear
            // the prefilled amount. All other characters go through the keyboard validator.
            if (e.KeyChar == 8 || e.KeyChar == 13)
            {
                if (_firstInput)
                {
                    txtPayMoney.Text = string.Empty;
                    _firstInput = false;
                }
            }
            else
            {
                InputKeyPressCheck(sender, e, Keyboard_BeforeInputClick);
            }
        }

        /// <summary>
        /// 键盘点击事件（金额输入验证，第一次输入替换待付金额）
        /// </summary>
        private void Keyboard_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            // The first key replaces the prefilled due amount instead of adding to it.
            if (_firstInput)
            {
                txtPayMoney.Text = string.Empty;
                _firstInput = false;
            }
            // Only digits and the decimal point get past this check.
            if ((e.KeyString[0] < '0' || e.KeyString[0] > '9') && e.KeyString[0] != '.')
            {
                e.Handled = true;
                return;
            }
            // The box's default text counts as empty.
            string text = txtPayMoney.Text.Equals(txtPayMoney.DefaultText) ? string.Empty : txtPayMoney.Text.Trim();
            e.Handled = !ExtensionLibrary.ValidateNumber(text, e.KeyString, true, 2, false, false, 999999999);
            // A leading "00" is refused: with text "0", another "0" is blocked, while "." is
            // allowed, giving "0.".
            if (!e.Handled && (text + e.KeyString).StartsWith("00"))
            {
                e.Handled = true;
            }
        }

        private void TxtPayMoney_TextChanged(object sender, EventArgs e)
        {
            // Text that cannot be parsed counts as 0. With 35.50 due and 50 typed, the change
            // shows 14.50; any shortfall shows 0.00.
            decimal.TryParse(txtPayMoney.Text, out decimal payAmount);
            decimal leftPayMoney = payAmount - _payMoney;
            oddChange.ShowMoire = leftPayMoney > 0;
            oddChange.TextContent = (leftPayMoney > 0 ? leftPayMoney : 0M).ToString("0.00");
        }

        /// <summary>
        /// 选中需要弹窗的支付方式（会员卡、优惠券、礼品卡、一卡通）时直接付款
        /// </summary>
        private void PaymentWays_PopupWindowClick(object sender, EventArgs e)
        {
            BtnOk_Click(null, null);
        }

        /// <summary>
        /// 返回：已在服务器完成的支付（会员卡、积分、优惠券、礼品卡）不会退回，先确认
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Card, credit, point, coupon and gift-card payments are already recorded through
            // their logs. Returning with any of them asks for confirmation, because the prompt
            // says they will not be reversed.
            if (_nowBill.ClientBillPayDetailList.Any(p => p.MemberCardPayLog != null || p.MemberCreditPayLog != null || p.MemberPointPayLog != null || p.CouponPayLog != null || p.GiftCardPayLog != null)
                && !MessageBoxEx.ShowQuestion("账单已有会员、优惠券或礼品卡支付，是否返回？", "返回后这些支付不会退回，账单未结算"))
            {
                return;
            }
            DialogResultCancelClose();
        }

        /// <summary>
        /// 以选中的支付方式付款，待付金额为0时结算完成
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            PaymentWayEntity paymentWay = cirPaymentWays.CurrentSelectData;
            if (paymentWay == null)
            {
                ShowTip("请选择支付方式", true);
                return;
            }
            bool done;
            // The special ways are matched by reference before the smart-card test. Any remaining
            // way, including a smart-card way while the device is off, is paid as an offline way.
            if (paymentWay == CommonBasicData.CouponPaymentWay)
            {
                done = CouponPay();
            }
            else if (paymentWay == CommonBasicData.GiftCardPaymentWay)
            {
                done = GiftCardPay();
            }
            else if (paymentWay == CommonBasicData.MemberPaymentWay)
            {
                done = MemberCardPay();
            }
            else if (paymentWay == CommonBasicData.PointPaymentWay)
            {
                done = MemberPointPay();
            }
            else if (paymentWay.IsSmartCardPay && CommonBasicData.ServerConfig.IsEnableSmartCard)
            {
                done = ConsumerDevicePay(paymentWay);
            }
            else
            {
                done = OfflinePay(paymentWay);
            }
            // A refused or cancelled payment leaves the amounts and the input box untouched.
            if (!done)
            {
                return;
            }
            RefreshPayInfo();
            // Zero or less left to pay finishes the settlement with OK. Otherwise the form stays
            // open for the next payment.
            if (_payMoney <= 0)
            {
                DialogResultOKClose();
            }
        }

        #endregion 事件

        #region 支付方式

        /// <summary>
        /// 现金和其他线下方式：付输入的金额；现金多付的部分找零，其他方式不能多付
        /// </summary>
        private bool OfflinePay(PaymentWayEntity paymentWay)
        {
            // Blank or unparseable text gives 0, which is refused.
            decimal.TryParse(txtPayMoney.Text.Trim(), out decimal payAmount);
            if (payAmount <= 0)
            {
                ShowTip("请输入大于0的金额", true);
                return false;
            }
            if (paymentWay == CommonBasicData.CashPaymentWay)
            {
                // Cash above 10000 needs confirmation.
                if (payAmount > 10000 && !MessageBoxEx.ShowQuestion("当前收银金额大于10000是否继续？", ""))
                {
                    return false;
                }
                LocationSizeConfig conifg = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("MaxChangeAmount");
                // The Width value of the MaxChangeAmount config is the change limit. With 35 due
                // and a limit of 100, paying 140 (change 105) is refused, while paying 120 (change
                // 85) is accepted.
                if (payAmount - _payMoney >= conifg.Width)
                {
                    ShowTip(string.Format("找零金额必须小于{0}，请重新输入", conifg.Width), true);
                    return false;
                }
            }
            else if (payAmount > _payMoney)
            {
                ShowTip("输入付款金额不能大于待付金额", true);
                return false;
            }
            // Only the due amount is recorded. With 35 due and 50 paid in cash, the detail is 35
            // and OddChangePrice is 15. Other ways cannot overpay, so their change is 0. Each
            // offline payment overwrites OddChangePrice.
            decimal amount = Math.Min(payAmount, _payMoney);
            _nowBill.ClientBillPayDetailList.Add(BusinessDataCalculate.CreateBillPayDetail(_nowBill, paymentWay, amount, null));
            _nowBill.OddChangePrice = payAmount - amount;
            return true;
        }

        /// <summary>
        /// 优惠券：核销后加入优惠券支付明细
        /// </summary>
        private bool CouponPay()
        {
            using (CouponForm form = new CouponForm { BillMaster = _nowBill })
            {
                // Adds a detail only when the dialog returns OK with a pay detail.
                if (form.ShowDialog() != DialogResult.OK || form.PayDetail == null)
                {
                    return false;
                }
                _nowBill.ClientBillPayDetailList.Add(form.PayDetail);
                return true;
            }
        }

        /// <summary>
        /// 礼品卡：最多付待付金额，消费后加入礼品卡支付明细
        /// </summary>
        private bool GiftCardPay()
        {
            // The gift-card dialog is capped at the current due amount.
            using (GiftCardForm form = new GiftCardForm { BillMaster = _nowBill, MaxPayMoney = _payMoney })
            {
                if (form.ShowDialog() != DialogResult.OK || form.PayDetail == null)
                {
                    return false;
                }
                _nowBill.ClientBillPayDetailList.Add(form.PayDetail);
                return true;
            }
        }

        /// <summary>
        /// 会员卡储值（不足时会员挂账）：最多付待付金额
        /// </summary>
        private bool MemberCardPay()
        {
            // The due amount is passed as both amounts. A null result means nothing was paid.
            var payLogs = MemberPay4Stored(CommonBasicData.MemberPerson, _payMoney, _payMoney);
            if (payLogs == null)
            {
                return false;
            }
            BillMemberCardPayLogEntity cardPayLog = payLogs.Item1;
            BillMemberCreditPayLogEntity creditPayLog = payLogs.Item2;
            // The stored-value part and the credit part each become a detail only when their log
            // has a positive id, so one call can add two details. A non-null result still returns
            // true when neither part is added.
            if (cardPayLog != null && cardPayLog.MemberPayId > 0)
            {
                var detail = BusinessDataCalculate.CreateBillPayDetail(_nowBill, CommonBasicData.MemberPaymentWay, cardPayLog.PayMoney, cardPayLog);
                detail.MemberUserId = cardPayLog.MemberUserId;
                _nowBill.ClientBillPayDetailList.Add(detail);
            }
            if (creditPayLog != null && creditPayLog.MemberCreditPayId > 0)
            {
                var detail = BusinessDataCalculate.CreateBillPayDetail(_nowBill, CommonBasicData.MemberCreditPaymentWay, creditPayLog.PayMoney, creditPayLog);
                detail.MemberUserId = creditPayLog.MemberUserId;
                _nowBill.ClientBillPayDetailList.Add(detail);
            }
            return true;
        }

        /// <summary>
        /// 积分抵扣：最多抵扣待付金额，抵扣上限按本单已抵扣的金额、积分计算
        /// </summary>
        private bool MemberPointPay()
        {
            // Sums earlier point deductions on this bill for one member: PayPoint when kind is
            // "point", and the money amount for any other kind.
            Func<long, string, decimal> deducted = (memberUserId, kind) => _nowBill.ClientBillPayDetailList
                .Where(p => p.MemberPointPayLog != null && p.MemberPointPayLog.MemberUserId == memberUserId)
                .Sum(p => kind == "point" ? p.MemberPointPayLog.PayPoint : p.Amount);
            // The dialog gets the bill's final total, the current due amount and the deduction
            // totals above.
            using (MemberPointPayForm form = new MemberPointPayForm { MemberPerson = CommonBasicData.MemberPerson, BillPayMoney = _nowBill.FinalTotal, SurplusMoney = _payMoney, MemberProportionMoneyFunc = deducted })
            {
                if (form.ShowDialog() != DialogResult.OK || form.MemberPointPayLog == null)
                {
                    return false;
                }
                var detail = BusinessDataCalculate.CreateBillPayDetail(_nowBill, CommonBasicData.PointPaymentWay, form.PayMoney, form.MemberPointPayLog);
                detail.MemberUserId = form.MemberPointPayLog.MemberUserId;
                _nowBill.ClientBillPayDetailList.Add(detail);
                return true;
            }
        }

        /// <summary>
        /// 一卡通设备刷卡付待付金额
        /// </summary>
        private bool ConsumerDevicePay(PaymentWayEntity paymentWay)
        {
            // The device dialog is asked for the due amount. The recorded amount is the PayMoney
            // read back after OK.
            using (ConsumerDevicePayForm form = new ConsumerDevicePayForm { BillNumber = _nowBill.BillNumber, PayMoney = _payMoney })
            {
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                _nowBill.ClientBillPayDetailList.Add(BusinessDataCalculate.CreateBillPayDetail(_nowBill, paymentWay, form.PayMoney, null));
                return true;
            }
        }

        #endregion 支付方式

        #region 界面显示

        /// <summary>
        /// 待付、已付（含优惠）、支付明细，输入框重置为待付金额
        /// </summary>
        private void RefreshPayInfo()
        {
            // The only place _payMoney is recomputed. paid is the sum of all pay details,
            // including coupons and points.
            _payMoney = GetSurplusMoney();
            decimal paidMoney = _nowBill.ClientBillPayDetailList.Sum(p => p.Amount);
            payMoney.ShowMoire = _payMoney != 0;
            payMoney.TextContent = _payMoney.ToString("0.00");
            paid.ShowMoire = paidMoney != 0;
            paid.TextContent = paidMoney.ToString("0.00");
            lblPayDetails.Text = "支付明细：" + Environment.NewLine + string.Join(Environment.NewLine,
                _nowBill.ClientBillPayDetailList.Select(p => string.Format("{0}  {1:0.00}", p.PaymentWayName, p.Amount)));
            // Resets the first-input flag, so the next key replaces the prefilled amount. Due
            // 35.50 prefills "35.5"; zero or less leaves the box empty.
            _firstInput = true;
            txtPayMoney.Text = _payMoney > 0 ? _payMoney.ToString("0.##") : string.Empty;
            txtPayMoney.SelectionStart = txtPayMoney.Text.Length;
            ShowTip("选择支付方式，输入付款金额", false);
        }

        private void ShowTip(string tip, bool error)
        {
            // Errors are shown in red and hints in grey.
            lblTip.ForeColor = error ? Color.Red : Color.FromArgb(153, 153, 153);
            lblTip.Text = tip;
        }

        #endregion 界面显示

        #region 控件布局

        private CommonTopPanel cirTop;
        private CommonContentPanel cirContent;
        private CommonDownPanel cirDown;
        private ColorGradientBarControl topSplitControl;
        private ColorGradientBarControl downSplitControl;
        private CommonPanel btnOk;
        private CommonPanel btnCancel;
        private Label lblPayMoneyTitle;
        private Label lblPaidTitle;
        private Label lblOddChangeTitle;
        private Label lblTip;
        private Label lblPayDetails;
        private ShowMoireTextLabel payMoney;
        private ShowMoireTextLabel paid;
        private ShowMoireTextLabel oddChange;
        private TextBoxEx txtPayMoney;
        private EnterKeyboardControl numberKeyboard;
        private PaymentWayListControl cirPaymentWays;

        private void InitializeComponent()
        {
            Font titleFont = new Font("微软雅黑", 13F);
            Font moneyFont = new Font("微软雅黑", 14F, FontStyle.Bold);
            cirTop = new CommonTopPanel { Font = new Font("微软雅黑", 20F), Location = new Point(0, 0), Size = new Size(760, 75), Radius = 14, RoundPathStyle = RoundPathStyleEnum.Top, TextContent = "结算" };
            topSplitControl = new ColorGradientBarControl { Location = new Point(0, 75), Size = new Size(760, 8), LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical };
            cirContent = new CommonContentPanel { Location = new Point(0, 83), Size = new Size(760, 469), RoundPathStyle = RoundPathStyleEnum.None };
            downSplitControl = new ColorGradientBarControl { Location = new Point(0, 552), Size = new Size(760, 8), LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical };
            cirDown = new CommonDownPanel { Location = new Point(0, 560), Size = new Size(760, 75), Radius = 14, RoundPathStyle = RoundPathStyleEnum.Bottom };
            btnOk = new CommonPanel { Font = titleFont, ForeColor = Color.White, Location = new Point(400, 15), Size = new Size(160, 45), Radius = 14, RoundPathStyle = RoundPathStyleEnum.All, TextContent = "确定(Enter)", MouseEnterBackColorChange = true, MouseEnterCursorChnange = true };
            btnCancel = new CommonPanel { Font = titleFont, ForeColor = Color.White, Location = new Point(200, 15), Size = new Size(160, 45), Radius = 14, RoundPathStyle = RoundPathStyleEnum.All, TextContent = "返回(Esc)", MouseEnterBackColorChange = true, MouseEnterCursorChnange = true };
            cirDown.Controls.Add(btnOk);
            cirDown.Controls.Add(btnCancel);

            lblPayMoneyTitle = new Label { Font = titleFont, Location = new Point(0, 0), Size = new Size(60, 35), Text = "待付", TextAlign = ContentAlignment.MiddleRight };
            payMoney = new ShowMoireTextLabel { Font = moneyFont, Location = new Point(62, 1), Size = new Size(115, 35), TextContent = "0.00" };
            lblPaidTitle = new Label { Font = titleFont, Location = new Point(177, 0), Size = new Size(60, 35), Text = "已付", TextAlign = ContentAlignment.MiddleRight };
            paid = new ShowMoireTextLabel { Font = moneyFont, Location = new Point(239, 1), Size = new Size(115, 35), TextContent = "0.00" };
            lblOddChangeTitle = new Label { Font = titleFont, Location = new Point(0, 41), Size = new Size(60, 35), Text = "找零", TextAlign = ContentAlignment.MiddleRight };
            oddChange = new ShowMoireTextLabel { Font = moneyFont, Location = new Point(62, 42), Size = new Size(115, 35), TextContent = "0.00" };
            foreach (var money in new[] { payMoney, paid, oddChange })
            {
                money.AutoGTextPoint = false;
                money.GTextPoint = new Point(5, 4);
                money.TextAlign = ContentAlignment.MiddleLeft;
            }
            lblTip = new Label { Font = new Font("微软雅黑", 10F), Location = new Point(0, 79), Size = new Size(448, 25), TextAlign = ContentAlignment.MiddleCenter };
            txtPayMoney = new TextBoxEx { BorderStyle = BorderStyle.None, Font = new Font("微软雅黑", 28F), Location = new Point(19, 107), Size = new Size(410, 50), MaxLength = 64, TextAlign = HorizontalAlignment.Center };
            numberKeyboard = new EnterKeyboardControl { Location = new Point(19, 163), Size = new Size(410, 296), Radius = 14, RoundPathStyle = RoundPathStyleEnum.All };
            cirPaymentWays = new PaymentWayListControl { Location = new Point(448, 8), Radius = 14, RoundPathStyle = RoundPathStyleEnum.TopLeftAndTopRightAndBottomRight };
            cirPaymentWays.Size = new Size(300, 300);
            lblPayDetails = new Label { Font = new Font("微软雅黑", 11F), Location = new Point(448, 316), Size = new Size(300, 145) };
            cirContent.Controls.AddRange(new Control[] { lblPayMoneyTitle, payMoney, lblPaidTitle, paid, lblOddChangeTitle, oddChange, lblTip, txtPayMoney, numberKeyboard, cirPaymentWays, lblPayDetails });

            ClientSize = new Size(760, 635);
            Controls.Add(cirContent);
            Controls.Add(downSplitControl);
            Controls.Add(topSplitControl);
            Controls.Add(cirTop);
            Controls.Add(cirDown);
            Name = "SettleAccountsForm";
            Text = "SettleAccountsForm";
        }

        #endregion 控件布局
    }
}

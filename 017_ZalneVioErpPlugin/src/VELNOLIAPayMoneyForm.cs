/*
 * Collects one or more payments against a bill and hands them back to the caller. SetDatas filters
 * and loads the payment ways, chooses the wording, and decides whether amounts are masked. It has
 * to run before the form is shown, because Load looks up any BillPayDetail entries among those
 * payment ways. The user enters an amount with the keyboard or the on-screen keypad, picks a
 * payment way and confirms. That adds to or merges into the detail list, and ResetTextBoxPayText
 * then recomputes the remaining FinalTotal. Posting or drafting copies the rows back into
 * BillPayDetail, checks them against MaxPayTotal and closes the form through DialogResultOKClose.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.PrintLibrary;
using ZalneVio.Resources;
using ZalneVio.WeighLibrary;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 收银结账窗体
    /// </summary>
    public partial class VELNOLIAPayMoneyForm : FilletedCornerForm
    {
        /// <summary>
        /// When true, the next keypad key first clears the suggested amount, so typing replaces it
        /// instead of appending to it. ResetTextBoxPayText sets it back to true after every change
        /// to the detail list.
        /// </summary>
        private bool _firstInput = true;

        /// <summary>
        /// 消费金额
        /// </summary>
        public decimal OriginalTotal { get; set; }

        /// <summary>
        /// 优惠金额
        /// </summary>
        public decimal DiscountTotal { get; set; }

        /// <summary>
        /// 最大收款金额
        /// </summary>
        public decimal? MaxPayTotal { get; set; }

        /// <summary>
        /// 收款金额
        /// </summary>
        public decimal FinalTotal { get; set; }

        /// <summary>
        /// 是否草稿订单
        /// </summary>
        public bool IsDraft { get; set; }

        /// <summary>
        /// 账单支付
        /// </summary>
        public List<VELNOLIAOrderPayDetailRequest> BillPayDetail = new List<VELNOLIAOrderPayDetailRequest>();

        /// <summary>
        /// Set only by SetDatas; it drives amount masking and the title of the over-limit message
        /// in PostingBillOrder.
        /// </summary>
        ModelTypeEnum _modelType;
        //是否隐藏金额
        bool _hiddenAmount = false;
        //是否打开钱箱
        private bool _isOpenMoneyBox = false;

        /// <summary>
        /// 初始化一个账单结算窗口。
        /// </summary>
        public VELNOLIAPayMoneyForm()
        {
            // The designer controls must exist before InitControl and InitEvent touch them.
            InitializeComponent();

            InitControl();
            InitEvent();
        }

        /// <summary>
        /// Binds the on-screen keypad to txtPayMoney, so keypad presses land in the same text box
        /// as typed keys.
        /// </summary>
        private void InitControl()
        {
            //给键盘控件赋值输入数据的文本框
            keyboard.InputDataControl = txtPayMoney;
        }

        private void InitEvent()
        {
            // The Load handler needs the totals and BillPayDetail to be assigned by the caller
            // before the form is shown.
            this.Load += new EventHandler(PayMoneyForm_Load);
            cirPayDetails.PayDetailRemove += CirPayDetails_PayDetailRemove;
            txtPayMoney.KeyDown += TxtPayMoney_KeyDown;
            txtPayMoney.KeyPress += TextBox_KeyPress;
            txtPayMoney.TextChanged += TxtPayMoney_TextChanged;
            keyboard.BeforeInputClick += Keyboard_BeforeInputClick;
            payMoneyOk.Click += PayMoneyOk_Click;
            btnCancel.Click += BtnCancel_Click;
            btnDraft.Click += BtnDraft_Click;
            btnPost.Click += BtnPost_Click;
        }

        #region 主题

        /// <summary>
        /// txtPayMoney sits at the same spot as panelInputPayMoney, but the panel was added to
        /// cirPayContent first and so lies on top. The visible amount is therefore inputPayMoney,
        /// and copying the text box colours onto the panel and label keeps the two looking like one
        /// field.
        /// </summary>
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_mainform_plugin_area_bgcolor");

            this.panelPayInfo.BackColor = Theme.GetResToColor("theme_active_color");
            this.lblConsume.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            this.lblDiscount.ForeColor = this.lblConsume.ForeColor;

            this.panelInputTipSeparated.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            this.lblInputSeparated.BackColor = Theme.GetResToColor("theme_highlighted_color");
            this.lblInputTip.ForeColor = Theme.GetResToColor("theme_common_title_text_color");

            this.txtPayMoney.BackColor = Theme.GetResToColor("theme_form_inputnumber_bgcolor");
            this.txtPayMoney.ForeColor = Theme.GetResToColor("theme_form_inputnumber_font_color");

            this.panelInputPayMoney.BackColor = this.txtPayMoney.BackColor;
            this.lblRMBSeparated.ForeColor = this.txtPayMoney.ForeColor;
            this.inputPayMoney.BackColor = this.txtPayMoney.BackColor;
            this.inputPayMoney.ForeColor = this.txtPayMoney.ForeColor;

            this.payInfoBar.BackColor = Theme.GetResToColor("theme_cashpage_casher_payinfobar_bgcolor");
            this.payInfoBar.IconBackColor = Theme.GetResToColor("theme_highlighted_color");
            this.payInfoBar.Icon = Theme.GetResToImage("icon_cashpage_casher");
            this.lblPayment.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");

            this.payMoneyOk.BackColor = Theme.GetResToColor("theme_highlighted_color");

            this.btnPost.BackColor = Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }

        #endregion

        /// <summary>
        /// Lays out the form: top bar, then a middle row of details on the left, entry in the
        /// centre and payment ways on the right, then a bottom bar. For example, with Width 1000
        /// and space 20, the bars are 980 wide at x 10, and the middle row starts at y 10+71+8 =
        /// 89. There, the content panel goes to x 10+255+8 = 273 and the payment ways to x
        /// 1000-295-10 = 695.
        /// </summary>
        protected override void AdjustControlCoordinates()
        {
            int width = this.Width - space;
            int xPoint = space / 2;
            int yPoint = space / 2;

            this.cirTop.Width = width;
            this.cirTop.Location = new Point(xPoint, yPoint);
            yPoint += (this.cirTop.Height + 8);

            this.cirPayDetails.Location = new Point(xPoint, yPoint);
            this.cirPayContent.Location = new Point(xPoint + this.cirPayDetails.Width + 8, yPoint);
            this.cirPaymentWays.Location = new Point(this.Width - this.cirPaymentWays.Width - space / 2, yPoint);

            yPoint = this.Height - this.cirDown.Height - space / 2;
            this.cirDown.Width = width;
            this.cirDown.Location = new Point(xPoint, yPoint);
        }

        /// <summary>
        /// Shortcut methods are invoked on this form with no arguments, so any method tagged
        /// KeyboardMethod here must be a parameterless instance method. Returning true reports the
        /// key as handled.
        /// </summary>
        protected override bool ExecuteJudgeMothod(KeyboardShortcutEntity keyboard, MethodInfo method)
        {
            method.Invoke(this, null);
            return true;
        }

        /// <summary>
        /// Enter confirms the typed amount as a payment row and Escape closes the form; both keys
        /// are swallowed. Any other key goes to the base shortcut lookup, whose result decides
        /// suppression.
        /// </summary>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    this.PayMoneyOk_Click(null, null);
                    e.SuppressKeyPress = true;
                    break;
                case Keys.Escape:
                    this.BtnCancel_Click(null, null);
                    e.SuppressKeyPress = true;
                    break;
                default:
                    e.SuppressKeyPress = base.ExecuteKeyboardsMethod(e);
                    break;
            }
        }

        /// <summary>
        /// Shows the totals and suggests the whole remainder as the first payment. For example,
        /// OriginalTotal 100 and DiscountTotal 15 give FinalTotal 85: the label shows "85.00" and
        /// the text box "85", because of the "0.##" format. The moiré effect is enabled only for
        /// non-zero values.
        /// </summary>
        private void PayMoneyForm_Load(object sender, EventArgs e)
        {
            this.lblConsume.ShowMoire = OriginalTotal != 0;
            this.lblConsume.TextContent = HiddenString(OriginalTotal.ToString("0.00"));
            this.lblDiscount.ShowMoire = DiscountTotal != 0;
            this.lblDiscount.TextContent = HiddenString(DiscountTotal.ToString("0.00"));
            this.FinalTotal = OriginalTotal - DiscountTotal;
            lblPayment.ShowMoire = this.FinalTotal != 0;
            this.lblPayment.TextContent = HiddenString(this.FinalTotal.ToString("0.00"));
            this.txtPayMoney.Text = this.FinalTotal.ToString("0.##");
            inputPayMoney.TextContent = this.HiddenString(this.txtPayMoney.Text);

            this.lblConsume.AutoGTextPoint = false;
            this.lblConsume.GTextPoint = new Point(1, 0);
            this.lblDiscount.AutoGTextPoint = false;
            this.lblDiscount.GTextPoint = new Point(1, 0);
            this.lblPayment.AutoGTextPoint = false;
            this.lblPayment.GTextPoint = new Point(1, 0);
            this.inputPayMoney.AutoGTextPoint = false;
            this.inputPayMoney.GTextPoint = new Point(1, -1);

            // Called after the buttons are configured so the bottom bar can arrange them.
            this.cirDown.ControlHorizontalConterAutoLayoutDESC();

            //转单的时候
            if (BillPayDetail != null && BillPayDetail.Count > 0)
            {
                List<BillPayDetailEntity> datas = new List<BillPayDetailEntity>();
                foreach (VELNOLIAOrderPayDetailRequest paymentWay in BillPayDetail)
                {
                    // Entries whose ProjectId matches no loaded payment way are silently dropped
                    // from the transferred bill.
                    PaymentWayEntity pw = this.cirPaymentWays.Datas.Find(p1 => p1.Id == paymentWay.ProjectId);
                    if (pw != null)
                    {
                        datas.Add(new BillPayDetailEntity() { PaymentWayId = pw.Id, PaymentWayCode = pw.Code, PaymentWayName = pw.Name, Amount = paymentWay.Total, IsClosePayDetail = true });
                    }
                }
                this.cirPayDetails.SetDatas(datas);
                // Recomputes the remainder so the suggested amount subtracts the transferred
                // payments.
                this.ResetTextBoxPayText();
            }
        }
        /// <summary>
        /// 关闭支付明细
        /// </summary>
        private void CirPayDetails_PayDetailRemove(object sender, EventArgs e)
        {
            // The sender is the row control raised by the list. Its PayDetail object is removed by
            // reference, the list is redrawn, and the remainder goes back up by that row's amount.
            var payDetailControl = sender as PayDetailControl;
            this.cirPayDetails.Datas.Remove(payDetailControl.PayDetail);
            this.cirPayDetails.SetDatas(this.cirPayDetails.Datas);
            this.ResetTextBoxPayText();
        }

        /// <summary>
        /// Caret keys are swallowed so the caret stays at the end, where TextChanged also puts it.
        /// Any other key's name, such as "F2", is compared with each payment way's ShortcutKey to
        /// select that way. The key is not swallowed afterwards.
        /// </summary>
        private void TxtPayMoney_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.End:
                case Keys.Home:
                case Keys.Left:
                case Keys.Up:
                case Keys.Right:
                case Keys.Down:
                    e.SuppressKeyPress = true;
                    break;
                default:
                    string key = e.KeyCode.ToString();
                    if (this.cirPaymentWays.Datas != null)
                    {
                        var paymentway = this.cirPaymentWays.Datas.Find(p => !string.IsNullOrEmpty(p.ShortcutKey) && p.ShortcutKey.Equals(key));
                        if (paymentway != null)
                        {
                            this.cirPaymentWays.SelectCurrentDataControl(paymentway);
                        }
                    }
                    break;
            }
        }

        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only backspace (8), Enter (13), the dot and digits get through; any other character
            // is dropped.
            if (e.KeyChar == 8 || e.KeyChar == 13 || e.KeyChar == '.' || (e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
            }
            else
            {
                e.Handled = true;
                return;
            }
            //处理输入时的输入小数点和数字的操作
            if (e.KeyChar != 8 && e.KeyChar != 13)
            {
                // Digits and dots are checked by the base class with the keypad handler as the
                // validator, so typed and clicked input follow the same rules. Backspace and Enter
                // skip that check.
                base.InputKeyPressCheck(sender, e, Keyboard_BeforeInputClick);
            }
        }

        /// <summary>
        /// 小键盘输入
        /// </summary>
        private void Keyboard_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            // Clearing happens before oriText is read, so the first key after a reset starts from
            // an empty box.
            if (_firstInput)
            {
                this.txtPayMoney.Text = string.Empty;
                _firstInput = false;
            }

            string oriText = this.txtPayMoney.Text.Trim();
            //输入:￥xx.x 就直接赋值
            if (e.KeyString.Length > 1 && e.KeyString.StartsWith("￥"))
            {
                decimal.TryParse(oriText, out decimal oriValue);
                decimal.TryParse(e.KeyString.Trim('￥'), out decimal newValue);
                this.txtPayMoney.Text = (oriValue + newValue).ToString("0.##");
                e.Handled = true;
            }
            //输入数字或小数点
            else if (e.KeyString[0] >= '0' && e.KeyString[0] <= '9' || e.KeyString[0] == '.')
            {
                //用户触发按键消息的时候, 输入框还未输入触发键, 所以要手动处理按键
                e.Handled = !ExtensionLibrary.ValidateNumber(oriText, e.KeyString, true, 2, false, false, 999999999);
            }
            else
            {
                // Any other keypad key is ignored.
                e.Handled = true;
            }
        }

        private void TxtPayMoney_TextChanged(object sender, EventArgs e)
        {
            TextBoxEx payTextBox = sender as TextBoxEx;
            // Text that fails to parse counts as 0, which turns the moiré effect off.
            decimal.TryParse(payTextBox.Text, out decimal v);
            this.inputPayMoney.ShowMoire = v != 0;
            this.inputPayMoney.GTextPoint = Point.Empty;
            this.inputPayMoney.TextContent = payTextBox.Text;
            // Keeps the caret at the end after keypad or programmatic changes.
            this.txtPayMoney.SelectionStart = this.txtPayMoney.Text.Length;
        }

        private void PayMoneyOk_Click(object sender, EventArgs e)
        {
            // Nothing happens until a payment way is selected.
            if (this.cirPaymentWays.CurrentSelectData != null)
            {
                decimal.TryParse(this.txtPayMoney.Text, out decimal payMoney);
                // Empty, unparsable, zero or negative amounts are rejected.
                if (payMoney <= 0)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "输入的金额无效");
                    return;
                }
                if (this.cirPayDetails.Datas != null)
                {
                    FinalTotal = OriginalTotal - DiscountTotal - this.cirPayDetails.Datas.Sum(p => p.Amount);
                }
                // MaxPayTotal is nullable; when it is null this comparison is false, so no upper
                // limit applies.
                if (payMoney > MaxPayTotal)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "输入的金额无效");
                    return;
                }

                PaymentWayEntity paymentWay = this.cirPaymentWays.CurrentSelectData;
                //添加支付明细
                var payDetails = this.cirPayDetails.Datas;
                if (payDetails != null)
                {
                    // One row per payment way: paying 30 then 20 by the same way leaves a single
                    // row of 50.
                    var payDetail = payDetails.Find(p => p.PaymentWayId == paymentWay.Id);
                    if (payDetail == null)
                    {
                        payDetails.Add(new BillPayDetailEntity() { PaymentWayId = paymentWay.Id, PaymentWayCode = paymentWay.Code, PaymentWayName = paymentWay.Name, Amount = payMoney, IsClosePayDetail = true });
                    }
                    else
                    {
                        payDetail.Amount += payMoney;
                    }
                }
                else
                {
                    // If the list has no data collection yet, a new one is created and passed to
                    // SetDatas.
                    payDetails = new List<BillPayDetailEntity>() { new BillPayDetailEntity() { PaymentWayId = paymentWay.Id, PaymentWayCode = paymentWay.Code, PaymentWayName = paymentWay.Name, Amount = payMoney, IsClosePayDetail = true } };
                }
                this.cirPayDetails.SetDatas(payDetails);
                // Re-suggests the new remainder and re-arms _firstInput so the next keypad key
                // replaces it.
                this.ResetTextBoxPayText();
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnDraft_Click(object sender, EventArgs e)
        {
            this.SaveDraft();
        }

        private void BtnPost_Click(object sender, EventArgs e)
        {
            this.OrderPost();
        }

        /// <summary>
        /// Rebuilds BillPayDetail from the visible rows, which replaces any transferred entries
        /// passed in before Load. _isOpenMoneyBox becomes true once any row's payment way asks for
        /// the cash box, and it never goes back to false on this form.
        /// </summary>
        private void SetBillPayDetailList()
        {
            BillPayDetail = new List<VELNOLIAOrderPayDetailRequest>();
            foreach (BillPayDetailEntity item in this.cirPayDetails.Datas)
            {
                BillPayDetail.Add(new VELNOLIAOrderPayDetailRequest() { ProjectId = item.PaymentWayId, ProjectCode = item.PaymentWayCode, ProjectName = item.PaymentWayName, Total = item.Amount });
                if (!_isOpenMoneyBox)
                {
                    _isOpenMoneyBox = cirPaymentWays.Datas.Find(s => s.Id == item.PaymentWayId).IsOpenMoneyBox;
                }
            }
        }

        /// <summary>
        /// The remainder is the bill total minus every entered payment. For example, 100 - 15 - 50
        /// gives 35, shown as "35.00" in the text box. It can go negative when payments exceed the
        /// bill.
        /// </summary>
        private void ResetTextBoxPayText()
        {
            if (this.cirPayDetails.Datas != null)
            {
                FinalTotal = OriginalTotal - DiscountTotal - this.cirPayDetails.Datas.Sum(p => p.Amount);
            }
            else
            {
                FinalTotal = OriginalTotal - DiscountTotal;
            }

            this.txtPayMoney.Text = FinalTotal.ToString("0.00");
            this.lblPayment.TextContent = this.HiddenString(FinalTotal.ToString());
            inputPayMoney.TextContent = this.HiddenString(this.txtPayMoney.Text);
            this.txtPayMoney.Focus();
            this.txtPayMoney.SelectionStart = this.txtPayMoney.TextLength;
            // Makes the next keypad key replace the suggested remainder instead of appending to
            // it.
            _firstInput = true;
        }

        /// <summary>
        /// Shared by draft and post; isDraft only changes IsDraft and whether the cash box opens.
        /// </summary>
        private void PostingBillOrder(bool isDraft)
        {
            if (this.cirPayDetails.Datas == null || this.cirPayDetails.Datas.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加支付信息");
                return;
            }
            IsDraft = isDraft;

            SetBillPayDetailList();

            // A null MaxPayTotal makes this comparison false, so the sum is not limited.
            // RefundOrder only changes the wording of the title.
            if (MaxPayTotal < this.BillPayDetail.Sum(p => p.Total))
            {
                string title = "收款金额";
                if (this._modelType == ModelTypeEnum.RefundOrder)
                {
                    title = "付款金额";
                }
                MessageBoxEx.ShowComonTipDisposedHideTip(this, title + "不能大于实收金额");
                return;
            }

            if (!isDraft && _isOpenMoneyBox)
            {
                // The cash box opens only for a real posting, never for a draft.
                PrintManager.OpenCashBox();
            }
            // The caller is expected to read IsDraft and BillPayDetail after the OK result.
            this.DialogResultOKClose();
        }

        /// <summary>
        /// Masks any amount as "***" when cost prices must stay hidden; otherwise the text is
        /// returned unchanged.
        /// </summary>
        private string HiddenString(string text)
        {
            string textCost = text;
            if (this._hiddenAmount)
            {
                textCost = "***";
            }
            return textCost;
        }

        /// <summary>
        /// The id matches btnDraft's ShortcutsKeyId, so the shortcut and the button both reach
        /// PostingBillOrder(true) through ExecuteJudgeMothod.
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        private void SaveDraft()
        {
            PostingBillOrder(true);
        }

        /// <summary>
        /// The id matches btnPost's ShortcutsKeyId, so the shortcut and the button both post for
        /// real.
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        private void OrderPost()
        {
            PostingBillOrder(false);
        }

        public void SetDatas(ModelTypeEnum mType, List<VELNOLIAErpPaymentWayResponse> paymentways)
        {
            this._modelType = mType;

            // Amounts are masked only for procurement and refund orders, and only when the user
            // may not see cost prices.
            this._hiddenAmount = (this._modelType == ModelTypeEnum.ProcurementOrder || _modelType == ModelTypeEnum.RefundOrder) && !CommonBasicData.UserInfo.IsVisibleCostPrice ? true : false;

            // Other model types keep the designer's default labels.
            if (mType == ModelTypeEnum.RefundOrder || mType == ModelTypeEnum.CalmebexSaleBill)
            {
                this.lblPaymentTitle.Text = "待收金额";
                this.lblInputTip.Text = "请输入收款金额";
            }
            else if (mType == ModelTypeEnum.CalmebexSaleBackBill)
            {
                this.lblPaymentTitle.Text = "待退金额";
                this.lblInputTip.Text = "请输入退款金额";
            }

            List<int> erpTypes = new List<int> { 21, 25, 26 };

            List<PaymentWayEntity> datas = new List<PaymentWayEntity>();
            for (int i = 0; i < paymentways.Count; i++)
            {
                VELNOLIAErpPaymentWayResponse paymentway = paymentways[i];
                // Three codes are always excluded. "0402" is excluded for ErpType 21, 25 or 26,
                // and "00002" only for ErpType 21.
                if (paymentway.Code != "0403" && paymentway.Code != "030303" && paymentway.Code != "030304")
                {
                    if (erpTypes.Any(t => t == CommonBasicData.PosBindInfo.ErpType) && paymentway.Code == "0402")
                    {
                        continue;
                    }
                    if (CommonBasicData.PosBindInfo.ErpType == 21 && paymentway.Code == "00002")
                    {
                        continue;
                    }
                    // Each response is converted to the list's entity type through a JSON round
                    // trip rather than by copying fields by hand.
                    PaymentWayEntity payment = paymentways[i].TryToJson().JsonToEntity<PaymentWayEntity>();
                    datas.Add(payment);
                }
            }
            cirPaymentWays.SetDatas(datas);
        }
    }
}

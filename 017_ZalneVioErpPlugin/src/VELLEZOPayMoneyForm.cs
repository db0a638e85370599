/*
 * Runs a checkout dialog in which the cashier splits an amount due across one or more payment
 * methods before the bill is posted or saved as a draft. Before the form is shown, the caller sets
 * OriginalTotal and DiscountTotal and passes the payment methods to SetDatas. On load the form
 * works out the remaining amount and pre-fills the amount box with it. Each confirm adds the typed
 * amount under the selected method, or adds to that method's existing line, and then refills the
 * box with what is still unpaid. Posting or saving a draft copies the lines into BillPayDetail,
 * sets IsDraft and closes the form with an OK result.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Resources;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 付款窗体
    /// </summary>
    public partial class VELLEZOPayMoneyForm : FilletedCornerForm
    {
        /// <summary>
        /// 原始总价
        /// </summary>
        public decimal OriginalTotal { get; set; }

        /// <summary>
        /// 总折扣
        /// </summary>
        public decimal DiscountTotal { get; set; }

        /// <summary>
        /// 待付金额
        /// </summary>
        public decimal FinalTotal { get; set; }

        /// <summary>
        /// 操作方式（true:草稿，false:单据）
        /// </summary>
        public bool IsDraft { get; set; }

        /// <summary>
        /// 第一次输入状态
        /// </summary>
        private bool _firstInput = true;

        /// <summary>
        /// 支付信息
        /// </summary>
        public List<FenreRiaBuyBillPayDetailRequest> BillPayDetail = new List<FenreRiaBuyBillPayDetailRequest>();

        #region 构造函数

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public VELLEZOPayMoneyForm()
        {
            // InitializeComponent has to run first, because InitControl and InitEvent read the
            // controls it creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #endregion

        #region 初始化

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Keys pressed on the on-screen keypad are written into txtPayMoney, so both the
            // keypad and typed input pass through the text box's handlers.
            keyboard.InputDataControl = txtPayMoney;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // The Load handler reads OriginalTotal and DiscountTotal, so the caller must set both
            // before the form is shown.
            Load += PayMoneyForm_Load;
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

        #endregion

        #region 设置主题颜色

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            // Each color and image is looked up by a theme resource key, and base.SetTheme runs
            // only after all of them are set.
            BackColor = Theme.GetResToColor("theme_mainform_plugin_area_bgcolor");
            //标签标题
            panelPayInfo.BackColor = Theme.GetResToColor("theme_active_color");
            lblConsume.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            lblDiscount.ForeColor = lblConsume.ForeColor;
            //输入提示栏
            panelInputTipSeparated.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            lblInputSeparated.BackColor = Theme.GetResToColor("theme_highlighted_color");
            lblInputTip.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            //文本输入框
            txtPayMoney.BackColor = Theme.GetResToColor("theme_form_inputnumber_bgcolor");
            txtPayMoney.ForeColor = Theme.GetResToColor("theme_form_inputnumber_font_color");
            // The panel, the currency label and the amount label copy their colors from the text
            // box set just above, so the amount area looks like one field.
            panelInputPayMoney.BackColor = txtPayMoney.BackColor;
            lblRMBSeparated.ForeColor = txtPayMoney.ForeColor;
            inputPayMoney.BackColor = txtPayMoney.BackColor;
            inputPayMoney.ForeColor = txtPayMoney.ForeColor;
            //消费信息栏
            payInfoBar.BackColor = Theme.GetResToColor("theme_cashpage_casher_payinfobar_bgcolor");
            payInfoBar.IconBackColor = Theme.GetResToColor("theme_highlighted_color");
            payInfoBar.Icon = Theme.GetResToImage("icon_cashpage_casher");
            lblPayment.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");
            //确定按钮
            payMoneyOk.BackColor = Theme.GetResToColor("theme_highlighted_color");
            btnPost.BackColor = Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }

        #endregion

        #region 调整控件坐标

        /// <summary>
        /// 调整控件坐标
        /// </summary>
        protected override void AdjustControlCoordinates()
        {
            // The top and bottom bars get the form width minus space and sit space/2 in from the
            // edge. For example, with Width 1000 and a space of 20, they are 980 wide at x 10.
            int width = Width - space, x = space / 2, y = space / 2;
            #region 优惠栏
            cirTop.Width = width;
            cirTop.Location = new Point(x, y);
            y += cirTop.Height + 8;
            #endregion
            #region 支付列表
            cirPayDetails.Location = new Point(x, y);
            cirPayContent.Location = new Point(x + cirPayDetails.Width + 8, y);
            // The payment method list is right-aligned against the form edge rather than placed
            // after the content panel. Any gap between the two columns therefore depends on the
            // form width.
            cirPaymentWays.Location = new Point(Width - cirPaymentWays.Width - space / 2, y);
            #endregion
            #region 操作栏
            // y is worked out again from the bottom edge, so the action bar stays at the foot of
            // the form whatever the height of the rows above it.
            y = Height - cirDown.Height - space / 2;
            cirDown.Width = width;
            cirDown.Location = new Point(x, y);
            #endregion
        }

        #endregion

        #region 执行快捷键方法

        /// <summary>
        /// 执行快捷键方法
        /// </summary>
        /// <param name="keyboard">快捷键对象</param>
        /// <param name="method">快捷键方法</param>
        protected override bool ExecuteJudgeMothod(KeyboardShortcutEntity keyboard, MethodInfo method)
        {
            // The shortcut method is called with no arguments and the key always counts as
            // handled. That works for SaveDraft and OrderPost, which take no parameters.
            method.Invoke(this, null);
            return true;
        }

        #endregion

        #region 按键按下事件

        /// <summary>
        /// 按键按下事件
        /// </summary>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter confirms the typed amount as a payment line; it does not post the bill.
                // Escape closes the form with no result.
                case Keys.Return:
                    PayMoneyOk_Click(null, null);
                    e.SuppressKeyPress = true;//去除提示音
                    break;
                case Keys.Escape:
                    BtnCancel_Click(null, null);
                    e.SuppressKeyPress = true;//去除提示音
                    break;
                default:
                    // Any other key goes to the base shortcut lookup, and its return value decides
                    // whether the key press is suppressed.
                    e.SuppressKeyPress = ExecuteKeyboardsMethod(e);
                    break;
            }
        }

        #endregion

        #region 窗体加载

        /// <summary>
        /// 付款窗体加载
        /// </summary>
        private void PayMoneyForm_Load(object sender, EventArgs e)
        {
            // ShowMoire is switched on only for non-zero amounts.
            lblConsume.ShowMoire = (OriginalTotal != 0);
            lblConsume.TextContent = OriginalTotal.ToString("0.00");
            lblDiscount.ShowMoire = (DiscountTotal != 0);
            lblDiscount.TextContent = DiscountTotal.ToString("0.00");
            // FinalTotal is always derived here, so any value the caller set is replaced. For
            // example, 100 spent with 10 off gives 90.
            FinalTotal = OriginalTotal - DiscountTotal;
            lblPayment.ShowMoire = (FinalTotal != 0);
            lblPayment.TextContent = FinalTotal.ToString("0.00");
            // The first fill uses "0.##", so 90 appears as "90". Later refills in
            // ResetTextBoxPayText use "0.00" and show "90.00".
            txtPayMoney.Text = FinalTotal.ToString("0.##");
            //Label坐标
            lblConsume.AutoGTextPoint = false;
            // Automatic text placement is turned off so each amount is drawn at a fixed offset of
            // (1, 0).
            lblConsume.GTextPoint = new Point(1, 0);
            lblDiscount.AutoGTextPoint = false;
            lblDiscount.GTextPoint = new Point(1, 0);
            lblPayment.AutoGTextPoint = false;
            lblPayment.GTextPoint = new Point(1, 0);
            inputPayMoney.AutoGTextPoint = false;
            inputPayMoney.GTextPoint = new Point(1, -1);
            //按钮
            cirDown.ControlHorizontalConterAutoLayoutDESC();
        }

        #endregion

        #region 付款信息

        /// <summary>
        /// 付款信息删除
        /// </summary>
        private void CirPayDetails_PayDetailRemove(object sender, EventArgs e)
        {
            // The remove event is raised by the row control, so the sender is cast to get the
            // row's payment line. After the line is removed, the list is set again so it redraws,
            // and the remaining amount is refilled.
            PayDetailControl payDetailControl = sender as PayDetailControl;
            cirPayDetails.Datas.Remove(payDetailControl.PayDetail);
            cirPayDetails.SetDatas(cirPayDetails.Datas);
            ResetTextBoxPayText();
        }

        #endregion
        #region 付款文本框事件

        /// <summary>
        /// 输入框KeyDown事件
        /// </summary>
        private void TxtPayMoney_KeyDown(object sender, KeyEventArgs e)
        {
            Keys keys = e.KeyCode;
            // Caret movement keys are blocked. Together with the caret being moved to the end in
            // TxtPayMoney_TextChanged, this means every edit happens at the end of the text.
            if (keys == Keys.End || keys == Keys.Home || keys == Keys.Up || keys == Keys.Down ||
                keys == Keys.Left || keys == Keys.Right)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// 输入框KeyPress事件
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only backspace (8), Enter (13), '.' and the digits 0-9 get past this check; all
            // other characters are dropped.
            if (e.KeyChar != 8 && e.KeyChar != 13 && e.KeyChar != '.' && (e.KeyChar < '0' || e.KeyChar > '9'))
            {
                e.Handled = true;
                return;
            }
            if (e.KeyChar != 8 && e.KeyChar != 13)
            {
                // Backspace and Enter skip this call, so they never clear the pre-filled amount or
                // change _firstInput.
                InputKeyPressCheck(sender, e, Keyboard_BeforeInputClick);
            }
        }

        /// <summary>
        /// 输入前验证事件
        /// </summary>
        private void Keyboard_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            // When _firstInput is true, the box still holds the pre-filled remaining amount. The
            // first accepted key clears it, so typing replaces that amount instead of adding to
            // its end.
            if (_firstInput)
            {
                txtPayMoney.Text = string.Empty;
                _firstInput = false;
            }
            string inputString = txtPayMoney.Text.Trim();
            // A key text such as "￥50" is a quick-amount key. Its value is added to the current
            // amount and the key is marked handled, so it is not also typed in. For example,
            // "12.5" plus "￥50" gives "62.5". If this is the first key after a refill, the box has
            // just been cleared, so the result is 50.
            if (e.KeyString.Length > 1 && e.KeyString.StartsWith("￥"))
            {
                decimal value, key;
                decimal.TryParse(inputString, out value);
                decimal.TryParse(e.KeyString.Trim('￥'), out key);
                txtPayMoney.Text = (value + key).ToString("0.##");
                e.Handled = true;
            }
            else if (e.KeyString[0] >= '0' && e.KeyString[0] <= '9' || e.KeyString[0] == '.')
            {
                //验证输入的数值正确性
                e.Handled = !inputString.ValidateNumber(e.KeyString, true, 2, false, false, 999999999);
            }
            else
            {
                // Any key that is neither a quick amount, a digit nor a '.' is rejected.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 文本框输入事件
        /// </summary>
        private void TxtPayMoney_TextChanged(object sender, EventArgs e)
        {
            TextBoxEx textBoxEx = sender as TextBoxEx;
            decimal value;
            decimal.TryParse(textBoxEx.Text, out value);
            // An unparsable or empty text is read as 0, which turns ShowMoire off.
            inputPayMoney.ShowMoire = (value != 0);
            inputPayMoney.GTextPoint = Point.Empty;
            inputPayMoney.TextContent = textBoxEx.Text;
            // The caret goes back to the end after each change, in line with the blocked
            // navigation keys.
            txtPayMoney.SelectionStart = txtPayMoney.Text.Length;
        }

        #endregion
        #region 确定支付

        /// <summary>
        /// 确定按钮
        /// </summary>
        private void PayMoneyOk_Click(object sender, EventArgs e)
        {
            // If no payment method is selected, the confirm does nothing and shows no message.
            if (cirPaymentWays.CurrentSelectData != null)
            {
                decimal payMoney;
                // Text that fails to parse is read as 0, so it is refused by the check that
                // follows.
                decimal.TryParse(txtPayMoney.Text, out payMoney);
                if (payMoney <= 0)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "输入的金额无效");
                    return;
                }
                if (cirPayDetails.Datas != null)
                {
                    // The amount still payable is the spend minus the discount minus every line
                    // already added. For example, 100 − (10 + 50) = 40, so 40 is accepted and 45
                    // is refused.
                    FinalTotal = OriginalTotal - (DiscountTotal + cirPayDetails.Datas.Sum(p => p.Amount));
                }
                if (payMoney > FinalTotal)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "输入的金额无效");
                    return;
                }
                PaymentWayEntity paymentWay = cirPaymentWays.CurrentSelectData;
                List<BillPayDetailEntity> billPayDetails = cirPayDetails.Datas;
                if (billPayDetails != null)
                {
                    // There is at most one line per payment method. A second confirm with the same
                    // method adds to that line's amount instead of making a new line.
                    BillPayDetailEntity sameBillPayDetail = billPayDetails.Find(p => p.PaymentWayId == paymentWay.Id);
                    if (sameBillPayDetail == null)
                    {
                        billPayDetails.Add(new BillPayDetailEntity
                        {
                            PaymentWayId = paymentWay.Id,
                            PaymentWayCode = paymentWay.Code,
                            PaymentWayName = paymentWay.Name,
                            Amount = payMoney,
                            IsClosePayDetail = true
                        });
                    }
                    else
                    {
                        sameBillPayDetail.Amount += payMoney;
                    }
                }
                else
                {
                    // With no list yet, a new list is created holding just this line. SetDatas
                    // then hands it to the details control.
                    billPayDetails = new List<BillPayDetailEntity>
                    {
                        new BillPayDetailEntity
                        {
                            PaymentWayId = paymentWay.Id,
                            PaymentWayCode = paymentWay.Code,
                            PaymentWayName = paymentWay.Name,
                            Amount = payMoney,
                            IsClosePayDetail = true
                        }
                    };
                }
                // The list is set again after each add, and the remaining amount is then refilled
                // from cirPayDetails.Datas.
                cirPayDetails.SetDatas(billPayDetails);
                ResetTextBoxPayText();
            }
        }

        #endregion
        #region 取消按钮

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
        #region 保存草稿

        /// <summary>
        /// 保存草稿
        /// </summary>
        private void BtnDraft_Click(object sender, EventArgs e)
        {
            SaveDraft();
        }

        #endregion
        #region 单据过账

        /// <summary>
        /// 开台单据过账
        /// </summary>
        private void BtnPost_Click(object sender, EventArgs e)
        {
            OrderPost();
        }

        #endregion

        #region 重置文本框付款金额

        /// <summary>
        /// 重置文本框付款金额
        /// </summary>
        private void ResetTextBoxPayText()
        {
            if (cirPayDetails.Datas != null)
            {
                FinalTotal = OriginalTotal - (DiscountTotal + cirPayDetails.Datas.Sum(p => p.Amount));
            }
            else
            {
                FinalTotal = OriginalTotal - DiscountTotal;
            }
            // The box and the amount-due label both show the new remaining amount in "0.00"
            // format. When the lines cover the whole bill, this is "0.00".
            txtPayMoney.Text = lblPayment.TextContent = FinalTotal.ToString("0.00");
            //光标定位
            txtPayMoney.Focus();
            txtPayMoney.SelectionStart = txtPayMoney.TextLength;
            // Setting _firstInput again means the next key replaces the refilled amount, as it did
            // after load.
            _firstInput = true;
        }

        #endregion
        #region 过账支付单据

        /// <summary>
        /// 过账支付单据
        /// </summary>
        /// <param name="isDraft">草稿标记</param>
        private void PostingBillOrder(bool isDraft)
        {
            // A draft request returns without any message when the draft button is hidden. This
            // also stops the draft shortcut from saving in that case.
            if (isDraft && btnDraft.Visible == false)
            {
                return;
            }
            // The form cannot close with an OK result unless at least one payment line has been
            // added.
            if (cirPayDetails.Datas == null || cirPayDetails.Datas.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加支付信息");
                return;
            }
            IsDraft = isDraft;

            // The list is rebuilt from the current lines each time, so earlier attempts leave
            // nothing behind. PaymentWayId is converted to Int32 to fill SubjectID.
            BillPayDetail = new List<FenreRiaBuyBillPayDetailRequest>();
            foreach (BillPayDetailEntity iPayDetail in cirPayDetails.Datas)
            {
                BillPayDetail.Add(new FenreRiaBuyBillPayDetailRequest()
                {
                    SubjectID = Convert.ToInt32(iPayDetail.PaymentWayId),
                    SubjectCode = iPayDetail.PaymentWayCode,
                    PaymentWayName = iPayDetail.PaymentWayName,
                    NTotalMoney = iPayDetail.Amount
                });
            }
            // IsDraft and BillPayDetail are filled before the form closes with an OK result, so
            // both are ready for the caller to read.
            this.DialogResultOKClose();
        }

        #endregion
        #region KeyboardMethod

        /// <summary>
        /// 保存草稿键
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft")]
        private void SaveDraft()
        {
            // This shortcut ID is the same as btnDraft's ShortcutsKeyId. Through
            // ExecuteJudgeMothod, the shortcut and the button therefore do the same thing.
            PostingBillOrder(true);
        }

        /// <summary>
        /// 订单记账键
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        private void OrderPost()
        {
            PostingBillOrder(false);
        }
        #endregion

        #region 设置数据集合

        /// <summary>
        /// 付款方式集合
        /// </summary>
        public void SetDatas(ModelTypeEnum mType, List<VELLEZOSettlementResponse> paymentways)
        {
            // Refund mode only relabels the amount-due title and the input hint. The totals logic
            // stays the same.
            switch (mType)
            {
                case ModelTypeEnum.RefundOrder:
                    //退票模式
                    lblPaymentTitle.Text = "待收金额";
                    lblInputTip.Text = "请输入收款金额";
                    break;
            }
            List<PaymentWayEntity> paymentWays = new List<PaymentWayEntity>();
            for (int i = 0; i < paymentways.Count; i++)
            {
                VELLEZOSettlementResponse _model = paymentways[i];
                // Each settlement entry becomes one payment method, with SubjectID, SubjectName
                // and SubjectCode used as its Id, Name and Code.
                PaymentWayEntity childModel = new PaymentWayEntity { Id = _model.SubjectID, Name = _model.SubjectName, Code = _model.SubjectCode };
                paymentWays.Add(childModel);
            }
            cirPaymentWays.SetDatas(paymentWays);
        }

        #endregion
    }
}

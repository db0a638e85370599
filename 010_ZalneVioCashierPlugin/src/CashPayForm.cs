/*
 * Takes a cash payment against the bill held by the base class in _nowBill. On load, the amount
 * due is the base class's surplus minus the part GetGotRidOfMoney returns; the discount is the sum
 * of the pay details already on the bill; and the due amount is prefilled in the input box. Both
 * typed keys and on-screen keyboard clicks pass through Keyboard_BeforeInputClick, and each text
 * change recomputes the change owed. The OK button, the Enter key and the keyboard's Enter all run
 * BtnOk_Click. It validates the amount, adds a cash pay detail for the due amount, records the
 * change and closes with OK.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Services;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 收银端结算窗体
    /// </summary> 
    public partial class CashPayForm : BaseSettleAccountsForm
    {
        #region 字段

        /// <summary>
        /// 待支付金额
        /// </summary>
        decimal _payMoney = 0M;

        /// <summary>
        /// 优惠金额
        /// </summary>
        decimal _discountMoney = 0M;

        /// <summary>
        /// 第一次输入
        /// </summary>
        bool _firstInput = true;

        #endregion 字段

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public CashPayForm()
        {
            // The designer must build the controls first, because InitControl and InitEvent both
            // use them.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // Automatic text placement is turned off so each amount label draws its text at a
            // fixed (5,4) offset.
            payMoney.AutoGTextPoint = false;
            payMoney.GTextPoint = new Point(5, 4);
            discount.AutoGTextPoint = false;
            discount.GTextPoint = new Point(5, 4);
            oddChange.AutoGTextPoint = false;
            oddChange.GTextPoint = new Point(5, 4);

            // Key clicks on the on-screen keyboard are sent to txtPayMoney.
            numberKeyboard.InputDataControl = txtPayMoney;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += CashPayForm_Load;
            this.Shown += CashPayForm_Shown;

            txtPayMoney.KeyDown += TxtPayMoney_KeyDown;
            txtPayMoney.KeyPress += TextBox_KeyPress;
            txtPayMoney.TextChanged += TxtPayMoney_TextChanged;
            btnCancel.Click += BtnCancel_Click;
            btnOk.Click += BtnOk_Click;
            numberKeyboard.BeforeInputClick += Keyboard_BeforeInputClick;
            // The keyboard's Enter confirms exactly as the OK button does; BtnOk_Click ignores its
            // arguments, so nulls are passed.
            numberKeyboard.EnterClick += delegate(object sender, EventArgs e)
            {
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
            // Colors are looked up by theme resource key. base.SetTheme runs only after all local
            // colors are set.
            topSplitControl.StartColor = Theme.GetResToColor("theme_common_topsplit_start_color");
            topSplitControl.EndColor = Theme.GetResToColor("theme_common_topsplit_end_color");

            lblPayMoneyTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            lblDiscountTitle.ForeColor = lblPayMoneyTitle.ForeColor;
            lblOddChangeTitle.ForeColor = lblPayMoneyTitle.ForeColor;

            payMoney.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");
            discount.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            oddChange.ForeColor = Theme.GetResToColor("theme_text_highlighted2_color");

            txtPayMoney.BackColor = Theme.GetResToColor("theme_form_inputnumber_bgcolor");
            txtPayMoney.ForeColor = Theme.GetResToColor("theme_form_inputnumber_font_color");
            // inputPayMoney sits in the same rectangle as txtPayMoney, so it copies the text box
            // colors to match.
            inputPayMoney.BackColor = txtPayMoney.BackColor;
            inputPayMoney.ForeColor = txtPayMoney.ForeColor;

            btnCancel.BackColor = Theme.GetResToColor("theme_cancel_btn_bgcolor");
            btnOk.BackColor = Theme.GetResToColor("theme_highlighted_color");

            downSplitControl.StartColor = Theme.GetResToColor("theme_common_downsplit_start_color");
            downSplitControl.EndColor = Theme.GetResToColor("theme_common_downsplit_end_color");
            base.SetTheme();
        }

        /// <summary>
        /// 调整控件坐标
        /// </summary>
        protected override void AdjustControlCoordinates()
        {
            // The top panel and its split bar stack down from the top, the bottom panel and its
            // bar stack up from the bottom, and the content panel stretches to fill the gap
            // between them. Example with a space of 10 and a height of 635: the top panel sits at
            // y 5, the content at 88, cirDown at 555 and downSplit at 547, giving a content height
            // of 459.
            int width = this.Width - space;
            int x = space / 2;
            int y = space / 2;
            cirTop.Width = width;
            cirTop.Location = new Point(x, y);
            y += cirTop.Height;
            topSplitControl.Width = width;
            topSplitControl.Location = new Point(x, y);
            y += topSplitControl.Height;
            cirContent.Width = width;
            cirContent.Location = new Point(x, y);
            y = this.Height - cirDown.Height - space / 2;
            cirDown.Width = width;
            cirDown.Location = new Point(x, y);
            y -= downSplitControl.Height;
            downSplitControl.Width = width;
            downSplitControl.Location = new Point(x, y);
            // This has to run last, because y now holds the top of the bottom split bar.
            cirContent.Height = y - cirContent.Location.Y;
        }

        /// <summary>
        /// Enter confirms the payment; every other key goes to the base handler.
        /// </summary>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BtnOk_Click(null, null);
            }
            else
            {
                base.Window_KeyDown(sender, e);
            }
        }
        #endregion 重写方法

        #region 公共方法
        /// <summary>
        /// 获取结算信息
        /// </summary>
        public override string GetPayInfoContent()
        {
            // The discount reported here is the original total minus the due amount, not
            // _discountMoney. Example: a total of 100 with 80 due logs 20 discount and 80 paid.
            BillMasterEntity nowBill = _nowBill;
            decimal totalMoney = nowBill.OriginalTotal;
            decimal discountPrice = nowBill.OriginalTotal - _payMoney;
            decimal payPrice = _payMoney;

            return string.Format("流水金额：{0:0.00}，优惠金额：{1:0.00}，付款金额：{2:0.00}",
                     totalMoney, discountPrice, payPrice);
        }
        #endregion 公共方法

        #region 事件

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void CashPayForm_Load(object sender, EventArgs e)
        {
            // 底部按钮位置调整 居中
            cirDown.ControlHorizontalConterAutoLayoutDESC();
            // 界面显示值
            decimal surplus = GetSurplusMoney();
            //剔除部分不可使用的券
            _payMoney = surplus - GetGotRidOfMoney(surplus);
            // Every pay detail already on the bill counts toward the displayed discount.
            _discountMoney = _nowBill.ClientBillPayDetailList.Sum(p => p.Amount); //优惠金额

            // The moire effect is shown only for non-zero amounts.
            payMoney.ShowMoire = _payMoney != 0;
            payMoney.TextContent = _payMoney.ToString("0.00");
            discount.ShowMoire = _discountMoney != 0;
            discount.TextContent = _discountMoney.ToString("0.00");

            // The "0.##" format drops trailing zeros, so 80.50 shows as 80.5, and the caret is
            // placed at the end.
            txtPayMoney.Text = _payMoney.ToString("0.##");
            txtPayMoney.SelectionStart = txtPayMoney.Text.Length;
            // The two recharge bill types skip the discount recalculation and the PayInfoChanged
            // notice.
            if (_nowBill.BillType != (int)BillTypeEnum.会员卡充值 && _nowBill.BillType != (int)BillTypeEnum.微信支付宝余额充值)
            {
                //计算优惠金额
                CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.折扣计算, _nowBill.ClientBillOrderDetailList, false);
                // The surplus sent here is the amount before the removed part was subtracted.
                OnPayInfoChanged(this, new decimal[] { _discountMoney, surplus });
            }
        }

        /// <summary>
        /// 窗体已显示
        /// </summary>
        private void CashPayForm_Shown(object sender, EventArgs e)
        {
            // 记录日志
            LogLibrary.InfoLoggerWrite(string.Format("{0} 结算窗体加载，{1}", this, DialogResult), "打开界面账单初始值，" + GetPayInfoContent());
            // 顾显显示待付金额
            this.ScreenOut(ZalneVioCommonIconEnum.CashSettleWindow, _payMoney);
        }

        /// <summary>
        /// Navigation keys are suppressed so the caret stays at the end, matching the validator,
        /// which checks text plus key as appended.
        /// </summary>
        private void TxtPayMoney_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            if (key == Keys.End || key == Keys.Home || key == Keys.Left || key == Keys.Up || key == Keys.Right || key == Keys.Down)
            {
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Char 8 is backspace and 13 is Enter. If either comes first, the prefilled amount is
        /// wiped. All other characters are checked by the same validator the keyboard uses.
        /// </summary>
        private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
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
        /// 键盘点击事件（进行输入验证）
        /// </summary>
        private void Keyboard_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            // The first keystroke of any kind replaces the prefilled amount instead of adding to
            // it.
            if (_firstInput)
            {
                txtPayMoney.Text = string.Empty;
                _firstInput = false;
            }
            // Only the first character of the key string is checked; anything other than a digit
            // or '.' is rejected.
            if (e.KeyString[0] < '0' || e.KeyString[0] > '9')
            {
                if (e.KeyString[0] != '.')
                {
                    e.Handled = true;
                    return;
                }
            }

            TextBoxEx control = txtPayMoney;
            // When the box holds its DefaultText, it is treated as empty.
            string text = control.Text.Equals(control.DefaultText) ? string.Empty : control.Text.Trim();

            // If ExtensionLibrary.ValidateNumber rejects the key, it is blocked. The checks below
            // can only add a block, never lift one.
            e.Handled = !ExtensionLibrary.ValidateNumber(text, e.KeyString, true, 2, false, false, 999999999);

            string nowText = text + e.KeyString;
            // When characters are to be removed, the candidate text instead inserts the key at
            // RemoveStartIndex, clamped to the text length.
            if (e.RemoveCount > 0)
            {
                nowText = control.Text.Insert(Math.Min(e.RemoveStartIndex, control.Text.Length), e.KeyString);
            }
            //禁止多00输入
            if (!e.Handled && nowText.StartsWith("00"))
            {
                e.Handled = true;
            }
        }

        private void TxtPayMoney_TextChanged(object sender, EventArgs e)
        {
            // The tip is reset to its grey default on every edit, which clears any red error set
            // by BtnOk_Click.
            lblTip.ForeColor = Color.FromArgb(153, 153, 153);
            lblTip.Text = "输入支付人民币金额";
            TextBoxEx txtBox = sender as TextBoxEx;
            decimal payAmount;
            // Text that does not parse counts as 0.
            decimal.TryParse(txtBox.Text, out payAmount);
            inputPayMoney.ShowMoire = payAmount != 0;
            inputPayMoney.GTextPoint = Point.Empty;
            inputPayMoney.TextContent = txtBox.Text;
            // Change is shown only when the amount entered exceeds the amount due; for example, 80
            // due with 100 entered shows 20.00.
            decimal leftPayMoney = payAmount - _payMoney;
            string oddMoneyString = "0.00";
            if (leftPayMoney > 0)
            {
                oddMoneyString = leftPayMoney.ToString("0.00");
            }
            oddChange.ShowMoire = (leftPayMoney > 0);
            oddChange.TextContent = oddMoneyString;
        }

        /// <summary>
        /// 取消响应方法
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Closes with Cancel and leaves the bill unchanged.
            DialogResultCancelClose();
        }

        /// <summary>
        /// 点击OK按钮触发的方法
        /// </summary>
        private void BtnOk_Click(object sender, EventArgs e)
        {
            // With no cash payment way configured, nothing is added to the bill.
            if (CommonBasicData.CashPaymentWay == null)
            {
                MessageBoxEx.ShowMessage("未找到人民币结算方式", "请检查服务器人民币结算方式是否被禁用");
                return;
            }
            decimal payAmount;
            decimal.TryParse(txtPayMoney.Text.Trim(), out payAmount);
            // An amount over 10000 needs confirmation; if the user declines, the method returns
            // with no change.
            if (payAmount > 10000)
            {
                if (!MessageBoxEx.ShowQuestion("当前收银金额大于10000是否继续？", ""))
                {
                    return;
                }
            }
            // An amount below the due amount shows a red tip and stops; the next edit restores the
            // grey tip.
            if (payAmount < _payMoney)
            {
                lblTip.ForeColor = Color.Red;
                lblTip.Text = "输入付款金额不能小于待付金额";
                return;
            }
            // The Width field of the MaxChangeAmount config serves as the change cap, and change
            // must stay strictly below it. Example: with a cap of 100 and 80 due, paying 180 gives
            // change of 100 and is rejected.
            LocationSizeConfig conifg = CommonLocationConfigs.GetConfigData<LocationSizeConfig>("MaxChangeAmount");
            if (payAmount - _payMoney >= conifg.Width)
            {
                lblTip.ForeColor = Color.Red;
                lblTip.Text = string.Format("找零金额必须小于{0}，请重新输入", conifg.Width);
                return;
            }
            // The pay detail records the due amount, not the amount tendered; the excess is stored
            // as OddChangePrice. Example: paying 100 against 80 due gives a detail of 80 and
            // change of 20.
            BillPayDetailEntity detail = BusinessDataCalculate.CreateBillPayDetail(_nowBill, CommonBasicData.CashPaymentWay, _payMoney, null);
            _nowBill.ClientBillPayDetailList.Add(detail);
            _nowBill.OddChangePrice = payAmount - _payMoney;
            DialogResultOKClose();
        }
        #endregion 事件
    }
}

/*
 * Dialog that lets the user enter either a new unit price or a new subtotal for one product, and
 * always returns a unit price. Load shows the incoming Result as the price and keeps it in
 * _oldPrice. The F1/F2 keys or buttons run BtnUpdate_Click, which sets the active mode, brings the
 * matching keypad to the front and refills the box. Every keypad click or typed key passes through
 * KeyboardControl_BeforeInputClick, which clears the box on the first key and rejects input that
 * breaks the decimal rules. BtnOk_Click turns a subtotal back into a unit price with ProductQty,
 * applies the server price-range setting against MaxPrice, and then stores Result and closes.
 */
using ZalneVio.CommonLibrary;
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using System.Drawing.Drawing2D;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 修改改价控件
    /// </summary>
    public partial class InputProductPriceForm : InputDecimalForm
    {
        /// <summary>
        /// InitializeComponent must run first, because InitControl and InitEvent use the
        /// designer-created controls.
        /// </summary>
        public InputProductPriceForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// Holds the unit price captured at Load, so switching back to price mode shows the
        /// original price and not the typed text.
        /// </summary>
        private decimal _oldPrice = 0;//旧价格  
        /// <summary>
        /// While true, the next accepted key replaces the whole shown value. It is set true again
        /// each time the mode changes.
        /// </summary>
        private bool _isFirstInput = true;//用户第一次输入
        /// <summary>
        /// Null until Load sets it to btnUpdatePrice. ResultType, the keypad rules and BtnOk_Click
        /// all compare against it.
        /// </summary>
        private CommonPanel _currentButton;
      
        #region 属性
        /// <summary>
        /// 设置最大零售价
        /// </summary>
        public decimal MaxPrice { get; set; }
        /// <summary>
        /// 输入价格或者小计
        /// </summary>
        public decimal Result { get; set; }
        /// <summary>
        /// 商品数量
        /// </summary>
        public decimal ProductQty { get; set; } = 0;
        /// <summary>
        /// 商品小计
        /// </summary>
        public decimal ProductSubtotal { get; set; } = 0;
        /// <summary>
        /// 结果类型
        /// </summary>
        public string ResultType
        {
            // Any state other than the price button, including before Load, reports "total".
            get {
                if (_currentButton == btnUpdatePrice) return "price";
                else return "total";
            }
        }
        /// <summary>
        /// 小计是否允许为负数
        /// </summary>
        public bool SubtotalNegative { get; set; }
        #endregion
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            cirTop.GTextPoint = Point.Empty;
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            //基础事件
            this.Load += InputPriceForm_Load;
            //事件
            this.txtInput.KeyPress += TxtInput_KeyPress;
            // Any edit resets the tip to the grey hint, which clears a red error left by
            // BtnOk_Click.
            this.txtInput.TextChanged += (sender, e) =>
            {
                this.lblTip.ForeColor = Color.FromArgb(153, 153, 153);
                this.lblTip.Text = "输入要修改的金额";
            };
            //改单价
            this.btnUpdatePrice.Click += BtnUpdate_Click;
            // Both buttons share one handler, and the sender tells which mode was chosen.
            this.btnUpdateTotal.Click += BtnUpdate_Click;
            //键盘点击事件
            keyboardControl.BeforeInputClick += this.KeyboardControl_BeforeInputClick;
            // Enter on either keypad confirms exactly as the OK button does.
            keyboardControl.EnterClick += (sender, e) => this.BtnOk_Click(sender, e);
            negativeKeyboard.BeforeInputClick += this.KeyboardControl_BeforeInputClick;
            negativeKeyboard.EnterClick += (sender, e) => this.BtnOk_Click(sender, e);
        }
        protected  override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // F1/F2 pass a null EventArgs, which is harmless because BtnUpdate_Click never reads
            // e.
            switch (e.KeyCode)
            {
                //改单价
                case Keys.F1:
                    this.BtnUpdate_Click(btnUpdatePrice, null);
                    break;
                //改小计
                case Keys.F2:
                    this.BtnUpdate_Click(btnUpdateTotal, null);
                    break;
                default:
                    base.Window_KeyDown(sender,e);
                    break;
            }
        }
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            decimal result;
            if (!decimal.TryParse(this.txtInput.Text, out result))
            {
                this.lblTip.ForeColor = Color.Red;
                this.lblTip.Text = "请输入正确的金额";
                return;
            }
            //改小计情况下
            if (_currentButton == this.btnUpdateTotal)
            {
                // Turns a subtotal into a unit price before the range check. For example, a
                // subtotal of 10 with ProductQty 4 gives 2.5, which then goes through Price().
                // With ProductQty 0 the typed subtotal is kept as the result.
                if(this.ProductQty != 0) result= (result / this.ProductQty).Price();
            }
            //修改价格范围
            switch (CommonBasicData.ServerConfig.ChangePriceCeiling)
            {
                //<=零售价
                case 2:
                    // Setting 2 caps the value at MaxPrice. In subtotal mode the value compared is
                    // the derived unit price, not the typed subtotal.
                    if (result > MaxPrice)
                    {
                        this.lblTip.ForeColor = Color.Red;
                        this.lblTip.Text = "改价不允许高于零售价，如需修改请设置服务器店铺配置";
                        return;
                    }
                    break;
                //>=零售价
                case 3:
                    // Setting 3 requires at least MaxPrice. Any other setting value applies no
                    // range check.
                    if (result < MaxPrice)
                    {
                        this.lblTip.ForeColor = Color.Red;
                        this.lblTip.Text = "改价不允许低于零售价，如需修改请设置服务器店铺配置";
                        return;
                    }
                    break;
            }
            // Result now holds a unit price in both modes. Callers read ResultType to learn which
            // button was active.
            this.Result = result;
            this.DialogResultOKClose();
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InputPriceForm_Load(object sender, EventArgs e)
        {
            //默认启用的是改单价按钮
            _currentButton = btnUpdatePrice;
            //默认输入的是单价
            this.txtInput.Text = Result.ToString("0.00");
            //单价暂存
            this._oldPrice = Result;
        }
        /// <summary>
        /// Physical keys other than Backspace and Enter go through the same check as the on-screen
        /// keypad, so both input paths follow one set of rules.
        /// </summary>
        private void TxtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != Convert.ToChar(Keys.Enter))
            {
                var args = new InputClickKeyPressEventArgs(e.KeyChar.ToString());
                KeyboardControl_BeforeInputClick(sender, args);
                e.Handled = args.Handled;
            }
        }

       
        /// <summary>
        /// 更新事件
        /// </summary>
        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            // The keypad with a minus key is used only for subtotal mode when SubtotalNegative is
            // set.
            if(sender ==this.btnUpdateTotal && SubtotalNegative)
            {
                negativeKeyboard.BringToFront();
            }
            else
            {
                keyboardControl.BringToFront();
            }
            // Colours and the first-input flag change only on a real mode switch. Clicking the
            // already active button just reloads its value.
            if (sender != this._currentButton)
            {
                //默认输入时第一次需要清空
                this._isFirstInput = true;
                //启用按钮颜色修改
                var updateBtn = sender as CommonPanel;
                updateBtn.BackColor = Color.FromArgb(97, 111, 154);
                _currentButton.BackColor = Color.FromArgb(108, 152, 200);
                _currentButton = updateBtn;
            }
            //改单价
            txtInput.Text = _oldPrice.ToString("0.00");
            //如果是改小计
            if(_currentButton== this.btnUpdateTotal)
            {
                // Subtotal mode overrides the price text just written with ProductSubtotal.
                txtInput.Text = ProductSubtotal.ToString("0.00");
            }
            //光标聚焦到最后面
            txtInput.SelectionStart = txtInput.TextLength;
            this.SetHiddenInputString(_isFirstInput);
            //刷新一下界面
            Invalidate();
        }

        /// <summary>
        /// Price mode allows 3 decimals and no minus. Subtotal mode allows 2 decimals, and a minus
        /// only when SubtotalNegative is set.
        /// </summary>
        private void KeyboardControl_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            //第一次输入时，清空，重新输入
            if (_isFirstInput)
            {
                txtInput.Text = string.Empty;
                _isFirstInput = false;
            }
            var allowNevigate = false;
            //改小计情况下
            if (_currentButton == this.btnUpdateTotal && SubtotalNegative)
            {
                allowNevigate = true;
            }
            //限定改单价情况下 输入的最大小数为3位
            var vocherCount = 2;
            if(_currentButton == this.btnUpdatePrice)
            {
                vocherCount = 3;
            }
            // Setting Handled to true cancels the key.
            e.Handled = !this.txtInput.Text.Trim().ValidateNumber(e.KeyString, true, vocherCount, allowNevigate);
            string _InputText = this.txtInput.Text + e.KeyString;
            // When the key replaces a selection, the candidate text is built by inserting at
            // RemoveStartIndex instead of appending.
            if (e.RemoveCount > 0 && e.RemoveStartIndex <= txtInput.Text.Length)
            {
                _InputText = txtInput.Text.Insert(e.RemoveStartIndex, e.KeyString);
            }
            if (!e.Handled)
            {
                // Blocks leading double zeros. Typing "0" then "0" gives "00" and is rejected,
                // while "0.5" passes.
                if (_InputText.StartsWith("-00") || _InputText.StartsWith("00"))
                {
                    e.Handled = true;
                }
            }
            if (!e.Handled && _isFirstInput)
            {
                txtInput.Text = string.Empty;
                _isFirstInput = false;
            }
        }
    }
}

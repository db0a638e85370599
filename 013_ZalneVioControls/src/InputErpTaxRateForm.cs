/*
 * Lets the user set a line's tax rate in one of three modes: type the rate directly (F1), type a
 * tax-inclusive unit price (F2), or type the tax-inclusive total for Qty units (F3). The two price
 * modes are converted back to a rate against the pre-tax FinalPrice. The F-keys and the three mode
 * buttons both go through Window_KeyDown, which prefills the box from OriginalTaxRate and hands
 * off to BtnUpdate_Click to move the highlight and _currentButton. _currentButton is the shared
 * mode flag read by the key filter, the tip text and the OK handler, and _isFirstInput makes the
 * first key after a mode switch replace the prefilled value. On OK the result lands in TaxRate.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using System;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    public class InputErpTaxRateForm : InputNumberForm
    {
        /// <summary>
        /// 当前按钮
        /// </summary>
        private CommonPanel _currentButton;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// btnDiscount selects the direct rate mode, btnDiscountPrice the unit-price mode and
        /// btnDiscountTotal the total mode.
        /// </summary>
        private CommonPanel btnDiscountPrice;
        private CommonPanel btnDiscount;
        private CommonPanel btnDiscountTotal;

        /// <summary>
        /// 转换后的成交价
        /// </summary>
        public decimal FinalPrice { get; set; }

        /// <summary>
        /// 销售数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 原来的税率
        /// </summary>
        public decimal? OriginalTaxRate { get; set; }

        /// <summary>
        /// 结果
        /// </summary>
        public decimal TaxRate { get; private set; }

        /// <summary>
        /// 是否第一次输入
        /// </summary>
        private bool _isFirstInput = true;

        public InputErpTaxRateForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            cirTop.GTextPoint = System.Drawing.Point.Empty;
            // Six characters fit a rate such as "100" or "12.34"; Window_KeyDown resets this limit
            // per mode.
            txtInput.MaxLength = 6;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += InputErpTaxRateForm_Load;
            txtInput.KeyPress += TxtInput_KeyPress;
            txtInput.TextChanged += TxtInput_TextChanged;
            // Each button replays its F-key through Window_KeyDown, so clicks and keys share one
            // path.
            btnDiscount.Click += delegate
            {
                Window_KeyDown(this.btnDiscount, new KeyEventArgs(Keys.F1));
            };
            btnDiscountPrice.Click += delegate
            {
                Window_KeyDown(this.btnDiscount, new KeyEventArgs(Keys.F2));
            };
            btnDiscountTotal.Click += delegate
            {
                Window_KeyDown(this.btnDiscount, new KeyEventArgs(Keys.F3));
            };
            keyboardControl.BeforeInputClick += KeyboardControl_BeforeInputClick;
            keyboardControl.EnterClick += (object sender, EventArgs e) => this.BtnOk_Click(sender, e);
            // Both keyboards share the filter and the confirm path, so the mode rules apply
            // whichever one is in front.
            negativeKeyboard.BeforeInputClick += KeyboardControl_BeforeInputClick;
            negativeKeyboard.EnterClick += (object sender, EventArgs e) => this.BtnOk_Click(sender, e);
        }

        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Expects keyboardControl to contain a control named "." and restores its label to "."
            // on every key handled here; if none is found, indexing the empty result throws.
            var button = this.keyboardControl.Controls.Find(".", true)[0] as CommonPanel;
            button.TextContent = ".";
            switch (e.KeyCode)
            {
                case Keys.F1:
                    txtInput.MaxLength = 6;
                    // "0.##" shows 13.50 as "13.5", and with no original rate the box starts
                    // empty. The text is set while _currentButton still holds the old mode, so the
                    // TextChanged tip names the old mode and the explicit tip below overrides it.
                    txtInput.Text = this.OriginalTaxRate == null ? string.Empty : this.OriginalTaxRate.Value.ToString("0.##");
                    lblTip.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
                    lblTip.Text = "输入税率(0.01-100)%";
                    BtnUpdate_Click(btnDiscount, null);
                    break;
                case Keys.F2:
                    txtInput.MaxLength = 10;
                    // The prefill is the pre-tax price grossed up by the old rate: FinalPrice 100
                    // and OriginalTaxRate 13 give 100 * 1.13 = "113".
                    txtInput.Text = this.OriginalTaxRate == null ? string.Empty : (this.FinalPrice * (1 + this.OriginalTaxRate.Value / 100)).ToString("0.##");
                    lblTip.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
                    lblTip.Text = "输入含税单价";
                    BtnUpdate_Click(btnDiscountPrice, null);
                    break;
                case Keys.F3:
                    txtInput.MaxLength = 10;
                    // Same gross-up times Qty: with Qty 2 the example above shows "226".
                    txtInput.Text = this.OriginalTaxRate == null ? string.Empty : (this.FinalPrice * (1 + this.OriginalTaxRate.Value / 100) * this.Qty).ToString("0.##");
                    lblTip.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
                    lblTip.Text = "输入价税合计";
                    BtnUpdate_Click(btnDiscountTotal, null);
                    break;
                default:
                    // Any other key keeps the base form's handling.
                    base.Window_KeyDown(sender, e);
                    break;
            }
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            if (_currentButton == this.btnDiscountPrice)
            {
                decimal price;
                // The FinalPrice guard also keeps the division below from dividing by zero.
                if (!decimal.TryParse(txtInput.Text, out price) || price <= 0 || this.FinalPrice <= 0)
                {
                    lblTip.ForeColor = System.Drawing.Color.Red;
                    lblTip.Text = "请输入正确的含税单价";
                    return;
                }

                // The rate is the markup over the pre-tax price: 113 / 100 - 1 = 0.13, times 100
                // gives 13. This mode has no 0.01-100 range check, so a price of 90 yields -10.
                this.TaxRate = (price / this.FinalPrice - 1) * 100;
            }
            else if (_currentButton == this.btnDiscountTotal)
            {
                decimal totalPrice;
                if (!decimal.TryParse(txtInput.Text, out totalPrice) || totalPrice <= 0 || this.Qty <= 0 || this.FinalPrice <= 0)
                {
                    lblTip.ForeColor = System.Drawing.Color.Red;
                    lblTip.Text = "请输入正确的价税合计";
                    return;
                }

                // The total is first spread over Qty units: 226 / (100 * 2) - 1 = 0.13, giving 13.
                this.TaxRate = (totalPrice / (this.FinalPrice * this.Qty) - 1) * 100;
            }
            else
            {
                // Direct mode, used whenever _currentButton is neither price button, including
                // right after load.
                string strInput = txtInput.Text.Trim();
                decimal txxRate;
                if (!decimal.TryParse(strInput, out txxRate))
                {
                    lblTip.ForeColor = System.Drawing.Color.Red;
                    lblTip.Text = "请输入正确的税率(0.01-100)";
                    return;
                }

                // More than two decimals is refused, so "12.345" fails while "12.34" passes.
                if (strInput.Contains(".") && strInput.Split('.').Length > 1 && strInput.Split('.')[1].Length > 2)
                {
                    lblTip.ForeColor = System.Drawing.Color.Red;
                    lblTip.Text = "税率最多2位小数";
                    return;
                }

                // Zero and anything above 100 are refused; 0.01 and 100 are both allowed.
                if (txxRate < 0.01M || txxRate > 100)
                {
                    lblTip.ForeColor = System.Drawing.Color.Red;
                    lblTip.Text = "税率范围0.01-100，不允许输入0";
                    return;
                }
                this.TaxRate = txxRate;
            }

            this.DialogResultOKClose();
        }

        private void InputErpTaxRateForm_Load(object sender, EventArgs e)
        {
            // The form opens in direct rate mode, matching btnDiscount's highlighted color from
            // the designer.
            _currentButton = this.btnDiscount;
            this.negativeKeyboard.SendToBack();

            txtInput.Text = this.OriginalTaxRate == null ? string.Empty : this.OriginalTaxRate.Value.ToString("0.##");
        }

        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            this.negativeKeyboard.SendToBack();
            // Choosing the mode that is already current leaves _isFirstInput and the colors as
            // they are and only reselects the text.
            if (sender != _currentButton)
            {
                // A real mode switch re-arms _isFirstInput so the first key clears the value
                // Window_KeyDown prefilled, then gives the new button the highlighted shade and
                // the old one the plain shade.
                _isFirstInput = true;
                // The sender is cast without a check; every caller here passes one of the three
                // mode panels.
                CommonPanel button = sender as CommonPanel;
                button.BackColor = System.Drawing.Color.FromArgb(97, 111, 154);
                _currentButton.BackColor = System.Drawing.Color.FromArgb(108, 152, 200);
                _currentButton = button;
            }
            txtInput.SelectAll();
            SetHiddenInputString(_isFirstInput);
            this.Invalidate();
        }

        private void TxtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\b' && e.KeyChar != '\r')
            {
                InputClickKeyPressEventArgs keyEvArg = new InputClickKeyPressEventArgs(e.KeyChar.ToString());
                this.KeyboardControl_BeforeInputClick(sender, keyEvArg);
                e.Handled = keyEvArg.Handled;
            }
        }

        private void TxtInput_TextChanged(object sender, EventArgs e)
        {
            lblTip.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);

            // Any edit resets the tip to the current mode's grey prompt, clearing a red error from
            // the last failed OK.
            if (_currentButton == this.btnDiscountPrice)
                lblTip.Text = "输入含税单价";
            else if (_currentButton == this.btnDiscountTotal)
                lblTip.Text = "输入价税合计";
            else
                lblTip.Text = "输入税率(0.01-100)%";
        }

        private void KeyboardControl_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            if (_isFirstInput)
            {
                txtInput.Text = string.Empty;
                _isFirstInput = false;
            }

            // ValidateNumber sets the first veto; the checks after it can only add a veto, never
            // lift one.
            e.Handled = !txtInput.Text.Trim().ValidateNumber(e.KeyString, true, 2, false, false, 999999999M);

            // tempText is the text as it would read after the key, with the key inserted at
            // RemoveStartIndex when the keyboard reports a removal range starting inside the text;
            // "0" plus "0" gives "00", which is refused.
            string tempText = txtInput.Text + e.KeyString;
            if (e.RemoveCount > 0 && e.RemoveStartIndex <= txtInput.Text.Length)
                tempText = txtInput.Text.Insert(e.RemoveStartIndex, e.KeyString);

            if (!e.Handled && tempText.StartsWith("00")) //如“000”相当于0
                e.Handled = true;

            // Only direct rate mode caps decimals here: "12.34" plus "5" has three digits after
            // the point and is dropped, while the price modes skip this check.
            if (!e.Handled && _currentButton == this.btnDiscount && tempText.Contains("."))
            {
                string[] strs = tempText.Split('.');
                if (strs.Length > 1 && strs[1].Length > 2)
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnDiscountPrice = new CommonPanel();
            this.btnDiscount = new CommonPanel();
            this.btnDiscountTotal = new CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // keyboardControl
            // 
            this.keyboardControl.InputDataControl = this.txtInput;
            this.keyboardControl.Location = new System.Drawing.Point(0, 134);
            // 
            // showInput
            // 
            this.showInput.GTextPoint = new System.Drawing.Point(205, 25);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(146, 18);
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 513);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 505);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.btnDiscountTotal);
            this.cirContent.Controls.Add(this.btnDiscountPrice);
            this.cirContent.Controls.Add(this.btnDiscount);
            this.cirContent.Controls.SetChildIndex(this.txtInput, 0);
            this.cirContent.Controls.SetChildIndex(this.lblTip, 0);
            this.cirContent.Controls.SetChildIndex(this.keyboardControl, 0);
            this.cirContent.Controls.SetChildIndex(this.btnDiscount, 0);
            this.cirContent.Controls.SetChildIndex(this.btnDiscountPrice, 0);
            this.cirContent.Controls.SetChildIndex(this.btnDiscountTotal, 0);
            this.cirContent.Controls.SetChildIndex(this.showInput, 0);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(215, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(35, 15);
            // 
            // btnDiscountPrice
            // 
            this.btnDiscountPrice.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDiscountPrice.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDiscountPrice.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDiscountPrice.AutoGTextPoint = true;
            this.btnDiscountPrice.AutoLayout = true;
            this.btnDiscountPrice.AutoLayoutSpace = 20;
            this.btnDiscountPrice.BackColor = System.Drawing.Color.FromArgb(108, 152, 200);
            this.btnDiscountPrice.BorderColor = System.Drawing.Color.Empty;
            this.btnDiscountPrice.BorderWidth = 0;
            this.btnDiscountPrice.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnDiscountPrice.ForeColor = System.Drawing.Color.White;
            this.btnDiscountPrice.GTextPoint = new System.Drawing.Point(4, 7);
            this.btnDiscountPrice.Icon = null;
            this.btnDiscountPrice.IconDrawType = IconDrawTypeEnum.None;
            this.btnDiscountPrice.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDiscountPrice.Location = new System.Drawing.Point(152, 93);
            this.btnDiscountPrice.MouseEnterBackColorChange = true;
            this.btnDiscountPrice.MouseEnterCursorChnange = true;
            this.btnDiscountPrice.Name = "btnDiscountPrice";
            this.btnDiscountPrice.Radius = 14;
            this.btnDiscountPrice.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnDiscountPrice.Size = new System.Drawing.Size(100, 35);
            this.btnDiscountPrice.TabIndex = 27;
            this.btnDiscountPrice.TextContent = "含税单价(F2)";
            this.btnDiscountPrice.UseDefaultStyle = false;
            // 
            // btnDiscount
            // 
            this.btnDiscount.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDiscount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDiscount.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDiscount.AutoGTextPoint = true;
            this.btnDiscount.AutoLayout = true;
            this.btnDiscount.AutoLayoutSpace = 20;
            this.btnDiscount.BackColor = System.Drawing.Color.FromArgb(97, 111, 154);
            this.btnDiscount.BorderColor = System.Drawing.Color.Empty;
            this.btnDiscount.BorderWidth = 0;
            this.btnDiscount.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnDiscount.ForeColor = System.Drawing.Color.White;
            this.btnDiscount.GTextPoint = new System.Drawing.Point(19, 7);
            this.btnDiscount.Icon = null;
            this.btnDiscount.IconDrawType = IconDrawTypeEnum.None;
            this.btnDiscount.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDiscount.Location = new System.Drawing.Point(24, 93);
            this.btnDiscount.MouseEnterBackColorChange = true;
            this.btnDiscount.MouseEnterCursorChnange = true;
            this.btnDiscount.Name = "btnDiscount";
            this.btnDiscount.Radius = 14;
            this.btnDiscount.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnDiscount.Size = new System.Drawing.Size(100, 35);
            this.btnDiscount.TabIndex = 26;
            this.btnDiscount.TextContent = "税率(F1)";
            this.btnDiscount.UseDefaultStyle = false;
            // 
            // btnDiscountTotal
            // 
            this.btnDiscountTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDiscountTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDiscountTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDiscountTotal.AutoGTextPoint = true;
            this.btnDiscountTotal.AutoLayout = true;
            this.btnDiscountTotal.AutoLayoutSpace = 20;
            this.btnDiscountTotal.BackColor = System.Drawing.Color.FromArgb(108, 152, 200);
            this.btnDiscountTotal.BorderColor = System.Drawing.Color.Empty;
            this.btnDiscountTotal.BorderWidth = 0;
            this.btnDiscountTotal.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnDiscountTotal.ForeColor = System.Drawing.Color.White;
            this.btnDiscountTotal.GTextPoint = new System.Drawing.Point(4, 7);
            this.btnDiscountTotal.Icon = null;
            this.btnDiscountTotal.IconDrawType = IconDrawTypeEnum.None;
            this.btnDiscountTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDiscountTotal.Location = new System.Drawing.Point(280, 93);
            this.btnDiscountTotal.MouseEnterBackColorChange = true;
            this.btnDiscountTotal.MouseEnterCursorChnange = true;
            this.btnDiscountTotal.Name = "btnDiscountTotal";
            this.btnDiscountTotal.Radius = 14;
            this.btnDiscountTotal.RoundPathStyle = RoundPathStyleEnum.All;
            this.btnDiscountTotal.Size = new System.Drawing.Size(100, 35);
            this.btnDiscountTotal.TabIndex = 28;
            this.btnDiscountTotal.TextContent = "价税合计(F3)";
            this.btnDiscountTotal.UseDefaultStyle = false;
            // 
            // InputErpTaxRateForm
            // 
            this.ClientSize = new System.Drawing.Size(410, 588);
            this.Name = "InputErpTaxRateForm";
            this.Text = "InputErpTaxRateForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}

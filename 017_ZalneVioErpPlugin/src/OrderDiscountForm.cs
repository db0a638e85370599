/*
 * Numeric dialog for an order discount that accepts either the amount to take off or the final
 * amount to charge, and always returns the amount taken off in Result. Two panel toggles, selected
 * by click or by F1/F2, set _currentButton, and BtnOk_Click reads it to interpret the typed value
 * against MaxSpecial. Keystrokes from the physical keyboard and from the on-screen keyboard both
 * pass through KeyboardControl_BeforeInputClick, which clears the prefilled text on the first
 * input and rejects invalid characters. Before showing the form, the caller sets MaxSpecial and
 * may set Result, which is also shown as the starting text.
 */
namespace ZalneVio.ErpPlugin
{
	using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using CommonData;
    using CommonLibrary;
    using Controls;

    public class OrderDiscountForm : InputDecimalForm
    {
        /// <summary>
        /// The selected mode; Load sets it to btnSpecialTotal, and BtnUpdate_Click swaps it.
        /// </summary>
        private CommonPanel _currentButton = null;
        /// <summary>
        /// Stays true until the first keystroke, so the prefilled value is replaced rather than
        /// appended to.
        /// </summary>
        private Boolean _isFirstInput = true;
        private IContainer components = null;
        private CommonPanel btnFinalTotal;
        private CommonPanel btnSpecialTotal;
        /// <summary>
        /// 最大可设置金额
        /// </summary>
        public Decimal MaxSpecial { get; set; }

        /// <summary>
        /// 输入的付款金额
        /// </summary>
        public Decimal Result { get; set; }

        #region 初始化

        public OrderDiscountForm()
        {
            InitializeComponent();

            this.InitControl();

            this.InitEvent();
        }

        private void InitControl()
        {
            this.cirTop.GTextPoint = Point.Empty;
        }

        private void InitEvent()
        {
            this.Load += new EventHandler(this.InputPriceForm_Load);

            this.txtInput.KeyPress += new KeyPressEventHandler(this.TxtInput_KeyPress);

            // Any edit resets the tip to the grey prompt, clearing an earlier red error.
            this.txtInput.TextChanged += (sender, e) =>
            {
                this.lblTip.ForeColor = Color.FromArgb(153, 153, 153);
                this.lblTip.Text = "输入要设置的金额";
            };
            this.btnSpecialTotal.Click += new EventHandler(this.BtnUpdate_Click);
            this.btnFinalTotal.Click += new EventHandler(this.BtnUpdate_Click);
            this.keyboardControl.BeforeInputClick += new EventHandler<InputClickKeyPressEventArgs>(this.KeyboardControl_BeforeInputClick);

            // Enter on the on-screen keyboard acts the same as OK.
            this.keyboardControl.EnterClick += (sender, e) =>
            {
                this.BtnOk_Click(sender, e);
            };
        }

        #endregion

        /// <summary>
        /// 快捷键按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                //按F1
                case Keys.F1:
                    this.BtnUpdate_Click(this.btnSpecialTotal, null);
                    break;

                //按F2
                case Keys.F2:
                    this.BtnUpdate_Click(this.btnFinalTotal, null);
                    break;

                default:
                    base.Window_KeyDown(sender, e);
                    break;
            }
        }
        /// <summary>
        /// Example with MaxSpecial 100: in final-amount mode, 80 gives Result 20 and 120 gives -20,
        /// which is rejected; in reduction mode, 120 is rejected as above the maximum.
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            decimal currentResult;
            if (!decimal.TryParse(this.txtInput.Text, out currentResult))
            {
                this.lblTip.ForeColor = Color.Red;
                this.lblTip.Text = "请输入正确的金额";
                return;
            }
            if (this._currentButton == this.btnFinalTotal)
            {
                currentResult = this.MaxSpecial - currentResult;
            }
            if (currentResult < 0 || currentResult > this.MaxSpecial)
            {
                this.lblTip.ForeColor = Color.Red;
                this.lblTip.Text = "输入的金额超过最大可设置金额，请重新输入";
                return;
            }
            this.Result = currentResult;
            this.DialogResultOKClose();
        }
        private void InputPriceForm_Load(object sender, EventArgs e)
        {
            this._currentButton = this.btnSpecialTotal;
            // Result is shown with two decimals, so an unset Result shows 0.00.
            this.txtInput.Text = this.Result.ToString("0.00");
        }
        private void TxtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (8) and Enter (13) pass through untouched; any other character is checked
            // like an on-screen key, and Handled true blocks it.
            if (e.KeyChar != 8 && e.KeyChar != 13)
            {
                InputClickKeyPressEventArgs eventArgs = new InputClickKeyPressEventArgs(e.KeyChar.ToString());
                this.KeyboardControl_BeforeInputClick(sender, eventArgs);
                e.Handled = eventArgs.Handled;
            }
        }

        /// <summary>
        /// The newly selected toggle takes the darker colour and the previous one the lighter;
        /// clicking the current toggle only reapplies the hidden-input state.
        /// </summary>
        private void BtnUpdate_Click(object sender, EventArgs e)
        {
            if (sender != this._currentButton)
            {
                var button = sender as CommonPanel;
                button.BackColor = Color.FromArgb(97, 111, 154);
                this._currentButton.BackColor = Color.FromArgb(108, 152, 200);
                this._currentButton = button;
            }
            base.SetHiddenInputString(this._isFirstInput);
            this.Invalidate();
        }

        private void KeyboardControl_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            if (this._isFirstInput)
            {
                this.txtInput.Text = string.Empty;
                this._isFirstInput = false;
            }
            // A character is rejected first by ValidateNumber on the trimmed text, then if the
            // resulting text would begin with "00".
            e.Handled = !this.txtInput.Text.Trim().ValidateNumber(
                e.KeyString, true, 2, false, false, 999999999M);
            // The candidate text normally appends the key, but when a selection is being replaced
            // the key is inserted at RemoveStartIndex; for example "0" plus "0" gives "00", which
            // is rejected.
            string inputHaveString = this.txtInput.Text + e.KeyString;
            if (e.RemoveCount > 0 && this.txtInput.Text.Length > 0)
            {
                inputHaveString = this.txtInput.Text.Insert(e.RemoveStartIndex, e.KeyString);
            }
            if (!e.Handled && inputHaveString.StartsWith("00"))
            {
                e.Handled = true;
            }
            if (!e.Handled && this._isFirstInput)
            {
                this.txtInput.Text = string.Empty;
                this._isFirstInput = false;
            }
        }
        /// <summary>
        /// Releases the designer component container before the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout that adds the two mode toggles above the keypad, with reduction amount
        /// (F1) selected in the darker colour.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderDiscountForm));
            this.btnSpecialTotal = new ZalneVio.Controls.CommonPanel();
            this.btnFinalTotal = new ZalneVio.Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtInput
            // 
            this.txtInput.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.txtInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.cirTop.TextContent = "商品折扣";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 513);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.topSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            // 
            // downSplitControl
            // 
            this.downSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(38)))), ((int)(((byte)(42)))));
            this.downSplitControl.Location = new System.Drawing.Point(0, 505);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.btnFinalTotal);
            this.cirContent.Controls.Add(this.btnSpecialTotal);
            this.cirContent.GTextPoint = new System.Drawing.Point(205, 211);
            this.cirContent.Size = new System.Drawing.Size(410, 422);
            this.cirContent.Controls.SetChildIndex(this.txtInput, 0);
            this.cirContent.Controls.SetChildIndex(this.showInput, 0);
            this.cirContent.Controls.SetChildIndex(this.lblTip, 0);
            this.cirContent.Controls.SetChildIndex(this.keyboardControl, 0);
            this.cirContent.Controls.SetChildIndex(this.btnSpecialTotal, 0);
            this.cirContent.Controls.SetChildIndex(this.btnFinalTotal, 0);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(215, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(35, 15);
            // 
            // btnSpecialTotal
            // 
            this.btnSpecialTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSpecialTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSpecialTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSpecialTotal.AutoGTextPoint = true;
            this.btnSpecialTotal.AutoLayout = true;
            this.btnSpecialTotal.AutoLayoutSpace = 20;
            this.btnSpecialTotal.BackColor = System.Drawing.Color.FromArgb(97, 111, 154);
            this.btnSpecialTotal.BorderColor = System.Drawing.Color.Empty;
            this.btnSpecialTotal.BorderWidth = 0;
            this.btnSpecialTotal.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnSpecialTotal.ForeColor = System.Drawing.Color.White;
            this.btnSpecialTotal.GTextPoint = new System.Drawing.Point(4, 7);
            this.btnSpecialTotal.Icon = null;
            this.btnSpecialTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.ZoomIcon;
            this.btnSpecialTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSpecialTotal.Location = new System.Drawing.Point(89, 92);
            this.btnSpecialTotal.MouseEnterBackColorChange = true;
            this.btnSpecialTotal.MouseEnterCursorChnange = true;
            this.btnSpecialTotal.Name = "btnSpecialTotal";
            this.btnSpecialTotal.Radius = 14;
            this.btnSpecialTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.QuarterRU_QuarterLD;
            this.btnSpecialTotal.Size = new System.Drawing.Size(100, 35);
            this.btnSpecialTotal.TabIndex = 27;
            this.btnSpecialTotal.TextContent = "减免金额(F1)";
            this.btnSpecialTotal.UseDefaultStyle = false;
            // 
            // btnFinalTotal
            // 
            this.btnFinalTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnFinalTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnFinalTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnFinalTotal.AutoGTextPoint = true;
            this.btnFinalTotal.AutoLayout = true;
            this.btnFinalTotal.AutoLayoutSpace = 20;
            this.btnFinalTotal.BackColor = System.Drawing.Color.FromArgb(108, 152, 200);
            this.btnFinalTotal.BorderColor = System.Drawing.Color.Empty;
            this.btnFinalTotal.BorderWidth = 0;
            this.btnFinalTotal.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnFinalTotal.ForeColor = System.Drawing.Color.White;
            this.btnFinalTotal.GTextPoint = new System.Drawing.Point(4, 7);
            this.btnFinalTotal.Icon = null;
            this.btnFinalTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.ZoomIcon;
            this.btnFinalTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.btnFinalTotal.Location = new System.Drawing.Point(223, 92);
            this.btnFinalTotal.MouseEnterBackColorChange = true;
            this.btnFinalTotal.MouseEnterCursorChnange = true;
            this.btnFinalTotal.Name = "btnFinalTotal";
            this.btnFinalTotal.Radius = 14;
            this.btnFinalTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.QuarterRU_QuarterLD;
            this.btnFinalTotal.Size = new System.Drawing.Size(100, 35);
            this.btnFinalTotal.TabIndex = 28;
            this.btnFinalTotal.TextContent = "实收金额(F2)";
            this.btnFinalTotal.UseDefaultStyle = false;
            // 
            // OrderDiscountForm
            // 
            this.ClientSize = new System.Drawing.Size(410, 588);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OrderDiscountForm";
            this.Text = "OrderDiscountForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}

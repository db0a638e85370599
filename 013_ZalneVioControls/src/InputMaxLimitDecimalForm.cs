/*
 * Asks for a decimal number no larger than MaxDecimal. Result is both the starting value shown on
 * load and the value read back after an OK close, so the caller sets both properties before
 * showing the form. Keys from the on-screen and physical keyboards share one filter that clears
 * the prefilled text on the first key and refuses a leading "00". The OK handler runs from the OK
 * button or the keyboard's Enter, parses the text and closes only when the value is within the
 * limit.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using System;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    public class InputMaxLimitDecimalForm : InputDecimalForm
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 数字最大值
        /// </summary>
        public decimal MaxDecimal { get; set; }

        /// <summary>
        /// 结果
        /// </summary>
        public decimal Result { get; set; }

        /// <summary>
        /// 是否第一次输入
        /// </summary>
        private bool _isFirstInput = true;

        public InputMaxLimitDecimalForm()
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
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += InputMaxLimitDecimalForm_Load;
            txtInput.KeyPress += TxtInput_KeyPress;
            txtInput.TextChanged += delegate
            {
                lblTip.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
                lblTip.Text = "请输入有效的数字";
            };
            keyboardControl.BeforeInputClick += KeyboardControl_BeforeInputClick;
            keyboardControl.EnterClick += (object sender, EventArgs e) => this.BtnOk_Click(sender, e);
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            decimal current;
            if (!decimal.TryParse(txtInput.Text, out current))
            {
                lblTip.ForeColor = System.Drawing.Color.Red;
                lblTip.Text = "请输入正确的数字";
                return;
            }

            // The limit is inclusive: with MaxDecimal 50, 50 is accepted and 50.5 is refused. No
            // lower bound is checked, and a MaxDecimal that is never set stays 0, so only values
            // of 0 or less pass.
            if (current > this.MaxDecimal)
            {
                lblTip.ForeColor = System.Drawing.Color.Red;
                lblTip.Text = "输入的数字超过最大可输入数字，请修改";
                return;
            }
            else
            {
                // Result is overwritten only on success, so a refused value leaves the caller's
                // starting Result in place if the form is then cancelled.
                this.Result = current;
                this.DialogResultOKClose();
            }
        }

        private void InputMaxLimitDecimalForm_Load(object sender, EventArgs e)
        {
            // "0.##" drops trailing zeros, so a Result of 12.50 shows as "12.5" and 0 shows as
            // "0".
            txtInput.Text = this.Result.ToString("0.##");
        }

        private void TxtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and Enter keep their normal behavior; other physical keys go through the
            // same filter as the on-screen keyboard.
            if (e.KeyChar != '\b' && e.KeyChar != '\r')
            {
                InputClickKeyPressEventArgs keyEvArg = new InputClickKeyPressEventArgs(e.KeyChar.ToString());
                this.KeyboardControl_BeforeInputClick(sender, keyEvArg);
                e.Handled = keyEvArg.Handled;
            }
        }

        private void KeyboardControl_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            // The first key wipes the prefilled Result, so typing replaces it instead of
            // appending.
            if (_isFirstInput)
            {
                txtInput.Text = string.Empty;
                _isFirstInput = false;
            }

            e.Handled = !txtInput.Text.Trim().ValidateNumber(e.KeyString, true, 2, false, false, 999999999M);

            // tempText previews the text after the key, inserting at RemoveStartIndex when a
            // removal range is reported inside the text; "0" then "0" gives "00", which is
            // refused.
            string tempText = txtInput.Text + e.KeyString;
            if (e.RemoveCount > 0 && e.RemoveStartIndex <= txtInput.Text.Length)
                tempText = txtInput.Text.Insert(e.RemoveStartIndex, e.KeyString);

            if (!e.Handled && tempText.StartsWith("00")) //如“000”相当于0
                e.Handled = true;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputMaxLimitDecimalForm));
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTip
            // 
            this.lblTip.Text = "请输入有效的数字";
            // 
            // keyboardControl
            // 
            this.keyboardControl.InputDataControl = this.txtInput;
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(146, 18);
            this.cirTop.TextContent = "商品折扣";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(215, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(35, 15);
            // 
            // InputMaxLimitDecimalForm
            // 
            this.ClientSize = new System.Drawing.Size(410, 543);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InputMaxLimitDecimalForm";
            this.Text = "InputMaxLimitDecimalForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Collects a whole-bill discount percentage on a numeric pad and turns it into the amount to take
 * off DiscountValue, which the caller reads from Result after an OK close. Keys from the on-screen
 * keyboard and the physical keyboard go through one filter. That filter wipes the preset "100" on
 * the first key and then vetoes bad characters. On confirm the percentage is parsed, capped at 100
 * and converted. It is then checked against the current user's minimum rate and maximum discount
 * amount, and either check can call for a higher-ranked user's approval before the form closes.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using System;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    public class InputBillDiscountForm : InputNumberForm
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 折扣值
        /// </summary>
        public decimal DiscountValue { get; set; }

        /// <summary>
        /// 结果
        /// </summary>
        public decimal Result { get; private set; }

        /// <summary>
        /// 是否第一次输入
        /// </summary>
        private bool _isFirstInput = true;

        public InputBillDiscountForm()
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
            // Three characters is enough for the largest accepted rate, "100".
            txtInput.MaxLength = 3;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += InputDiscountForm_Load;
            txtInput.KeyPress += TxtInput_KeyPress;
            // Any edit restores the grey prompt, clearing a red error left by the last failed
            // confirm.
            txtInput.TextChanged += delegate
            {
                lblTip.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
                lblTip.Text = "请输入整单折扣比率";
            };
            keyboardControl.BeforeInputClick += KeyboardControl_BeforeInputClick;
            // Enter on the on-screen keyboard runs the same validation as the OK button.
            keyboardControl.EnterClick += (object sender, EventArgs e) => this.BtnOk_Click(sender, e);
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            decimal discount;
            // Only values above 100 are refused here; a failed parse, including an empty box,
            // keeps the form open with a red hint.
            if (!decimal.TryParse(txtInput.Text, out discount) || discount > 100M)
            {
                lblTip.ForeColor = System.Drawing.Color.Red;
                lblTip.Text = "请输入正确的折扣";
                return;
            }

            // Result is the amount removed, not the amount left: with DiscountValue 200 and
            // discount 90 it is 200 - 200*90/100 = 20, and the preset 100 gives 0.
            Result = DiscountValue - (DiscountValue * discount / 100);

            // A zero BillMinDiscountPercent turns this check off; otherwise a rate below it, such
            // as 80 against a minimum of 85, needs approval or the form stays open.
            if (CommonBasicData.UserInfo.BillMinDiscountPercent > 0 && discount < CommonBasicData.UserInfo.BillMinDiscountPercent)
            {
                if (MessageBoxEx.ShowQuestion("折扣优惠权限不足,是否录入更高权限的用户?", ""))
                {
                    bool? isCanDiscount = AuthorityForm.VerificationAuthorityBillDiscountRate("PosRight.CheckOut.BillDiscount", discount);
                    // A null answer leaves the form open with no message, while false shows a red
                    // hint so the user can retype.
                    if (isCanDiscount == null)
                        return;
                    else if (isCanDiscount == false)
                    {
                        lblTip.ForeColor = System.Drawing.Color.Red;
                        lblTip.Text = "录入的用户优惠权限不足，请重新输入";
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            // This check uses the Result computed above, so a rate that passed the minimum check
            // can still need approval here; a zero limit turns it off.
            if (CommonBasicData.UserInfo.BillMaxDiscountTotal > 0 && Result > CommonBasicData.UserInfo.BillMaxDiscountTotal)
            {
                if (MessageBoxEx.ShowQuestion("优惠权限不足,是否录入更高权限的用户?", ""))
                {
                    bool? isCanDiscount = AuthorityForm.VerificationAuthorityBillDiscountTotal("PosRight.CheckOut.BillDiscount", Result);
                    if (isCanDiscount == null)
                        return;
                    else if (isCanDiscount == false)
                    {
                        lblTip.ForeColor = System.Drawing.Color.Red;
                        lblTip.Text = "录入的用户优惠权限不足，请重新输入";
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            // Reached only when both checks pass or are approved.
            this.DialogResultOKClose();
        }

        private void InputDiscountForm_Load(object sender, EventArgs e)
        {
            // The preset is 100, which gives a Result of 0 until the user types.
            txtInput.Text = "100";
        }

        private void TxtInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace and Enter skip the filter and keep their normal editing and confirm
            // behavior; every other key is checked exactly as an on-screen key would be, and
            // Handled set to true keeps the character out of the box.
            if (e.KeyChar != '\b' && e.KeyChar != '\r')
            {
                InputClickKeyPressEventArgs keyEvArg = new InputClickKeyPressEventArgs(e.KeyChar.ToString());
                this.KeyboardControl_BeforeInputClick(sender, keyEvArg);
                e.Handled = keyEvArg.Handled;
            }
        }

        private void KeyboardControl_BeforeInputClick(object sender, InputClickKeyPressEventArgs e)
        {
            // The first key wipes the preset text, so typing replaces "100" instead of appending
            // to it.
            if (_isFirstInput)
            {
                txtInput.Text = string.Empty;
                _isFirstInput = false;
            }

            // The character is vetoed when ValidateNumber returns false for the trimmed current
            // text and the key.
            e.Handled = !txtInput.Text.Trim().ValidateNumber(e.KeyString, false, 2, false, false, 999999999M);

            // tempText is the text as it would read after the key; when the keyboard reports a
            // removal range starting inside the text, the key is inserted at RemoveStartIndex
            // instead of appended.
            string tempText = txtInput.Text + e.KeyString;
            if (e.RemoveCount > 0 && e.RemoveStartIndex <= txtInput.Text.Length)
                tempText = txtInput.Text.Insert(e.RemoveStartIndex, e.KeyString);
            // A leading "00" is refused, so typing "0" then "0" leaves just "0".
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
            this.components = new System.ComponentModel.Container();
            this.ClientSize = new System.Drawing.Size(410, 543);
            this.Text = "InputDiscountForm";
        }

    }
}

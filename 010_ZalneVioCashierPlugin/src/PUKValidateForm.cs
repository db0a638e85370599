/*
 * Asks for a check code, typed directly or entered on an on-screen letter keyboard wired to the
 * same text box. Confirming from the OK button or the keyboard's Enter key stores the text in
 * PUKCode and closes with an OK result. Empty input shows a red prompt instead, and any later edit
 * restores the gray prompt.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using System;
using System.Drawing;

namespace ZalneVio.CashierPlugin
{
    public class PUKValidateForm : ContentForm
    {
        public string PUKCode { get; set; }

        public PUKValidateForm()
        {
            InitializeComponent();

            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            // The designer leaves InputDataControl null, so without this line the keyboard would
            // have no box to type into.
            keyboardControl.InputDataControl = txtInput;
        }

        private void InitEvent()
        {
            txtInput.TextChanged += TxtInput_TextChanged;
            // The keyboard's Enter reuses the OK handler, so both paths apply the same empty-input
            // check.
            keyboardControl.EnterClick += BtnOk_Click;
        }

        protected override void SetTheme()
        {
            //窗体正文颜色
            this.txtInput.BackColor = Theme.GetResToColor("theme_form_inputnumber_bgcolor");

            //文本输入框的输入框文本颜色
            this.txtInput.ForeColor = Theme.GetResToColor("theme_form_inputnumber_font_color");

            // The split-bar gradient is assigned after base.SetTheme, so any value the base gives
            // it is replaced.
            base.SetTheme();
            this.topSplitControl.StartColor = this.Theme.GetResToColor("theme_form_inputnumber_topsplit_start_color");
            this.topSplitControl.EndColor = this.Theme.GetResToColor("theme_form_inputnumber_topsplit_end_color");
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Whitespace-only text is rejected, but accepted text is stored as typed, surrounding
            // spaces included.
            if (!string.IsNullOrWhiteSpace(txtInput.Text))
            {
                this.PUKCode = txtInput.Text;
                this.DialogResultOKClose();
            }
            else
            {
                lblTip.Text = "请输入验证码";
                lblTip.ForeColor = Color.Red;
            }
        }

        private void TxtInput_TextChanged(object sender, EventArgs e)
        {
            // Any change, including keyboard input, resets the red error prompt to the gray
            // default.
            lblTip.Text = "请输入校验码";
            lblTip.ForeColor = Color.FromArgb(153, 153, 153);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.keyboardControl = new ZalneVio.Controls.LetterEnterKeyboardControl();
            this.lblTip = new System.Windows.Forms.Label();
            this.txtInput = new ZalneVio.Controls.TextBoxEx();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(132, 18);
            this.cirTop.Size = new System.Drawing.Size(410, 75);
            this.cirTop.TextContent = "输入校验码";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 468);
            this.cirDown.Size = new System.Drawing.Size(410, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(241)))), ((int)(((byte)(252)))));
            this.topSplitControl.Size = new System.Drawing.Size(410, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 460);
            this.downSplitControl.Size = new System.Drawing.Size(410, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.keyboardControl);
            this.cirContent.Controls.Add(this.lblTip);
            this.cirContent.Controls.Add(this.txtInput);
            this.cirContent.Size = new System.Drawing.Size(410, 377);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // keyboardControl
            // 
            this.keyboardControl.AutoLayout = true;
            this.keyboardControl.AutoLayoutSpace = 20;
            this.keyboardControl.BackColor = System.Drawing.Color.Empty;
            this.keyboardControl.InputDataControl = null;
            this.keyboardControl.Location = new System.Drawing.Point(0, 89);
            this.keyboardControl.Name = "keyboardControl";
            this.keyboardControl.Radius = 14;
            this.keyboardControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.keyboardControl.Size = new System.Drawing.Size(410, 288);
            this.keyboardControl.TabIndex = 26;
            // 
            // lblTip
            // 
            this.lblTip.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTip.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblTip.ForeColor = System.Drawing.Color.FromArgb(153, 153, 153);
            this.lblTip.Location = new System.Drawing.Point(0, 50);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(410, 39);
            this.lblTip.TabIndex = 25;
            this.lblTip.Text = "请输入校验码";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtInput
            // 
            this.txtInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInput.DefaultText = null;
            this.txtInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtInput.FocusedClearDefaultText = false;
            this.txtInput.Font = new System.Drawing.Font("微软雅黑", 28F);
            this.txtInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtInput.IsPasswordTextBox = false;
            this.txtInput.Location = new System.Drawing.Point(0, 0);
            this.txtInput.MaxLength = 64;
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(410, 50);
            this.txtInput.TabIndex = 24;
            this.txtInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PUKValidateForm
            // 
            this.ClientSize = new System.Drawing.Size(410, 543);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PUKValidateForm";
            this.Text = "PUKValidateForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #region 控件定义区
        private System.ComponentModel.IContainer components;
        protected LetterEnterKeyboardControl keyboardControl;
        protected System.Windows.Forms.Label lblTip;
        protected TextBoxEx txtInput;
        #endregion
    }
}

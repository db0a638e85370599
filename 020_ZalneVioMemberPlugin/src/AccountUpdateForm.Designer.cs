namespace ZalneVio.MemberPlugin
{
    using ZalneVio.Controls;
    partial class AccountUpdateForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountUpdateForm));
            this.cmbPaymentWay = new ZalneVio.Controls.InputTitleComboBox();
            this.txtGiveMoney = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtStoredMoney = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.keyboard = new ZalneVio.Controls.MinusEnterKeyboardControl();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(373, 18);
            this.cirTop.TextContent = "会员调账";
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.keyboard);
            this.cirContent.Controls.Add(this.label9);
            this.cirContent.Controls.Add(this.cmbPaymentWay);
            this.cirContent.Controls.Add(this.txtGiveMoney);
            this.cirContent.Controls.Add(this.txtStoredMoney);
            this.cirContent.Controls.SetChildIndex(this._currentTextBox, 0);
            this.cirContent.Controls.SetChildIndex(this.txtStoredMoney, 0);
            this.cirContent.Controls.SetChildIndex(this.txtGiveMoney, 0);
            this.cirContent.Controls.SetChildIndex(this.cmbPaymentWay, 0);
            this.cirContent.Controls.SetChildIndex(this.label9, 0);
            this.cirContent.Controls.SetChildIndex(this.keyboard, 0);
            // 
            // cmbPaymentWay
            // 
            this.cmbPaymentWay.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbPaymentWay.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbPaymentWay.AutoLayout = true;
            this.cmbPaymentWay.AutoLayoutSpace = 20;
            this.cmbPaymentWay.BackColor = System.Drawing.Color.White;
            this.cmbPaymentWay.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmbPaymentWay.BorderWidth = 1;
            this.cmbPaymentWay.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbPaymentWay.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmbPaymentWay.GTextPoint = new System.Drawing.Point(19, 6);
            this.cmbPaymentWay.Icon = null;
            this.cmbPaymentWay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.cmbPaymentWay.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbPaymentWay.Location = new System.Drawing.Point(490, 85);
            this.cmbPaymentWay.MouseEnterBackColorChange = false;
            this.cmbPaymentWay.MouseEnterCursorChnange = false;
            this.cmbPaymentWay.Name = "cmbPaymentWay";
            this.cmbPaymentWay.Radius = 14;
            this.cmbPaymentWay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cmbPaymentWay.Size = new System.Drawing.Size(336, 35);
            this.cmbPaymentWay.TabIndex = 22;
            this.cmbPaymentWay.TextContent = "付款方式";
            // 
            // txtGiveMoney
            // 
            this.txtGiveMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtGiveMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtGiveMoney.AutoLayout = true;
            this.txtGiveMoney.AutoLayoutSpace = 20;
            this.txtGiveMoney.BackColor = System.Drawing.Color.White;
            this.txtGiveMoney.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtGiveMoney.BorderWidth = 1;
            this.txtGiveMoney.Content = "";
            this.txtGiveMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtGiveMoney.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtGiveMoney.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtGiveMoney.Icon = null;
            this.txtGiveMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.txtGiveMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.txtGiveMoney.Location = new System.Drawing.Point(490, 45);
            this.txtGiveMoney.MouseEnterBackColorChange = false;
            this.txtGiveMoney.MouseEnterCursorChnange = false;
            this.txtGiveMoney.Name = "txtGiveMoney";
            this.txtGiveMoney.Radius = 14;
            this.txtGiveMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtGiveMoney.Size = new System.Drawing.Size(336, 35);
            this.txtGiveMoney.TabIndex = 21;
            this.txtGiveMoney.TextContent = "赠送金额";
            // 
            // txtStoredMoney
            // 
            this.txtStoredMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtStoredMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtStoredMoney.AutoLayout = true;
            this.txtStoredMoney.AutoLayoutSpace = 20;
            this.txtStoredMoney.BackColor = System.Drawing.Color.White;
            this.txtStoredMoney.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtStoredMoney.BorderWidth = 1;
            this.txtStoredMoney.Content = "";
            this.txtStoredMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtStoredMoney.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtStoredMoney.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtStoredMoney.Icon = null;
            this.txtStoredMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.txtStoredMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.txtStoredMoney.Location = new System.Drawing.Point(490, 5);
            this.txtStoredMoney.MouseEnterBackColorChange = false;
            this.txtStoredMoney.MouseEnterCursorChnange = false;
            this.txtStoredMoney.Name = "txtStoredMoney";
            this.txtStoredMoney.Radius = 14;
            this.txtStoredMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtStoredMoney.Size = new System.Drawing.Size(336, 35);
            this.txtStoredMoney.TabIndex = 20;
            this.txtStoredMoney.TextContent = "储值金额";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label9.Location = new System.Drawing.Point(494, 137);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(332, 17);
            this.label9.TabIndex = 32;
            this.label9.Text = "调整说明：输入正数为增加相应金额，负数为扣减相应金额。";
            // 
            // keyboard
            // 
            this.keyboard.AutoLayout = true;
            this.keyboard.AutoLayoutSpace = 20;
            this.keyboard.BackColor = System.Drawing.Color.Empty;
            this.keyboard.InputDataControl = null;
            this.keyboard.Location = new System.Drawing.Point(483, 199);
            this.keyboard.Name = "keyboard";
            this.keyboard.Radius = 14;
            this.keyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.keyboard.Size = new System.Drawing.Size(350, 296);
            this.keyboard.TabIndex = 33;
            // 
            // AccountUpdateForm
            // 
            this.ClientSize = new System.Drawing.Size(864, 667);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AccountUpdateForm";
            this.Text = "AccountUpdateForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private InputTitleComboBox cmbPaymentWay;
        private InputTitleErrorTextBox txtGiveMoney;
        private InputTitleErrorTextBox txtStoredMoney;
        private System.Windows.Forms.Label label9;
        private MinusEnterKeyboardControl keyboard;
    }
}

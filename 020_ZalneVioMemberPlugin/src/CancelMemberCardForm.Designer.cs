namespace ZalneVio.MemberPlugin
{
    partial class CancelMemberCardForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CancelMemberCardForm));
            this.cmbPaymentWay = new ZalneVio.Controls.InputTitleComboBox();
            this.txtPoint = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtGiveMoney = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtStoredMoney = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(373, 18);
            this.cirTop.TextContent = "会员退卡";
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtStoredMoney);
            this.cirContent.Controls.Add(this.cmbPaymentWay);
            this.cirContent.Controls.Add(this.txtPoint);
            this.cirContent.Controls.Add(this.txtGiveMoney);
            this.cirContent.Controls.SetChildIndex(this._currentTextBox, 0);
            this.cirContent.Controls.SetChildIndex(this.txtGiveMoney, 0);
            this.cirContent.Controls.SetChildIndex(this.txtPoint, 0);
            this.cirContent.Controls.SetChildIndex(this.cmbPaymentWay, 0);
            this.cirContent.Controls.SetChildIndex(this.txtStoredMoney, 0);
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
            this.cmbPaymentWay.IconDrawType = ((ZalneVio.Controls.IconDrawTypeEnum)(0));
            this.cmbPaymentWay.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbPaymentWay.Location = new System.Drawing.Point(490, 125);
            this.cmbPaymentWay.MouseEnterBackColorChange = false;
            this.cmbPaymentWay.MouseEnterCursorChnange = false;
            this.cmbPaymentWay.Name = "cmbPaymentWay";
            this.cmbPaymentWay.Radius = 14;
            this.cmbPaymentWay.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)(30));
            this.cmbPaymentWay.Size = new System.Drawing.Size(336, 35);
            this.cmbPaymentWay.TabIndex = 21;
            this.cmbPaymentWay.TextContent = "付款方式";
            // 
            // txtPoint
            // 
            this.txtPoint.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtPoint.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtPoint.AutoLayout = true;
            this.txtPoint.AutoLayoutSpace = 20;
            this.txtPoint.BackColor = System.Drawing.Color.White;
            this.txtPoint.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtPoint.BorderWidth = 1;
            this.txtPoint.Content = "";
            this.txtPoint.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPoint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtPoint.GTextPoint = new System.Drawing.Point(36, 6);
            this.txtPoint.Icon = null;
            this.txtPoint.IconDrawType = ((ZalneVio.Controls.IconDrawTypeEnum)(0));
            this.txtPoint.IconPoint = new System.Drawing.Point(0, 0);
            this.txtPoint.Location = new System.Drawing.Point(490, 85);
            this.txtPoint.MouseEnterBackColorChange = false;
            this.txtPoint.MouseEnterCursorChnange = false;
            this.txtPoint.Name = "txtPoint";
            this.txtPoint.Radius = 14;
            this.txtPoint.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)(30));
            this.txtPoint.Size = new System.Drawing.Size(336, 35);
            this.txtPoint.TabIndex = 20;
            this.txtPoint.TextContent = "退积分";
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
            this.txtGiveMoney.GTextPoint = new System.Drawing.Point(3, 6);
            this.txtGiveMoney.Icon = null;
            this.txtGiveMoney.IconDrawType = ((ZalneVio.Controls.IconDrawTypeEnum)(0));
            this.txtGiveMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.txtGiveMoney.Location = new System.Drawing.Point(490, 45);
            this.txtGiveMoney.MouseEnterBackColorChange = false;
            this.txtGiveMoney.MouseEnterCursorChnange = false;
            this.txtGiveMoney.Name = "txtGiveMoney";
            this.txtGiveMoney.Radius = 14;
            this.txtGiveMoney.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)(30));
            this.txtGiveMoney.Size = new System.Drawing.Size(336, 35);
            this.txtGiveMoney.TabIndex = 19;
            this.txtGiveMoney.TextContent = "退赠送金额";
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
            this.txtStoredMoney.GTextPoint = new System.Drawing.Point(3, 6);
            this.txtStoredMoney.Icon = null;
            this.txtStoredMoney.IconDrawType = ((ZalneVio.Controls.IconDrawTypeEnum)(0));
            this.txtStoredMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.txtStoredMoney.Location = new System.Drawing.Point(490, 5);
            this.txtStoredMoney.MouseEnterBackColorChange = false;
            this.txtStoredMoney.MouseEnterCursorChnange = false;
            this.txtStoredMoney.Name = "txtStoredMoney";
            this.txtStoredMoney.Radius = 14;
            this.txtStoredMoney.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)(30));
            this.txtStoredMoney.Size = new System.Drawing.Size(336, 35);
            this.txtStoredMoney.TabIndex = 22;
            this.txtStoredMoney.TextContent = "退储值金额";
            // 
            // CancelMemberCardForm
            // 
            this.ClientSize = new System.Drawing.Size(864, 667);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CancelMemberCardForm";
            this.Text = "CancelMemberCardForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.InputTitleComboBox cmbPaymentWay;
        private ZalneVio.Controls.InputTitleErrorTextBox txtPoint;
        private ZalneVio.Controls.InputTitleErrorTextBox txtGiveMoney;
        private ZalneVio.Controls.InputTitleErrorTextBox txtStoredMoney;
    }
}

namespace ZalneVio.MemberPlugin
{
    partial class ResetPasswordForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResetPasswordForm));
            this.lblTip = new System.Windows.Forms.Label();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(345, 18);
            this.cirTop.TextContent = "重置会员密码";
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.lblTip);
            this.cirContent.Controls.SetChildIndex(this._currentTextBox, 0);
            this.cirContent.Controls.SetChildIndex(this.lblTip, 0);
            // 
            // lblTip
            // 
            this.lblTip.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.lblTip.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblTip.Location = new System.Drawing.Point(490, 110);
            this.lblTip.Name = "lblPasswordTip";
            this.lblTip.Size = new System.Drawing.Size(349, 170);
            this.lblTip.TabIndex = 19;
            this.lblTip.Text = "重置会员卡密码为123456";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ResetPasswordForm
            // 
            this.ClientSize = new System.Drawing.Size(864, 667);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ResetPasswordForm";
            this.Text = "ResetPasswordForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTip;
    }
}

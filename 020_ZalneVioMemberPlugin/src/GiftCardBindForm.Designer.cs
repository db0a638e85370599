using ZalneVio.CommonEntitys;
using ZalneVio.Controls;

namespace ZalneVio.MemberPlugin
{
    partial class GiftCardBindForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.txtCardNo = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtCardPUK = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(373, 18);
            this.cirTop.TextContent = "礼品卡绑定";
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtCardNo);
            this.cirContent.Controls.Add(this.txtCardPUK);
            this.cirContent.Controls.SetChildIndex(this._currentTextBox, 0);
            this.cirContent.Controls.SetChildIndex(this.txtCardNo, 0);
            this.cirContent.Controls.SetChildIndex(this.txtCardPUK, 0);
            // 
            // txtCardNo
            // 
            this.txtCardNo.AutoLayout = true;
            this.txtCardNo.AutoLayoutSpace = 20;
            this.txtCardNo.BackColor = System.Drawing.Color.White;
            this.txtCardNo.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtCardNo.BorderWidth = 1;
            this.txtCardNo.Content = "";
            this.txtCardNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCardNo.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtCardNo.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtCardNo.IconDrawType = IconDrawTypeEnum.None;
            this.txtCardNo.Location = new System.Drawing.Point(490, 5);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Radius = 14;
            this.txtCardNo.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtCardNo.Size = new System.Drawing.Size(336, 35);
            this.txtCardNo.TabIndex = 20;
            this.txtCardNo.TextContent = "礼品卡号";
            // 
            // txtCardPUK
            // 
            this.txtCardPUK.AutoLayout = true;
            this.txtCardPUK.AutoLayoutSpace = 20;
            this.txtCardPUK.BackColor = System.Drawing.Color.White;
            this.txtCardPUK.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtCardPUK.BorderWidth = 1;
            this.txtCardPUK.Content = "";
            this.txtCardPUK.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCardPUK.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtCardPUK.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtCardPUK.IconDrawType = IconDrawTypeEnum.None;
            this.txtCardPUK.Location = new System.Drawing.Point(490, 65);
            this.txtCardPUK.Name = "txtCardPUK";
            this.txtCardPUK.Radius = 14;
            this.txtCardPUK.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtCardPUK.Size = new System.Drawing.Size(336, 35);
            this.txtCardPUK.TabIndex = 21;
            this.txtCardPUK.TextContent = "校验码";
            // 
            // GiftCardBindForm
            // 
            this.ClientSize = new System.Drawing.Size(864, 667);
            this.Name = "GiftCardBindForm";
            this.Text = "GiftCardBindForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);
        }

        private ZalneVio.Controls.InputTitleErrorTextBox txtCardNo;
        private ZalneVio.Controls.InputTitleErrorTextBox txtCardPUK;
    }
}

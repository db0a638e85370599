using ZalneVio.CommonEntitys;
using ZalneVio.Controls;

namespace ZalneVio.MemberPlugin
{
    partial class CouponBindForm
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
            this.txtCouponNo = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(373, 18);
            this.cirTop.TextContent = "优惠券绑定";
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtCouponNo);
            this.cirContent.Controls.SetChildIndex(this._currentTextBox, 0);
            this.cirContent.Controls.SetChildIndex(this.txtCouponNo, 0);
            // 
            // txtCouponNo
            // 
            this.txtCouponNo.AutoLayout = true;
            this.txtCouponNo.AutoLayoutSpace = 20;
            this.txtCouponNo.BackColor = System.Drawing.Color.White;
            this.txtCouponNo.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtCouponNo.BorderWidth = 1;
            this.txtCouponNo.Content = "";
            this.txtCouponNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCouponNo.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtCouponNo.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtCouponNo.IconDrawType = IconDrawTypeEnum.None;
            this.txtCouponNo.Location = new System.Drawing.Point(490, 5);
            this.txtCouponNo.Name = "txtCouponNo";
            this.txtCouponNo.Radius = 14;
            this.txtCouponNo.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtCouponNo.Size = new System.Drawing.Size(336, 35);
            this.txtCouponNo.TabIndex = 20;
            this.txtCouponNo.TextContent = "优惠券号";
            // 
            // CouponBindForm
            // 
            this.ClientSize = new System.Drawing.Size(864, 667);
            this.Name = "CouponBindForm";
            this.Text = "CouponBindForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);
        }

        private ZalneVio.Controls.InputTitleErrorTextBox txtCouponNo;
    }
}

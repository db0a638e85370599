using ZalneVio.CommonEntitys;
using ZalneVio.Controls;

namespace ZalneVio.MemberPlugin
{
    partial class IntegralForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IntegralForm));
            this.txtPoint = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.notDotKeyboard = new ZalneVio.Controls.MinusNotDotEnterKeyboardControl();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(373, 18);
            this.cirTop.TextContent = "积分调整";
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.notDotKeyboard);
            this.cirContent.Controls.Add(this.label9);
            this.cirContent.Controls.Add(this.txtPoint);
            this.cirContent.Controls.SetChildIndex(this._currentTextBox, 0);
            this.cirContent.Controls.SetChildIndex(this.txtPoint, 0);
            this.cirContent.Controls.SetChildIndex(this.label9, 0);
            this.cirContent.Controls.SetChildIndex(this.notDotKeyboard, 0);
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
            this.txtPoint.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtPoint.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtPoint.Icon = null;
            this.txtPoint.IconDrawType = IconDrawTypeEnum.None;
            this.txtPoint.IconPoint = new System.Drawing.Point(0, 0);
            this.txtPoint.Location = new System.Drawing.Point(490, 5);
            this.txtPoint.MouseEnterBackColorChange = false;
            this.txtPoint.MouseEnterCursorChnange = false;
            this.txtPoint.Name = "txtPoint";
            this.txtPoint.Radius = 14;
            this.txtPoint.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtPoint.Size = new System.Drawing.Size(336, 35);
            this.txtPoint.TabIndex = 20;
            this.txtPoint.TextContent = "赠送积分";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.label9.Location = new System.Drawing.Point(494, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(332, 17);
            this.label9.TabIndex = 33;
            this.label9.Text = "调整说明：输入正数为增加相应积分，负数为扣减相应积分。";
            // 
            // notDotKeyboard
            // 
            this.notDotKeyboard.AutoLayout = true;
            this.notDotKeyboard.AutoLayoutSpace = 20;
            this.notDotKeyboard.BackColor = System.Drawing.Color.Empty;
            this.notDotKeyboard.InputDataControl = null;
            this.notDotKeyboard.Location = new System.Drawing.Point(483, 199);
            this.notDotKeyboard.Name = "notDotKeyboard";
            this.notDotKeyboard.Radius = 14;
            this.notDotKeyboard.RoundPathStyle = RoundPathStyleEnum.All;
            this.notDotKeyboard.Size = new System.Drawing.Size(350, 296);
            this.notDotKeyboard.TabIndex = 34;
            // 
            // IntegralForm
            // 
            this.ClientSize = new System.Drawing.Size(864, 667);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "IntegralForm";
            this.Text = "IntegralForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);
        }

        private ZalneVio.Controls.InputTitleErrorTextBox txtPoint;
        private System.Windows.Forms.Label label9;
        private ZalneVio.Controls.MinusNotDotEnterKeyboardControl notDotKeyboard;
    }
}

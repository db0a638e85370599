using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    partial class JTMemberHXJFForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        /// <summary>
        /// 组件设计文件。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtCardNumber = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(178, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(474, 75);
            this.cirTop.TextContent = "核销积分";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 265);
            this.cirDown.Size = new System.Drawing.Size(474, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(474, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 257);
            this.downSplitControl.Size = new System.Drawing.Size(474, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtCardNumber);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(474, 170);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(256, 18);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(76, 18);
            // 
            // txtCardNumber
            // 
            this.txtCardNumber.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtCardNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtCardNumber.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtCardNumber.AutoGTextPoint = true;
            this.txtCardNumber.AutoLayout = true;
            this.txtCardNumber.AutoLayoutSpace = 20;
            this.txtCardNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCardNumber.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtCardNumber.BorderWidth = 1;
            this.txtCardNumber.Content = "";
            this.txtCardNumber.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCardNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtCardNumber.GTextPoint = new System.Drawing.Point(36, 6);
            this.txtCardNumber.Icon = null;
            this.txtCardNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.txtCardNumber.IconPoint = new System.Drawing.Point(0, 0);
            this.txtCardNumber.Location = new System.Drawing.Point(27, 52);
            this.txtCardNumber.MouseEnterBackColorChange = false;
            this.txtCardNumber.MouseEnterCursorChnange = false;
            this.txtCardNumber.Name = "txtCardNumber";
            this.txtCardNumber.Radius = 14;
            this.txtCardNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtCardNumber.Size = new System.Drawing.Size(426, 35);
            this.txtCardNumber.Spac = 10;
            this.txtCardNumber.TabIndex = 1;
            this.txtCardNumber.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtCardNumber.TextContent = "消费码";
            this.txtCardNumber.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtCardNumber.UseDefaultStyle = false;
            // 
            // JTMemberHXJFForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 346);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "JTMemberHXJFForm";
            this.Text = "JTMemberHXJFForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Controls.InputTitleReadCardTextBox txtCardNumber;
    }
}

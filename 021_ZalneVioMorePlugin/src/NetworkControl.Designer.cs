namespace ZalneVio.MorePlugin
{
    partial class NetworkControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txtGiveMoney = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtPrivateKey = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.panelFaceRecogSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtGiveMoney
            // 
            this.txtGiveMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtGiveMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtGiveMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtGiveMoney.AllConetnt = "服务器地址";
            this.txtGiveMoney.AutoGTextPoint = true;
            this.txtGiveMoney.AutoLayout = true;
            this.txtGiveMoney.AutoLayoutSpace = 20;
            this.txtGiveMoney.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtGiveMoney.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtGiveMoney.BorderWidth = 1;
            this.txtGiveMoney.Content = "";
            this.txtGiveMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtGiveMoney.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtGiveMoney.GTextPoint = new System.Drawing.Point(3, 8);
            this.txtGiveMoney.Icon = null;
            this.txtGiveMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtGiveMoney.IconPoint = new System.Drawing.Point(0, 0);
            this.txtGiveMoney.Location = new System.Drawing.Point(0, 0);
            this.txtGiveMoney.MouseEnterBackColorChange = false;
            this.txtGiveMoney.MouseEnterCursorChnange = false;
            this.txtGiveMoney.Name = "txtGiveMoney";
            this.txtGiveMoney.OtherText = null;
            this.txtGiveMoney.OtherTextColor = System.Drawing.Color.Empty;
            this.txtGiveMoney.Radius = 14;
            this.txtGiveMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtGiveMoney.Size = new System.Drawing.Size(348, 40);
            this.txtGiveMoney.Spac = 10;
            this.txtGiveMoney.TabIndex = 9;
            this.txtGiveMoney.TextBoxPoint = new System.Drawing.Point(105, 6);
            this.txtGiveMoney.TextContent = "服务器地址";
            this.txtGiveMoney.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtGiveMoney.UseDefaultStyle = false;
            // 
            // txtPrivateKey
            // 
            this.txtPrivateKey.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtPrivateKey.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtPrivateKey.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtPrivateKey.AllConetnt = "密钥地址";
            this.txtPrivateKey.AutoGTextPoint = true;
            this.txtPrivateKey.AutoLayout = true;
            this.txtPrivateKey.AutoLayoutSpace = 20;
            this.txtPrivateKey.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtPrivateKey.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtPrivateKey.BorderWidth = 1;
            this.txtPrivateKey.Content = "";
            this.txtPrivateKey.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtPrivateKey.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtPrivateKey.GTextPoint = new System.Drawing.Point(19, 8);
            this.txtPrivateKey.Icon = null;
            this.txtPrivateKey.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtPrivateKey.IconPoint = new System.Drawing.Point(0, 0);
            this.txtPrivateKey.Location = new System.Drawing.Point(0, 56);
            this.txtPrivateKey.MouseEnterBackColorChange = false;
            this.txtPrivateKey.MouseEnterCursorChnange = false;
            this.txtPrivateKey.Name = "txtPrivateKey";
            this.txtPrivateKey.OtherText = null;
            this.txtPrivateKey.OtherTextColor = System.Drawing.Color.Empty;
            this.txtPrivateKey.Radius = 14;
            this.txtPrivateKey.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtPrivateKey.Size = new System.Drawing.Size(348, 40);
            this.txtPrivateKey.Spac = 10;
            this.txtPrivateKey.TabIndex = 10;
            this.txtPrivateKey.TextBoxPoint = new System.Drawing.Point(105, 6);
            this.txtPrivateKey.TextContent = "密钥地址";
            this.txtPrivateKey.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtPrivateKey.UseDefaultStyle = false;
            // 
            // NetworkControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtPrivateKey);
            this.Controls.Add(this.txtGiveMoney);
            this.Name = "NetworkControl";
            this.Size = new System.Drawing.Size(368, 96);
            this.Controls.SetChildIndex(this.txtGiveMoney, 0);
            this.Controls.SetChildIndex(this.txtPrivateKey, 0);
            this.Controls.SetChildIndex(this.panelFaceRecogSetting, 0);
            this.panelFaceRecogSetting.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ZalneVio.Controls.InputTitleErrorTextBox txtGiveMoney;
        private ZalneVio.Controls.InputTitleErrorTextBox txtPrivateKey;
    }
}

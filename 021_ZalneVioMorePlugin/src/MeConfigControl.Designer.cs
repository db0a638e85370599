namespace ZalneVio.MorePlugin
{
    partial class MeConfigControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblVersion = new System.Windows.Forms.Label();
            this.btnCheckVersion = new ZalneVio.Controls.CommonPanel();
            this.SuspendLayout();
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblVersion.Location = new System.Drawing.Point(23, 30);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(55, 21);
            this.lblVersion.TabIndex = 7;
            this.lblVersion.Text = "label1";
            // 
            // btnCheckVersion
            // 
            this.btnCheckVersion.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnCheckVersion.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnCheckVersion.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnCheckVersion.AllConetnt = "检查更新";
            this.btnCheckVersion.AutoGTextPoint = true;
            this.btnCheckVersion.AutoLayout = true;
            this.btnCheckVersion.AutoLayoutSpace = 20;
            this.btnCheckVersion.BackColor = System.Drawing.Color.Empty;
            this.btnCheckVersion.BorderColor = System.Drawing.Color.Empty;
            this.btnCheckVersion.BorderWidth = 0;
            this.btnCheckVersion.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCheckVersion.ForeColor = System.Drawing.Color.White;
            this.btnCheckVersion.GTextPoint = new System.Drawing.Point(44, 6);
            this.btnCheckVersion.Icon = null;
            this.btnCheckVersion.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnCheckVersion.IconPoint = new System.Drawing.Point(0, 0);
            this.btnCheckVersion.Location = new System.Drawing.Point(119, 23);
            this.btnCheckVersion.MouseEnterBackColorChange = false;
            this.btnCheckVersion.MouseEnterCursorChnange = true;
            this.btnCheckVersion.Name = "btnCheckVersion";
            this.btnCheckVersion.OtherText = null;
            this.btnCheckVersion.OtherTextColor = System.Drawing.Color.Empty;
            this.btnCheckVersion.OtherTextFont = null;
            this.btnCheckVersion.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.btnCheckVersion.Radius = 14;
            this.btnCheckVersion.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnCheckVersion.Size = new System.Drawing.Size(160, 35);
            this.btnCheckVersion.TabIndex = 6;
            this.btnCheckVersion.TextContent = "检查更新";
            this.btnCheckVersion.UseDefaultStyle = false;
            // 
            // MeConfigControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.btnCheckVersion);
            this.Name = "MeConfigControl";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblVersion;
        private ZalneVio.Controls.CommonPanel btnCheckVersion;
    }
}

namespace ZalneVio.StartupForm
{
    partial class MinWindow
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MinWindow));
            this.cirBGControl = new ZalneVio.Controls.BasePanel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblDateTime = new System.Windows.Forms.Label();
            this.btnMaxsize = new System.Windows.Forms.PictureBox();
            this.btnFixed = new System.Windows.Forms.PictureBox();
            this.imgLogo = new System.Windows.Forms.PictureBox();
            this.cirBGControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnMaxsize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFixed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // cirBGControl
            // 
            this.cirBGControl.BackColor = System.Drawing.Color.Empty;
            this.cirBGControl.Controls.Add(this.lblTitle);
            this.cirBGControl.Controls.Add(this.lblDateTime);
            this.cirBGControl.Controls.Add(this.btnMaxsize);
            this.cirBGControl.Controls.Add(this.btnFixed);
            this.cirBGControl.Controls.Add(this.imgLogo);
            this.cirBGControl.Location = new System.Drawing.Point(-4, -4);
            this.cirBGControl.Name = "cirBGControl";
            this.cirBGControl.Radius = 14;
            this.cirBGControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft
                | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight
                | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft
                | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.cirBGControl.Size = new System.Drawing.Size(336, 120);
            this.cirBGControl.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(57, 26);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(50, 20);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "label1";
            // 
            // lblDateTime
            // 
            this.lblDateTime.AutoSize = false;
            this.lblDateTime.Font = new System.Drawing.Font("微软雅黑", 20F, System.Drawing.FontStyle.Bold);
            this.lblDateTime.ForeColor = System.Drawing.Color.White;
            this.lblDateTime.Location = new System.Drawing.Point(21, 67);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(301, 36);
            this.lblDateTime.TabIndex = 3;
            // 
            // btnMaxsize
            // 
            this.btnMaxsize.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMaxsize.Location = new System.Drawing.Point(293, 24);
            this.btnMaxsize.Name = "btnMaxsize";
            this.btnMaxsize.Size = new System.Drawing.Size(24, 24);
            this.btnMaxsize.TabIndex = 2;
            this.btnMaxsize.TabStop = false;
            // 
            // btnFixed
            // 
            this.btnFixed.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnFixed.Location = new System.Drawing.Point(263, 24);
            this.btnFixed.Name = "btnFixed";
            this.btnFixed.Size = new System.Drawing.Size(24, 24);
            this.btnFixed.TabIndex = 1;
            this.btnFixed.TabStop = false;
            // 
            // imgLogo
            // 
            this.imgLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgLogo.Location = new System.Drawing.Point(27, 24);
            this.imgLogo.Name = "imgLogo";
            this.imgLogo.Size = new System.Drawing.Size(24, 24);
            this.imgLogo.TabIndex = 0;
            this.imgLogo.TabStop = false;
            // 
            // MinWindow
            // 
            this.ClientSize = new System.Drawing.Size(328, 112);
            this.Controls.Add(this.cirBGControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MinWindow";
            this.Text = "MinWindow";
            this.TopMost = true;
            this.cirBGControl.ResumeLayout(false);
            this.cirBGControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnMaxsize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFixed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ZalneVio.Controls.BasePanel cirBGControl;
        private System.Windows.Forms.PictureBox btnMaxsize;
        private System.Windows.Forms.PictureBox btnFixed;
        private System.Windows.Forms.PictureBox imgLogo;
        private System.Windows.Forms.Label lblDateTime;
        private System.Windows.Forms.Label lblTitle;
    }
}

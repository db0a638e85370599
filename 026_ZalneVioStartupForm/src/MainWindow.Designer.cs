namespace ZalneVio.StartupForm
{
    partial class MainWindow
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.leftSeparatorControl = new ZalneVio.Controls.ColorGradientBarControl();
            this.topBarControl = new ZalneVio.StartupForm.TopBarControl();
            this.leftBarControl = new ZalneVio.StartupForm.LeftBarControl();
            this.downBarControl = new ZalneVio.StartupForm.DownBarControl();
            this.SuspendLayout();
            // 
            // leftSeparatorControl
            // 
            this.leftSeparatorControl.AutoLayout = true;
            this.leftSeparatorControl.AutoLayoutSpace = 20;
            this.leftSeparatorControl.BackColor = System.Drawing.Color.Empty;
            this.leftSeparatorControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftSeparatorControl.EndColor = System.Drawing.Color.Empty;
            this.leftSeparatorControl.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.leftSeparatorControl.Location = new System.Drawing.Point(72, 56);
            this.leftSeparatorControl.Name = "leftSeparatorControl";
            this.leftSeparatorControl.Radius = 0;
            this.leftSeparatorControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.leftSeparatorControl.Size = new System.Drawing.Size(8, 19);
            this.leftSeparatorControl.StartColor = System.Drawing.Color.Empty;
            this.leftSeparatorControl.TabIndex = 5;
            // 
            // topBarControl
            // 
            this.topBarControl.AutoLayout = true;
            this.topBarControl.AutoLayoutSpace = 20;
            this.topBarControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.topBarControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.topBarControl.Location = new System.Drawing.Point(72, 0);
            this.topBarControl.Name = "topBarControl";
            this.topBarControl.Radius = 14;
            this.topBarControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.topBarControl.Size = new System.Drawing.Size(28, 56);
            this.topBarControl.TabIndex = 4;
            // 
            // leftBarControl
            // 
            this.leftBarControl.AutoLayout = true;
            this.leftBarControl.AutoLayoutSpace = 20;
            this.leftBarControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.leftBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftBarControl.Location = new System.Drawing.Point(0, 0);
            this.leftBarControl.Name = "leftBarControl";
            this.leftBarControl.Radius = 14;
            this.leftBarControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.leftBarControl.Size = new System.Drawing.Size(72, 100);
            this.leftBarControl.TabIndex = 3;
            // 
            // downBarControl
            // 
            this.downBarControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.downBarControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.downBarControl.Location = new System.Drawing.Point(72, 75);
            this.downBarControl.Name = "downBarControl";
            this.downBarControl.Size = new System.Drawing.Size(28, 25);
            this.downBarControl.TabIndex = 6;
            // 
            // MainWindow
            // 
            this.Controls.Add(this.leftSeparatorControl);
            this.Controls.Add(this.topBarControl);
            this.Controls.Add(this.downBarControl);
            this.Controls.Add(this.leftBarControl);
            this.Name = "MainWindow";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Text = "MainWindow";
            this.ResumeLayout(false);

        }

        #endregion

        private LeftBarControl leftBarControl;
        private TopBarControl topBarControl;
        private ZalneVio.Controls.ColorGradientBarControl leftSeparatorControl;
        private DownBarControl downBarControl;
    }
}

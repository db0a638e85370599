namespace ZalneVio.Controls
{
    partial class TrackBarEx
    {
        /// <summary>
        /// 滑块
        /// </summary>
        private CommonPanel slider;

        /// <summary>
        /// 滑块背景
        /// </summary>
        private ProgressBarControl progressBarControl;



        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.progressBarControl = new ZalneVio.Controls.ProgressBarControl();
            this.slider = new ZalneVio.Controls.CommonPanel();
            this.SuspendLayout();
            // 
            // TrackBarEx
            // 
            this.Controls.Add(this.slider);
            this.Controls.Add(this.progressBarControl);
            // 
            // progressBarControl
            // 
            this.progressBarControl.AutoLayout = true;
            this.progressBarControl.AutoLayoutSpace = 20;
            this.progressBarControl.BackColor = System.Drawing.Color.Empty;
            this.progressBarControl.Location = new System.Drawing.Point(0, 0);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Radius = 14;
            this.progressBarControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft;
            this.progressBarControl.Size = new System.Drawing.Size(200, 8);
            this.progressBarControl.TabIndex = 0;
            this.progressBarControl.MaxProgressValue = 255;
            // 
            // slider
            // 
            this.slider.ActiveBackColor = System.Drawing.Color.Empty;
            this.slider.ActiveBorderColor = System.Drawing.Color.Empty;
            this.slider.ActiveForeColor = System.Drawing.Color.Empty;
            this.slider.AutoGTextPoint = true;
            this.slider.AutoLayout = true;
            this.slider.AutoLayoutSpace = 20;
            this.slider.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(215)))));
            this.slider.BorderColor = System.Drawing.Color.Empty;
            this.slider.BorderWidth = 0;
            this.slider.GTextPoint = new System.Drawing.Point(0, 0);
            this.slider.Icon = null;
            this.slider.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.slider.IconPoint = new System.Drawing.Point(0, 0);
            this.slider.Location = new System.Drawing.Point(0, 0);
            this.slider.MouseEnterBackColorChange = false;
            this.slider.MouseEnterCursorChnange = true;
            this.slider.Name = "slider";
            this.slider.Radius = 8;
            this.slider.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft;
            this.slider.Size = new System.Drawing.Size(14, 20);
            this.slider.TabIndex = 0;
            this.slider.TextContent = "";
            this.ResumeLayout(false);
        }

        #endregion
    }
}

using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using System;
using System.Drawing;

namespace ZalneVio.Controls
{
    public class BarLoadingControl : BasePanel
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 进度条控件
        /// </summary>
        private ProgressBarControl progressBarControl;
        #region 属性
        /// <summary>
        /// 任务ID
        /// </summary>
        public Guid TaskID { get; set; }

        /// <summary>
        /// 进度条
        /// </summary>
        public ProgressBarControl ProgressBarControl
        {
            get
            {
                return progressBarControl;
            }
        }
        #endregion
        #region 构造
        /// <summary>
        /// 进度条加载界面
        /// </summary>
        public BarLoadingControl()
        {
            this.InitializeComponent();
            this.InitControl();
            this.InitEvent();
        }
        #endregion 构造
        #region 基本方法

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {

        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {

        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            progressBarControl.ProgressBackColor = Theme.GetResToColor("loading_form_progress_bgcolor");
            progressBarControl.ProgressColor = Theme.GetResToColor("loading_form_progress_color");
            progressBarControl.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");
            progressBarControl.Font = new Font("微软雅黑", 10, FontStyle.Bold);
            base.SetTheme();
        }

        /// <summary>
        /// 设置进度
        /// </summary>
        /// <param name="progressValue">进度值</param>
        /// <param name="progressText">进度文本</param>
        public void SetProgress(int progressValue, string progressText)
        {
            this.progressBarControl.SetProgress(progressValue, progressText);
        }

        #endregion 基本方法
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
            this.progressBarControl = new ZalneVio.Controls.ProgressBarControl();
            this.SuspendLayout();
            // 
            // progressBarControl
            // 
            this.progressBarControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarControl.AutoLayout = true;
            this.progressBarControl.AutoLayoutSpace = 20;
            this.progressBarControl.BackColor = System.Drawing.Color.Empty;
            this.progressBarControl.Location = new System.Drawing.Point(8, 16);
            this.progressBarControl.MaxProgressValue = 100;
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.ProgressBackColor = System.Drawing.Color.Empty;
            this.progressBarControl.ProgressColor = System.Drawing.Color.Empty;
            this.progressBarControl.Radius = 14;
            this.progressBarControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.progressBarControl.Size = new System.Drawing.Size(886, 35);
            this.progressBarControl.TabIndex = 0;
            this.Controls.Add(this.progressBarControl);
            this.Name = "BarLoadingControl";
            this.Size = new System.Drawing.Size(900, 55);
            this.ResumeLayout(false); 
        }
        #endregion
        
    }
}

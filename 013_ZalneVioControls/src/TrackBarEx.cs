using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 滚动条
    /// </summary>
    public partial class TrackBarEx : CommonPanel
    {

        /// <summary>
        /// 获取或设置当前值
        /// </summary>
        public int Value
        {
            get
            {
                return progressBarControl.ProgressValue;
            }

            // The slider's X is the value's share of MaxProgressValue across the width it can move
            // in, so at the maximum its right edge is the control's.
            set
            {
                //设置进度条(先归零:SetProgress不接受比当前小的值,滑块可向回拖)
                progressBarControl.ProgressValue = 0;
                progressBarControl.SetProgress(value, string.Empty);

                //设置滑块坐标
                slider.Location = new Point((this.Width - slider.Width) * value / progressBarControl.MaxProgressValue, slider.Location.Y);
            }
        }


        /// <summary>
        /// 滚动条
        /// </summary>
        public TrackBarEx()
        {
            InitializeComponent();

            InitControl();

            InitEvent();
        }

        #region 私有方法

        private void InitControl()
        {
            MouseEnterCursorChnange = false;
        }

        private void InitEvent()
        {
            this.SizeChanged += TrackBarEx_SizeChanged;
            this.MouseClick += TrackBarEx_MouseClick;
        }

        protected override void SetTheme()
        {
            progressBarControl.ProgressBackColor = Theme.GetResToColor("loading_form_progress_bgcolor");
            progressBarControl.ProgressColor = Theme.GetResToColor("loading_form_progress_color");

            base.SetTheme();
        }

        /// <summary>
        /// The bar keeps a 5-px margin on each side and is centred vertically. The slider is
        /// re-centred vertically, and its X placed again for Value on the new width.
        /// </summary>
        private void TrackBarEx_SizeChanged(object sender, EventArgs e)
        {
            progressBarControl.Size = new Size(this.Width - 10, progressBarControl.Height);
            progressBarControl.Location = new Point(5, (this.Height - progressBarControl.Height) / 2);

            slider.Location = new Point((this.Width - slider.Width) * Value / progressBarControl.MaxProgressValue, ((this.Height - slider.Height) / 2));
        }

        private void TrackBarEx_MouseClick(object sender, MouseEventArgs e)
        {

        }
        #endregion
    }
}

/*
 * Shows one borderless loading window whose progress callers update through SetProgress, which
 * forwards to the embedded LoadingControl. The static property builds the instance when the type
 * is first used. Construction starts a background task that checks CloseWindow once a second and,
 * once it is true, calls Close on the UI thread through Invoke.
 */
using ZalneVio.CommonLibrary;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ZalneVio.StartupForm
{
    public partial class LoadingForm : Controls.BaseForm
    {
        public bool CloseWindow { get; set; }
        public static LoadingForm SingletonLoadingForm { get; set; } = new LoadingForm();
        private LoadingForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            this.BackColor = base.Theme.GetResToColor("theme_mainform_plugin_area_bgcolor");
        }

        private void InitEvent()
        {
            // The loop ends only after a caller sets CloseWindow to true, so closing can lag by up
            // to a second.
            System.Threading.Tasks.Task.Run(() =>
            {
                while (!CloseWindow)
                {
                    System.Threading.Thread.Sleep(1000);
                }

                // 关闭窗口
                this.Invoke(new System.Action(() =>
                {
                    try
                    {
                        this.Close();
                    }
                    catch (System.Exception e)
                    {
                        LogLibrary.DebugLoggerWrite(string.Format("关闭加载弹窗：{0}", e));
                    }

                }));
            });

            this.Load += LoadingForm_Load;
        }

        /// <summary>
        /// Empty override, so the base form's handler body does not run for this window.
        /// </summary>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void LoadingForm_Load(object sender, EventArgs e)
        {
            // Centers the control; with both at 840x473 it lands at (0, 0).
            this.progressBarControl.Location = new Point((this.Width - this.progressBarControl.Width) / 2, (this.Height - this.progressBarControl.Height) / 2);
        }

        /// <summary>
        /// 设置进度条进度
        /// </summary>
        /// <param name="progressValue">进度值（百分比)</param>
        /// <param name="progressText">进度文本</param>
        public void SetProgress(int progressValue, string progressText)
        {
            progressBarControl.SetProgress(progressValue, progressText);
        }

        public void ShowIndustryTypeTag()
        {
            // Invalidate only queues a repaint, which the message loop draws later.
            this.progressBarControl.Invalidate();
            Thread.Sleep(30);
        }
    }
}

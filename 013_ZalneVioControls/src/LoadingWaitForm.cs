/*
 * Shows a modal wait dialog that ignores keys while a delegate runs on a thread-pool task, and
 * returns the outcome after the dialog closes. Each public ShowLoadingForm overload wraps its
 * delegate as an Action. Run builds the form and blocks in ShowDialog, and the Shown handler
 * starts the task, whose finally block closes the form with OK. The worker and the UI share
 * _workCompleted and _workException: after ShowDialog returns, Run uses them to mark the result
 * canceled when the form closed early or the work threw. Every UI change made from the worker goes
 * through InvokeOnForm, which posts it with BeginInvoke and drops it once the handle is gone.
 */
using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 加载等待窗体
    /// ShowLoadingForm runs the given work on a worker thread while this borderless dialog shows
    /// the loading animation, and returns once the work has finished. An exception thrown by the
    /// work is shown in the error box after the dialog has closed, and the caller gets no result.
    /// </summary>
    public class LoadingWaitForm : BaseForm
    {
        #region 委托

        /// <summary>
        /// 无返回值的等待任务
        /// </summary>
        public delegate void LoadingWaitVoid();

        /// <summary>
        /// 有返回值的等待任务：Item1 不为空时在等待窗体关闭后于调用线程执行并作为结果，否则结果为 Item2
        /// </summary>
        public delegate Tuple<Func<T>, T> LoadingWaitResult<T>();

        #endregion

        #region 字段

        /// <summary>
        /// 加载动画
        /// </summary>
        private LogoLoadingControl loadingControl;

        /// <summary>
        /// 进度条
        /// </summary>
        private ProgressBarControl progressBarControl;

        /// <summary>
        /// 刷新计时器
        /// </summary>
        private Timer refreshTimer;

        /// <summary>
        /// 等待中执行的任务
        /// </summary>
        private readonly Action<LoadingWaitForm> _work;

        /// <summary>
        /// 等待中定时执行的刷新（界面线程）
        /// </summary>
        private readonly Action<LoadingWaitForm> _refresh;

        /// <summary>
        /// 任务异常
        /// </summary>
        private ExceptionDispatchInfo _workException;

        /// <summary>
        /// 任务是否已完成
        /// </summary>
        private volatile bool _workCompleted;

        #endregion

        #region 属性

        /// <summary>
        /// 是否已取消等待
        /// </summary>
        public bool IsCanceled { get; private set; }

        #endregion

        #region 构造函数

        /// <summary>
        /// 加载等待窗体
        /// </summary>
        /// <param name="work">等待中执行的任务</param>
        /// <param name="refresh">等待中定时执行的刷新</param>
        private LoadingWaitForm(Action<LoadingWaitForm> work, Action<LoadingWaitForm> refresh)
        {
            _work = work;
            _refresh = refresh;
            // InitializeComponent must run before InitEvent because refreshTimer, which InitEvent
            // subscribes to, is created there.
            InitializeComponent();
            InitEvent();
        }

        #endregion

        #region 初始化

        private void InitEvent()
        {
            // The work starts on Shown, not in the constructor, because CloseForm closes only a
            // visible form; work that finished before the dialog appeared would leave it open.
            this.Shown += LoadingWaitForm_Shown;
            this.refreshTimer.Tick += RefreshTimer_Tick;
            // Stopping the timer here keeps the refresh callback from running on a closing form.
            this.FormClosed += (sender, e) => { refreshTimer.Stop(); };
        }

        /// <summary>
        /// 主题相关设置
        /// </summary>
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_loadingwaitform_bgcolor");
            this.progressBarControl.ProgressBackColor = Theme.GetResToColor("loading_form_progress_bgcolor");
            this.progressBarControl.ProgressColor = Theme.GetResToColor("loading_form_progress_color");
            this.progressBarControl.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");
            base.SetTheme();
        }

        #endregion

        #region 事件

        private void LoadingWaitForm_Shown(object sender, EventArgs e)
        {
            // The timer runs only when a refresh callback was given; at the 100 ms interval it
            // fires about ten times a second on the UI thread.
            if (_refresh != null)
            {
                refreshTimer.Start();
            }
            // The work runs on a pool thread so the dialog's message loop keeps painting the
            // animation.
            Task.Run(() =>
            {
                try
                {
                    _work(this);
                }
                catch (Exception ex)
                {
                    // Capture keeps the exception with its stack trace so Run can report it on the
                    // calling thread once the dialog is gone.
                    _workException = ExceptionDispatchInfo.Capture(ex);
                }
                finally
                {
                    // The flag is set before the close is posted, so Run, which reads it after
                    // ShowDialog returns, sees true whenever the work actually ended; volatile
                    // makes the write visible across threads.
                    _workCompleted = true;
                    // Close with OK even after an exception; Run checks _workException to decide
                    // the outcome.
                    CloseForm(DialogResult.OK);
                }
            });
        }

        private void RefreshTimer_Tick(object sender, EventArgs e)
        {
            _refresh?.Invoke(this);
        }

        /// <summary>
        /// The user cannot close the wait form with a key; it closes when the work ends or is
        /// canceled.
        /// </summary>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 设置进度（界面线程）
        /// </summary>
        /// <param name="progressMsg">进度文本</param>
        /// <param name="progressValue">进度值（0-100）</param>
        public void SetProgressValues(string progressMsg, int progressValue)
        {
            // The bar starts hidden and appears at the first progress report, so work that never
            // reports shows only the animation.
            if (!progressBarControl.Visible)
            {
                progressBarControl.Visible = true;
            }
            progressBarControl.SetProgress(progressValue, progressMsg);
        }

        /// <summary>
        /// 刷新进度（可在任务线程中调用）
        /// </summary>
        /// <param name="progressMsg">进度文本</param>
        /// <param name="progressValue">进度值（0-100）</param>
        public void ProgressRefresh(string progressMsg, int progressValue)
        {
            // The update is posted and not waited on, so the worker never blocks on the UI thread.
            InvokeOnForm(() => SetProgressValues(progressMsg, progressValue));
        }

        /// <summary>
        /// 传入询问后的操作结果：重新执行时进度从 0 开始
        /// </summary>
        /// <param name="result">是否重新执行</param>
        public void InvokeAffterActionResult(bool result)
        {
            // When the answer is not to run again, the progress stays as it is.
            if (!result)
            {
                return;
            }
            InvokeOnForm(() =>
            {
                // Value and text go back to 0 and empty, so the rerun's progress starts from the
                // beginning.
                progressBarControl.ProgressValue = 0;
                progressBarControl.SetProgress(0, string.Empty);
            });
        }

        /// <summary>
        /// 取消等待：关闭等待窗体，ShowLoadingForm 返回默认结果
        /// </summary>
        public void Cancel()
        {
            // IsCanceled is set before closing, so the overloads return default(T) or false even
            // if the work later completes.
            IsCanceled = true;
            CloseForm(DialogResult.Cancel);
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 在界面线程执行（窗体已关闭时忽略）
        /// </summary>
        private void InvokeOnForm(Action action)
        {
            // Before the handle exists or after disposal the action is dropped, so progress
            // reported before the form is shown is lost.
            if (this.IsDisposed || !this.IsHandleCreated)
            {
                return;
            }
            // On the UI thread, for example inside the refresh callback, the action runs at once.
            if (this.InvokeRequired)
            {
                try
                {
                    this.BeginInvoke(action);
                }
                catch (InvalidOperationException)
                {
                    // The form closed between the check and the call.
                }
                return;
            }
            action();
        }

        private void CloseForm(DialogResult result)
        {
            InvokeOnForm(() =>
            {
                // The Visible check turns a second close into a no-op, such as Cancel followed by
                // the work's own close in its finally block.
                if (this.Visible)
                {
                    this.DialogResult = result;
                    this.Close();
                }
            });
        }

        /// <summary>
        /// 显示等待窗体并执行任务，任务结束后返回
        /// </summary>
        private static LoadingWaitForm Run(Action<LoadingWaitForm> work, Action<LoadingWaitForm> refresh)
        {
            LoadingWaitForm form = new LoadingWaitForm(work, refresh);
            // Run still reads the form's fields after the using block has disposed it; they are
            // plain fields and stay readable.
            using (form)
            {
                form.ShowDialog();
            }
            // Canceled while the work was still running: the result is dropped.
            if (!form._workCompleted)
            {
                form.IsCanceled = true;
            }
            // An exception also counts as canceled, so the typed overloads return their default;
            // the error box appears only after the dialog has closed.
            if (form._workException != null)
            {
                form.IsCanceled = true;
                MessageBoxEx.ShowException("执行出现异常", form._workException.SourceException);
            }
            return form;
        }

        #endregion

        #region 静态方法

        /// <summary>
        /// 显示加载等待窗体并执行任务
        /// </summary>
        /// <param name="action">任务（在任务线程中执行）</param>
        /// <param name="refresh">等待中定时执行的刷新（界面线程）</param>
        public static void ShowLoadingForm(LoadingWaitVoid action, Action<LoadingWaitForm> refresh = null)
        {
            // This overload ignores the form argument, so its work cannot report progress or
            // cancel.
            Run(form => action(), refresh);
        }

        /// <summary>
        /// 显示加载等待窗体并执行有返回值的任务
        /// </summary>
        /// <typeparam name="T">结果类型</typeparam>
        /// <param name="func">任务（在任务线程中执行）</param>
        /// <param name="refresh">等待中定时执行的刷新（界面线程）</param>
        /// <returns>Item1 不为空时为 Item1 的结果，否则为 Item2；取消时为默认值</returns>
        public static T ShowLoadingForm<T>(LoadingWaitResult<T> func, Action<LoadingWaitForm> refresh = null)
        {
            Tuple<Func<T>, T> result = null;
            // result is written on the worker and read after Run returns; it stays null if the
            // work threw before func returned. For example, (null, 5) gives 5, while (() =>
            // Load(), 0) runs Load on the calling thread after the dialog has closed.
            LoadingWaitForm form = Run(f => { result = func(); }, refresh);
            if (form.IsCanceled || result == null)
            {
                return default(T);
            }
            return result.Item1 != null ? result.Item1() : result.Item2;
        }

        /// <summary>
        /// 显示加载等待窗体并执行可操作等待窗体（进度、取消）的任务
        /// </summary>
        /// <param name="func">任务（在任务线程中执行），参数为等待窗体</param>
        /// <param name="refresh">等待中定时执行的刷新（界面线程）</param>
        /// <returns>任务结果；取消时为 false</returns>
        public static bool ShowLoadingForm(Func<LoadingWaitForm, bool> func, Action<LoadingWaitForm> refresh = null)
        {
            bool result = false;
            LoadingWaitForm form = Run(f => { result = func(f); }, refresh);
            // The outcome is true only when the work returned true and nothing canceled it: true
            // followed by Cancel, or by an exception, gives false.
            return !form.IsCanceled && result;
        }

        #endregion

        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.loadingControl = new ZalneVio.Controls.LogoLoadingControl();
            this.progressBarControl = new ZalneVio.Controls.ProgressBarControl();
            this.refreshTimer = new System.Windows.Forms.Timer();
            this.SuspendLayout();
            // 
            // loadingControl
            // 
            this.loadingControl.BorderWidth = 0;
            this.loadingControl.Location = new System.Drawing.Point(10, 10);
            this.loadingControl.MouseEnterCursorChnange = false;
            this.loadingControl.Name = "loadingControl";
            this.loadingControl.Radius = 0;
            this.loadingControl.Size = new System.Drawing.Size(340, 150);
            this.loadingControl.TabIndex = 0;
            // 
            // progressBarControl
            // 
            this.progressBarControl.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.progressBarControl.Location = new System.Drawing.Point(20, 165);
            this.progressBarControl.MaxProgressValue = 100;
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Radius = 0;
            this.progressBarControl.Size = new System.Drawing.Size(320, 35);
            this.progressBarControl.TabIndex = 1;
            this.progressBarControl.Visible = false;
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 100;
            // 
            // LoadingWaitForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 210);
            this.Controls.Add(this.loadingControl);
            this.Controls.Add(this.progressBarControl);
            this.Name = "LoadingWaitForm";
            this.Text = "LoadingWaitForm";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // refreshTimer was created without a components container, so it has to be
                // disposed here explicitly.
                refreshTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

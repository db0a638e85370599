/*
 * Animates a loading indicator by cycling numbered frame images from the theme. A background task
 * runs until the control is disposed, and while the control is visible it loads one frame per
 * tick. Each frame is marshalled to the UI thread with Invoke, where it replaces _loadingPng and
 * triggers a repaint. Paint draws the frame centred and then disposes it, so every frame is drawn
 * once. While the control is hidden, the task polls every 50 ms and reads the frame count and
 * speed settings again before the next run.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// Logo(圆圈)加载界面
    /// </summary>
    public class LogoLoadingControl : CommonPanel
    {
        #region 变量
        /// <summary>
        /// 当前加载图片
        /// </summary>
        protected Image _loadingPng = null;
        /// <summary>
        /// 是否加载png
        /// </summary>
        protected bool _loading = true;
        /// <summary>
        /// 默认加载图片的坐标
        /// </summary>
        protected Point _loadPngPoint = Point.Empty;
        #endregion

        #region 构造
        /// <summary>
        /// Logo加载界面
        /// </summary>       
        public LogoLoadingControl()
        {
            this.InitControl();
            this.InitEvent();
        }
        #endregion 构造

        #region 初始化
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            //设置当前图片并重绘
            Action<Image> actionImage = (img) =>
              {
                  // The previous frame is disposed only if it is a different instance, and paint
                  // normally has already released it and set it to null.
                  if (_loadingPng != null && _loadingPng != img)
                  {
                      _loadingPng.Dispose();
                  }
                  _loadingPng = img;
                  this.Invalidate();
              };

            //开启线程
            Task.Run(() =>
            {
                // The outer loop keeps the task alive while the control is hidden, so the
                // animation resumes as soon as the control becomes visible again.
                while (!this.IsDisposed)
                {
                    //加载图片总数
                    var count = Convert.ToInt32(Theme.GetResToSetting("loading_png_count"));
                    //加载图片速度
                    var speed = Convert.ToInt32(Theme.GetResToSetting("loading_png_velocity"));

                    //加载图片计数
                    int current = 0;
                    // A disposed control can still read as visible (Mono), so the animation also
                    // ends with the control instead of taking a pool thread for ever.
                    while (this.Visible && !this.IsDisposed)
                    {
                        // Frame names are "loading_" plus the counter padded to five digits, so a
                        // counter of 7 gives "loading_00007".
                        Image loadimge = Theme.GetResToImage("loading_" + current.ToString().PadLeft(5, '0'));
                        try
                        {
                            // Invoke fails if the control's handle is gone, and the catch then
                            // disposes the frame that could not be handed over.
                            this.Invoke(actionImage, loadimge);
                        }
                        catch
                        {
                            if (loadimge != null)
                            {
                                loadimge.Dispose();
                                loadimge = null;
                            }
                        }
                        Thread.Sleep(speed);
                        // The reset happens only when current equals exactly count - 1, and the
                        // counter is then incremented. With a count of 3 the sequence is 0, 1, 2,
                        // 1, 2, and so on, so frame 0 appears only on the first pass.
                        if (current == count - 1)
                        {
                            current = 0;
                        }
                        current++;
                    }

                    Thread.Sleep(50);
                }
            });
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {

        }
        #endregion 初始化

        #region 绘制事件
        /// <summary>
        /// 绘制时放置组件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            try
            {
                //绘制加载图片
                if (_loadingPng != null)
                {
                    // The frame is centred in the control, so a width of 200 with a 64-pixel image
                    // gives x = 68.
                    this._loadPngPoint = new Point((this.Width - _loadingPng.Width) / 2, (this.Height - _loadingPng.Height) / 2);
                    e.Graphics.DrawImage(_loadingPng, this._loadPngPoint);
                    // Disposing right after drawing means a repaint without a new frame draws
                    // nothing.
                    _loadingPng.Dispose();
                    _loadingPng = null;
                }
            }
            catch
            {
                if (_loadingPng != null)
                {
                    _loadingPng.Dispose();
                    _loadingPng = null;
                }
            }
        }
        #endregion 绘制事件
    }
}

/*
 * A small top-most window that shows a themed title, a logo and a clock refreshed about once a
 * second, and lets the user drag it by any part except its buttons. The constructor wires Load,
 * the clock label's Paint, the two button clicks, and a recursive set of mouse and double-click
 * handlers over the control tree. A background loop writes the formatted time into _timeTip and
 * asks the label to repaint, and the Paint handler draws that string. _isFixed is shared state:
 * while set it blocks dragging, and double-click or the maximize button clears it.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using ZalneVio.CommonData;
using ZalneVio.Controls;
using ZalneVio.CommonEntitys;

namespace ZalneVio.StartupForm
{
    /// <summary>
    /// 小窗体
    /// </summary>
    public partial class MinWindow : BaseForm
    {
        #region 变量属性，事件

        /// <summary>
        /// 时间显示
        /// </summary>
        private string _timeTip = string.Empty;

        /// <summary>
        /// 鼠标点击位置
        /// </summary>
        private Point _mouseClickPoint;

        /// <summary>
        /// 鼠标是否移动
        /// </summary>
        private bool _isMouseMove = false;

        /// <summary>
        /// 是否固定窗体位置
        /// </summary>
        private bool _isFixed;

        /// <summary>
        /// 双击事件
        /// </summary>
        public event EventHandler WindowDoubleClick;

        #endregion

        #region 窗体入口

        /// <summary>
        /// 构造函数
        /// </summary>
        public MinWindow()
        {
            // InitializeComponent must run first, since InitEvent attaches handlers to the
            // controls it creates.
            InitializeComponent();
            InitControl();

            InitEvent();
        }

        /// <summary>
        /// 控件初始化
        /// </summary>
        private void InitControl()
        {

        }

        /// <summary>
        /// 事件初始化
        /// </summary>
        private void InitEvent()
        {
            Load += MinWindow_Load;

            lblDateTime.Paint += LblDateTime_Paint;
            btnFixed.Click += BtnFixed_Click;
            btnMaxsize.Click += Control_DoubleClick;

            // Starting at the form itself means the form and every nested control get the drag and
            // double-click handlers.
            InitDoubleClickEvent(this);
        }

        private void InitDoubleClickEvent(Control control)
        {
            // Controls with these names are skipped, along with their children, so pressing a
            // button never starts a drag or triggers the window double-click.
            if (control.Name == "btnFixed"
                || control.Name == "btnMaxsize"
                || control.Name == "btnClose")
            {
                return;
            }

            control.MouseDown += Control_MouseDown;
            control.MouseMove += Control_MouseMove;
            control.MouseUp += Control_MouseUp;
            control.DoubleClick += Control_DoubleClick;

            // For example, the form leads to cirBGControl, whose lblTitle, lblDateTime and imgLogo
            // get handlers while btnFixed and btnMaxsize are skipped.
            for (int i = 0; i < control.Controls.Count; i++)
            {
                InitDoubleClickEvent(control.Controls[i]);
            }
        }

        /// <summary>
        /// 窗体主题设置
        /// </summary>
        protected override void SetTheme()
        {
            lblTitle.Text = Theme.GetResToString("main_minform_text");
            imgLogo.BackgroundImage = Theme.GetResToImage("main_form_logo");
            cirBGControl.BackgroundImage = Theme.GetResToImage("minsize_form_background");
            btnFixed.BackgroundImage = Theme.GetResToImage("icon_minform_normal");
            btnMaxsize.BackgroundImage = Theme.GetResToImage("icon_maxmize");

            base.SetTheme();
        }

        #endregion

        #region 窗体虚方法

        /// <summary>
        /// 窗体键按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
           
        }

        #endregion

        /// <summary>
        /// 窗体加载完毕时执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MinWindow_Load(object sender, EventArgs e)
        {
            // Centers the window horizontally at the top edge: with a screen width of 1920 and
            // Width 328, X = (1920 - 328) / 2 = 796.
            Location = new Point((MainScreenSize.Width - Width) / 2, 0);

            // Runs on a thread-pool thread until the form is disposed; BeginInvoke moves the
            // repaint onto the UI thread, and any exception is swallowed so the loop simply tries
            // again after the sleep.
            Task.Run(() =>
            {
                while (!IsDisposed)
                {
                    try
                    {
                        _timeTip = string.Format("{0:yyyy-MM-dd HH:mm:ss}", CommonBasicData.AppDateTime);
                        lblDateTime.BeginInvoke(new Action(() => lblDateTime.Invalidate()));
                    }
                    catch
                    {

                    }

                    System.Threading.Thread.Sleep(1000);
                }
            });
        }

        private void LblDateTime_Paint(object sender, PaintEventArgs e)
        {
            // The label's Text is never set; what shows is _timeTip drawn at (2, 0) in the label's
            // own font and color.
            SetGraphicsQuality(e.Graphics)
                .DrawString(_timeTip, lblDateTime.Font, new SolidBrush(lblDateTime.ForeColor), new Point(2, 0));
        }

        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            if (_isFixed)
            {
                return;
            }

            if (e.Button == MouseButtons.Left)
            {
                // The press position is stored in the sender's client coordinates; a press at (10,
                // 5) followed by a move to (15, 8) shifts the window by (5, 3).
                _mouseClickPoint = new Point(e.X, e.Y);
                _isMouseMove = true;
            }
        }

        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isMouseMove)
            {
                Point point = new Point(Location.X + e.X - _mouseClickPoint.X,
                    Location.Y + e.Y - _mouseClickPoint.Y);
                // Only the right and bottom limits of the primary working area are checked, and a
                // move past either is ignored.
                if (point.X < Screen.PrimaryScreen.WorkingArea.Width - Width
                    && point.Y < Screen.PrimaryScreen.WorkingArea.Height - Height)
                {
                    Location = point;
                }
            }
        }

        private void Control_MouseUp(object sender, MouseEventArgs e)
        {
            if (_isMouseMove)
            {
                _isMouseMove = false;
            }
        }

        private void BtnFixed_Click(object sender, EventArgs e)
        {
            // Toggles pinning and swaps the icon so the button shows the current state.
            _isFixed = !_isFixed;

            if (_isFixed)
            {
                btnFixed.BackgroundImage = Theme.GetResToImage("icon_minform_active");
            }
            else
            {
                btnFixed.BackgroundImage = Theme.GetResToImage("icon_minform_normal");
            }

            btnFixed.Invalidate();
        }

        private void Control_DoubleClick(object sender, EventArgs e)
        {
            // Reached by double-clicking the body or clicking btnMaxsize: it recenters the window,
            // raises WindowDoubleClick with the original sender, then unpins through
            // BtnFixed_Click so the icon resets as well.
            Location = new Point((MainScreenSize.Width - Width) / 2, 0);

            WindowDoubleClick?.Invoke(sender, e);

            if (_isFixed)
            {
                BtnFixed_Click(null, null);
            }
        }
    }
}

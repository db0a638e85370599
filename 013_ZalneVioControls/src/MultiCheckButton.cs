/*
 * A check button that flips IsChecked on each click and shows a themed checked or unchecked image
 * followed by its text. Every set of IsChecked swaps the image held in _originalIcon, repaints and
 * raises IsCheckedChanged. SetTheme reloads the image for the current state, so a theme change
 * keeps showing that state. Enabling and disabling the control switch its border between
 * transparent and the theme's read-only colour. OnChildPaint draws the border ring, the
 * background, the image 2 px from the left and the text after it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonLibrary;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 多选按钮
    /// </summary>
    public class MultiCheckButton : CommonPanel
    {
        #region 字段

        /// <summary>
        /// 原始图标
        /// </summary>
        protected Image _originalIcon;

        /// <summary>
        /// 是否选中
        /// </summary>
        private bool _isChecked;
        /// <summary>
        /// 图标大小
        /// </summary>
        private Size _iconSize = new Size(48, 48);
        #endregion


        #region 属性

        /// <summary>
        /// 获取或设置图标大小
        /// </summary>
        public Size IconSize
        {
            get
            {
                return _iconSize;
            }
            set
            {
                // Only stores the size and repaints. OnChildPaint below draws the image at the
                // image's own size.
                _iconSize = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 获取或设置是否选中
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                // Runs on every set, even to the same value, so the image is reloaded and
                // IsCheckedChanged is raised each time.
                _isChecked = value;
                if (_isChecked)
                {
                    _originalIcon = Theme.GetResToImage("multi_check_selected");
                }
                else
                {
                    _originalIcon = Theme.GetResToImage("multi_check_unselect");
                }
                this.Invalidate();

                IsCheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 选中状态发生改变后发生
        /// </summary>
        public event EventHandler IsCheckedChanged;
        #endregion

        #region 构造函数
        /// <summary>
        /// 多选选按钮
        /// </summary>
        public MultiCheckButton()
        {
            // The toggle handler is subscribed here, before any owner adds its own Click handlers.
            // Handlers added later therefore see the state that is already flipped.
            InitEvent();
        }

        #region 私有方法

        private void InitEvent()
        {
            this.Click += GCheckButton_Click;
            EnabledChanged += MultiCheckButton_EnabledChanged;
        }

        protected override void SetTheme()
        {
            // Chooses the image by the same rule as the IsChecked setter, so the new theme's
            // images match the current state.
            if (IsChecked)
            {
                _originalIcon = Theme.GetResToImage("multi_check_selected");
            }
            else
            {
                _originalIcon = Theme.GetResToImage("multi_check_unselect");
            }
            this.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");
            // Transparent is also the border used when the control is enabled, as set in the
            // EnabledChanged handler.
            BorderColor = Color.Transparent;

            base.SetTheme();
        }

        /// <summary>
        /// 自绘绘图
        /// </summary>
        /// <param name="e"></param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            // The border colour fills the outer path and the background fills the path inset by
            // BorderWidth, which leaves a ring.
            Brush bd = new SolidBrush(this.BorderColor);
            var bdpath = this.RoundPath(new Rectangle(Point.Empty, this.Size), Padding, Radius);

            e.Graphics.FillPath(bd, bdpath);

            int borderWidth = BorderWidth;
            Point pt = new Point(borderWidth, borderWidth);
            Size sz = new Size(this.Width - (borderWidth * 2), this.Height - (borderWidth * 2));
            bdpath = this.RoundPath(new Rectangle(pt, sz), Padding, Radius);

            //背景色
            e.Graphics.FillPath(new SolidBrush(this.BackColor), bdpath);


            // Icon.Height is read just below, so _originalIcon must already have been set by
            // IsChecked or SetTheme before the first paint.
            Icon = _originalIcon;

            //图像
            IconPoint = new Point(2, (this.Height - Icon.Height) / 2);
            // Vertically centred: a 16-px image in a 23-px-high control lands at y 3.
            e.Graphics.DrawImage(Icon, IconPoint);

            Size txtsz = e.Graphics.MeasureString(TextContent, Font).ToSize();
            if (GTextPoint == Point.Empty)
            {
                // Applies only while GTextPoint is empty, and then places the text 7 px past the
                // image width.
                GTextPoint = new Point(Icon.Width + 7, (this.Height - txtsz.Height) / 2);
            }

            //绘制字
            e.Graphics.DrawString(TextContent, Font, new SolidBrush(ForeColor), new Rectangle(GTextPoint, this.Size));
        }
        
        private void GCheckButton_Click(object sender, EventArgs e)
        {
            IsChecked = !IsChecked;
        }

        private void MultiCheckButton_EnabledChanged(object sender, EventArgs e)
        {
            // A disabled control gets the theme's read-only colour as its border; an enabled one
            // goes back to transparent.
            if (!this.Enabled)
            {
                BorderColor = Theme.GetResToColor("theme_inputcontrol_text_readonly_bgcolor");
            }
            else
            {
                BorderColor = Color.Transparent;
            }

            this.Invalidate();
        }
        #endregion

        #endregion
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 复选按钮（勾选框图标+文字）
    /// A click toggles IsChecked. The check image, drawn at IconPoint in IconSize (no larger than
    /// the control's height), comes from the theme's check_selected and check_unselect images.
    /// </summary>
    public class GCheckButton : CommonPanel
    {
        #region 字段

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
                bool changed = _isChecked != value;
                _isChecked = value;
                this.Invalidate();
                if (changed)
                {
                    IsCheckedChanged?.Invoke(this, EventArgs.Empty);
                }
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
        /// 复选按钮
        /// </summary>
        public GCheckButton()
        {
            this.Click += GCheckButton_Click;
        }

        #endregion

        #region 私有方法

        private void GCheckButton_Click(object sender, EventArgs e)
        {
            IsChecked = !IsChecked;
        }

        /// <summary>
        /// 主题相关设置
        /// </summary>
        protected override void SetTheme()
        {
            this.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");
            base.SetTheme();
        }

        /// <summary>
        /// 自绘绘图：背景、勾选图标、文字
        /// </summary>
        /// <param name="e"></param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            int borderWidth = Math.Max(BorderWidth, 0);
            if (borderWidth > 0)
            {
                e.Graphics.FillPath(new SolidBrush(this.BorderColor), this.RoundPath(new Rectangle(Point.Empty, this.Size), Padding, Radius));
            }
            Size sz = new Size(this.Width - (borderWidth * 2), this.Height - (borderWidth * 2));
            if (sz.Width > 0 && sz.Height > 0)
            {
                e.Graphics.FillPath(new SolidBrush(this.BackColor), this.RoundPath(new Rectangle(new Point(borderWidth, borderWidth), sz), Padding, Radius));
            }

            Image checkImage = Theme.GetResToImage(IsChecked ? "check_selected" : "check_unselect");
            int side = Math.Max(Math.Min(Math.Min(IconSize.Width, IconSize.Height), this.Height - borderWidth * 2), 1);
            // An unset IconPoint puts the box 2 px from the left, centred vertically.
            Point iconPoint = IconPoint == Point.Empty ? new Point(2, (this.Height - side) / 2) : IconPoint;
            if (checkImage != null)
            {
                e.Graphics.DrawImage(checkImage, new Rectangle(iconPoint, new Size(side, side)));
            }

            Size txtsz = e.Graphics.MeasureString(TextContent, Font).ToSize();
            // Computed while unset and then kept; the text starts 7 px right of the box.
            if (GTextPoint == Point.Empty)
            {
                GTextPoint = new Point(iconPoint.X + side + 7, (this.Height - txtsz.Height) / 2);
            }
            e.Graphics.DrawString(TextContent, Font, new SolidBrush(ForeColor), new Rectangle(GTextPoint, this.Size));
        }

        #endregion
    }
}

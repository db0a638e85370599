/*
 * Button that adds a second, smaller text in its bottom-right corner showing the resolved
 * shortcut, drawn after the base painting. Theme colours come from the common-button keys. Unless
 * UseDefaultStyle is set, SetControlStyle then overrides the fonts and colours from named styles
 * for the caption and shortcut texts, and clears the stored text positions so they are placed
 * again.
 */
using ZalneVio.CommonLibrary;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 例如菜谱按钮（带右下角的快捷键 子元素）
    /// </summary>
    public class OtherShortcutsButton : ShortcutsButton
    {
        #region 属性

        /// <summary>
        /// 快捷键文字的坐标
        /// </summary>
        public Point ShortcutsTextPoint { get; set; }
        /// <summary>
        /// Right margin, in pixels, between the shortcut text and the control's right edge, used
        /// only when ShortcutsTextPoint is empty.
        /// </summary>
        public int PointXSpace = 9;

        /// <summary>
        /// 快捷键文字字体
        /// </summary>
        public Font ShortcutsTextFont { get; set; } = new Font("微软雅黑", 9F);

        /// <summary>
        /// 快捷键文字颜色
        /// </summary>
        public Color ShortcutsTextColor { get; set; } = Color.Empty;


        #endregion

        #region 构造函数

        public OtherShortcutsButton()
        {
            this.InitControl();
            this.InitEvent();
        }

        #endregion

        #region override OnLoad

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {

        }

        #endregion

        #region 绑定事件

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
        }
        #endregion

        #region override SetTheme()

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            this.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            this.ForeColor = Theme.GetResToColor("theme_common_button_font_color");

            this.ShortcutsTextColor = Theme.GetResToColor("theme_common_button_font_color");
            this.ActiveBackColor = Theme.GetResToColor("theme_active_color");

            // Custom styles are applied after the theme colours, so they overwrite the ForeColor
            // and ShortcutsTextColor set just above.
            if (!UseDefaultStyle)
            {
                this.SetControlStyle();
            }

            base.SetTheme();
        }

        #endregion

        #region override OnChildPaint PointXYSpace

        /// <summary>
        /// OnChildPaint(绘制控件子元素)
        /// </summary>
        /// <param name="e">PaintEventArgs</param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            base.OnChildPaint(e);

            // ShortcutsString is used as last stored, for example by RefreshControl; it is not
            // resolved again here.
            Size grSize = e.Graphics.MeasureString(this.ShortcutsString, ShortcutsTextFont).ToSize();
            Point GPoint = this.ShortcutsTextPoint;
            // An empty ShortcutsTextPoint means bottom-right placement; e.g. width 120, height 60
            // and a 30x17 measured text give (120 - 30 - 9, 60 - 17) = (81, 43).
            if (GPoint == Point.Empty)
            {
                GPoint = new Point(this.Width - grSize.Width - PointXSpace, this.Height - grSize.Height);
            }

            e.Graphics.DrawString(this.ShortcutsString, this.ShortcutsTextFont, new SolidBrush(ShortcutsTextColor), GPoint);
        }

        #endregion

        #region 隔离方法

        /// <summary>
        /// 设置控件样式
        /// </summary>
        public override void SetControlStyle()
        {
            Font grTextFont = null;
            Color grTextColor = Color.Empty;
            // SetControlFontStyle fills the font and colour through ref parameters for the given
            // style name; the results below replace the current values unconditionally.
            this.SetControlFontStyle("DynamicButtonContent", ref grTextColor, ref grTextFont);

            Font grShortcutsTextFont = null;
            Color grShortcutsTextColor = Color.Empty;
            this.SetControlFontStyle("DynamicButtonShortcuts", ref grShortcutsTextColor, ref grShortcutsTextFont);


            this.Font = grTextFont;
            this.ForeColor = grTextColor;
            this.ShortcutsTextFont = grShortcutsTextFont;
            this.ShortcutsTextColor = grShortcutsTextColor;
            // Both positions are reset to Point.Empty, which the shortcut painting treats as
            // bottom-right placement.
            this.GTextPoint = Point.Empty;
            this.ShortcutsTextPoint = Point.Empty;
            this.Invalidate();
        }

        /// <summary>
        /// 重绘控件
        /// </summary>
        public override void RefreshControl()
        {
            this.ShortcutsString = this.GetShortcutsString();
            this.Invalidate();
        }
        #endregion
    }

}

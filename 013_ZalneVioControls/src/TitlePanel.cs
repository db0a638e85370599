/*
 * Draws a bordered panel with a shaded title block TitleWidth pixels wide on its left. The title
 * text is right-aligned inside the block, Spac pixels from its right edge. On hover the border
 * switches to the theme's highlight colour and is restored on leave. Each child added later gets
 * the same enter and leave handlers, so hovering over a child also highlights the panel.
 */
using ZalneVio.CommonEntitys;
using static ZalneVio.CommonLibrary.ExtensionLibrary;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    public class TitlePanel : CommonPanel
    {
        #region 属性
        /// <summary>    
        /// 宽度
        /// </summary>
        public int TitleWidth { get; set; } = 100;

        /// <summary>
        /// 可用间隔
        /// </summary>
        public int Spac { get; set; } = 10;
        #endregion 属性
        #region 变量
        /// <summary>
        /// 旧的边框取色
        /// </summary>
        private Color _oldBorderColor;
        #endregion 变量

        #region 构造
        /// <summary>
        /// 构造输入标题文本框
        /// </summary>
        public TitlePanel()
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
            // These defaults apply at construction and are overwritten by any designer settings
            // that run afterwards.
            this.Size = new Size(348, 40);
            this.MouseEnterCursorChnange = false;   //取消鼠标进入改变鼠标样式
            this.BorderColor = Color.Gainsboro;
            this.BorderWidth = 1;
            this.BackColor = Color.White;
            this.Font = new Font("微软雅黑", 12);
            this.ForeColor = Color.FromArgb(77, 77, 77);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.VisibleChanged += InputTitleTextBox_VisibleChanged;
            this.MouseEnter += TitlePanel_MouseEnter;
            this.MouseLeave += TitlePanel_MouseLeave;
            this.ControlAdded += TitlePanel_ControlAdded;
        }

        #endregion 初始化
        #region 控件事件

        /// <summary>
        /// 绘制组件时放置组件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            //设置文本坐标
            var titleSize = e.Graphics.MeasureString(this.TextContent, this.Font).ToSize();
            // With a TitleWidth of 100, a Spac of 10 and text 48 pixels wide, the text starts at x
            // = 42. In a 40-pixel-high panel with 22-pixel-high text, y = 9.
            this.GTextPoint = new Point(this.TitleWidth - titleSize.Width - this.Spac, (this.Height - titleSize.Height) / 2);

            //绘制父类方法
            base.OnChildPaint(e);

            //画背景
            var titlsMargin = this.BorderWidth;
            Point titleRectPoint = new Point(titlsMargin, titlsMargin);
            // The block starts inset by BorderWidth and is TitleWidth wide, not reduced by the
            // inset. It is rounded on the left only.
            Size titleSoze = new Size(this.TitleWidth, this.Height - titlsMargin * 2);
            GraphicsPath contentPath = new Rectangle(titleRectPoint, titleSoze).RoundPath(this.Padding, Radius, RoundPathStyleEnum.Left);
            // The block is filled after base.OnChildPaint, so it covers whatever the base drew
            // there, which is why the title text is drawn again afterwards.
            e.Graphics.FillPath(new SolidBrush(Theme.GetResToColor("theme_active_color")), contentPath);
            e.Graphics.DrawString(this.TextContent, this.Font, new SolidBrush(this.ForeColor), new Rectangle(this.GTextPoint, this.Size));
        }

        /// <summary>
        /// 可见状态改变时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InputTitleTextBox_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 鼠标进入时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TitlePanel_MouseEnter(object sender, EventArgs e)
        {
            // Every enter overwrites the saved colour, so enter and leave have to alternate for
            // the original border colour to be restored.
            _oldBorderColor = this.BorderColor;
            this.BorderColor = Theme.GetResToColor("theme_highlighted_color");
            this.Invalidate();
        }

        /// <summary>
        /// 鼠标离开时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TitlePanel_MouseLeave(object sender, EventArgs e)
        {
            this.BorderColor = _oldBorderColor;
            this.Invalidate();
        }

        private void TitlePanel_ControlAdded(object sender, ControlEventArgs e)
        {
            // Forwarding child enter and leave events to the panel's handlers keeps the highlight
            // while the pointer is over an added child.
            e.Control.MouseEnter += TitlePanel_MouseEnter;
            e.Control.MouseLeave += TitlePanel_MouseLeave;
        }
        #endregion 控件事件
    }
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys.ClientEntity;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 通用圆角面板（按钮、标题栏、内容区等前台组件的基类）
    /// Draws a rounded border (filled with BorderColor, then an inset of BorderWidth filled with
    /// BackColor), an optional icon, the text content and an optional second text. With
    /// MouseEnterBackColorChange the colours fade or switch to the Active colours while hovered.
    /// </summary>
    public class CommonPanel : BasePanel
    {
        #region 字段

        /// <summary>
        /// 鼠标是否在控件内
        /// </summary>
        protected bool _mouseEnter;

        /// <summary>
        /// 气泡提示
        /// </summary>
        protected ToolTip _toolTip = new ToolTip();

        /// <summary>
        /// 文本内容
        /// </summary>
        private string _textContent = string.Empty;

        #endregion

        #region 属性

        /// <summary>
        /// 文本内容
        /// </summary>
        public string TextContent
        {
            get
            {
                return _textContent;
            }
            set
            {
                _textContent = value ?? string.Empty;
                AllConetnt = _textContent;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 完整文本内容（TextContent 被截断显示时的原文）
        /// </summary>
        public string AllConetnt { get; set; }

        /// <summary>
        /// 是否处理文本内容（超出控件宽度时以省略号截断显示）
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ProcessingTextContent { get; set; } = true;

        /// <summary>
        /// 文字坐标（Point.Empty 时绘制时居中计算）
        /// </summary>
        public Point GTextPoint { get; set; }

        /// <summary>
        /// 是否自动计算文字坐标
        /// </summary>
        public bool AutoGTextPoint { get; set; } = true;

        /// <summary>
        /// 图标
        /// </summary>
        public Image Icon { get; set; }

        /// <summary>
        /// 图标坐标（Point.Empty 时绘制时居中计算）
        /// </summary>
        public Point IconPoint { get; set; }

        /// <summary>
        /// 图标绘制方式
        /// </summary>
        public IconDrawTypeEnum IconDrawType { get; set; }

        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor { get; set; }

        /// <summary>
        /// 边框宽度
        /// </summary>
        public int BorderWidth { get; set; }

        /// <summary>
        /// 鼠标进入时的背景色（Color.Empty 时使用半透明的背景色）
        /// </summary>
        public Color ActiveBackColor { get; set; }

        /// <summary>
        /// 鼠标进入时的边框色（Color.Empty 时使用半透明的边框色）
        /// </summary>
        public Color ActiveBorderColor { get; set; }

        /// <summary>
        /// 鼠标进入时的前景色（Color.Empty 时不变）
        /// </summary>
        public Color ActiveForeColor { get; set; }

        /// <summary>
        /// 鼠标进入时是否改变背景色
        /// </summary>
        public bool MouseEnterBackColorChange { get; set; }

        /// <summary>
        /// 鼠标进入时是否改变鼠标样式（手形）
        /// </summary>
        public bool MouseEnterCursorChnange { get; set; } = true;

        /// <summary>
        /// 使用默认样式（不使用本地字体样式配置）
        /// </summary>
        public bool UseDefaultStyle { get; set; }

        /// <summary>
        /// 附加文本
        /// </summary>
        public string OtherText { get; set; }

        /// <summary>
        /// 附加文本颜色（Color.Empty 时使用前景色）
        /// </summary>
        public Color OtherTextColor { get; set; }

        /// <summary>
        /// 附加文本字体（null 时使用控件字体）
        /// </summary>
        public Font OtherTextFont { get; set; }

        /// <summary>
        /// 附加文本坐标（Point.Empty 时靠右下角）
        /// </summary>
        public Point OtherTextPoint { get; set; }

        /// <summary>
        /// 附加文本靠右下角时与右边缘的间距
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int OtherTextPointXSpace { get; set; } = 4;

        #endregion

        #region 构造函数

        /// <summary>
        /// 通用圆角面板
        /// </summary>
        public CommonPanel()
        {
            this.InitEvent();
        }

        #endregion

        #region 事件

        private void InitEvent()
        {
            this.MouseEnter += GButton_MouseEnter;
            this.MouseLeave += GButton_MouseLeave;
        }

        /// <summary>
        /// 鼠标进入（子控件可转发到此，使整个面板显示悬停效果）
        /// </summary>
        protected void GButton_MouseEnter(object sender, EventArgs e)
        {
            _mouseEnter = true;
            if (MouseEnterCursorChnange)
            {
                this.Cursor = Cursors.Hand;
            }
            if (MouseEnterBackColorChange)
            {
                this.Invalidate();
            }
        }

        /// <summary>
        /// 鼠标离开
        /// </summary>
        protected void GButton_MouseLeave(object sender, EventArgs e)
        {
            _mouseEnter = false;
            if (MouseEnterCursorChnange)
            {
                this.Cursor = Cursors.Default;
            }
            if (MouseEnterBackColorChange)
            {
                this.Invalidate();
            }
        }

        #endregion

        #region 绘制

        /// <summary>
        /// 自绘绘图：边框、背景、图标、文字、附加文字
        /// </summary>
        /// <param name="e"></param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            var borderColor = this.BorderColor;
            var backColor = this.BackColor;
            var foreColor = this.ForeColor;

            // On hover the Active colours are used when set. Otherwise border and back colours
            // drop to alpha 150, and an empty or transparent colour becomes translucent black so
            // the hover is still visible.
            if (this.MouseEnterBackColorChange && _mouseEnter && this.Enabled)
            {
                if (ActiveBorderColor != Color.Empty)
                {
                    borderColor = ActiveBorderColor;
                }
                else if (borderColor != Color.Empty && borderColor != Color.Transparent)
                {
                    borderColor = Color.FromArgb(150, borderColor);
                }

                if (ActiveBackColor != Color.Empty)
                {
                    backColor = ActiveBackColor;
                }
                else if (backColor != Color.Empty && backColor != Color.Transparent)
                {
                    backColor = Color.FromArgb(150, backColor);
                }
                else
                {
                    backColor = Color.FromArgb(80, Color.Black);
                }

                if (ActiveForeColor != Color.Empty)
                {
                    foreColor = ActiveForeColor;
                }
            }

            #region 绘制边框和背景

            // The whole rounded shape is filled with the border colour, then an inset of
            // BorderWidth is filled with the back colour, so the ring left between them is the
            // border.
            if (this.BorderWidth > 0)
            {
                e.Graphics.FillPath(new SolidBrush(borderColor), this.RoundPath(new Rectangle(Point.Empty, this.Size), Padding, Radius, RoundPathStyle));
            }
            int borderWidth = Math.Max(this.BorderWidth, 0);
            Point pt = new Point(borderWidth, borderWidth);
            Size sz = new Size(this.Width - (borderWidth * 2), this.Height - (borderWidth * 2));
            if (sz.Width > 0 && sz.Height > 0)
            {
                e.Graphics.FillPath(new SolidBrush(backColor), this.RoundPath(new Rectangle(pt, sz), Padding, Radius, RoundPathStyle));
            }

            #endregion

            #region 绘制图标

            if (this.Icon != null)
            {
                // An empty IconPoint centres the icon in the control.
                if (IconPoint == Point.Empty)
                {
                    IconPoint = new Point((this.Width - this.Icon.Width) / 2, (this.Height - this.Icon.Height) / 2);
                }
                if (IconDrawType == IconDrawTypeEnum.Ellipse)
                {
                    using (GraphicsPath ellipse = new GraphicsPath())
                    {
                        ellipse.AddEllipse(new Rectangle(IconPoint, this.Icon.Size));
                        GraphicsState state = e.Graphics.Save();
                        e.Graphics.SetClip(ellipse);
                        e.Graphics.DrawImage(this.Icon, new Rectangle(IconPoint, this.Icon.Size));
                        e.Graphics.Restore(state);
                    }
                }
                else
                {
                    e.Graphics.DrawImage(this.Icon, new Rectangle(IconPoint, this.Icon.Size));
                }
            }

            #endregion

            #region 绘制文字

            if (!string.IsNullOrEmpty(this.TextContent))
            {
                Size txtsz = e.Graphics.MeasureString(this.TextContent, this.Font).ToSize();
                // A set point is kept unless it is unset, or (with AutoGTextPoint) the text would
                // run past the right edge.
                if (GTextPoint == Point.Empty || (AutoGTextPoint && GTextPoint.X + txtsz.Width > this.Width))
                {
                    GTextPoint = new Point((this.Width - txtsz.Width) / 2, (this.Height - txtsz.Height) / 2);
                }
                //不留1px的话会变成垂直文字
                if (GTextPoint.X <= 0)
                {
                    GTextPoint = new Point(1, GTextPoint.Y);
                }

                if (ProcessingTextContent)
                {
                    // Text wider than the space right of GTextPoint is cut with an ellipsis on one
                    // line.
                    using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter })
                    {
                        RectangleF rect = new RectangleF(GTextPoint, new SizeF(Math.Max(this.Width - GTextPoint.X - borderWidth, 1), Math.Max(this.Height - GTextPoint.Y, txtsz.Height)));
                        e.Graphics.DrawString(this.TextContent, this.Font, new SolidBrush(foreColor), rect, format);
                    }
                }
                else
                {
                    e.Graphics.DrawString(this.TextContent, this.Font, new SolidBrush(foreColor), new Rectangle(GTextPoint, this.Size));
                }
            }

            #endregion

            #region 绘制附加文字

            if (!string.IsNullOrEmpty(this.OtherText))
            {
                Font otherFont = this.OtherTextFont ?? this.Font;
                Color otherColor = this.OtherTextColor == Color.Empty ? foreColor : this.OtherTextColor;
                Point otherPoint = this.OtherTextPoint;
                // An empty point anchors the text to the bottom-right corner.
                if (otherPoint == Point.Empty)
                {
                    Size otherSize = e.Graphics.MeasureString(this.OtherText, otherFont).ToSize();
                    otherPoint = new Point(this.Width - otherSize.Width - borderWidth - OtherTextPointXSpace, this.Height - otherSize.Height - borderWidth);
                }
                e.Graphics.DrawString(this.OtherText, otherFont, new SolidBrush(otherColor), otherPoint);
            }

            #endregion
        }

        /// <summary>
        /// 圆角路径（使用控件的圆角样式）
        /// </summary>
        /// <param name="rect">区域</param>
        /// <param name="padding">边距</param>
        /// <param name="radius">圆角半径</param>
        /// <returns></returns>
        protected GraphicsPath RoundPath(Rectangle rect, Padding padding, int radius)
        {
            return RoundPath(rect, padding, radius, RoundPathStyle);
        }

        /// <summary>
        /// 圆角路径
        /// </summary>
        /// <param name="rect">区域</param>
        /// <param name="padding">边距</param>
        /// <param name="radius">圆角半径</param>
        /// <param name="roundPathStyle">圆角样式</param>
        /// <returns></returns>
        protected GraphicsPath RoundPath(Rectangle rect, Padding padding, int radius, RoundPathStyleEnum roundPathStyle)
        {
            return rect.RoundPath(padding, radius, roundPathStyle);
        }

        #endregion

        #region 文本

        /// <summary>
        /// 长文本分行（提示框用）：每 maxLenth 个字符换行，后续行缩进 12 个空格与标签对齐
        /// </summary>
        /// <param name="lineString">文本</param>
        /// <param name="maxLenth">每行最多字符数</param>
        /// <returns></returns>
        protected string GetLineString(string lineString, int maxLenth = 29)
        {
            if (string.IsNullOrEmpty(lineString) || lineString.Length <= maxLenth)
            {
                return lineString;
            }
            string lineBreakStr = Environment.NewLine + "            ";
            int count = lineString.Length / maxLenth;
            for (int i = 0; i < count; i++)
            {
                // Earlier breaks have shifted the text by their own length.
                int insertIndex = (i + 1) * maxLenth + lineBreakStr.Length * i;
                // No break is added at the very end.
                if (lineString.Length > insertIndex)
                {
                    lineString = lineString.Insert(insertIndex, lineBreakStr);
                }
            }
            return lineString;
        }

        #endregion

        #region 样式

        /// <summary>
        /// 获取完整文本内容（未截断的原文）
        /// </summary>
        /// <returns></returns>
        public string GetAllContent()
        {
            return string.IsNullOrEmpty(AllConetnt) ? TextContent : AllConetnt;
        }

        /// <summary>
        /// 设置控件字体样式
        /// </summary>
        /// <param name="styleName">样式名称</param>
        /// <param name="control">控件</param>
        protected void SetControlFontStyle(string styleName, CommonPanel control)
        {
            Color color = Color.Empty;
            Font font = null;
            SetControlFontStyle(styleName, ref color, ref font);
            control.Font = font;
            control.ForeColor = color;
            // GTextPoint is reset whenever the font changes, so the next paint places the text
            // again.
            control.GTextPoint = Point.Empty;
            control.Invalidate();
        }

        /// <summary>
        /// 获取字体样式
        /// </summary>
        /// <param name="styleName">样式名称</param>
        /// <param name="color">字体颜色</param>
        /// <param name="font">字体</param>
        protected void SetControlFontStyle(string styleName, ref Color color, ref Font font)
        {
            // The configured font and colour are used only when the entry is active and this
            // control has not chosen UseDefaultStyle. Otherwise the defaults are used.
            LocationFontConfig fontConfig = CommonLocationConfigs.GetConfigData<LocationFontConfig>(styleName);
            if (fontConfig.IsActive && !UseDefaultStyle)
            {
                font = fontConfig.Font;
                color = fontConfig.ForeColor;
                return;
            }
            font = fontConfig.DefaultFont;
            color = fontConfig.DefaultForeColor;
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
                _toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

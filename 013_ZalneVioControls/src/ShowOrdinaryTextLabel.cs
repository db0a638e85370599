/*
 * Draws a read-only field made of a rounded outer fill, an inner fill inset by BorderWidth, and
 * content text starting at GTextPoint. A title is drawn to the left of GTextPoint, Space pixels
 * away from it. When the content is wider than the space to the right of GTextPoint, a tooltip is
 * attached, and clicking shows the full content for 20 seconds. Both tooltips replace the theme's
 * special separator with newlines. The tooltip is owner-drawn with theme colours. Setting
 * ShowTextBox swaps the painted text for an embedded read-only, borderless TextBoxEx.
 */
using ZalneVio.CommonEntitys;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using static ZalneVio.CommonLibrary.ExtensionLibrary;

namespace ZalneVio.Controls
{
    [ToolboxBitmap(typeof(ShowOrdinaryTextLabel))]
    [ToolboxItem(true)]
    //显示普通文本框
    public class ShowOrdinaryTextLabel : CommonPanel
    {
        #region 变量

        /// <summary>
        /// 文本框
        /// </summary>
        private TextBoxEx _textBox;

        #endregion 变量

        #region 属性

        /// <summary>
        /// 显示文本
        /// </summary>
        public new bool ShowTextBox { get; set; }

        /// <summary>
        /// 默认文本
        /// </summary>
        public string DefaultTextContent { get; set; } = string.Empty;

        /// <summary>
        /// 左右间隔
        /// </summary>
        public int Space { get; set; } = 10;

        /// <summary>
        /// 标题文本
        /// </summary>
        public string TitleText { get; set; } = "TitleText";

        /// <summary>
        /// 标题文本字体
        /// </summary>
        public Font TitleFont { get; set; } = new Font("微软雅黑", 9);

        /// <summary>
        /// 标题文本颜色
        /// </summary>
        public Color TitleForeColor { get; set; } = Color.Black;

        /// <summary>
        /// 提示框
        /// </summary>
        public ToolTip ContentTip { get; set; } = new ToolTip();

        #endregion 属性

        #region 构造函数

        /// <summary>
        /// 构造显示普通文本框
        /// </summary>
        public ShowOrdinaryTextLabel()
        {
            this.InitControl();
            this.InitEvent();
        }

        #endregion 构造函数

        #region 基本方法

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.MouseEnterCursorChnange = false;   //取消鼠标进入改变鼠标样式
            this.ContentTip.OwnerDraw = true;   //重绘显示内容
            // The embedded box starts hidden and read-only, and paint first shows it when
            // ShowTextBox is true.
            this._textBox = new TextBoxEx()
            {
                BorderStyle = BorderStyle.None,
                ReadOnly = true,
                Visible = false
            };
            this.Controls.Add(this._textBox);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Click += ShowOrdinaryTextLabel_Click;
            this.MouseLeave += ShowOrdinaryTextLabel_MouseLeave;
            this.ContentTip.Draw += ContentToolTip_Draw;
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            this.TitleForeColor = Theme.GetResToColor("theme_common_title_text_font_color");    //标题文本颜色
            this.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");
            this._textBox.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            this._textBox.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");
            base.SetTheme();
        }

        /// <summary>
        /// 绘制
        /// </summary>
        /// <param name="e"></param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            //内容边框色
            Color backColor = this.BorderColor;
            Color insideColor = this.BackColor;
            Color contentForeColor = this.ForeColor;

            //绘制反馈效果
            if (this.MouseEnterBackColorChange && this._mouseEnter)
            {
                //背景
                if (this.BorderColor != Color.Empty && this.BackColor != Color.Transparent)
                {
                    // On hover the outer fill becomes the border colour at alpha 150, or
                    // ActiveBorderColor when one is set. Otherwise it falls back to black at alpha
                    // 80.
                    backColor = Color.FromArgb(150, this.BorderColor);
                    if (this.ActiveBorderColor != Color.Empty)
                    {
                        backColor = this.ActiveBorderColor;
                    }
                }
                else
                {
                    backColor = Color.FromArgb(80, Color.Black);
                }

                //底色
                if (this.BackColor != Color.Empty && this.BackColor != Color.Transparent)
                {
                    // The inner fill follows the same rule, using BackColor at alpha 150 or
                    // ActiveBackColor.
                    insideColor = Color.FromArgb(150, this.BackColor);
                    if (this.ActiveBackColor != Color.Empty)
                    {
                        insideColor = this.ActiveBackColor;
                    }
                }
                else
                {
                    insideColor = Color.FromArgb(80, Color.Black);
                }
            }

            //绘制
            Brush outsideBrush = new SolidBrush(backColor);
            GraphicsPath contentPath = new Rectangle(Point.Empty, this.Size).RoundPath(this.Padding, this.Radius, this.RoundPathStyle);
            e.Graphics.FillPath(outsideBrush, contentPath);

            int margin = this.BorderWidth;
            Point insidePoint = new Point(margin, margin);
            // The inner area is inset on every side by BorderWidth, so a width of 265 with a
            // border of 1 gives 263. With a BorderWidth of 0 the inner fill covers the outer fill
            // completely.
            Size insideSize = new Size(this.Width - margin * 2, this.Height - margin * 2);
            contentPath = new Rectangle(insidePoint, insideSize).RoundPath(this.Padding, this.Radius, this.RoundPathStyle);
            e.Graphics.FillPath(new SolidBrush(insideColor), contentPath);

            Size textSize = e.Graphics.MeasureString(this.GetAllContent(), this.Font).ToSize();
            // The tooltip is attached only when the text is wider than the space right of
            // GTextPoint. A width of 265 with GTextPoint.X at 77 leaves 188 pixels.
            if (textSize.Width > this.Width - this.GTextPoint.X)
            {
                ContentTip.SetToolTip(this, this.GetAllContent().Replace(Theme.GetResToSetting("app_special_separator"), System.Environment.NewLine));
            }

            // The text box is the width to the right of GTextPoint minus 5, so 265 - 77 - 5 = 183.
            Size contentTextSize = new Size(this.Width - this.GTextPoint.X - 5, textSize.Height);
            if (this.ShowTextBox) //显示可编辑文本
            {
                // The box is positioned and filled only when it is first shown. Later changes to
                // size or TextContent are not copied into it, and nothing here hides it again.
                if (!this._textBox.Visible)
                {
                    this._textBox.Location = this.GTextPoint;
                    this._textBox.Size = contentTextSize;
                    this._textBox.Text = this.TextContent;
                    this._textBox.Visible = true;
                }
            }
            else
            {
                e.Graphics.DrawString(this.TextContent, this.Font, new SolidBrush(contentForeColor),
                    new Rectangle(this.GTextPoint, contentTextSize));   //画文字
            }


            //画标题
            Size titleSize = e.Graphics.MeasureString(this.TitleText, this.TitleFont).ToSize();
            // The title ends Space pixels before GTextPoint and is centred vertically. With X at
            // 77, a 56-pixel title and a Space of 10, it starts at x = 11.
            Point titlePoint = new Point(this.GTextPoint.X - titleSize.Width - this.Space, (this.Height - titleSize.Height) / 2);
            e.Graphics.DrawString(this.TitleText, this.TitleFont, new SolidBrush(this.TitleForeColor), titlePoint);
        }

        /// <summary>
        /// 点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowOrdinaryTextLabel_Click(object sender, EventArgs e)
        {
            // Clicks do nothing while the content is still the default text or blank.
            if (this.TextContent.Equals(DefaultTextContent) || string.IsNullOrWhiteSpace(this.TextContent))
            {
                return;
            }
            var showContent = this.GetAllContent().Replace(Theme.GetResToSetting("app_special_separator"), System.Environment.NewLine);
            // The tooltip opens at GTextPoint.X, 2 pixels below the control, and stays for 20000
            // ms unless MouseLeave hides it first.
            ContentTip.Show(showContent, this, new Point(this.GTextPoint.X, this.Height + 2), 20000);
        }

        /// <summary>
        /// 鼠标离开事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ShowOrdinaryTextLabel_MouseLeave(object sender, EventArgs e)
        {
            ContentTip.Hide(this);
        }

        /// <summary>
        /// 绘制提示框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContentToolTip_Draw(object sender, DrawToolTipEventArgs e)
        {
            var graphics = SetGraphicsQuality(e.Graphics);

            e.DrawBackground(); //重绘背景

            // The highlight colour fills the full rounded rectangle, and the active colour fills
            // it again inset by 1 pixel, leaving a 1-pixel highlight border with a radius of 8.
            GraphicsPath path = new Rectangle(Point.Empty, e.Bounds.Size).RoundPath(Padding.Empty, 8, RoundPathStyleEnum.All);
            graphics.FillPath(new SolidBrush(Theme.GetResToColor("theme_highlighted_color")), path);
            path = new Rectangle(Point.Empty, e.Bounds.Size).RoundPath(new Padding(1), 8, RoundPathStyleEnum.All);
            graphics.FillPath(new SolidBrush(Theme.GetResToColor("theme_active_color")), path);
            Size titleSize = graphics.MeasureString(e.ToolTipText, this.Font).ToSize();
            // The text is drawn at (0, 3) using the tooltip's own font.
            graphics.DrawString(e.ToolTipText, e.Font, new SolidBrush(Theme.GetResToColor("theme_common_content_text_font_color")), new Point(0, 3));
        }
        #endregion 基本方法
    }
}

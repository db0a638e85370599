/*
 * Draws a product button for the checkout screen. A child button fills the control and forwards
 * its paint and click to this control, which does all the drawing. OnChildPaint fills a rounded
 * border and an inset background, using hover colours while the mouse is over it. It then lays out
 * name, optional code, spec name and price in one of two arrangements, chosen by
 * AppConfig.ProductType. In the non-zero layout, text is stacked from the bottom up and textHeight
 * tracks its height. An optional icon is then clipped to the control's remaining height and drawn
 * last.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 规格按钮
    /// 软件收银台显示的商品按钮
    /// </summary>
    public class StandardControl : CommonPanel
    {
        /// <summary>商品名称</summary>
        protected string _productName = string.Empty;

        /// <summary>商品编码</summary>
        protected string _productCode = string.Empty;

        /// <summary>商品规格</summary>
        protected string _standardName = string.Empty;

        /// <summary>商品价格</summary>
        protected string _standardPrice = string.Empty;

        /// <summary>商品价格颜色</summary>
        protected Color _standardPriceColor = Color.Empty;

        /// <summary>商品价格字体</summary>
        protected Font _standardFont = new Font("微软雅黑", 11f);

        /// <summary>商品图标</summary>
        protected Image _originalIcon = null;

        /// <summary>
        /// 商品价格颜色
        /// </summary>
        public Color StandardPriceColor
        {
            get { return _standardPriceColor; }
            set { _standardPriceColor = value; }
        }

        /// <summary>内容按钮</summary>
        public Button ContentButton { get; set; }

        /// <summary>构造函数</summary>
        public StandardControl()
        {
            this.InitControl();
            this.InitEvent();
        }

        void InitControl()
        {
            // Only ProductType 0 gets the 1px border set here.
            if (CommonBasicData.AppConfig.ProductType == 0)
            {
                this.BorderWidth = 1;
                this.BorderColor = Color.FromArgb(81, 100, 152);
            }
            this.ForeColor = Color.FromArgb(81, 100, 152);
            this.Font = new Font("微软雅黑", 15f);
            this.MouseEnterBackColorChange = true;
            this.ProcessingTextContent = false;//不处理xml中的<color=''></color>

            // On screens 1024px wide or less, both the name font and the spec/price font are
            // reduced.
            if (this.MainScreenSize.Width <= 1024)
            {
                this.Font = new Font("微软雅黑", 11f);
                _standardFont = new Font("微软雅黑", 9f);
            }

            // The button covers the whole control, so its Paint calls this.OnPaint to draw the
            // product on it, and its Click is forwarded as this control's Click.
            ContentButton = new BaseButton();
            ContentButton.Dock = DockStyle.Fill;
            ContentButton.BackColor = Color.Transparent;
            ContentButton.Paint += (sender, e) =>
            {
                this.OnPaint(e);
            };
            ContentButton.Click += (sender, e) =>
            {
                this.OnClick(e);
            };
            ContentButton.MouseEnter += new EventHandler(GButton_MouseEnter);
            ContentButton.MouseLeave += new EventHandler(GButton_MouseLeave);
            this.Controls.Add(ContentButton);
        }

        void InitEvent()
        {

        }

        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_common_standard_control_bgcolor");
            this.ForeColor = Theme.GetResToColor("theme_common_standard_font_color");
            // The price colour is written straight to the field, which OnChildPaint uses for the
            // price text.
            this._standardPriceColor = Theme.GetResToColor("theme_common_standard_price_color");
            this.BorderColor = Theme.GetResToColor("theme_common_standard_border_color");
            this.ActiveBackColor = Theme.GetResToColor("theme_active_color"); //鼠标覆盖时背景颜色也跟随主题颜色
            this.ActiveBorderColor = Theme.GetResToColor("theme_common_standard_active_border_color");
            base.SetTheme();
        }

        protected override void OnChildPaint(PaintEventArgs e)
        {
            Color borderColor = this.BorderColor;
            Color backColor = this.BackColor;
            Color foreColor = this.ForeColor;
            // The hover colours apply only while the mouse is over the control and
            // MouseEnterBackColorChange is on. Otherwise the current colours are used as they are.
            if (MouseEnterBackColorChange && _mouseEnter)
            {
                //如果当前的颜色没有设置为透明，减淡颜色
                if (borderColor != Color.Empty && backColor != Color.Transparent)
                {
                    // Hover fallbacks: a 150-alpha version of the current colour, replaced by
                    // ActiveBorderColor or ActiveBackColor when those are set. Empty or
                    // transparent colours fall back to 80-alpha black.
                    borderColor = Color.FromArgb(150, this.BorderColor);
                    if (this.ActiveBorderColor != Color.Empty)
                    {
                        borderColor = this.ActiveBorderColor;
                    }
                }
                else
                {
                    borderColor = Color.FromArgb(80, Color.Black);
                }

                if (backColor != Color.Empty && backColor != Color.Transparent)
                {
                    backColor = Color.FromArgb(150, this.BackColor);
                    if (this.ActiveBackColor != Color.Empty)
                    {
                        backColor = this.ActiveBackColor;
                    }
                }
                else
                {
                    backColor = Color.FromArgb(80, Color.Black);
                }

                //如果当前的颜色没有设置为透明，使用激活时的字体颜色
                if (foreColor != Color.Empty && foreColor != Color.Transparent)
                {
                    if (this.ActiveForeColor != Color.Empty)
                        foreColor = this.ActiveForeColor;
                }
            }

            Brush borderColorBrush = new SolidBrush(borderColor);
            // The border is drawn as a full rounded fill, then the background is filled over it,
            // inset by BorderWidth on every side. For example, a 120x80 control with bw=1 gets a
            // 118x78 background at (1,1).
            GraphicsPath gpath = new Rectangle(Point.Empty, this.Size).RoundPath(this.Padding, this.Radius, this.RoundPathStyle);
            e.Graphics.FillPath(borderColorBrush, gpath);

            int bw = this.BorderWidth;
            Point gpt = new Point(bw, bw);
            Size gsize = new Size(this.Width - bw * 2, this.Height - bw * 2);
            gpath = new Rectangle(gpt, gsize).RoundPath(this.Padding, this.Radius, this.RoundPathStyle);
            e.Graphics.FillPath(new SolidBrush(backColor), gpath);


            // textHeight counts the text stacked at the bottom, so the icon is fitted into the
            // space above it.
            int textHeight = 0;

            if (CommonBasicData.AppConfig.ProductType == 0)
            {
                // The height of "高" gives one line height. The name box is two lines tall, so
                // longer names wrap onto a second line.
                Size gsizeF = e.Graphics.MeasureString("高", this.Font).ToSize();
                e.Graphics.DrawString(_productName, this.Font, new SolidBrush(foreColor), new Rectangle(new Point(2, 2), new Size(this.Width, gsizeF.Height * 2)));
                if (CommonBasicData.AppConfig.ShowProductCode)
                {
                    // The product code is drawn 3px below the measured, possibly two-line, name.
                    Size size = e.Graphics.MeasureString(_productName, this.Font, new SizeF(this.Width, gsizeF.Height * 2)).ToSize();
                    e.Graphics.DrawString(_productCode, new Font("微软雅黑", 10f), new SolidBrush(foreColor), new Point(3, size.Height + 3));
                }

                gsizeF = e.Graphics.MeasureString(_standardName, this._standardFont).ToSize();
                // The spec name is right-aligned at the bottom. If it would start at x<=5, it
                // moves to half the width. For example, at width 120 a 100px name starts at 18,
                // but a 116px name would start at 2 and is moved to 60.
                Point gptF = new Point(this.Width - gsizeF.Width - 2, this.Height - gsizeF.Height - 2);
                int fw = this.Width * 50 / 100;
                if (gptF.X <= 5)
                {
                    gptF.X = fw;
                }
                e.Graphics.DrawString(_standardName, this._standardFont, new SolidBrush(foreColor), gptF);

                gsizeF = e.Graphics.MeasureString(this._standardPrice, this._standardFont).ToSize();
                // The price is placed left of the spec name with an 8px gap.
                gptF = new Point(gptF.X - gsizeF.Width - 8, gptF.Y);
                e.Graphics.DrawString(this._standardPrice, this._standardFont, new SolidBrush(this._standardPriceColor), gptF);

                // The "/" is drawn just past the price's right end, between price and spec, and
                // only when a price exists.
                gptF = new Point(gptF.X + gsizeF.Width - 2, gptF.Y);
                if (!string.IsNullOrWhiteSpace(_standardPrice))
                {
                    e.Graphics.DrawString("/", this._standardFont, new SolidBrush(Color.FromArgb(110, 110, 110)), gptF);
                }
            }
            else
            {
                Size gsizeF = e.Graphics.MeasureString(_standardName, this._standardFont).ToSize();
                Point gptF = new Point(this.Width - gsizeF.Width - 2, this.Height - textHeight - gsizeF.Height - 2);
                int fw = this.Width * 50 / 100;
                if (gptF.X <= 5)
                {
                    gptF.X = fw;
                }
                Size gsize2 = new Size(this.Width, gsizeF.Height);
                e.Graphics.DrawString(_standardName, this._standardFont, new SolidBrush(foreColor), new Rectangle(gptF, gsize2));

                gsizeF = e.Graphics.MeasureString(this._standardPrice, this._standardFont).ToSize();
                gptF = new Point(gptF.X - gsizeF.Width - 8, gptF.Y);
                e.Graphics.DrawString(this._standardPrice, this._standardFont, new SolidBrush(this._standardPriceColor), gptF);
                // In this layout the "/" depends on a spec name being present instead of a price.
                if (!string.IsNullOrWhiteSpace(_standardName))
                {
                    gptF = new Point(gptF.X + gsizeF.Width - 2, gptF.Y);
                    e.Graphics.DrawString("/", this._standardFont, new SolidBrush(Color.FromArgb(110, 110, 110)), gptF);
                }

                // textHeight is increased by the price's measured height plus 2, then by the
                // name's height, so the product name sits above the price row.
                textHeight += gsizeF.Height + 2;


                gsizeF = e.Graphics.MeasureString(_productName, this.Font).ToSize();
                gptF = new Point(2, this.Height - textHeight - gsizeF.Height - 2);
                gsize2 = new Size(this.Width, gsizeF.Height);
                e.Graphics.DrawString(_productName, this.Font, new SolidBrush(foreColor), new Rectangle(gptF, gsize2));
                textHeight += gsizeF.Height;
            }
            // The icon is cut again on every paint to the width and the height above the text. In
            // the ProductType 0 layout textHeight stays 0, so the icon covers the full control. It
            // is drawn after the text.
            if (_originalIcon != null)
            {
                gsize = new Size(this.Width, this.Height - textHeight);
                gpath = new Rectangle(Point.Empty, gsize).RoundPath(Padding.Empty, this.Radius, RoundPathStyleEnum.AllRound);
                this.Icon = _originalIcon.CutImageEllipse(gsize, gpath);
                e.Graphics.DrawImage(this.Icon, Point.Empty);
            }

        }

        /// <summary>
        /// 设置提示信息
        /// </summary>
        /// <param name="tipString">提示内容</param>
        public void SetControlToolTip(string tipString)
        {
            // Registers a static tooltip on the control through the shared _toolTip.
            _toolTip.SetToolTip(this, tipString);
        }
    }
}

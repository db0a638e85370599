/*
 * Product tile that adds per-style fonts, a stock label, an optional subtotal and a click ripple
 * to the base tile. SetControlStyle loads five font and colour pairs from the product-list font
 * settings. OnChildPaint draws the stock and subtotal after the base content. ShowRipple starts a
 * timer that advances _rippleStep each tick and repaints, and at the end it raises RippleCompleted
 * so a caller can act once the animation is over.
 */
using ZalneVio.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.BusinessControls
{
    /// <summary>
    /// 商品规格按钮v2
    /// 字体样式取自“商品列表”字体配置，另显示库存和AI称重小计，可显示点击波纹
    /// </summary>
    public class ProductStandardControl_v2 : ProductStandardControl
    {
        /// <summary>
        /// 波纹动画总帧数
        /// </summary>
        private const int RippleSteps = 12;

        /// <summary>
        /// 波纹动画当前帧，0 为未显示
        /// </summary>
        private int _rippleStep = 0;

        /// <summary>
        /// 波纹动画计时器
        /// </summary>
        private Timer _rippleTimer;

        /// <summary>
        /// 库存字体
        /// </summary>
        private Font _assistQtyFont = new Font("微软雅黑", 8f);

        /// <summary>
        /// 库存字体颜色
        /// </summary>
        private Color _assistQtyColor = Color.FromArgb(81, 100, 152);

        /// <summary>
        /// 小计字体
        /// </summary>
        private Font _subtotalFont = new Font("微软雅黑", 8f);

        /// <summary>
        /// 小计字体颜色
        /// </summary>
        private Color _subtotalColor = Color.FromArgb(81, 100, 152);

        /// <summary>
        /// 小计金额，为 null 时不显示
        /// </summary>
        private decimal? _subtotal;

        /// <summary>
        /// 波纹动画结束事件，sender 为本按钮
        /// </summary>
        public event EventHandler RippleCompleted;

        /// <summary>
        /// 小计金额（AI称重商品按重量计算），为 null 时不显示
        /// </summary>
        public decimal? Subtotal
        {
            get { return _subtotal; }
            set
            {
                _subtotal = value;
                // Invalidate(true) also repaints child controls, so the new subtotal appears at
                // once.
                this.Invalidate(true);
            }
        }

        public ProductStandardControl_v2()
        {
            InitControl();
        }

        void InitControl()
        {
            // This is a Windows Forms timer, so Tick runs on the UI thread. Twelve ticks at 30 ms
            // make the ripple last about 360 ms.
            _rippleTimer = new Timer() { Interval = 30 };
            _rippleTimer.Tick += RippleTimer_Tick;
        }

        /// <summary>
        /// 设置字体样式
        /// </summary>
        public override void SetControlStyle()
        {
            Color color = Color.Empty;
            Font font = null;
            // The same color and font variables are reused by reference, and each call overwrites
            // them. Each value must therefore be read right after its own call, and this order
            // must be kept.
            SetControlFontStyle("StandardProductName", ref color, ref font);
            this.Font = font;
            this.ForeColor = color;
            SetControlFontStyle("StandardStandardName", ref color, ref font);
            _standardFont = font;
            SetControlFontStyle("StandardStandardPrice", ref color, ref font);
            _standardPriceColor = color;
            SetControlFontStyle("StandardStockAssistQty", ref color, ref font);
            _assistQtyFont = font;
            _assistQtyColor = color;
            SetControlFontStyle("StandardSubtotal", ref color, ref font);
            _subtotalFont = font;
            _subtotalColor = color;
            this.GTextPoint = Point.Empty;
            this.Invalidate(true);
        }

        /// <summary>
        /// 显示点击波纹，结束后触发 RippleCompleted
        /// </summary>
        public void ShowRipple()
        {
            // Without a window handle there is nothing to animate, so the end is reported at once.
            if (!this.IsHandleCreated || this.IsDisposed)
            {
                RippleCompleted?.Invoke(this, EventArgs.Empty);
                return;
            }
            if (this.InvokeRequired)
            {
                // Timer.Start and painting must run on the UI thread, so calls from other threads
                // are re-posted there.
                this.BeginInvoke(new Action(ShowRipple));
                return;
            }
            // Calling again while the ripple runs restarts it from the first frame. Only the run
            // that finishes raises RippleCompleted.
            _rippleStep = 1;
            _rippleTimer.Start();
            this.Invalidate(true);
        }

        private void RippleTimer_Tick(object sender, EventArgs e)
        {
            _rippleStep++;
            // Frames 1 through 12 are drawn. The tick that would make frame 13 stops the timer
            // instead.
            if (_rippleStep > RippleSteps)
            {
                _rippleTimer.Stop();
                _rippleStep = 0;
                // A repaint with _rippleStep at 0 clears the last circle before completion is
                // reported.
                this.Invalidate(true);
                RippleCompleted?.Invoke(this, EventArgs.Empty);
                return;
            }
            this.Invalidate(true);
        }

        protected override void SetProductInfo()
        {
            // A new product on a reused tile drops the previous subtotal; the list sets it again.
            _subtotal = null;
            base.SetProductInfo();
        }

        protected override void OnChildPaint(PaintEventArgs e)
        {
            base.OnChildPaint(e);

            // The stock text sits right-aligned above the unit/price line, the subtotal at the
            // bottom left.
            int bottomLineHeight = e.Graphics.MeasureString("高", this._standardFont).ToSize().Height;
            string assistQty = _product?.AssistQty;
            if (!string.IsNullOrWhiteSpace(assistQty))
            {
                Size size = e.Graphics.MeasureString(assistQty, _assistQtyFont).ToSize();
                // For example, on a 155 by 115 tile with stock text 40 by 14 and a line height of
                // 18, the text starts at x 113 and y 81.
                e.Graphics.DrawString(assistQty, _assistQtyFont, new SolidBrush(_assistQtyColor), new Point(this.Width - size.Width - 2, this.Height - bottomLineHeight - size.Height - 2));
            }
            // The subtotal is shown only when prices are shown, so it never appears on a tile with
            // hidden prices.
            if (_subtotal.HasValue && ShowPrice)
            {
                string subtotal = $"小计:{_subtotal.Value:0.00}";
                Size size = e.Graphics.MeasureString(subtotal, _subtotalFont).ToSize();
                e.Graphics.DrawString(subtotal, _subtotalFont, new SolidBrush(_subtotalColor), new Point(2, this.Height - size.Height - 2));
            }

            if (_rippleStep > 0)
            {
                // A translucent circle grows from the centre until it covers the corners.
                float maxRadius = (float)Math.Sqrt(this.Width * this.Width + this.Height * this.Height) / 2;
                float radius = maxRadius * _rippleStep / RippleSteps;
                // At frame 6 the radius is half the maximum and alpha is 120 - 80*6/12 = 80. At
                // frame 12 alpha drops to 40, so the circle fades as it grows.
                int alpha = 120 - 80 * _rippleStep / RippleSteps;
                // Without an active back colour, gray is used.
                Color rippleColor = this.ActiveBackColor != Color.Empty ? this.ActiveBackColor : Color.Gray;
                e.Graphics.FillEllipse(new SolidBrush(Color.FromArgb(alpha, rippleColor)), this.Width / 2f - radius, this.Height / 2f - radius, radius * 2, radius * 2);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is disposed with the tile so it cannot tick against a disposed
                // control.
                _rippleTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

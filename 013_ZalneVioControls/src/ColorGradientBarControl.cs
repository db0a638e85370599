/*
 * Paints the panel's client area with a linear gradient from StartColor to EndColor in the
 * direction set by LinearGradientMode, with corner radius 0 so the fill is a plain rectangle.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 颜色渐变条控件
    /// </summary>
    public class ColorGradientBarControl : BasePanel
    {
        /// <summary>
        /// 开始颜色
        /// </summary>
        public Color StartColor { get; set; }

        /// <summary>
        /// 结束颜色
        /// </summary>
        public Color EndColor { get; set; }

        /// <summary>
        /// 渐变模式
        /// </summary>
        public LinearGradientMode LinearGradientMode { get; set; }

        /// <summary>
        /// 构造
        /// </summary>
        public ColorGradientBarControl()
        { this.Radius = 0; }

        /// <summary>
        /// 当绘画时
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Painting is skipped while the control is hidden.
            if (!this.Visible) { return; }
            SetGraphicsQuality(e.Graphics);
            // The brush spans the whole client rectangle, so the colours run edge to edge.
            Brush brush = new LinearGradientBrush(this.ClientRectangle, StartColor, EndColor, LinearGradientMode);
            e.Graphics.FillRectangle(brush, this.ClientRectangle);
        }
    }
}

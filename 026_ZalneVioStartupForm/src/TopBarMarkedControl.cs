/*
 * A mode marker for the top bar, painted in two bands. The upper band takes three fifths of the
 * height, is filled with FillBackColor, and shows ButtonText1 centred in white. The lower band
 * keeps the control's own background and shows ButtonText2 in 8pt bold, drawn in FillBackColor.
 * Either text may be empty, and an empty text is simply not drawn.
 */
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.Controls;

namespace ZalneVio.StartupForm
{
    /// <summary>
    /// 顶部栏模式标记控件（退货模式、练习模式、批发模式）
    /// </summary>
    public class TopBarMarkedControl : BasePanel
    {
        #region 自定义属性
        /// <summary>
        /// 标记中文文本
        /// </summary>
        public string ButtonText1 { get; set; }
        /// <summary>
        /// 标记英文文本
        /// </summary>
        public string ButtonText2 { get; set; }
        /// <summary>
        /// 中文文本区域的填充色
        /// </summary>
        public Color FillBackColor { get; set; }
        #endregion

        #region 重绘事件
        /// <summary>
        /// 子绘画：上部以填充色为底写中文文本，下部以背景色为底、填充色写英文文本
        /// </summary>
        /// <param name="e"></param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            Graphics g = SetGraphicsQuality(e.Graphics);
            // Integer arithmetic: a height of 50 gives a 30-pixel fill band and 20 pixels below
            // it.
            int fillHeight = this.Height * 3 / 5;
            Rectangle fillRect = new Rectangle(0, 0, this.Width, fillHeight);
            g.FillRectangle(new SolidBrush(FillBackColor), fillRect);

            if (!string.IsNullOrEmpty(ButtonText1))
            {
                Size size = g.MeasureString(ButtonText1, this.Font).ToSize();
                // The text is centred in the fill band. For example, with width 80, band 30 and
                // text 40×20, it is drawn at (20, 5).
                g.DrawString(ButtonText1, this.Font, Brushes.White, new Point((this.Width - size.Width) / 2, (fillHeight - size.Height) / 2));
            }

            if (!string.IsNullOrEmpty(ButtonText2))
            {
                Font font = new Font(this.Font.FontFamily, 8F, FontStyle.Bold);
                Size size = g.MeasureString(ButtonText2, font).ToSize();
                // The text is centred in the lower band. For example, with height 50, band 30 and
                // text height 12, y is 30 + (20 − 12) / 2 = 34.
                g.DrawString(ButtonText2, font, new SolidBrush(FillBackColor), new Point((this.Width - size.Width) / 2, fillHeight + (this.Height - fillHeight - size.Height) / 2));
            }
        }
        #endregion
    }
}

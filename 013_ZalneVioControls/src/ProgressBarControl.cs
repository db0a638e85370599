/*
 * Draws a thin horizontal progress bar with a caption on a BasePanel. Callers report progress
 * through SetProgress, which stores the value and the caption and then invalidates the control.
 * The Paint handler, hooked up in the constructor, lays out the track, the fill and the caption
 * according to Alignment. The Top alignments put the caption above the bar; the Middle and Bottom
 * alignments put the bar at the top with the caption below it.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    public class ProgressBarControl : BasePanel
    {

        /// <summary>
        /// 进度值
        /// </summary>
        private int progressValue = 0;
        /// <summary>
        /// The setter writes the field as given, with no clamping and no repaint; SetProgress does
        /// both.
        /// </summary>
        public int ProgressValue
        {
            get { return progressValue; }
            set { progressValue = value; }
        }

        /// <summary>
        /// 进度条最大值
        /// </summary>
        public int MaxProgressValue { get; set; } = 100;

        /// <summary>
        /// 进度条背景色
        /// </summary>
        public Color ProgressBackColor { get; set; }

        /// <summary>
        /// 进度条颜色
        /// </summary>
        public Color ProgressColor { get; set; }

        /// <summary>
        /// 进度条对齐方式
        /// </summary>
        public ContentAlignment Alignment { get; set; } = ContentAlignment.BottomCenter;

        public ProgressBarControl() : base()
        {
            // All drawing happens in this handler, so the control's look depends on this
            // subscription.
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ProgressBarControl_Paint);
        }

        /// <summary>
        /// The handler measures the caption, picks the geometry, fills the rounded track, fills the
        /// progress part only when it is positive, and draws the caption last so it sits on top.
        /// </summary>
        private void ProgressBarControl_Paint(object sender, PaintEventArgs e)
        {
            // The caption size sets the bar's vertical offset for the Top alignments and the
            // caption's horizontal position for the Center and Right alignments.
            var progressTextSize = e.Graphics.MeasureString(progressText, this.Font).ToSize();
            Rectangle rectangleBg = Rectangle.Empty;
            Rectangle rectangleProgress = Rectangle.Empty;
            Point progressTextPoint = Point.Empty;
            // In every listed case the track spans the full Width and is 6 pixels high.
            switch (Alignment)
            {
                case ContentAlignment.TopLeft:
                    progressTextPoint = new Point(0, 0);
                    // The bar starts 5 pixels below the caption; a caption 15 pixels high puts the
                    // bar at y = 20.
                    rectangleBg = new Rectangle(0, progressTextSize.Height + 5, this.Width, 6);
                    // The fill is the progress's share of MaxProgressValue; for example Width 300,
                    // progress 40 and the maximum 100 give 300*40/100 = 120 pixels.
                    rectangleProgress = new Rectangle(0, progressTextSize.Height + 5, this.Width * progressValue / MaxProgressValue, 6);
                    break;
                case ContentAlignment.TopCenter:
                    // Centring: Width 300 with a caption 100 pixels wide gives x = (300 - 100) / 2
                    // = 100.
                    progressTextPoint = new Point((this.Width - progressTextSize.Width) / 2, 0);
                    rectangleBg = new Rectangle(0, progressTextSize.Height + 5, this.Width, 6);
                    rectangleProgress = new Rectangle(0, progressTextSize.Height + 5, this.Width * progressValue / MaxProgressValue, 6);
                    break;
                case ContentAlignment.TopRight:
                    // Right alignment leaves a 10 pixel margin: Width 300 with a caption 100 wide
                    // gives x = 190.
                    progressTextPoint = new Point(this.Width - progressTextSize.Width - 10, 0);
                    rectangleBg = new Rectangle(0, progressTextSize.Height + 5, this.Width, 6);
                    rectangleProgress = new Rectangle(0, progressTextSize.Height + 5, this.Width * progressValue / MaxProgressValue, 6);
                    break;
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    // Middle and Bottom share one layout: the bar at y 0 and the caption at y 9,
                    // which is 3 pixels below the 6 pixel bar.
                    rectangleBg = new Rectangle(0, 0, this.Width, 6);
                    rectangleProgress = new Rectangle(0, 0, this.Width * progressValue / MaxProgressValue, 6);
                    progressTextPoint = new Point(0, 9);
                    break;
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    rectangleBg = new Rectangle(0, 0, this.Width, 6);
                    rectangleProgress = new Rectangle(0, 0, this.Width * progressValue / MaxProgressValue, 6);
                    progressTextPoint = new Point((this.Width - progressTextSize.Width) / 2, 9);
                    break;
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    rectangleBg = new Rectangle(0, 0, this.Width, 6);
                    rectangleProgress = new Rectangle(0, 0, this.Width * progressValue / MaxProgressValue, 6);
                    progressTextPoint = new Point(this.Width - progressTextSize.Width - 10, 9);
                    break;
                // A value outside the listed cases leaves both rectangles and the caption point
                // empty.
                default:
                    break;
            }

            // The track is filled before the progress so that the progress fill paints over it.
            GraphicsPath progressBgGP = rectangleBg.RoundPath(Padding.Empty, 6);
            e.Graphics.FillPath(new SolidBrush(this.ProgressBackColor), progressBgGP);

            // At zero nothing is filled, so an empty bar shows only the track.
            if(progressValue > 0)
            {
                GraphicsPath progressValueGP = rectangleProgress.RoundPath(Padding.Empty, 6);
                e.Graphics.FillPath(new SolidBrush(this.ProgressColor), progressValueGP);
            }

            e.Graphics.DrawString(progressText, this.Font, new SolidBrush(this.ForeColor), progressTextPoint);
        }

        /// <summary>
        /// The caption is set only through SetProgress and stays null until the first call.
        /// </summary>
        private string progressText;

        public void SetProgress(int progressValue, string progressText)
        {
            // Progress only moves forward: a smaller value returns at once and leaves both the
            // value and the caption unchanged.
            if (progressValue < this.progressValue) return;
            if (progressValue > MaxProgressValue)
            {
                // Overshoot is clamped; with the maximum at 100, a call with 130 stores 100.
                progressValue = MaxProgressValue;
            }
            this.progressValue = progressValue;
            this.progressText = progressText;
            // Invalidate schedules the repaint that runs the Paint handler with the new values.
            this.Invalidate();
        }

    }
}

/*
 * Shows the full TextContent in a tooltip while the mouse hovers, but only when the text, measured
 * in the control's font and drawn from GTextPoint.X, would run past the right edge; leaving the
 * control hides the tooltip again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 快捷按钮
    /// </summary>
    public class AddOtherTextButton : CommonPanel
    {
        /// <summary>
        /// 快捷按钮
        /// </summary>
        public AddOtherTextButton()
        {
            InitControl();

            InitEvent();
        }

        #region 私有方法

        private void InitControl()
        {
        }

        private void InitEvent()
        {
            this.MouseHover += ShortcutsButton_MouseHover;
            this.MouseLeave += ShortcutsButton_MouseLeave;
        }

        private void ShortcutsButton_MouseHover(object sender, EventArgs e)
        {
            string txt = TextContent;

            Size sz = this.CreateGraphics().MeasureString(txt, this.Font).ToSize();
            // Example: text starting at X 10 that measures 120 px in a 100-px-wide control gives
            // 130 > 100, so the tooltip opens at the control's right edge, 20 px above its bottom.
            if (GTextPoint.X + sz.Width > this.Width)
            {
                _toolTip.Show(txt, this, new Point(this.Width, this.Height - 20));
            }
        }

        private void ShortcutsButton_MouseLeave(object sender, EventArgs e)
        {
            _toolTip.Hide(this);
        }
        #endregion
    }
}

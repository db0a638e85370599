using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 带标题日期文本框 标题+文本框（显示错误图标及文本提示）
    /// A click on the control or its box opens SelectSingletonDateTimeForm below it; the chosen
    /// day is written to Content as yyyy-MM-dd and SelectDateTimeCompleted is raised.
    /// </summary>
    public class InputTitleDateTimeTextBox : InputTitleErrorTextBox
    {
        /// <summary>
        /// 通过日期选择窗体选择完成后发生
        /// </summary>
        public event EventHandler SelectDateTimeCompleted;

        /// <summary>
        /// 带标题日期文本框
        /// </summary>
        public InputTitleDateTimeTextBox()
        {
            this.Click += SelectDateTime_Click;
            this._contentTextBox.Click += SelectDateTime_Click;
        }

        private void SelectDateTime_Click(object sender, EventArgs e)
        {
            if (!this.Enabled)
            {
                return;
            }
            using (SelectSingletonDateTimeForm form = new SelectSingletonDateTimeForm())
            {
                Point point = this.PointToScreen(new Point(TextBoxPoint.X, this.Height + 2));
                Rectangle area = Screen.FromControl(this).WorkingArea;
                point.X = Math.Max(area.Left, Math.Min(point.X, area.Right - form.Width));
                point.Y = Math.Max(area.Top, Math.Min(point.Y, area.Bottom - form.Height));
                form.Location = point;
                if (form.ShowDialog(this.FindForm()) != DialogResult.OK)
                {
                    return;
                }
                this.Content = form.SelectDateTime.ToString("yyyy-MM-dd");
            }
            SelectDateTimeCompleted?.Invoke(this, EventArgs.Empty);
        }
    }
}

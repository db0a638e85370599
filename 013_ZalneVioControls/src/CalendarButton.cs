/*
 * Draws a 35-px square, bordered button that shows the weekday of CommonBasicData.AppDateTime
 * above its day of month and changes background and cursor on hover. SetTheme takes the background
 * and border colours from theme resources before the base theme runs. OnChildPaint lets the base
 * draw first and then draws the two horizontally centred strings on top.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ZalneVio.CommonData;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 当前日期按钮
    /// </summary>
    public class CalendarButton : CommonPanel
    {
        /// <summary>
        /// 当前日期按钮
        /// </summary>
        public CalendarButton()
        {
            InitControl();

            InitEvent();
        }

        #region 私有方法

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // A 1-px border drawn in the theme highlight colour set by SetTheme.
            BorderWidth = 1;
            this.Size = new Size(35, 35);

            MouseEnterBackColorChange = true;
            MouseEnterCursorChnange = true;

            this.Font = new Font("微软雅黑", 13f, FontStyle.Bold);
        }

        private void InitEvent()
        {

        }

        protected override void SetTheme()
        {
            // The weekday text drawn in OnChildPaint uses the same highlight colour as the border.
            this.BackColor = Theme.GetResToColor("theme_date_control_bgcolor");
            this.BorderColor = Theme.GetResToColor("theme_highlighted_color");

            base.SetTheme();
        }
        #endregion

        #region 公共方法

        /// <summary>
        /// 绘制标签
        /// </summary>
        /// <param name="e"></param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            base.OnChildPaint(e);

            string week = CultureInfo.CurrentCulture.DateTimeFormat.GetDayName(CommonBasicData.AppDateTime.DayOfWeek);
            // Keeps only the last character of the culture's day name after 周. Under a Chinese
            // culture the day name ends in the day's numeral, which gives a short form such as 周一;
            // other cultures give the final letter of their own day name.
            week = "周" + week.Substring(week.Length - 1);

            Font weekFont = new Font("微软雅黑", 8f);
            var weekSize = e.Graphics.MeasureString(week, weekFont).ToSize();

            // The weekday is raised 8 px above the vertical centre and the day number below is
            // lowered 9 px, so the two strings form a stacked pair.
            e.Graphics.DrawString(week, weekFont, new SolidBrush(Theme.GetResToColor("theme_highlighted_color")),
                new Point((this.Width - weekSize.Width) / 2, ((this.Height - weekSize.Height) / 2) - 8));

            string txt = CommonBasicData.AppDateTime.Day.ToString();
            var size = e.Graphics.MeasureString(txt, this.Font).ToSize();
            e.Graphics.DrawString(txt, this.Font, Brushes.Black, new Point((this.Width - size.Width) / 2, ((this.Height - size.Height) / 2) + 9));
        }
        #endregion
    }
}

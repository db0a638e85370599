/*
 * A date-range input made of two borderless text boxes inside the panel, placed after the panel's
 * icon and on either side of its TextContent. Clicking the panel area outside the boxes opens
 * SelectDateTimeForm as a modal dialog next to the control. On OK the chosen start and end are
 * formatted into the boxes and SelectDateTimeCompleted fires. StartDateTime and EndDateTime parse
 * the box text on every read and fall back to today, so hand-typed text is honoured when it
 * parses. Layout is recomputed on size, font, visibility and theme changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonData;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 开始结束日期控件
    /// Two date boxes with the calendar icon in front and TextContent (for example "~") between
    /// them. A click on the control opens SelectDateTimeForm below it (or at
    /// CalendarFormLocationX/Y when set); confirming writes both boxes and raises
    /// SelectDateTimeCompleted.
    /// </summary>
    public class StartEndDateControl : CommonPanel
    {
        #region 属性

        /// <summary>
        /// 开始日期文本框
        /// </summary>
        public TextBoxEx StartTextBox { get; private set; }

        /// <summary>
        /// 结束日期文本框
        /// </summary>
        public TextBoxEx EndTextBox { get; private set; }

        /// <summary>
        /// 是否选择时间
        /// </summary>
        public bool IsSelectTime { get; set; }

        /// <summary>
        /// 日期选择窗体的横坐标（屏幕坐标，为空时显示在控件下方）
        /// </summary>
        public int? CalendarFormLocationX { get; set; }

        /// <summary>
        /// 日期选择窗体的纵坐标（屏幕坐标，为空时显示在控件下方）
        /// </summary>
        public int? CalendarFormLocationY { get; set; }

        /// <summary>
        /// 开始日期时间（文本无法识别时为今天）
        /// </summary>
        public DateTime StartDateTime
        {
            // Parsed on every read, so hand edits count. Unreadable text gives
            // CommonBasicData.AppDateTime.Date, which is today at midnight.
            get { return ParseDateTime(StartTextBox.Text, CommonBasicData.AppDateTime.Date); }
        }

        /// <summary>
        /// 结束日期时间（文本无法识别时为今天）
        /// A date without a time (IsSelectTime off) ends at that day's last second, so a range
        /// queried up to it ("yyyy-MM-dd HH:mm:ss", as the bill and report pages send it) takes in
        /// the whole end day.
        /// </summary>
        public DateTime EndDateTime
        {
            get
            {
                DateTime end = ParseDateTime(EndTextBox.Text, CommonBasicData.AppDateTime.Date);
                // A date-only value D 00:00:00 becomes D 23:59:59. Unreadable text also ends up as
                // today 23:59:59 when IsSelectTime is off. With IsSelectTime on, or when a
                // non-midnight time is present, the parsed value is returned unchanged.
                return !IsSelectTime && end.TimeOfDay == TimeSpan.Zero ? end.AddDays(1).AddSeconds(-1) : end;
            }
        }

        #endregion

        #region 事件

        /// <summary>
        /// 通过日期选择窗体选择完成后发生
        /// </summary>
        public event EventHandler SelectDateTimeCompleted;

        #endregion

        #region 构造函数

        /// <summary>
        /// 开始结束日期控件
        /// </summary>
        public StartEndDateControl()
        {
            InitControl();
            InitEvent();
        }

        #endregion

        #region 初始化

        private void InitControl()
        {
            // This size is set before SizeChanged is subscribed, so it does not trigger a layout;
            // the first layout happens in SetTheme or on a later change.
            this.Size = new Size(305, 46);
            this.BorderWidth = 1;
            this.TextContent = "~";
            // Both boxes start as today in date-only format, whatever IsSelectTime is later set
            // to.
            string today = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd");
            StartTextBox = new TextBoxEx { BorderStyle = BorderStyle.None, TextAlign = HorizontalAlignment.Center, Text = today };
            EndTextBox = new TextBoxEx { BorderStyle = BorderStyle.None, TextAlign = HorizontalAlignment.Center, Text = today };
            this.Controls.Add(StartTextBox);
            this.Controls.Add(EndTextBox);
        }

        private void InitEvent()
        {
            // Subscribed on the panel itself, so clicks inside the text boxes go to the boxes and
            // do not open the calendar.
            this.Click += StartEndDateControl_Click;
            this.SizeChanged += (sender, e) => { RefreshControlLayout(); };
            // A font change alters the separator's measured width and the boxes' fonts, so the
            // layout is recomputed.
            this.FontChanged += (sender, e) => { RefreshControlLayout(); };
            this.VisibleChanged += (sender, e) => { RefreshControlLayout(); };
        }

        /// <summary>
        /// 主题相关设置
        /// </summary>
        protected override void SetTheme()
        {
            // The icon is set before RefreshControlLayout, because the start box's left edge
            // depends on the icon's width.
            this.Icon = Theme.GetResToImage("icon_select_date");
            this.BorderColor = Theme.GetResToColor("theme_common_date_border_color");
            this.BackColor = Theme.GetResToColor("theme_inputcontrol_text_bgcolor");
            // The boxes copy the panel's background so they blend into it.
            StartTextBox.BackColor = this.BackColor;
            EndTextBox.BackColor = this.BackColor;
            StartTextBox.ForeColor = Theme.GetResToColor("theme_inputcontrol_text_font_color");
            EndTextBox.ForeColor = StartTextBox.ForeColor;
            RefreshControlLayout();
            base.SetTheme();
        }

        #endregion

        #region 事件处理

        private void StartEndDateControl_Click(object sender, EventArgs e)
        {
            using (SelectDateTimeForm form = new SelectDateTimeForm())
            {
                form.IsSelectTime = IsSelectTime;
                // The position is computed from the form's size before it is shown, so the
                // clamping in GetCalendarFormLocation can keep it on screen.
                form.Location = GetCalendarFormLocation(form.Size);
                if (form.ShowDialog(this.FindForm()) != DialogResult.OK)
                {
                    // Cancel leaves both boxes unchanged and raises no event.
                    return;
                }
                // Without time, the boxes hold date-only text, which parses back as midnight;
                // EndDateTime then extends it to the end of the day.
                string format = IsSelectTime ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd";
                StartTextBox.Text = form.StartDateTime.ToString(format);
                EndTextBox.Text = form.EndDateTime.ToString(format);
            }
            // Raised after the dialog is disposed, with both boxes already updated.
            SelectDateTimeCompleted?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// 日期选择窗体位置：设置的坐标，否则控件下方（不超出屏幕）
        /// </summary>
        private Point GetCalendarFormLocation(Size formSize)
        {
            // By default the dialog goes at the control's bottom-left screen point plus a 2-pixel
            // gap. X and Y can each be overridden independently.
            Point point = this.PointToScreen(new Point(0, this.Height + 2));
            if (CalendarFormLocationX.HasValue)
            {
                point.X = CalendarFormLocationX.Value;
            }
            if (CalendarFormLocationY.HasValue)
            {
                point.Y = CalendarFormLocationY.Value;
            }
            Rectangle area = Screen.FromControl(this).WorkingArea;
            // Clamped into the screen's working area. With an area of 0..1920, a form 600 wide and
            // X=1500, X becomes min(1500, 1320) = 1320. If the form is wider than the area,
            // Math.Max makes the left edge win.
            point.X = Math.Max(area.Left, Math.Min(point.X, area.Right - formSize.Width));
            point.Y = Math.Max(area.Top, Math.Min(point.Y, area.Bottom - formSize.Height));
            return point;
        }

        private static DateTime ParseDateTime(string text, DateTime defaultValue)
        {
            // Uses DateTime.TryParse with the current culture.
            return DateTime.TryParse(text, out DateTime value) ? value : defaultValue;
        }

        /// <summary>
        /// 更新文本框布局：图标之后到中间分隔文字之前为开始日期，分隔文字之后到右边为结束日期
        /// </summary>
        public void RefreshControlLayout()
        {
            // Traced at 305 wide with BorderWidth 1: margin 6 and center 152. With a 12-pixel
            // separator, the end box starts at 152+6+4 = 162 and is 305-6-162 = 137 wide. The
            // start box runs from left to 142.
            int margin = Math.Max(this.BorderWidth, 0) + 5;
            int left = margin + (this.Icon != null ? IconPoint.X + this.Icon.Width : 0);
            // An empty TextContent is measured as a single space, so a gap still separates the
            // boxes.
            int separator = TextRenderer.MeasureText(string.IsNullOrEmpty(TextContent) ? " " : TextContent, this.Font).Width;
            int center = this.Width / 2;
            int height = StartTextBox.PreferredHeight;
            int y = (this.Height - height) / 2;
            StartTextBox.Font = this.Font;
            EndTextBox.Font = this.Font;
            StartTextBox.Bounds = new Rectangle(left, y, Math.Max(center - separator / 2 - 4 - left, 1), height);
            EndTextBox.Bounds = new Rectangle(center + separator / 2 + 4, y, Math.Max(this.Width - margin - (center + separator / 2 + 4), 1), height);
            // The separator is drawn centred between the boxes.
            GTextPoint = Point.Empty;
        }

        #endregion
    }
}

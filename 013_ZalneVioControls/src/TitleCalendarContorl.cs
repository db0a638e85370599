/*
 * Wraps a CalendarControl under a title bar made of previous, title and next panels. The side
 * panels call ShowPrevious and ShowNext on the calendar, and a title click switches the calendar's
 * view. The title text is always taken from Calendar.GetTitle. It is refreshed when the calendar
 * reports a content or selection change, and directly in SetCalendar. The calendar's
 * CalendarContentChanged and SelectDateTimeCompleted are raised again with this control as sender,
 * so callers can subscribe here.
 */
using System;
using System.Drawing;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 带标题栏的日历控件
    /// The title bar pages the calendar back and forward and shows what it shows; a click on
    /// the title opens the coarser view (days, months, years; the time view goes back to days).
    /// </summary>
    public class TitleCalendarContorl : CommonPanel
    {
        #region 字段

        /// <summary>
        /// 标题栏高度
        /// </summary>
        private const int TitleHeight = 40;

        /// <summary>
        /// 上一页
        /// </summary>
        private CommonPanel _btnPrevious;

        /// <summary>
        /// 下一页
        /// </summary>
        private CommonPanel _btnNext;

        /// <summary>
        /// 标题
        /// </summary>
        private CommonPanel _lblTitle;

        #endregion

        #region 属性

        /// <summary>
        /// 日历
        /// </summary>
        public CalendarControl Calendar { get; private set; }

        #endregion

        #region 事件

        /// <summary>
        /// 日历视图或显示的年月被用户改变后发生
        /// </summary>
        public event EventHandler CalendarContentChanged;

        /// <summary>
        /// 完成选择后发生
        /// </summary>
        public event EventHandler SelectDateTimeCompleted;

        #endregion

        #region 构造函数

        /// <summary>
        /// 带标题栏的日历控件
        /// </summary>
        public TitleCalendarContorl()
        {
            // InitControl must run first, since InitEvent subscribes to the child panels and the
            // Calendar it creates.
            InitControl();
            InitEvent();
        }

        #endregion

        #region 初始化

        private void InitControl()
        {
            this.MouseEnterCursorChnange = false;
            // This size is set before SizeChanged is subscribed, which is why InitControl calls
            // RefreshLayout itself.
            this.Size = new Size(360, 340);

            _btnPrevious = new CommonPanel { TextContent = "<", Radius = 4, BorderWidth = 0, MouseEnterBackColorChange = true, Font = new Font("微软雅黑", 14F, FontStyle.Bold) };
            _btnNext = new CommonPanel { TextContent = ">", Radius = 4, BorderWidth = 0, MouseEnterBackColorChange = true, Font = new Font("微软雅黑", 14F, FontStyle.Bold) };
            _lblTitle = new CommonPanel { Radius = 4, BorderWidth = 0, MouseEnterBackColorChange = true, Font = new Font("微软雅黑", 13F, FontStyle.Bold) };
            Calendar = new CalendarControl();
            this.Controls.Add(_btnPrevious);
            this.Controls.Add(_lblTitle);
            this.Controls.Add(_btnNext);
            this.Controls.Add(Calendar);
            RefreshLayout();
            // Fills the title once at start, before the calendar's change events are hooked up.
            RefreshTitle();
        }

        private void InitEvent()
        {
            this.SizeChanged += (sender, e) => { RefreshLayout(); };
            // These handlers do not refresh the title; that happens in the CalendarContentChanged
            // handler below.
            _btnPrevious.Click += (sender, e) => { Calendar.ShowPrevious(); };
            _btnNext.Click += (sender, e) => { Calendar.ShowNext(); };
            _lblTitle.Click += LblTitle_Click;
            Calendar.CalendarContentChanged += (sender, e) =>
            {
                RefreshTitle();
                // Forwarded with this control as sender and the calendar's original event args.
                CalendarContentChanged?.Invoke(this, e);
            };
            // Selection changes only refresh the title and are not passed on as events.
            Calendar.SelectDateTimeChanged += (sender, e) => { RefreshTitle(); };
            Calendar.SelectDateTimeCompleted += (sender, e) => { SelectDateTimeCompleted?.Invoke(this, e); };
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 设置选中日期时间及视图
        /// </summary>
        /// <param name="dateTime">日期时间</param>
        /// <param name="calendarType">视图</param>
        public void SetCalendar(DateTime dateTime, CalendarType calendarType)
        {
            Calendar.SetCalendar(dateTime, calendarType);
            // Refreshes the title directly rather than relying on the calendar's events.
            RefreshTitle();
        }

        #endregion

        #region 私有方法

        private void LblTitle_Click(object sender, EventArgs e)
        {
            // Year has no case, so clicking the title in the year view does nothing. Times returns
            // to Day rather than going coarser.
            switch (Calendar.CalendarType)
            {
                case CalendarType.Day:
                    Calendar.ChangeCalendarType(CalendarType.Month);
                    break;
                case CalendarType.Month:
                    Calendar.ChangeCalendarType(CalendarType.Year);
                    break;
                case CalendarType.Times:
                    Calendar.ChangeCalendarType(CalendarType.Day);
                    break;
            }
        }

        private void RefreshTitle()
        {
            _lblTitle.TextContent = Calendar.GetTitle();
            _lblTitle.GTextPoint = Point.Empty;
            _lblTitle.Invalidate();
        }

        private void RefreshLayout()
        {
            // Traced at 360×340 with BorderWidth 0: margin 4 and inner width 352. Previous sits at
            // x=4, next at x=316, and the title at x=44 is 272 wide. The calendar starts at y=48
            // with height 340-40-8-4 = 288.
            int margin = Math.Max(this.BorderWidth, 0) + 4;
            int buttonWidth = 40;
            int width = this.Width - margin * 2;
            _btnPrevious.Bounds = new Rectangle(margin, margin, buttonWidth, TitleHeight);
            _btnNext.Bounds = new Rectangle(this.Width - margin - buttonWidth, margin, buttonWidth, TitleHeight);
            // Math.Max keeps the title and calendar at least 1 pixel wide when the control is
            // smaller than the fixed buttons and margins.
            _lblTitle.Bounds = new Rectangle(margin + buttonWidth, margin, Math.Max(width - buttonWidth * 2, 1), TitleHeight);
            Calendar.Bounds = new Rectangle(margin, margin + TitleHeight + 4, Math.Max(width, 1), Math.Max(this.Height - TitleHeight - margin * 2 - 4, 1));
            _btnPrevious.GTextPoint = Point.Empty;
            _btnNext.GTextPoint = Point.Empty;
            _lblTitle.GTextPoint = Point.Empty;
        }

        #endregion

        /// <summary>
        /// 主题相关设置
        /// </summary>
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_common_date_bgcolor");
            this.BorderColor = Theme.GetResToColor("theme_common_date_border_color");
            Color titleColor = Theme.GetResToColor("theme_common_date_year_font_color");
            // All three title panels take the control's background and the year font colour. The
            // base theme step runs after them.
            foreach (CommonPanel panel in new[] { _btnPrevious, _lblTitle, _btnNext })
            {
                panel.BackColor = this.BackColor;
                panel.ForeColor = titleColor;
            }
            base.SetTheme();
        }
    }
}

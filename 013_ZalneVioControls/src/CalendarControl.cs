/*
 * Draws a calendar as a grid of reusable child panels, one view at a time: days of a month, months
 * of a year, years around a decade, or hours and then minutes of the selected day. The state is
 * shared by every method: SelectDateTime (the chosen value), ShowDateTime (the page, always day 1
 * of a month), CalendarType, _selectMinute and _columns. After any change to that state,
 * RefreshCells must run. It builds one tuple per cell, reuses or adds panels, colours them, and
 * then calls RefreshLayout, which places the visible panels in _columns columns. Clicks drill down
 * from year to month to day, or from hour to minute, and raise the change events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonData;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 日历控件（TitleCalendarContorl 的内容区）
    /// Shows one view at a time as a grid of cells: the days of a month (with a week header),
    /// the months of a year, the years of a decade, or the hours and then the minutes of the
    /// selected day. A click on a day selects it, a double click also completes the selection.
    /// A click on a month or a year opens the next finer view.
    /// </summary>
    public class CalendarControl : CommonPanel
    {
        #region 字段

        /// <summary>
        /// 星期标题
        /// </summary>
        private static readonly string[] _weekNames = new[] { "日", "一", "二", "三", "四", "五", "六" };

        /// <summary>
        /// 单元格
        /// </summary>
        private readonly List<CommonPanel> _cells = new List<CommonPanel>();

        /// <summary>
        /// 当前视图的列数
        /// </summary>
        private int _columns = 7;

        /// <summary>
        /// 时间视图：false 选小时，true 选分钟
        /// </summary>
        private bool _selectMinute;

        #endregion

        #region 属性

        /// <summary>
        /// 选中的日期时间
        /// </summary>
        public DateTime SelectDateTime { get; private set; }

        /// <summary>
        /// 当前显示的年月
        /// </summary>
        public DateTime ShowDateTime { get; private set; }

        /// <summary>
        /// 当前视图
        /// </summary>
        public CalendarType CalendarType { get; private set; } = CalendarType.Day;

        #endregion

        #region 事件

        /// <summary>
        /// 视图或显示的年月被用户改变后发生
        /// </summary>
        public event EventHandler CalendarContentChanged;

        /// <summary>
        /// 选中的日期时间改变后发生
        /// </summary>
        public event EventHandler SelectDateTimeChanged;

        /// <summary>
        /// 完成选择后发生（双击日期）
        /// </summary>
        public event EventHandler SelectDateTimeCompleted;

        #endregion

        #region 构造函数

        /// <summary>
        /// 日历控件
        /// </summary>
        public CalendarControl()
        {
            this.MouseEnterCursorChnange = false;
            this.BorderWidth = 0;
            this.Radius = 0;
            // Every resize re-runs the layout, so the cells always stretch to fill the control.
            this.SizeChanged += (sender, e) => { RefreshLayout(); };
            // Starts in day view on the date of CommonBasicData.AppDateTime; this raises no
            // events, because SetCalendar never does.
            SetCalendar(CommonBasicData.AppDateTime.Date, CalendarType.Day);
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
            SelectDateTime = dateTime;
            // Keeping the page on day 1 means AddMonths never has to clamp. Paging forward from
            // Jan 31 and back again still returns to January.
            ShowDateTime = new DateTime(dateTime.Year, dateTime.Month, 1);
            CalendarType = calendarType;
            // The time view always opens on the hour list.
            _selectMinute = false;
            RefreshCells();
        }

        /// <summary>
        /// 切换视图
        /// </summary>
        /// <param name="calendarType">视图</param>
        public void ChangeCalendarType(CalendarType calendarType)
        {
            CalendarType = calendarType;
            _selectMinute = false;
            RefreshCells();
            // Both dates are kept as they are; only the view changes. Unlike SetCalendar, this
            // raises CalendarContentChanged.
            CalendarContentChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 显示上一页（上月、上一年、上一个十年、前一小时段）
        /// </summary>
        public void ShowPrevious()
        {
            MoveShowDateTime(-1);
        }

        /// <summary>
        /// 显示下一页（下月、下一年、下一个十年）
        /// </summary>
        public void ShowNext()
        {
            MoveShowDateTime(1);
        }

        /// <summary>
        /// 获取当前视图的标题
        /// </summary>
        /// <returns></returns>
        public string GetTitle()
        {
            switch (CalendarType)
            {
                case CalendarType.Times:
                    return SelectDateTime.ToString(_selectMinute ? "yyyy-MM-dd HH时" : "yyyy-MM-dd");
                case CalendarType.Month:
                    return ShowDateTime.ToString("yyyy年");
                case CalendarType.Year:
                    // Integer division rounds down to the decade: 2024 / 10 * 10 = 2020, giving
                    // the title "2020-2029".
                    int start = ShowDateTime.Year / 10 * 10;
                    return $"{start}-{start + 9}";
                default:
                    return ShowDateTime.ToString("yyyy年MM月");
            }
        }

        #endregion

        #region 私有方法

        /// <summary>
        /// Pages by step (±1) in the unit of the current view. In year view, 2024 with step -1
        /// moves to 2014, which shows the 2010-2019 decade.
        /// </summary>
        private void MoveShowDateTime(int step)
        {
            switch (CalendarType)
            {
                case CalendarType.Day:
                    ShowDateTime = ShowDateTime.AddMonths(step);
                    break;
                case CalendarType.Month:
                    ShowDateTime = ShowDateTime.AddYears(step);
                    break;
                case CalendarType.Year:
                    ShowDateTime = ShowDateTime.AddYears(step * 10);
                    break;
                default:
                    // The time view belongs to the selected day; paging moves that day.
                    SelectDateTime = SelectDateTime.AddDays(step);
                    // Keeps the page on the new day's month, so day view shows that day when it is
                    // reopened.
                    ShowDateTime = new DateTime(SelectDateTime.Year, SelectDateTime.Month, 1);
                    SelectDateTimeChanged?.Invoke(this, EventArgs.Empty);
                    break;
            }
            RefreshCells();
            // Raised after every page move, in every view.
            CalendarContentChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 按当前视图生成单元格内容
        /// </summary>
        private void RefreshCells()
        {
            // Each tuple holds: Item1 the text, Item2 the value put in Tag (null for header
            // cells), Item3 whether the cell is selected, Item4 whether it belongs to the current
            // page (cells outside it get the dimmed colour).
            var items = new List<Tuple<string, object, bool, bool>>();
            switch (CalendarType)
            {
                case CalendarType.Day:
                    _columns = 7;
                    foreach (string week in _weekNames)
                    {
                        items.Add(new Tuple<string, object, bool, bool>(week, null, false, false));
                    }
                    // Six weeks from the Sunday on or before the 1st, so every month fits.
                    DateTime first = ShowDateTime.AddDays(-(int)ShowDateTime.DayOfWeek);
                    for (int i = 0; i < 42; i++)
                    {
                        DateTime day = first.AddDays(i);
                        // Comparing only the month is enough: the 42 days cover at most three
                        // consecutive months, and those always have different month numbers.
                        items.Add(new Tuple<string, object, bool, bool>(day.Day.ToString(), day, day.Date == SelectDateTime.Date, day.Month == ShowDateTime.Month));
                    }
                    break;
                case CalendarType.Month:
                    _columns = 4;
                    for (int m = 1; m <= 12; m++)
                    {
                        // A month is highlighted only when the page year equals the selected year.
                        items.Add(new Tuple<string, object, bool, bool>(m + "月", m, ShowDateTime.Year == SelectDateTime.Year && m == SelectDateTime.Month, true));
                    }
                    break;
                case CalendarType.Year:
                    _columns = 4;
                    // One year on each side of the decade: for 2024, start is 2019 and the cells
                    // run from 2019 to 2030. Only 2020-2029 count as on the page; the two edge
                    // years are dimmed but can still be clicked.
                    int start = ShowDateTime.Year / 10 * 10 - 1;
                    for (int y = start; y < start + 12; y++)
                    {
                        items.Add(new Tuple<string, object, bool, bool>(y.ToString(), y, y == SelectDateTime.Year, y > start && y < start + 11));
                    }
                    break;
                default:
                    if (_selectMinute)
                    {
                        // 60 minutes in 10 columns make 6 rows. 24 hours in 6 columns make 4 rows.
                        _columns = 10;
                        for (int m = 0; m < 60; m++)
                        {
                            items.Add(new Tuple<string, object, bool, bool>(m.ToString("00"), m, m == SelectDateTime.Minute, true));
                        }
                    }
                    else
                    {
                        _columns = 6;
                        for (int h = 0; h < 24; h++)
                        {
                            items.Add(new Tuple<string, object, bool, bool>(h.ToString("00") + ":00", h, h == SelectDateTime.Hour, true));
                        }
                    }
                    break;
            }

            this.SuspendLayout();
            // The pool only grows and never shrinks; its largest size is 49, from day view. Spare
            // panels are just hidden.
            while (_cells.Count < items.Count)
            {
                CommonPanel cell = new CommonPanel
                {
                    Radius = 4,
                    BorderWidth = 0,
                    EnableDoubleClick = true,
                    MouseEnterBackColorChange = true,
                    Font = new Font("微软雅黑", 11F)
                };
                // Handlers are attached once, when the panel is created, so reusing a panel never
                // adds a second handler.
                cell.Click += Cell_Click;
                cell.DoubleClick += Cell_DoubleClick;
                _cells.Add(cell);
                this.Controls.Add(cell);
            }
            for (int i = 0; i < _cells.Count; i++)
            {
                CommonPanel cell = _cells[i];
                // The visible cells are always the first items.Count panels. RefreshLayout relies
                // on this when it places indexes 0 to count-1.
                cell.Visible = i < items.Count;
                if (i >= items.Count)
                {
                    continue;
                }
                var item = items[i];
                cell.TextContent = item.Item1;
                cell.Tag = item.Item2;
                cell.GTextPoint = Point.Empty;
                // Header cells (no value) are not clickable.
                cell.MouseEnterBackColorChange = item.Item2 != null;
                cell.MouseEnterCursorChnange = item.Item2 != null;
                // The background is chosen in order: selected first, then on the page, then the
                // dimmed off-page colour.
                cell.BackColor = item.Item3 ? Theme.GetResToColor("theme_common_date_day_select_bgcolor")
                    : item.Item4 ? Theme.GetResToColor("theme_common_date_day_bgcolor")
                    : Theme.GetResToColor("theme_common_date_enabled_day_bgcolor");
                cell.ForeColor = item.Item3 ? Color.White : Theme.GetResToColor("theme_common_date_day_font_color");
                cell.Invalidate();
            }
            RefreshLayout();
            // Passing false applies the pending layout without forcing an immediate layout pass;
            // the cells have already been placed by hand.
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 单元格布局
        /// </summary>
        private void RefreshLayout()
        {
            int count = 0;
            foreach (CommonPanel cell in _cells)
            {
                if (cell.Visible)
                {
                    count++;
                }
            }
            // Guards the divisions below against zero, for example when no cells are visible.
            if (count == 0 || _columns <= 0)
            {
                return;
            }
            // Ceiling division: 49 cells in 7 columns gives 7 rows, and 12 cells in 4 columns
            // gives 3.
            int rows = (count + _columns - 1) / _columns;
            int space = 2;
            // A gap of 2 px sits before, between and after the cells. For Width 300 and 7 columns:
            // (300 - 16) / 7 = 40.
            int width = (this.Width - space * (_columns + 1)) / _columns;
            int height = (this.Height - space * (rows + 1)) / rows;
            for (int i = 0; i < count; i++)
            {
                CommonPanel cell = _cells[i];
                // Math.Max keeps each cell at least 1 px wide and high when the control is too
                // small for the gaps.
                cell.Size = new Size(Math.Max(width, 1), Math.Max(height, 1));
                // Row-major placement: with 7 columns, index 9 is column 2, row 1, so x = 2 + 2 ×
                // (width + 2).
                cell.Location = new Point(space + (i % _columns) * (width + space), space + (i / _columns) * (height + space));
                cell.GTextPoint = Point.Empty;
            }
        }

        private void Cell_Click(object sender, EventArgs e)
        {
            object value = (sender as CommonPanel)?.Tag;
            if (value == null)
            {
                // Header cells carry a null Tag, so clicks on them are ignored.
                return;
            }
            switch (CalendarType)
            {
                case CalendarType.Day:
                    DateTime day = (DateTime)value;
                    // The time of day is kept when another day is chosen.
                    SelectDateTime = day.Date + SelectDateTime.TimeOfDay;
                    // Clicking a dimmed day of a neighbouring month also turns the page to that
                    // month. Only in that case is CalendarContentChanged raised.
                    bool monthChanged = day.Month != ShowDateTime.Month || day.Year != ShowDateTime.Year;
                    ShowDateTime = new DateTime(day.Year, day.Month, 1);
                    // The cells are rebuilt before the events, so handlers see the new highlight.
                    RefreshCells();
                    SelectDateTimeChanged?.Invoke(this, EventArgs.Empty);
                    if (monthChanged)
                    {
                        CalendarContentChanged?.Invoke(this, EventArgs.Empty);
                    }
                    break;
                case CalendarType.Month:
                    // Choosing a month or a year only moves the page; SelectDateTime changes only
                    // through a day or a time click.
                    ShowDateTime = new DateTime(ShowDateTime.Year, (int)value, 1);
                    ChangeCalendarType(CalendarType.Day);
                    break;
                case CalendarType.Year:
                    // The page month is kept, so the month view opened next still highlights only
                    // the selected month.
                    ShowDateTime = new DateTime((int)value, ShowDateTime.Month, 1);
                    ChangeCalendarType(CalendarType.Month);
                    break;
                default:
                    if (_selectMinute)
                    {
                        // Rebuilds the value from date, hour and minute, which drops any seconds.
                        // It then returns to the hour list.
                        SelectDateTime = SelectDateTime.Date.AddHours(SelectDateTime.Hour).AddMinutes((int)value);
                        _selectMinute = false;
                    }
                    else
                    {
                        // Choosing an hour keeps the old minute and switches to the minute list
                        // for the second step.
                        SelectDateTime = SelectDateTime.Date.AddHours((int)value).AddMinutes(SelectDateTime.Minute);
                        _selectMinute = true;
                    }
                    RefreshCells();
                    SelectDateTimeChanged?.Invoke(this, EventArgs.Empty);
                    break;
            }
        }

        private void Cell_DoubleClick(object sender, EventArgs e)
        {
            // Only day cells finish the selection. Header cells fail the DateTime test because
            // their Tag is null.
            if (CalendarType == CalendarType.Day && (sender as CommonPanel)?.Tag is DateTime)
            {
                SelectDateTimeCompleted?.Invoke(this, EventArgs.Empty);
            }
        }

        #endregion

        /// <summary>
        /// 主题相关设置
        /// </summary>
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_common_date_bgcolor");
            // Cell colours are read from the theme only inside RefreshCells, so the cells are
            // rebuilt here to pick up the new colours.
            RefreshCells();
            base.SetTheme();
        }
    }
}

/*
 * Lets the user pick a start and end date, or date and time, on two calendars and exposes them as
 * StartDateTime and EndDateTime once confirmed. Quick-range buttons (today, 7 days, 30 days) fill
 * both calendars from CommonBasicData.AppDateTime, and btnSelectTime switches both calendars
 * between day and time views, keeping that state as a bool in its Tag. Confirmation comes from
 * btnOk, the Enter key or a calendar's SelectDateTimeCompleted event, and all three go through
 * BtnOk_Click, which checks the order before closing. IsSelectTime must be set before the form
 * loads, because Load copies it into the toggle button's visibility.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    public partial class SelectDateTimeForm : FilletedCornerForm
    {
        /// <summary>
        /// The quick-range button drawn in the highlight colour; Load sets it to btnDay, whose
        /// designer colour already matches.
        /// </summary>
        CommonPanel _currentQuickDate;

        private bool _isSelectTime;
        public bool IsSelectTime
        {
            get
            {
                return _isSelectTime;
            }
            set
            {
                _isSelectTime = value;
                // Turning time selection on resets the range to the whole current day, from
                // midnight to one second before the next midnight (23:59:59).
                if (value)
                {
                    startCalendar.SetCalendar(CommonBasicData.AppDateTime.Date, CalendarType.Day);
                    endCalendar.SetCalendar(CommonBasicData.AppDateTime.Date.AddDays(1).AddSeconds(-1), CalendarType.Day);
                }
            }
        }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }

        public SelectDateTimeForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            this.panelBackColor.BorderWidth = 2;
        }

        private void InitEvent()
        {
            Load += SelectDateForm_Load;
            Shown += SelectDateForm_Shown;
            // Losing focus dismisses the form unless it has already been confirmed with OK.
            Deactivate += (sender, e) =>
            {
                if (DialogResult != DialogResult.OK)
                {
                    Close();
                }
            };

            btnSelectTime.Click += BtnSelectTime_Click;
            btnDay.Click += Day_Click;
            btnSevenDay.Click += Day_Click;
            btnThirtyDay.Click += Day_Click;
            startCalendar.CalendarContentChanged += Calendar_CalendarContentChanged;
            endCalendar.CalendarContentChanged += Calendar_CalendarContentChanged;
            startCalendar.SelectDateTimeCompleted += Calendar_SelectDateTimeCompleted;
            endCalendar.SelectDateTimeCompleted += Calendar_SelectDateTimeCompleted;
            btnOk.Click += BtnOk_Click;
        }
        protected override void SetTheme()
        {
            panelBackColor.BorderColor = Theme.GetResToColor("theme_common_date_all_border_color");
            panelBackColor.BackColor = Theme.GetResToColor("theme_active_color");
            btnOk.BackColor = Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }
        /// <summary>
        /// Overridden with an empty body, so no location is set here.
        /// </summary>
        protected override void SetWindowLocation()
        {
           
        }
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms through the same path as the OK button; other keys go to the base
            // handler.
            if (e.KeyCode == Keys.Enter)
            {
                BtnOk_Click(null, null);
                return;
            }
            base.Window_KeyDown(sender, e);
        }
        private void SelectDateForm_Load(object sender, EventArgs e)
        {
            btnSelectTime.Visible = IsSelectTime;
            _currentQuickDate = btnDay;
        }
        private async void SelectDateForm_Shown(object sender, EventArgs e)
        {
            // Clips the window to the rounded outline of panelBackColor before fading in.
            this.Region = new Region(ExtensionLibrary.RoundPath(new Rectangle(Point.Empty, this.Size), this.Padding, panelBackColor.Radius, panelBackColor.RoundPathStyle));
            double opacity = 0;
            // Fades in by raising Opacity in 0.1 steps about every millisecond until the value
            // passes 1; it stops early if the form was disposed, for example when it is closed by
            // Deactivate during the fade.
            while (opacity <= 1)
            {
                if (this.IsDisposed)
                {
                    return;
                }
                base.Invoke(new Action(() =>
                {
                    try
                    {
                        this.Opacity = opacity;
                    }
                    catch { }
                }));
                await Task.Delay(1);
                opacity += 0.1;
            }
        }

        private void BtnSelectTime_Click(object sender, EventArgs e)
        {
            // Tag holds a bool that is true while the calendars show time views; the designer sets
            // it to false, which this cast relies on.
            bool open = (bool)this.btnSelectTime.Tag;
            if (open)
            {
                this.btnSelectTime.TextContent = "选择时间";
                // Going back to day view keeps the full selected value, including any time picked.
                startCalendar.SetCalendar(startCalendar.Calendar.SelectDateTime, CalendarType.Day);
                endCalendar.SetCalendar(endCalendar.Calendar.SelectDateTime, CalendarType.Day);
            }
            else
            {
                this.btnSelectTime.TextContent = "选择日期";
                // Entering time view starts from midnight of each selected date.
                startCalendar.SetCalendar(startCalendar.Calendar.SelectDateTime.Date, CalendarType.Times);
                endCalendar.SetCalendar(endCalendar.Calendar.SelectDateTime.Date, CalendarType.Times);
            }
            btnSelectTime.Tag = !open;
        }

        private void Day_Click(object sender, EventArgs e)
        {
            CommonPanel sp = sender as CommonPanel;
            // Clicking the current button does nothing unless a calendar has left day view, so the
            // click then restores the range.
            if (sp != _currentQuickDate || startCalendar.Calendar.CalendarType != CalendarType.Day || endCalendar.Calendar.CalendarType != CalendarType.Day)
            {
                if (sp != _currentQuickDate)
                {
                    // Swaps the highlight colour from the old button to the new one.
                    sp.BackColor = Color.FromArgb(97, 111, 154);
                    sp.Invalidate();
                    _currentQuickDate.BackColor = Color.FromArgb(108, 152, 200);
                    _currentQuickDate.Invalidate();
                    _currentQuickDate = sp;
                }

                if (_currentQuickDate == btnDay)
                {
                    startCalendar.SetCalendar(CommonBasicData.AppDateTime.Date, CalendarType.Day);
                    endCalendar.SetCalendar(CommonBasicData.AppDateTime.Date.AddDays(1).AddSeconds(-1), CalendarType.Day);
                }
                else if (_currentQuickDate == btnSevenDay)
                {
                    startCalendar.SetCalendar(CommonBasicData.AppDateTime.Date.AddDays(-7), CalendarType.Day);
                    endCalendar.SetCalendar(CommonBasicData.AppDateTime.Date, CalendarType.Day);
                }
                else
                {
                    // The 30-day start subtracts before truncating, and the 7-day start truncates
                    // before subtracting; for whole days both give midnight.
                    startCalendar.SetCalendar(CommonBasicData.AppDateTime.AddDays(-30).Date, CalendarType.Day);
                    endCalendar.SetCalendar(CommonBasicData.AppDateTime.Date, CalendarType.Day);
                }
                // The calendars are back in day view, so the toggle button is reset to match.
                if ((bool)btnSelectTime.Tag)
                {
                    Calendar_CalendarContentChanged(null, e);
                }
            }
        }

        /// <summary>
        /// Any content change puts the toggle back into date mode; Day_Click also calls this
        /// directly with a null sender.
        /// </summary>
        private void Calendar_CalendarContentChanged(object sender, EventArgs e)
        {
            this.btnSelectTime.TextContent = "选择时间";
            this.btnSelectTime.Tag = false;
            this.btnSelectTime.Invalidate();
        }

        private void Calendar_SelectDateTimeCompleted(object sender, EventArgs e)
        {
            BtnOk_Click(sender, e);
        }
        private void BtnOk_Click(object sender, EventArgs e)
        {
            this.StartDateTime = startCalendar.Calendar.SelectDateTime;
            this.EndDateTime = endCalendar.Calendar.SelectDateTime;
            // && binds tighter than ||. With time selection the full timestamps are compared;
            // without it only the dates are, so a later start time on the same day passes.
            if (IsSelectTime && this.StartDateTime > this.EndDateTime || !IsSelectTime && this.StartDateTime.Date > this.EndDateTime.Date)
            {
                string text = "日期";
                if (IsSelectTime)
                {
                    text = "日期时间";
                }
                // The tip is placed 50 pixels above the bottom edge and offset for a 200-pixel
                // width; with Width 750, x is (750 - 200) / 2 = 275.
                MessageBoxEx.ShowCommonTip(this, new Point((this.Width - 200) / 2, this.Height - 50), $"结束{text}必须大于开始{text}");
                return;
            }
            DialogResultOKClose();
            Close();
        }
    }
}

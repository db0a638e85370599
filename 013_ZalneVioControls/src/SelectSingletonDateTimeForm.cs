/*
 * Shows one calendar and returns the chosen value in SelectDateTime once it is confirmed by the OK
 * button, the Enter key or the calendar's SelectDateTimeCompleted event. Each of these routes
 * through BtnOk_Click, which copies the calendar's value without checking it. The form fades in on
 * Shown, and it closes whenever it loses focus.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    public partial class SelectSingletonDateTimeForm : FilletedCornerForm
    {
  
        public DateTime SelectDateTime { get; set; }

        public SelectSingletonDateTimeForm()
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
            // Unlike the range picker, this closes on any focus loss, even after confirmation.
            Deactivate += (sender, e) =>
            {
                Close();
            };

            startCalendar.SelectDateTimeCompleted += Calendar_SelectDateTimeCompleted;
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
            // Enter confirms through the same path as the OK button.
            if (e.KeyCode == Keys.Enter)
            {
                BtnOk_Click(null, null);
                return;
            }
            base.Window_KeyDown(sender, e);
        }
        private void SelectDateForm_Load(object sender, EventArgs e)
        {
          
        }
        private async void SelectDateForm_Shown(object sender, EventArgs e)
        {
            // Clips the window to panelBackColor's rounded outline, then raises Opacity in 0.1
            // steps until it passes 1, and stops early if the form is disposed.
            this.Region = new Region(ExtensionLibrary.RoundPath(new Rectangle(Point.Empty, this.Size), this.Padding, panelBackColor.Radius, panelBackColor.RoundPathStyle));
            double opacity = 0;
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

        private void Calendar_SelectDateTimeCompleted(object sender, EventArgs e)
        {
            BtnOk_Click(sender, e);
        }
        private void BtnOk_Click(object sender, EventArgs e)
        {
            // The value is read from the calendar only at confirmation, so SelectDateTime keeps
            // its earlier value if the form closes by losing focus.
            this.SelectDateTime = this.startCalendar.Calendar.SelectDateTime;
            DialogResultOKClose();
            Close();
        }
    }
}

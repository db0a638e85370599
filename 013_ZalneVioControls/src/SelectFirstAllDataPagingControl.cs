/*
 * Adds single selection to a paging list that holds all its data: the selected button gets select
 * colours, and its Tag is exposed as CurrentSelectData. The first content control filled while
 * nothing is selected becomes the selection and raises a content click. When a page is refilled,
 * the control holding the selected data object is selected again. Clicks put the old button back
 * to normal colours, select the sender, and pass the click to the base class.
 */
using System;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    public class SelectFirstAllDataPagingControl<T> : AllDataPagingControl<T> where T : class, new()
    {
        protected CommonPanel _currentSelectControl;
        /// <summary>
        /// Setting styles only the new control; P_Click puts the previous one back. A Tag that is
        /// not a T leaves CurrentSelectData null.
        /// </summary>
        public virtual CommonPanel CurrentSelectControl
        {
            get { return _currentSelectControl; }
            set
            {
                _currentSelectControl = value;
                CurrentSelectData = null;
                if (value != null)
                {
                    CurrentSelectData = value.Tag as T;
                    value.MouseEnterBackColorChange = false;
                    value.BackColor = Theme.GetResToColor("theme_common_button_select_bgcolor");
                    value.ForeColor = Theme.GetResToColor("theme_common_button_select_font_color");
                    value.BorderColor = Theme.GetResToColor("theme_common_button_select_border_color");
                    value.Invalidate();
                }
            }
        }

        public T CurrentSelectData { get; set; }

        /// <summary>
        /// Colours are chosen by comparing each Tag with CurrentSelectData by reference; the active
        /// border colour goes to every content button except the page button.
        /// </summary>
        protected override void SetTheme()
        {
            for (int i = 0; i < Controls.Count; i++)
            {
                CommonPanel control = Controls[i] as CommonPanel;
                if (control != null && control != PageButton)
                {
                    if (control.Tag == CurrentSelectData)
                    {
                        control.BackColor = Theme.GetResToColor("theme_common_button_select_bgcolor");
                        control.ForeColor = Theme.GetResToColor("theme_common_button_select_font_color");
                        control.BorderColor = Theme.GetResToColor("theme_common_button_select_border_color");
                    }
                    else
                    {
                        control.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                        control.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                        control.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                    }
                    control.ActiveBorderColor = Theme.GetResToColor("theme_active_color");
                }
            }
            base.SetTheme();
        }

        protected override void SetContentControl(CommonPanel control, T data)
        {
            control.Tag = data;
            control.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            control.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            control.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            control.MouseEnterBackColorChange = true;
            control.ActiveBorderColor = Theme.GetResToColor("theme_active_color");
            if (CurrentSelectControl == null)
            {
                CurrentSelectControl = control;
                OnContentControlClick(control);
            }
            // Reference comparison: on returning to a page, the control given the same data object
            // as the current selection becomes the selected control again.
            if (CurrentSelectData == data)
            {
                CurrentSelectControl = control;
            }
        }

        protected override void P_Click(object sender, EventArgs e)
        {
            // Putting the old button back before the setter runs leaves only one button in select
            // colours.
            CurrentSelectControl.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
            CurrentSelectControl.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            CurrentSelectControl.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
            CurrentSelectControl.Invalidate();
            CurrentSelectControl = sender as CommonPanel;
            base.P_Click(sender, e);
        }
    }
}

/*
 * Tracks one selected content button for a paging list, marking it only by font colour and
 * exposing its Tag as CurrentSelectData.
 */
namespace ZalneVio.Controls
{
    public class SelectFirstPagingControl<T> : BaseContentPagingControl<T> where T : class, new()
    {
        protected CommonPanel _currentSelectControl;
        public virtual CommonPanel CurrentSelectControl
        {
            get { return _currentSelectControl; }
            set
            {
                // Setting null clears the selection without touching colours; a non-null value
                // turns the previous button's text back to the normal colour before highlighting
                // the new one.
                if (value != null)
                {
                    if (_currentSelectControl != null)
                    {
                        _currentSelectControl.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                    }
                    value.ForeColor = Theme.GetResToColor("theme_highlighted_color");
                }
                _currentSelectControl = value;
                CurrentSelectData = null;
                if (value != null)
                {
                    CurrentSelectData = value.Tag as T;
                }
            }
        }

        public T CurrentSelectData { get; set; }

    }
}

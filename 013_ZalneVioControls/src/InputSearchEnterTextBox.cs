/*
 * Pairs an InputSearchTextBox with a search button panel docked right, and passes the inner text
 * box and its text through as properties. The constructor creates both children and then
 * subscribes to SizeChanged. On each resize the search box fills the space left of the button
 * inside the border, and the button copies this panel's corner radius.
 */
using ZalneVio.CommonLibrary;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 带查询按钮的TextBox控件
    /// </summary>
    public class InputSearchEnterTextBox : CommonPanel
    {
        public InputSearchTextBox SearchTextBox { get; private set; }
        public TextBoxEx ContentTextBox
        {
            get { return SearchTextBox.ContentTextBox; }
        }
        public string TextBoxText
        {
            get { return SearchTextBox.TextBoxText; }
            set
            {
                // Whitespace-only input is treated as empty here, unlike the inner setter, which
                // only checks for null or empty. In that case the caret goes back to the start.
                if (string.IsNullOrWhiteSpace(value))
                {
                    SearchTextBox.ContentTextBox.Text = SearchTextBox.ContentTextBox.DefaultText;
                    SearchTextBox.ContentTextBox.SelectionStart = 0;
                }
                else
                {
                    SearchTextBox.TextBoxText = value;
                }
            }
        }
        /// <summary>
        /// 输入框右侧查询按钮
        /// </summary>
        public CommonPanel SearchButton { get; private set; }

        public InputSearchEnterTextBox()
        {
            InitControl();
            InitEvent();
        }
        private void InitControl()
        {
            this.MouseEnterCursorChnange = false;
            SearchTextBox = new InputSearchTextBox();
            SearchTextBox.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            this.Controls.Add(SearchTextBox);
            SearchButton = new CommonPanel();
            SearchButton.TextContent = "查询(Enter)";
            SearchButton.Dock = DockStyle.Right;
            SearchButton.ForeColor = Color.White;
            SearchButton.Size = new Size(116, 40);
            SearchButton.Font = new System.Drawing.Font("微软雅黑", 12F);
            SearchButton.MouseEnterBackColorChange = true;
            this.Controls.Add(SearchButton);

        }
        private void InitEvent()
        {
            this.SizeChanged += InputSearchEnterTextBox_SizeChanged;
        }
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            SearchTextBox.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            SearchTextBox.ForeColor = Theme.GetResToColor("theme_common_operation_control_font_color");
            SearchButton.BackColor = Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }
        private void InputSearchEnterTextBox_SizeChanged(object sender, EventArgs e)
        {
            // The border width is converted to an int because it feeds pixel sizes and the
            // location below.
            int borderWidth = Convert.ToInt32(this.BorderWidth);
            // The width leaves room for the button, a 9-pixel gap and one border width; the height
            // drops both borders. With Width 550, button 116 and border 1, the box is 550 - 116 -
            // 9 - 1 = 424 by 40 - 2 = 38.
            SearchTextBox.Size = new Size(this.Width - SearchButton.Width - 9 - borderWidth, this.Height - (borderWidth * 2));
            SearchButton.Radius = this.Radius;
            // Offsets the box by the border so the panel's border stays uncovered on the top and
            // left.
            SearchTextBox.Location = new Point(borderWidth, borderWidth);
        }
        /// <summary>
        /// 设置输入框与查询按钮间距
        /// </summary>
        /// <param name="space"></param>
        public void SetTextBoxSearchButtonSpace(int space)
        {
            // Uses the full height and leaves the location unchanged. The next SizeChanged
            // recomputes the size with the fixed 9-pixel gap and replaces this one.
            SearchTextBox.Size = new Size(this.Width - SearchButton.Width-space, this.Height);
        }

    }
}

/*
 * A titled combo box: the panel paints a left-rounded title area and hosts a ComboBoxEx to its
 * right, with thin labels laid over the combo's edges. RefreshControlLayout sizes and places the
 * combo and the labels. It runs on every size change and whenever the panel becomes visible. Focus
 * on the combo switches the panel border to the highlight colour and back, saving the previous
 * colour in between. Content reports the selected item's text, or an empty string when nothing is
 * selected.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 带说明文本的ComboBox控件
    /// </summary>
    public class InputTitleComboBox : CommonPanel, InputControlCommonProperty
    {
        /// <summary>
        /// Border colour saved on GotFocus and put back on LostFocus.
        /// </summary>
        private Color _oldBorderColor;
        private ComboBoxEx _contentComboBox;

        #region 公共属性
        /// <summary>
        /// ComboBox控件
        /// </summary>
        public ComboBoxEx ComboBox
        {
            get { return _contentComboBox; }
        }
        /// <summary>
        /// 输入内容
        /// </summary>
        public string Content
        {
            get
            {
                if (_contentComboBox.SelectedItem == null)
                {
                    return string.Empty;
                }
                else
                {
                    return _contentComboBox.SelectedItem.ToString();
                }
            }
        }

        /// <summary>
        /// Width of the title column. The title fill is 12 pixels narrower, and the combo starts 7
        /// pixels before the column ends.
        /// </summary>
        public int TitleWidth { get; set; } = 112;
        /// <summary>
        /// Gap between the right edge of the title text and the end of the title fill.
        /// </summary>
        public int Spac { get; set; } = 10;
        #endregion

        public InputTitleComboBox()
        {
            InitControl();
            InitEvent();
        }
        private void InitControl()
        {
            this.Size = new Size(348, 40);
            MouseEnterCursorChnange = false;
            BorderColor = Color.Gainsboro;
            BorderWidth = 1;
            this.BackColor = Color.White;
            this.Font = new Font("微软雅黑", 12F);
            this.ForeColor = Color.FromArgb(77, 77, 77);
            _contentComboBox = new ComboBoxEx();
            this.Controls.Add(_contentComboBox);
            // The labels are initialised as fields below, so they already exist when the
            // constructor runs this method.
            _label1.AutoSize = false;
            _label1.Width = 1;
            this.Controls.Add(_label1);
            _label2.AutoSize = false;
            _label2.Height = 1;
            this.Controls.Add(_label2);
            _label3.AutoSize = false;
            _label3.Height = 1;
            this.Controls.Add(_label3);
            _label4.AutoSize = false;
            _label4.Height = 1;
            this.Controls.Add(_label4);
        }
        private void InitEvent()
        {
            this.VisibleChanged += new EventHandler(InputTitleTextBox_VisibleChanged);
            this.SizeChanged += new EventHandler(InputTitleComboBox_SizeChanged);
            _contentComboBox.GotFocus += new EventHandler(ContentTextBox_GotFocus);
            _contentComboBox.LostFocus += new EventHandler(ContentTextBox_LostFocus);
        }
        protected override void SetTheme()
        {
            this.ForeColor = Theme.GetResToColor("theme_inputcontrol_title_font_color");
            this.BackColor = Theme.GetResToColor("theme_inputcontrol_text_bgcolor");
            // Reads the BackColor just set above, so the combo and the edge labels take the new
            // theme colour.
            this.ComboBox.BackColor = this.BackColor;
            this.ComboBox.ForeColor = Theme.GetResToColor("theme_inputcontrol_text_font_color");
            // The edge labels take the background colour, so they paint over the combo's edges.
            _label1.BackColor = this.BackColor;
            _label2.BackColor = this.BackColor;
            _label3.BackColor = this.BackColor;
            base.SetTheme();
        }
        protected override void OnChildPaint(PaintEventArgs e)
        {
            Size sizea = e.Graphics.MeasureString(this.TextContent, this.Font).ToSize();
            // Right-aligns the title inside the fill and centres it vertically. A 60-pixel-wide
            // title with TitleWidth 112 and Spac 10 starts at 112 - 12 - 60 - 10 = 30.
            GTextPoint = new Point(TitleWidth - 12 - sizea.Width-Spac, (this.Height - sizea.Height) / 2);
            base.OnChildPaint(e);
            int borderWidth = this.BorderWidth;
            Point start = new Point(borderWidth, borderWidth);
            Size size = new Size(TitleWidth - 12, this.Height - (borderWidth * 2));
            // Rounded only on the left and inset by the border width, so the border stays visible
            // around the fill.
            System.Drawing.Drawing2D.GraphicsPath gp = new Rectangle(start, size).RoundPath(this.Padding, this.Radius, RoundPathStyleEnum.Left);
            e.Graphics.FillPath(new SolidBrush(Theme.GetResToColor("theme_inputcontrol_title_bgcolor")), gp);
            // Drawn after the fill so the title sits on top of the title background.
            e.Graphics.DrawString(this.TextContent, this.Font, new SolidBrush(this.ForeColor), new Rectangle(this.GTextPoint, this.Size));
        }
        private void InputTitleTextBox_VisibleChanged(object sender, EventArgs e)
        {
            // Layout is skipped while hidden and redone when the panel is shown.
            if (!this.Visible)
            {
                return;
            }
            this.RefreshControlLayout();
        }
        private void InputTitleComboBox_SizeChanged(object sender, EventArgs e)
        {
            RefreshControlLayout();
        }
        private void ContentTextBox_GotFocus(object sender, EventArgs e)
        {
            // If GotFocus fires twice without a LostFocus between them, the highlight colour
            // itself is saved and later restored.
            _oldBorderColor = BorderColor;
            BorderColor = Theme.GetResToColor("theme_highlighted_color");
            this.Invalidate();
        }
        private void ContentTextBox_LostFocus(object sender, EventArgs e)
        {
            BorderColor = _oldBorderColor;
            this.Invalidate();
        }

        private Label _label1 = new Label();
        private Label _label2 = new Label();
        private Label _label3 = new Label();
        private Label _label4 = new Label();

        public void RefreshControlLayout()
        {
            // The combo fills everything right of the title column. With Width 348 and TitleWidth
            // 112, it is 236 wide at X 105.
            _contentComboBox.Size = new Size(this.Width - this.TitleWidth, 20);
            _contentComboBox.Location = new Point(TitleWidth - 7, (this.Height - _contentComboBox.Height) / 2);
            // _label1 is a 1-pixel strip over the combo's left edge; _label2 and _label3 cover its
            // top and bottom rows.
            _label1.Height = _contentComboBox.Height;
            _label1.Location = _contentComboBox.Location;
            _label1.BringToFront();
            _label2.Width = _contentComboBox.Width;
            _label2.Location = new Point(_contentComboBox.Location.X, _contentComboBox.Location.Y);
            _label2.BringToFront();
            _label3.Width = _contentComboBox.Width;
            _label3.Location = new Point(_contentComboBox.Location.X, _contentComboBox.Location.Y + _contentComboBox.Height - 1);
            _label3.BringToFront();
            // When the combo is disabled, the strips grow to 5 pixels and _label4 covers the
            // rightmost 20 pixels of the combo.
            if (!_contentComboBox.Enabled)
            {
                _label1.Width = 5;
                _label2.Height = 5;
                _label3.Location = new Point(_contentComboBox.Location.X, _contentComboBox.Location.Y + _contentComboBox.Height - 5);
                _label3.Height = 5;
                _label4.Width = 20;
                _label4.Height = _contentComboBox.Height;
                _label4.Location = new Point(_contentComboBox.Location.X + _contentComboBox.Width - 20, _contentComboBox.Location.Y);
                _label4.BringToFront();
            }
        }
    }
}

/*
 * Shows a title drawn at the left, a borderless text box, a second caption and a round clear
 * button at the right, all in one BasePanel. OnChildPaint draws both titles and places the text
 * box. SizeChanged anchors the clear button and sizes the text box so it ends before the button.
 * Clicking the clear button empties the box and returns focus to it.
 */
using ZalneVio.CommonLibrary;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 带说明文本的TextBox控件
    /// </summary>
    public class InputTitleClearTextBox : BasePanel
    {
        /// <summary>
        /// 文本输入控件
        /// </summary>
        private TextBoxEx _contentTextBox;

        /// <summary>
        /// 标题名称文本
        /// </summary>
        public string TitleText { get; set; }

        /// <summary>
        /// 文本框
        /// </summary>
        public TextBoxEx ContentTextBox
        {
            get { return _contentTextBox; }
        }
        public string TitleText2 { get; set; }
        /// <summary>
        /// 清空按钮
        /// </summary>
        private CommonPanel _clearButton;
        /// <summary>
        /// 清空按钮
        /// </summary>
        public CommonPanel ClearButton
        {
            get { return _clearButton; }
        }
        public InputTitleClearTextBox()
        {
            InitControl();
            InitEvent();
        }
        /// <summary>
        /// 初始化显示控件
        /// </summary>
        private void InitControl()
        {
            // This size and location hold only until SizeChanged and OnChildPaint replace them.
            _contentTextBox = new TextBoxEx();
            _contentTextBox.Size = new Size(188, 16);
            _contentTextBox.Location = new Point(41, 16);
            _contentTextBox.FocusedClearDefaultText = true;
            _contentTextBox.BorderStyle = BorderStyle.None;
            _contentTextBox.Font = new Font("微软雅黑", 9F);
            _contentTextBox.ForeColor = Color.FromArgb(153, 153, 153);
            this.Controls.Add(_contentTextBox);
            _clearButton = new CommonPanel();
            _clearButton.Size = new Size(22, 22);
            _clearButton.Location = new Point(233, 14);
            _clearButton.TextContent = "×";
            _clearButton.Radius = 22;
            _clearButton.ForeColor = Color.White;
            _clearButton.Font = new Font("微软雅黑", 14F, FontStyle.Bold);
            _clearButton.BackColor = Color.FromArgb(153, 153, 153);
            // Automatic text placement is off so the × sits at the fixed offset set below.
            _clearButton.AutoGTextPoint = false;
            _clearButton.GTextPoint = new Point(1, -2);
            this.Controls.Add(_clearButton);
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.SizeChanged += new EventHandler(InputTitleClearTextBox_SizeChanged);
            _clearButton.Click += ClearButton_Click;
        }
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            this.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
            _contentTextBox.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            base.SetTheme();
        }
        protected override void OnChildPaint(PaintEventArgs e)
        {
            SetGraphicsQuality(e.Graphics);
            Size titleSize = e.Graphics.MeasureString(TitleText, this.Font).ToSize();
            // The title starts 5 pixels in and is centred vertically from its measured height.
            Point titlePoint = new Point(5, (this.Height - titleSize.Height) / 2);
            e.Graphics.DrawString(this.TitleText, this.Font, new SolidBrush(this.ForeColor), titlePoint);
            // The text box always starts 110 pixels right of the title's start, at X 115, whatever
            // the title's width.
            _contentTextBox.Location = new Point(titlePoint.X + 110, (this.Height - _contentTextBox.Height) / 2);
            // The second caption is drawn 25 pixels left of the clear button, inside the gap that
            // SizeChanged leaves after the text box.
            e.Graphics.DrawString(this.TitleText2, this.Font, new SolidBrush(this.ForeColor), new Point(_clearButton.Location.X - 25, titlePoint.Y + 2));
            base.OnChildPaint(e);
        }
        private void InputTitleClearTextBox_SizeChanged(object sender, EventArgs e)
        {
            // Pins the button 5 pixels from the right edge and centres it vertically.
            _clearButton.Location = new Point(this.Width - _clearButton.Width - 5, (this.Height - _clearButton.Height) / 2);
            // The box ends 30 pixels before the button. With Width 400, the button X is 400 - 22 -
            // 5 = 373 and the width is 373 - 145 = 228, so the box spans X 115 to 343.
            _contentTextBox.Size = new Size(_clearButton.Location.X - 30 - 115, 20);
        }
        private void ClearButton_Click(object sender, EventArgs e)
        {
            // Sets an empty string, not DefaultText, before focusing the box.
            this._contentTextBox.Text = string.Empty;
            this._contentTextBox.Focus();
        }

    }
}

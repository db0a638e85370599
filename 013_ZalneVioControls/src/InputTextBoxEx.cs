/*
 * Hosts one borderless text box inside a BasePanel. SizeChanged sets the box's width from Width
 * and Radius, and OnChildPaint centres it, so together they keep the box in the middle of the
 * rounded panel.
 */
using ZalneVio.CommonLibrary;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// TextBox控件
    /// </summary>
    public class InputTextBoxEx : BasePanel
    {
        /// <summary>
        /// 文本框
        /// </summary>
        private TextBoxEx _contentTextBox;

        /// <summary>
        /// 文本框
        /// </summary>
        public TextBoxEx ContentTextBox
        {
            get { return _contentTextBox; }
        }
        public InputTextBoxEx()
        {
            InitControl();
            InitEvent();
        }
        /// <summary>
        /// 初始化显示控件
        /// </summary>
        private void InitControl()
        {
            _contentTextBox = new TextBoxEx();
            _contentTextBox.BorderStyle = BorderStyle.None;
            _contentTextBox.ForeColor = Color.FromArgb(153, 153, 153);
            _contentTextBox.Font = new Font("微软雅黑 ", 11F);
            this.Controls.Add(_contentTextBox);
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.SizeChanged += new EventHandler(InputTextBoxEx_SizeChanged);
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
            // Centring is redone before every base paint, so it follows the size last set by
            // SizeChanged.
            _contentTextBox.Location = new Point((this.Width - _contentTextBox.Width) / 2, (this.Height - _contentTextBox.Height) / 2);
            base.OnChildPaint(e);
        }
        private void InputTextBoxEx_SizeChanged(object sender, EventArgs e)
        {
            // Leaves one radius on each side at a fixed height of 20. Width 200 and Radius 10 give
            // a width of 180, which OnChildPaint then centres at X (200 - 180) / 2 = 10.
            _contentTextBox.Size = new Size((this.Width - (this.Radius * 2)), 20);
        }

    }
}

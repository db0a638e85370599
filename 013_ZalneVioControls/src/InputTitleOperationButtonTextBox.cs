/*
 * Adds a 75-pixel action button on the right of a titled input that can show error text. The
 * layout runs after the base paint, and only while the control is visible and no error text is
 * set. The button is then stretched to full height and pinned to the right edge. The inherited
 * text box stops 10 pixels before the button, or 5 pixels before the right edge when the button is
 * hidden.
 */
using ZalneVio.CommonLibrary;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 带说明的输入框私有控件（带右侧按钮）
    /// </summary>
    public class InputTitleOperationButtonTextBox : InputTitleErrorTextBox
    {

        /// <summary>
        /// 右侧操作按钮
        /// </summary>
        private CommonPanel _operationButton;

        public CommonPanel OperationButton
        {
            get { return _operationButton; }
            set { _operationButton = value; }
        }

        public InputTitleOperationButtonTextBox()
        {
            InitControl();
            InitEvent();
        }
        private void InitControl()
        {
            _operationButton = new CommonPanel();
            _operationButton.Width = 75;
            _operationButton.ForeColor = Color.White;
            _operationButton.MouseEnterBackColorChange = true;
            _operationButton.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Controls.Add(_operationButton);
        }
        private void InitEvent()
        {
        }
        protected override void SetTheme()
        {
            _operationButton.BackColor = Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }
        protected override void OnChildPaint(PaintEventArgs e)
        {
            base.OnChildPaint(e);
            if (this.Visible && string.IsNullOrEmpty(_tipErrorText))
            {
                // Full height makes centerY always 0.
                _operationButton.Height = this.Height;
                int centerY = (this.Height - _operationButton.Height) / 2;
                _operationButton.Location = new Point(this.Width - _operationButton.Width, centerY);
                if (_operationButton.Visible)
                {
                    // With Width 400 and TextBoxPoint.X 120, a visible button gives a width of 400
                    // - 120 - (75 + 10) = 195; a hidden one gives 400 - 120 - 5 = 275.
                    _contentTextBox.Size = new Size((this.Width - TextBoxPoint.X) - ((this.Width - _operationButton.Location.X) + 10), 20);
                }
                else
                {
                    _contentTextBox.Size = new Size((this.Width - TextBoxPoint.X) - (5), 20);
                }
                _contentTextBox.Location = new Point(TextBoxPoint.X, (this.Height - _contentTextBox.Height) / 2);
            }
        }
    }
}

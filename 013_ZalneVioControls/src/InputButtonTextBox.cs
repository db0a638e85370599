/*
 * Combines a borderless text box and a 75-pixel panel docked right, used as an action button,
 * inside one themed panel. Content reads and writes the text box, and treats its DefaultText as no
 * input. SetTheme colours the panel, the text box and the button. OnChildPaint places both
 * children from the current size and TextBoxPoint, so the layout follows each child paint rather
 * than a resize event.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 带说明文本的TextBox控件
    /// </summary>
    public class InputButtonTextBox : CommonPanel
    {
        /// <summary>
        /// Protected, so derived classes reach the inner text box directly; it is created in
        /// InitControl, which the constructor runs.
        /// </summary>
        protected TextBoxEx _contentTextBox;

        #region 公共属性

        /// <summary>
        /// 输入框
        /// </summary>
        public TextBoxEx TextBox
        {
            get { return _contentTextBox; }
        }
        /// <summary>
        /// 右侧操作按钮
        /// </summary>
        private CommonPanel _operationButton;

        public CommonPanel OperationButton
        {
            get { return _operationButton; }
            // The setter only swaps the reference used by theming and layout; the new panel is not
            // added to Controls here, and the panel created in InitControl stays in it.
            set { _operationButton = value; }
        }

        /// <summary>
        /// 输入内容
        /// </summary>
        public string Content
        {
            get
            {
                // Text equal to DefaultText counts as no input, so the getter returns string.Empty
                // in that case.
                if (_contentTextBox.Text.Equals(_contentTextBox.DefaultText))
                {
                    return string.Empty;
                }
                else
                {
                    return _contentTextBox.Text;
                }
            }
            set
            {
                _contentTextBox.Text = value;
                // Null or empty input puts DefaultText back after the first assignment, so Content
                // reads empty again afterwards.
                if (string.IsNullOrEmpty(value))
                {
                    _contentTextBox.Text = _contentTextBox.DefaultText;
                }
            }
        }
        #endregion

        #region 公共属性
        /// <summary>
        /// 输入框距离左侧位置
        /// </summary>
        public Point TextBoxPoint { get; set; }
        #endregion

        public InputButtonTextBox()
        {
            InitControl();
        }
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            _contentTextBox = new TextBoxEx();
            _contentTextBox.BorderStyle = BorderStyle.None;
            _contentTextBox.ForeColor = Color.FromArgb(153, 153, 153);
            this.Controls.Add(_contentTextBox);
            _operationButton = new CommonPanel();
            _operationButton.Width = 75;
            _operationButton.Dock = DockStyle.Right;
            _operationButton.ForeColor = Color.White;
            _operationButton.MouseEnterBackColorChange = true;
            _operationButton.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.Controls.Add(_operationButton);
        }
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            _contentTextBox.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            _contentTextBox.ForeColor = Theme.GetResToColor("theme_common_operation_control_font_color");
            _operationButton.BackColor = Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }
        protected override void OnChildPaint(PaintEventArgs e)
        {
            base.OnChildPaint(e);
            if (this.Visible)
            {
                // Centres the button vertically; this is zero whenever the button is as tall as
                // the panel.
                int centerY = (this.Height - _operationButton.Height) / 2;
                _operationButton.Location = new Point(this.Width - _operationButton.Width, centerY);
                // The text box runs from TextBoxPoint.X to 10 pixels short of the button. With
                // Width 400, button width 75 and TextBoxPoint.X 10, the button X is 325 and the
                // width is (400 - 10) - (75 + 10) = 305. The height is fixed at 20.
                _contentTextBox.Size = new Size((this.Width - TextBoxPoint.X) - ((this.Width - _operationButton.Location.X) + 10), 20);
                _contentTextBox.Location = new Point(TextBoxPoint.X, (this.Height - _contentTextBox.Height) / 2);
            }
        }
    }
}

/*
 * Wraps a borderless TextBoxEx with placeholder text inside a panel that draws a search icon at
 * the left and holds a clickable keyboard icon at the right. Clicking the icon opens KeyboardForm
 * modally, bound to the inner text box; OK raises EnterInputContent, any other result restores the
 * text from before the dialog. TextBoxText hides the placeholder: it reads as empty while the
 * placeholder shows, and blank values write the placeholder back. Layout is recomputed on each
 * size change once the theme has given the keyboard icon an image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 订单输入文本框
    /// </summary>
    public class InputOrderTextBox : CommonPanel
    {
        private TextBoxEx _contentTextBox = null;
        private CommonPanel _keyboardIcon = null;

        /// <summary>
        /// 软键盘图标是否可见
        /// </summary>
        public bool KeyboardIconVisible { get; set; } = true;

        /// <summary>
        /// 输入框
        /// </summary>
        public TextBoxEx ContentTextBox { get { return _contentTextBox; } }

        /// <summary>
        /// 输入框文本
        /// </summary>
        public string TextBoxText
        {
            get
            {
                // Placeholder text counts as empty.
                if (_contentTextBox.Text.Equals(_contentTextBox.DefaultText)) { return string.Empty; }
                return _contentTextBox.Text;
            }
            set
            {
                // Blank or whitespace input shows the placeholder again.
                if (string.IsNullOrWhiteSpace(value)) { value = _contentTextBox.DefaultText; }
                _contentTextBox.Text = value;
            }
        }

        /// <summary>
        /// 软键盘
        /// </summary>
        public Point KeyboardIconPoint { get; set; }

        /// <summary>
        /// 按下键盘Entr事件
        /// </summary>
        public event EventHandler EnterInputContent;

        /// <summary>
        /// 构造
        /// </summary>
        public InputOrderTextBox()
        {
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.Size = new Size(245, 46);
            this.BackColor = Color.FromArgb(236, 240, 245);
            this.MouseEnterCursorChnange = false;

            _contentTextBox = new TextBoxEx();
            _contentTextBox.BackColor = this.BackColor;
            _contentTextBox.BorderStyle = BorderStyle.None;
            _contentTextBox.Font = new Font("微软雅黑 ", 12F);
            _contentTextBox.DefaultText = "请输入订单编号";
            _contentTextBox.ForeColor = Color.FromArgb(153, 153, 153);
            this.Controls.Add(_contentTextBox);

            _keyboardIcon = new CommonPanel();
            this.Controls.Add(_keyboardIcon);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // The keyboard icon is sized and placed only in this handler.
            this.SizeChanged += OrderInputTextBox_SizeChanged;
            _keyboardIcon.Click += KeyboardIcon_Click;
        }

        
        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            _contentTextBox.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            _contentTextBox.ForeColor = Theme.GetResToColor("theme_common_operation_control_font_color");

            this.Icon = Theme.GetResToImage("icon_select_billnumber");
            _keyboardIcon.Icon = Theme.GetResToImage("icon_keybord");
            base.SetTheme();
        }

        /// <summary>
        /// 当子控件绘制完成时
        /// </summary>
        /// <param name="e">事件参数</param>
        protected override void OnChildPaint(PaintEventArgs e)
        {
            // Centres the left icon vertically on each paint, 5 pixels from the left edge; height
            // 46 with a 20-pixel icon gives y 13.
            this.IconPoint = new Point(5, (this.Height - this.Icon.Height) / 2);
            base.OnChildPaint(e);
        }

        private void OrderInputTextBox_SizeChanged(object sender, EventArgs e)
        {
            // Until SetTheme has given the keyboard icon an image there is nothing to size, so
            // layout waits.
            if (_keyboardIcon == null || _keyboardIcon.Icon == null) { return; }
            _keyboardIcon.Visible = this.KeyboardIconVisible;
            if (this.KeyboardIconVisible)
            {
                _keyboardIcon.IconPoint = new Point(0, 1);
                _keyboardIcon.Size = _keyboardIcon.Icon.Size;
                // The icon panel is three pixels shorter than its image, which is drawn from y 1.
                _keyboardIcon.Height = (_keyboardIcon.Icon.Height - 3);

                // The position is computed once, 10 pixels from the right edge and vertically
                // centred; later resizes reuse it unless KeyboardIconPoint is set back to
                // Point.Empty. Example: width 245 with a 24-pixel icon gives x 211.
                if (this.KeyboardIconPoint == Point.Empty)
                {
                    this.KeyboardIconPoint = new Point(this.Width - 10 - _keyboardIcon.Width, (this.Height - _keyboardIcon.Height) / 2);
                }
                _keyboardIcon.Location = this.KeyboardIconPoint;

                // The text box leaves 80 pixels for the icons when the keyboard icon shows, 20
                // when it is hidden.
                this._contentTextBox.Width = this.Width - 80;
            }
            else
            { this._contentTextBox.Width = this.Width - 20; }

            // Text starts at x 38, right of the search icon, and is centred vertically.
            this._contentTextBox.Location = new Point(38, (this.Height - this._contentTextBox.Height) / 2);
        }

        /// <summary>
        /// 点击软键盘
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void KeyboardIcon_Click(object sender, EventArgs e)
        {
            // The text is saved so a cancelled dialog undoes edits made through the bound
            // keyboard.
            var oldText = _contentTextBox.Text;
            KeyboardForm keyform = new KeyboardForm();
            keyform.InputDataControl = _contentTextBox;
            if (keyform.ShowDialog() != DialogResult.OK)
            {
                _contentTextBox.Text = oldText;
                return;
            }
            EnterInputContent?.Invoke(sender, e);
        }
    }
}

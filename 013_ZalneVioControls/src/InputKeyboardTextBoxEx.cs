/*
 * Wraps a borderless text box and a keyboard icon in one panel; the icon opens a modal
 * KeyboardForm that edits the text box directly. The constructor builds the children and then
 * wires the events. Focus on the panel passes to the text box, size changes re-lay out the
 * children, and icon clicks run the keyboard dialog. TextBoxText maps DefaultText to empty and
 * back. InputComplated fires only after the dialog returns OK with non-blank text.
 */
using ZalneVio.CommonLibrary;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 带键盘输入的TextBox控件
    /// </summary>
    public class InputKeyboardTextBoxEx : CommonPanel
    {
        /// <summary>
        /// 文本输入控件
        /// </summary>
        private TextBoxEx _contentTextBox;
        /// <summary>
        /// 文本框
        /// </summary>
        public TextBoxEx ContentTextBox
        {
            get { return _contentTextBox; }
        }

        /// <summary>
        /// 输入内容
        /// </summary>
        public string TextBoxText
        {
            get
            {
                // DefaultText counts as no input, so this returns string.Empty.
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
                // Null or empty becomes DefaultText, so the default text stays shown; whitespace
                // is stored as given.
                if (string.IsNullOrEmpty(value))
                {
                    _contentTextBox.Text = _contentTextBox.DefaultText;
                }
                else
                {
                    _contentTextBox.Text = value;
                }
            }
        }
        /// <summary>
        /// 键盘事件
        /// </summary>
        private CommonPanel _keyboardIcon;

        /// <summary>
        /// 输入确认事件
        /// </summary>
        public event EventHandler InputComplated;

        public InputKeyboardTextBoxEx()
        {
            InitControl();
            InitEvent();
        }
        /// <summary>
        /// 初始化显示控件
        /// </summary>
        private void InitControl()
        {
            // Set before InitEvent wires SizeChanged, so this size alone does not run the layout;
            // the children are placed on the next size change.
            this.Size = new Size(550, 40);
            IconPoint = new Point(9, 9);
            MouseEnterCursorChnange = false;
            _contentTextBox = new TextBoxEx();
            _contentTextBox.BorderStyle = BorderStyle.None;
            _contentTextBox.ForeColor = Color.FromArgb(153, 153, 153);
            _contentTextBox.Font = new Font("微软雅黑 ", 11F);
            this.Controls.Add(_contentTextBox);
            _keyboardIcon = new CommonPanel();
            _keyboardIcon.Icon = Theme.GetResToImage("icon_keybord");
            this.Controls.Add(_keyboardIcon);

        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // Focus given to the panel is passed on to the inner text box.
            this.GotFocus += new EventHandler((sender, e) => { _contentTextBox.Focus(); });
            this.SizeChanged += new EventHandler(InputSearchTextBox_SizeChanged);
            _keyboardIcon.Click += KeyboardIcon_Click;
        }
        protected override void SetTheme()
        {
            _keyboardIcon.Icon = Theme.GetResToImage("icon_keybord");
            base.SetTheme();
        }
        private void InputSearchTextBox_SizeChanged(object sender, EventArgs e)
        {
            // Skips layout until the keyboard icon image is loaded, because its size drives every
            // position below.
            if (_keyboardIcon.Icon == null)
            {
                return;
            }
            _contentTextBox.BackColor = this.BackColor;
            _keyboardIcon.IconPoint = new Point(0, 1);
            _keyboardIcon.Size = _keyboardIcon.Icon.Size;
            _keyboardIcon.Height = _keyboardIcon.Icon.Height - 3;
            // The icon sits 9 pixels from the right edge, centred vertically, and is 3 pixels
            // shorter than its image.
            _keyboardIcon.Location = new Point(this.Width - _keyboardIcon.Width - 9, (this.Height - _keyboardIcon.Height) / 2);
            // This works out to the icon's X minus 9. With Width 550 and a 24-pixel icon, X is 517
            // and the text box is 508 wide, starting at 0.
            _contentTextBox.Width = (this.Width - ((this.Width - _keyboardIcon.Location.X) + 9));
            _contentTextBox.Location = new Point(0, (this.Height - _contentTextBox.Height) / 2);
        }
        /// <summary>
        /// 键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeyboardIcon_Click(object sender, EventArgs e)
        {
            // Kept so that a cancelled dialog can undo whatever the form typed into the box.
            string old = _contentTextBox.Text;
            KeyboardForm frm = new KeyboardForm();
            frm.InputDataControl = _contentTextBox;
            // Modal; the form is given the text box itself, so its edits land there before the
            // result is known.
            DialogResult dialogResult = frm.ShowDialog();
            if (dialogResult == System.Windows.Forms.DialogResult.OK)
            {
                if (string.IsNullOrWhiteSpace(_contentTextBox.Text))
                {
                    _contentTextBox.Text = _contentTextBox.DefaultText;
                }
                // Fires only when the result is neither blank nor the default text. The sender is
                // the icon panel, not this control.
                if (!string.IsNullOrWhiteSpace(this.TextBoxText) && InputComplated != null)
                {
                    InputComplated(sender, e);
                }
            }
            else
            {
                // Any result other than OK restores the text saved before the dialog.
                _contentTextBox.Text = old;
            }
        }
    }
}

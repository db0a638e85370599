/*
 * Extends the TextBox with placeholder text, shown in a muted colour while the box is empty.
 * Placeholder state is detected by comparing Text with DefaultText. The handlers wired in
 * InitEvent pin the caret, block navigation keys, drop the placeholder when typing starts and
 * restore it when the text goes blank. TextChanged also switches between the placeholder and input
 * colours and toggles password masking. The colours come from the theme that SetTheme applies,
 * first from the constructor; TextBoxText is the business value with the placeholder hidden.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Resources;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    public class TextBoxEx : TextBox
    {
        /// <summary>
        /// 主题发生变化
        /// </summary>
        public event EventHandler ThemeChanged;

        /// <summary>
        /// 默认提示文本颜色(默认为深灰)
        /// </summary>
        private Color _defaultTextColor = Color.FromArgb(153, 153, 153);
        /// <summary>
        /// 输入文本的颜色(默认为黑色)
        /// </summary>
        private Color _inputTextColor = Color.FromArgb(51, 51, 51);

        /// <summary>
        /// 当前文本框获得焦点时
        /// 清理提示文本
        /// </summary>
        public bool FocusedClearDefaultText { get; set; }

        /// <summary>
        /// 当前文本框的提示文本
        /// </summary>
        private string _defaultText;
        /// <summary>
        /// 当前文本框的提示文本
        /// </summary>
        public string DefaultText
        {
            get { return _defaultText; }
            set
            {
                // Setting the placeholder also writes it into Text, so the box starts out showing
                // it.
                _defaultText = value;
                this.Text = value;
                this.ForeColor = _defaultTextColor;
            }
        }

        /// <summary>
        /// 输入文本的颜色(默认为黑色)
        /// </summary>
        public Color InputTextColor
        {
            get { return _inputTextColor; }
            set { _inputTextColor = value; }
        }

        /// <summary>
        /// 是否是密码文本框
        /// 密码框属性
        /// </summary>
        public bool IsPasswordTextBox { get; set; }

        /// <summary>
        /// 业务里面的文本框的文本
        /// 如果 文本框中内容为提示文本，则 返回 string.Empty
        /// </summary>
        public string TextBoxText
        {
            get
            {
                string txtValue = Text;
                // Text that exactly equals the placeholder reads as empty, even if the user typed
                // it.
                return txtValue.Equals(DefaultText) ? string.Empty : txtValue;
            }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    // An empty value restores the placeholder only when it fits MaxLength; with
                    // MaxLength 64, a 70-character placeholder leaves the box empty instead.
                    if (DefaultText != null && MaxLength >= DefaultText.Length)
                    {
                        this.Text = DefaultText;
                    }
                    else
                    {
                        this.Text = string.Empty;
                    }
                }
                else
                {
                    this.Text = value;
                }
            }
        }

        #region 控件相关方法

        private ITheme _theme;

        public TextBoxEx()
        {
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            // The theme is chosen from the app config's cashier type; this runs while Text is
            // still empty, so the default colour applies.
            SetTheme(ThemeManager.GetTheme(CommonBasicData.AppConfig.CashierType));
            this.MaxLength = 64;
        }

        private void InitEvent()
        {
            this.Click += TextBoxEx_Click;
            // MouseUp goes to the handler that keeps the caret at 0 while the placeholder shows.
            this.MouseUp += TextBoxEx_MouseDoubleClick;
            this.GotFocus += TextBoxEx_GotFocus;
            this.LostFocus += TextBoxEx_LostFocus;
            this.KeyDown += TextBoxEx_KeyDown;
            this.KeyPress += TextBoxEx_KeyPress;
            this.KeyUp += TextBoxEx_KeyUp;
            this.TextChanged += TextBoxEx_TextChanged;
            this.ForeColorChanged += TextBoxEx_ForeColorChanged;
        }

        private void TextBoxEx_Click(object sender, EventArgs e)
        {
            // Clicking reuses the focus logic, so a click on a box that already has focus also
            // resets the caret.
            TextBoxEx_GotFocus(null, null);
        }

        private void TextBoxEx_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.Text.Equals(DefaultText))
            {
                // Collapses any selection to position 0, so the placeholder cannot be selected or
                // have the caret placed inside it.
                if (this.SelectionLength != 0 || this.SelectionStart != 0)
                {
                    this.SelectionStart = 0;
                    this.Select(0, 0);
                }
            }
        }

        private void TextBoxEx_GotFocus(object sender, EventArgs e)
        {
            if (this.Text.Equals(DefaultText))
            {
                this.SelectionStart = 0;
                // With FocusedClearDefaultText set, focus removes the placeholder; otherwise it
                // stays until the first keystroke.
                if(FocusedClearDefaultText)
                {
                    this.Text = string.Empty;
                }
                this.ForeColor = _defaultTextColor;
            }
        }

        private void TextBoxEx_LostFocus(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.Text))
            {
                this.Text = DefaultText;
            }
        }

        private void TextBoxEx_KeyDown(object sender, KeyEventArgs e)
        {
            // Because && binds tighter than ||, Up and Down are suppressed in single-line mode
            // even without the placeholder.
            if (this.Text.Equals(DefaultText) && (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Delete) || (!Multiline && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))) //提示文字状态  不可操作方向键和删除键
            {
                LogLibrary.BehaviorLoggerWrite(string.Format("tkeypress:{0}({1})", e.KeyCode, e.KeyValue));
                e.SuppressKeyPress = true;
            }
        }

        private void TextBoxEx_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (this.Text.Equals(DefaultText))
            {
                if (e.KeyChar == 8 || e.KeyChar == 9 || e.KeyChar == 13 || e.KeyChar == 27) //提示文字状态  不可退格键TAB回车esc
                {
                    e.Handled = true;
                    return;
                }
                // This assignment puts the placeholder back, when it fits MaxLength, rather than
                // clearing it. The typed character then lands at caret 0, and TextChanged strips
                // the placeholder: placeholder "Name" plus "a" gives "aName", reduced to "a".
                TextBoxText = string.Empty;
            }
        }

        private void TextBoxEx_KeyUp(object sender, KeyEventArgs e)
        {
            // Without FocusedClearDefaultText, a box made blank by a keystroke shows the
            // placeholder again at once.
            if (string.IsNullOrWhiteSpace(this.Text) && !FocusedClearDefaultText)
            {
                this.Text = DefaultText;
            }
        }

        private void TextBoxEx_TextChanged(object sender, EventArgs e)
        {
            if (this.Text.Equals(DefaultText) || string.IsNullOrWhiteSpace(this.Text))
            {
                this.ForeColor = _defaultTextColor;
                if (IsPasswordTextBox)
                {
                    // Masking is turned off so the placeholder stays readable in a password box.
                    this.PasswordChar = '\0';
                }
                this.SelectionStart = 0;
            }
            else
            {
                this.ForeColor = _inputTextColor;
                if (IsPasswordTextBox)
                {
                    this.PasswordChar = '*';
                }
                if (!string.IsNullOrEmpty(DefaultText) && this.Text.Contains(DefaultText))
                {
                    // Assigning Text runs this handler again, and the second pass finds no
                    // placeholder; the caret then moves to the end so typing continues.
                    this.Text = this.Text.Replace(DefaultText, "");
                    this.SelectionStart = this.Text.Length;
                }
            }
        }

        private void TextBoxEx_ForeColorChanged(object sender, EventArgs e)
        {
            if (this.Text.Equals(DefaultText))
            {
                // Forces the placeholder colour back whenever ForeColor changes while the
                // placeholder is showing.
                this.ForeColor = _defaultTextColor;
            }
        }

        /// <summary>
        /// SetTheme looks up two colour resources by key, applies the one that matches the current
        /// state and raises ThemeChanged with null event data.
        /// </summary>
        public virtual void SetTheme(ITheme theme)
        {
            this._theme = theme;
            this._defaultTextColor = _theme.GetResToColor("theme_common_textbox_def_font_color");
            this._inputTextColor = _theme.GetResToColor("theme_common_textbox_font_color");
            if (!this.Text.Equals(DefaultText) && !string.IsNullOrWhiteSpace(this.Text))
            {
                this.ForeColor = _inputTextColor;
            }
            else
            {
                this.ForeColor = _defaultTextColor;
            }
            ThemeChanged?.Invoke(this, null);
        }

        #endregion

    }
}

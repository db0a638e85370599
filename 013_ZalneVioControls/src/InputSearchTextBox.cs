/*
 * A search input panel with a search icon drawn at the left by the base panel, a borderless text
 * box in the middle and a clickable keyboard icon on the right. Construction builds the children
 * and wires the events. SetTheme loads the images, OnChildPaint re-centres the search icon from
 * IconPointXOffset, and SizeChanged lays out the text box between the two icons. Clicking the
 * keyboard icon opens a modal KeyboardForm on the text box and raises EnterInputContent when it
 * returns OK. Derived classes change IconPointXOffset and may override the click handler.
 */
using ZalneVio.CommonLibrary;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 输入查询TextBox控件
    /// </summary>
    public class InputSearchTextBox : CommonPanel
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

        /// <summary>
        /// 输入内容
        /// </summary>
        public string TextBoxText
        {
            get
            {
                // DefaultText is treated as no input and read back as string.Empty.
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
        /// 回车确认输入控件
        /// </summary>
        [Description("回车确认输入控件"), Category("自定义属性")]
        public event EventHandler EnterInputContent;

        /// <summary>
        /// 兼容单号模式用
        /// </summary>
        protected int IconPointXOffset = 9;

        public InputSearchTextBox()
        {
            InitControl();
            InitEvent();
        }
        /// <summary>
        /// 初始化显示控件
        /// </summary>
        private void InitControl()
        {
            this.Size = new Size(550, 40);
            // Uses the offset value current at construction; OnChildPaint recomputes IconPoint on
            // every paint.
            IconPoint = new Point(IconPointXOffset, 9);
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
            this.GotFocus += new EventHandler((sender, e) => { _contentTextBox.Focus(); });
            this.SizeChanged += new EventHandler(InputSearchTextBox_SizeChanged);
            _keyboardIcon.Click += KeyboardIcon_Click;
        }
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            // The search icon is scaled proportionally to fit 22 by 22 before it becomes this
            // panel's Icon.
            this.Icon = Theme.GetResToImage("icon_select").ProportionallyResizeImage(new Size(22, 22));
            _contentTextBox.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            _keyboardIcon.Icon = Theme.GetResToImage("icon_keybord");
            base.SetTheme();
        }
        protected override void OnChildPaint(PaintEventArgs e)
        {
            // Set before the base paint so the icon is drawn vertically centred at the current
            // offset; this needs Icon to be loaded.
            IconPoint = new Point(IconPointXOffset, (this.Height - this.Icon.Height) / 2);
            base.OnChildPaint(e);
        }

        private void InputSearchTextBox_SizeChanged(object sender, EventArgs e)
        {
            // Layout waits for the keyboard icon image. this.Icon is also read below, so it must
            // already be set as well.
            if (_keyboardIcon.Icon == null)
            {
                return;
            }
            _contentTextBox.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            _keyboardIcon.IconPoint = new Point(0, 1);
            _keyboardIcon.Size = _keyboardIcon.Icon.Size;
            _keyboardIcon.Height = _keyboardIcon.Icon.Height - 3;
            _keyboardIcon.Location = new Point(this.Width - 9 - _keyboardIcon.Width, (this.Height - _keyboardIcon.Height) / 2);
            // Horizontal space of the search icon with its margin on both sides. The text box
            // starts there and ends IconPoint.X short of the keyboard icon. With Width 550, a
            // 22-pixel icon at X 9 and a 24-pixel keyboard icon at X 517, this is 22 + 18 = 40,
            // and the width is 550 - (40 + 33 + 9) = 468.
            int scanIconWidth = this.Icon.Width + (this.IconPoint.X * 2);
            //设置输入框区间
            _contentTextBox.Width = (this.Width - (scanIconWidth + (this.Width - _keyboardIcon.Location.X) + (this.IconPoint.X)));
            _contentTextBox.Location = new Point(scanIconWidth, (this.Height - _contentTextBox.Height) / 2);
        }
        /// <summary>
        /// 键盘事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void KeyboardIcon_Click(object sender, EventArgs e)
        {
            // A read-only box shows a tip and never opens the keyboard.
            if (ContentTextBox.ReadOnly)
            {
                MessageBoxEx.ShowCommonTip(this, "只读控件，禁止输入");
                return;
            }
            // Saved so that a cancelled dialog can restore the box, which the form edits in place.
            string old = _contentTextBox.Text;
            KeyboardForm frm = new KeyboardForm();
            frm.InputDataControl = _contentTextBox;
            DialogResult dialogResult = frm.ShowDialog();
            if (dialogResult == System.Windows.Forms.DialogResult.OK)
            {
                if (string.IsNullOrWhiteSpace(_contentTextBox.Text))
                {
                    _contentTextBox.Text = _contentTextBox.DefaultText;
                }
                // Raised on every OK, even when the result is the default text; the sender is the
                // keyboard icon.
                EnterInputContent?.Invoke(sender, e);
            }
            else
            {
                _contentTextBox.Text = old;
            }

        }
        /// <summary>
        /// 刷新输入框大小
        /// </summary>
        public void RefreshTextBoxLocation()
        {
            // Reruns the size-change layout on demand; the handler ignores both arguments, so null
            // event args do no harm.
            this.InputSearchTextBox_SizeChanged(this.ContentTextBox, null);
        }
    }
}

/*
 * Builds a grid of CommonPanel buttons inside child BasePanel containers and sends their clicks
 * into a bound TextBoxEx. CreateControls makes one container per value array and wires each
 * button's Click to Button_Click, which by default goes to OnInputClick; that method raises
 * BeforeInputClick and then inserts the key text at the caret. SizeChanged calls the virtual
 * RefreshLayout, which sizes and places buttons row by row and picks one font for them; the
 * per-call font settings _fontRange and _buttonTextFont are reset at the end of every call. Fonts
 * it creates are kept per container so the earlier one can be disposed. Keys have no effect until
 * InputDataControl is set.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 基础数字键盘控件
    /// </summary>
    public class BaseNumberKeyboardControl : BasePanel
    {
        /// <summary>
        /// Container for the digit buttons; CreateControls fills this field through its ref
        /// parameter during construction, and it is laid out as a 3 x 3 grid.
        /// </summary>
        protected BasePanel _numberPanel = null; // 数字键布局
        /// <summary>
        /// Gap added between neighbouring buttons in a row; at -1 each button starts one pixel
        /// inside the previous one, so adjacent borders overlap.
        /// </summary>
        protected int _spacingDistanceWidth = -1; // 控件间的布局间距
        /// <summary>
        /// Gap between rows, used the same way as the width gap; at -1 the row borders overlap by
        /// one pixel.
        /// </summary>
        protected int _spacingDistanceHeight = -1; // 控件的间的行间距
        /// <summary>
        /// Each entry becomes one button whose Name and TextContent are the entry; the nine values
        /// fill the 3 x 3 grid in order, row by row.
        /// </summary>
        protected string[] _values = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9" };  //框控件文本集
        /// <summary>
        /// Divisor for font sizing: the chosen font's text must be wider than button width /
        /// _fontRange. RefreshLayout resets it to 4 after every call, so a derived class must set
        /// it again before each call it wants changed.
        /// </summary>
        protected float _fontRange = 4f;
        /// <summary>
        /// Font applied to every button in the next RefreshLayout call; when null, that call
        /// measures a new one. Cleared at the end of each call.
        /// </summary>
        protected Font _buttonTextFont = null;
        /// <summary>
        /// Fonts measured by RefreshLayout, keyed by container, so the font made for a container on
        /// an earlier call can be disposed when a different one replaces it.
        /// </summary>
        private readonly Dictionary<Control, Font> _createdButtonFonts = new Dictionary<Control, Font>();

        /// <summary>
        /// 输入框
        /// </summary>
       protected string _inputDataControlDefaultText;
        private TextBoxEx _inputDataControl;
        public TextBoxEx InputDataControl
        {
            get { return _inputDataControl; }
            set
            {
                _inputDataControl = value;
                // Records the box's text at the moment it is bound; it stays empty when null is
                // assigned.
                this._inputDataControlDefaultText = string.Empty;
                if (value != null) { this._inputDataControlDefaultText = value.Text; }
            }
        }

        /// <summary>
        /// 输入前事件
        /// </summary>
        public event EventHandler<InputClickKeyPressEventArgs> BeforeInputClick;

        /// <summary>
        /// 输入完成单击
        /// </summary>
        public event EventHandler EnterClick;

        /// <summary>
        /// 构造
        /// </summary>
        public BaseNumberKeyboardControl()
        {
          
            // The panel is created before the SizeChanged handler is attached, since the handler
            // lays out _numberPanel and reads its children.
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            CreateControls(ref _numberPanel, _values);

        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.SizeChanged += CalculatorControl_SizeChanged;
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            // Walks two levels: each child container, then each button inside it. Every grandchild
            // is cast to CommonPanel, so containers must hold only CommonPanel buttons.
            for (int i = 0; i < this.Controls.Count; i++)
            {
                for (int j = 0; j < this.Controls[i].Controls.Count; j++)
                {
                    var button = this.Controls[i].Controls[j] as CommonPanel;
                    button.BorderColor = Theme.GetResToColor("theme_keyboard_border_color");
                    button.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                    button.ForeColor = Theme.GetResToColor("theme_common_button_font_color");

                    // Buttons are matched by Name, which CreateControls sets to the key value;
                    // only the names 清空, 删除 and abc receive an icon.
                    switch (button.Name)
                    {
                        case "清空":
                            button.Icon = Theme.GetResToImage("icon_keyboard_clear");
                            break;
                        case "删除":
                            button.Icon = Theme.GetResToImage("icon_keyboard_delete");
                            break;
                        case "abc":
                            button.Icon = Theme.GetResToImage("icon_keybord");
                            break;
                    }
                }
            }
            base.SetTheme();
        }

        #region 布局设置
        /// <summary>
        /// 键盘尺寸变化时
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        private void CalculatorControl_SizeChanged(object sender, EventArgs e) {
            // RefreshLayout is virtual, so in a derived class this single call reaches the
            // override, which lays out its own containers as well.
            RefreshLayout(_numberPanel, 3, 3, 0, 0);
        }
        #endregion

        #region  输入事件,依据指令分发

        /// <summary>
        /// 按钮单击
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        protected virtual void Button_Click(object sender, EventArgs e)
        {
            // Derived classes override Button_Click to dispatch keys differently; this default
            // sends every key to OnInputClick.
            OnInputClick(sender, e);
        }

        #endregion

        #region 布局

        /// <summary>
        /// 刷新布局
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="totalColumn">列</param>
        /// <param name="totalRow">行</param>
        /// <param name="columnOffset">开始列偏移距离</param>
        /// <param name="rowOffset">开始列行距离</param>
        protected virtual void RefreshLayout(Control control, int totalColumn, int totalRow, int columnOffset, int rowOffset)
        {
            // Cell width is the width left after the (totalColumn - 1) gaps and the start offset,
            // split evenly with integer division. Example: width 300, gap -1, 3 columns, offset 0
            // gives (300 + 2) / 3 = 100.
            int swidth = (control.Width - (_spacingDistanceWidth * (totalColumn - 1)) - columnOffset) / totalColumn;
            // Cell height is computed the same way from the rows; height 300 with gap -1 and 3
            // rows also gives 100.
            int sheight = (control.Height - (_spacingDistanceHeight * (totalRow - 1)) - rowOffset) / totalRow;
            // Holds a font measured in this call, if any, so it can be recorded in
            // _createdButtonFonts afterwards.
            Font createdFont = null;

            for (int i = 0; i < control.Controls.Count; i++)
            {
                var btn = control.Controls[i] as CommonPanel;
                // Each button first gets the even cell size; the last column and last row may be
                // widened or narrowed below.
                btn.Size = new Size(swidth, sheight);
                Point startpoint = new Point(columnOffset, rowOffset);
                int ctotalRow;
                // Positions chain from the previous button: within a row the next one starts right
                // of it plus the gap, and every totalColumn-th button wraps back to columnOffset
                // under the previous one. With 100-wide cells and gap -1, a row starts at x 0, 99
                // and 198.
                if (i != 0)
                {
                    var pre = control.Controls[i - 1];
                    var x = pre.Location.X + pre.Width + _spacingDistanceWidth;
                    var y = pre.Location.Y;
                    if (i % totalColumn == 0)
                    {
                        x = columnOffset;
                        y = pre.Location.Y + pre.Height + _spacingDistanceHeight;
                    }
                    startpoint = new Point(x, y);
                }
                btn.Location = startpoint;
                var ctotalColumn = i % totalColumn;
                // Row index is taken as i / totalRow, or i % totalRow when there is one column;
                // only a button whose index equals totalRow - 1 is stretched vertically. In a 3 x
                // 3 grid that is i 6 to 8.
                ctotalRow = i / totalRow;
                if (totalColumn == 1)
                {
                    ctotalRow = i % totalRow;
                }

                // The last column absorbs the rounding remainder so the row ends exactly at the
                // container's right edge. Continuing the example: 198 + 100 = 298 is under 300, so
                // the width grows to 102.
                if (ctotalColumn == totalColumn - 1)
                {
                    var tw = startpoint.X + btn.Width;
                    if (tw < control.Width)
                    {
                        btn.Width = btn.Width + (control.Width - tw);
                    }
                    else if (tw > control.Width)
                    {
                        btn.Width = btn.Width - (tw - control.Width);
                    }
                }

                // Same correction vertically, so the chosen buttons' bottom edge meets the
                // container's height.
                if (ctotalRow == totalRow - 1)
                {
                    var th = startpoint.Y + btn.Height;
                    if (th < control.Height)
                    {
                        btn.Height = btn.Height + (control.Height - th);
                    }
                    else if (th > control.Height)
                    {
                        btn.Height = btn.Height - (th - control.Height);
                    }
                }

                // A font is measured only on the first button of a call when none was supplied,
                // then reused for the remaining buttons.
                if (_buttonTextFont == null)
                {
                    // Tries sizes 1, 2, 3 and so on, keeping the first whose rendered Name is
                    // wider than the button width divided by _fontRange; smaller candidates are
                    // disposed. Example: a 100-pixel button with _fontRange 4 keeps the first size
                    // whose text measures over 25 pixels.
                    for (int k = 1; k < int.MaxValue; k++)
                    {

                        var fr = new Font("微软雅黑", k, FontStyle.Regular);
                        using (var graphics = this.CreateGraphics())
                        {
                            var s = Convert.ToInt32(btn.Size.Width / _fontRange);
                            if (graphics.MeasureString(btn.Name, fr).ToSize().Width > s)
                            {
                                _buttonTextFont = fr;
                                createdFont = fr;
                                break;
                            }
                        }
                        fr.Dispose();
                    }
                }
                btn.Font = _buttonTextFont;
            }
            Font oldFont;
            // An earlier font for this container is disposed once it differs from the one applied
            // now; a supplied font leaves createdFont null, so that also releases the earlier
            // measured one.
            if (control.Controls.Count > 0 && _createdButtonFonts.TryGetValue(control, out oldFont) && oldFont != createdFont)
            {
                oldFont.Dispose();
                _createdButtonFonts.Remove(control);
            }
            if (createdFont != null) { _createdButtonFonts[control] = createdFont; }
            // Resetting makes _fontRange and _buttonTextFont one-shot settings that affect only
            // the call they were set before.
            this._fontRange = 4f;
            this._buttonTextFont = null;
        }
        #endregion

        #region 输入服务
        /// <summary>
        /// 输入单击
        /// </summary>
        /// <param name="sender">对象</param>
        /// <param name="e">参数</param>
        protected virtual void OnInputClick(object sender, EventArgs e)
        {
            // Key text comes from TextContent; blank keys and an unbound input box do nothing.
            var key = (sender as CommonPanel).TextContent;
            if (string.IsNullOrWhiteSpace(key) || InputDataControl == null) { return; }

            // A read-only box shows a tip instead of changing its text.
            if (this.InputDataControl.ReadOnly)
            {
                MessageBoxEx.ShowCommonTip(this, "只读控件，禁止输入");
                return;
            }

            var args = new InputClickKeyPressEventArgs(key);
            // A non-blank selection is removed before handlers run, its start and length go into
            // the event args, and the caret is put back at the start. The removal remains even if
            // a handler then marks the key Handled.
            if (!string.IsNullOrWhiteSpace(this.InputDataControl.SelectedText))
            {
                var selectionStart = this.InputDataControl.SelectionStart;
                args = new InputClickKeyPressEventArgs(key, selectionStart, this.InputDataControl.SelectionLength);
                this.InputDataControl.Text = this.InputDataControl.Text.Remove(this.InputDataControl.SelectionStart, this.InputDataControl.SelectionLength);
                this.InputDataControl.SelectionStart = selectionStart;
            }
            // Handlers may set Handled to stop the default insertion below.
            BeforeInputClick?.Invoke(sender, args);
            if (args.Handled) { return; }

            // Insertion happens only while the text is shorter than MaxLength. Example: MaxLength
            // 4 accepts a key into "123" but not into "1234".
            if (InputDataControl != null && InputDataControl.MaxLength > InputDataControl.Text.Length)
            {
                // Text equal to DefaultText is cleared before the first key is inserted.
                if (InputDataControl.Text.Equals(InputDataControl.DefaultText)) { InputDataControl.Text = string.Empty; }//特殊处理文本
                var index = InputDataControl.SelectionStart;
                // The key text goes in at the caret and the caret moves past it. Example: "1234"
                // with "23" selected becomes "14" with caret 1, then key 5 gives "154" with caret
                // 2.
                InputDataControl.Text = InputDataControl.Text.Insert(index, key);
                InputDataControl.SelectionStart = index + key.Length;
            }
        }

        /// <summary>
        /// 回车单击
        /// </summary>
        /// <param name="sender">对象</param>
        protected void OnEnterClick(object sender)
        {
            // Derived keyboards call this for their confirm key so hosts learn that input is
            // finished.
            EnterClick?.Invoke(sender, EventArgs.Empty);
        }

        #endregion

        #region 生成控件

        /// <summary>
        /// 生成控件
        /// </summary>
        /// <param name="control">控件布局</param>
        /// <param name="values">数字键值数组</param>
        protected virtual void CreateControls(ref BasePanel control, string[] values) {
            // A new container replaces whatever the ref argument held, so the caller's field
            // points at it afterwards; each call adds one more container to this control.
            control = new BasePanel();
            control.Radius = 0;
            control.BackColor = Color.Transparent;
            control.Anchor = AnchorStyles.Top| AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(control); //先初始化Panel，防止事件重复注册
            for (int i = 0; i < values.Length; i++) {
                CommonPanel button = new CommonPanel();
                button.Radius = 15;
                button.Radius = 0;
                button.BorderWidth = 1;
                button.BorderColor = Theme.GetResToColor("theme_keyboard_border_color");
                button.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                button.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                button.TextContent = string.Empty;
                // Name and TextContent both carry the value: Name drives theming, font measurement
                // and key dispatch, TextContent is what gets inserted.
                button.Name = values[i];
                button.TextContent = values[i];
                button.Click += Button_Click;
                // Hover switches the text to the highlight colour, and leaving restores the normal
                // button font colour.
                button.MouseEnter += new EventHandler((object sender, EventArgs e) => { button.ForeColor = Theme.GetResToColor("theme_highlighted_color"); });
                button.MouseLeave += new EventHandler((object sender, EventArgs e) => { button.ForeColor = Theme.GetResToColor("theme_common_button_font_color"); });
                control.Controls.Add(button);
            }
        }
        #endregion
        /// <summary>
        /// Deletes the selection, or the character before the caret when nothing is selected, then
        /// puts the caret at the deletion point.
        /// </summary>
        protected virtual void DeleteContent()
        {
            var textbox = InputDataControl;
            if (textbox == null || textbox.Text.Length <= 0) { return; }
            var spaces = textbox.SelectionStart - 1;
            // Nothing happens when the caret is at position 0 with no selection.
            if (spaces < 0 && string.IsNullOrEmpty(textbox.SelectedText)) { return; }
            var newText = textbox.Text;
            if (textbox.Text.Length > 0)
            {
                if (!string.IsNullOrEmpty(textbox.SelectedText) || spaces >= 0)
                {
                    if (string.IsNullOrEmpty(textbox.SelectedText))
                    {
                        // Example: "1234" with caret 3 removes index 2, giving "124" with caret 2.
                        newText = textbox.Text.Remove(spaces, 1);
                    }
                    else
                    {
                        // With a selection, spaces goes back to SelectionStart, so the selected
                        // range itself is removed and the caret lands where it began.
                        spaces += 1;
                        newText = textbox.Text.Remove(spaces, textbox.SelectedText.Length);
                    }
                }
            }
            textbox.Text = newText;
            textbox.SelectionStart = spaces;
        }
    }

    /// <summary>
    /// 点击软键盘事件参数
    /// </summary>
    public class InputClickKeyPressEventArgs : KeyPressEventArgs
    {
        /// <summary>
        /// 输入值
        /// </summary>
        public string KeyString { get; private set; }


        /// <summary>
        /// 移除起始
        /// </summary>
        public int RemoveStartIndex { get; private set; }

        /// <summary>
        /// 移除数量
        /// </summary>
        public int RemoveCount { get; set; }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="keyString">键</param>
        public InputClickKeyPressEventArgs(string keyString) : base(keyString[0])
        {
            // KeyChar from the base holds only the first character, so keyString must be
            // non-empty; KeyString keeps the whole key text.
            KeyString = keyString;
        }

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="keyString">键</param>
        /// <param name="removeStartIndex">移除起始</param>
        /// <param name="removeCount">移除数量</param>
        public InputClickKeyPressEventArgs(string keyString, int removeStartIndex, int removeCount) : base(keyString[0])
        {
            // Start and count describe the selection that OnInputClick has already removed before
            // raising the event.
            KeyString = keyString;
            RemoveStartIndex = removeStartIndex;
            RemoveCount = removeCount;
        }
    }
}

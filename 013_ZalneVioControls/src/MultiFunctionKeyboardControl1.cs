/*
 * A movable on-screen full keyboard that types into an attached TextBoxEx. Four rows of
 * CommonPanel buttons are built once, and switching between the letter, number-punctuation and
 * symbol pages only rewrites the labels of those same buttons. Because of this, Button_Click
 * dispatches on each button's Name, which is set once at creation. Two tags hold the mode:
 * _switchButton.Tag says whether letters are shown, and _conversionButton.Tag holds the letter
 * case or the page its next press will show. Every resize resets the keyboard to lowercase letters
 * and recomputes sizes, fonts and positions. Mouse handlers on every child let the user drag the
 * whole keyboard.
 */
using ZalneVio.CommonEntitys;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 全功能键盘
    /// </summary>
    public class MultiFunctionKeyboardControl1 : CommonPanel
    {
        #region Fields

        /// <summary>
        /// 按钮
        /// </summary>
        private BasePanel _row_1;
        private BasePanel _row_2;
        private BasePanel _row_3;
        private BasePanel _row_4;
        private CommonPanel _conversionButton;
        private CommonPanel _deleteButton;
        private CommonPanel _switchButton;
        private CommonPanel _clearButton;
        private CommonPanel _spaceButton;
        private CommonPanel _enterButton;

        /// <summary>
        /// Raised by 确定 after the keyboard has hidden itself; 关闭 hides without raising it.
        /// </summary>
        public event EventHandler EnterClick;

        /// <summary>
        /// 输入文本控件
        /// </summary>
        protected string _inputDataControlDefaultText;
        private TextBoxEx _inputDataControl;
        /// <summary>
        /// Assigning the input also captures its current text into _inputDataControlDefaultText, or
        /// an empty string when the input is null.
        /// </summary>
        public TextBoxEx InputDataControl
        {
            set
            {
                _inputDataControl = value;
                _inputDataControlDefaultText = string.Empty;
                if (value != null)
                {
                    _inputDataControlDefaultText = value.Text;
                }
            }
            get
            {
                return _inputDataControl;
            }
        }

        /// <summary>
        /// 第一行内容
        /// </summary>
        private string[] _row_1_content_1 = new[] { "q", "w", "e", "r", "t", "y", "u", "i", "o", "p" };
        /// <summary>
        /// The three arrays of each row are the letter, number-punctuation and symbol pages.
        /// setContent indexes them by button position, so each array must have as many entries as
        /// its row has buttons: 10, 10 and 9.
        /// </summary>
        private string[] _row_1_content_2 = new[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "0" };
        private string[] _row_1_content_3 = new[] { "【", "】", "{", "}", "#", "%", "^", "*", "+", "=" };

        /// <summary>
        /// 第二行内容
        /// </summary>
        private string[] _row_2_content_1 = new[] { "a", "s", "d", "f", "g", "h", "j", "k", "l", "" };
        /// <summary>
        /// An empty entry hides that key, so the letter page shows nine keys in row 2.
        /// </summary>
        private string[] _row_2_content_2 = new[] { "-", "/", ":", ";", "(", ")", "￥", "@", "“", "”" };
        private string[] _row_2_content_3 = new[] { "_", "—", "\\", "|", "～", "《", "》", "$", "&", "·" };

        /// <summary>
        /// 第三行内容
        /// </summary>
        private string[] _row_3_content_1 = new[] { "大小", "z", "x", "c", "v", "b", "n", "m", "删除" };
        /// <summary>
        /// Index 0 of row 3 is the case/page key and index 8 is the delete key. Entries named 大小 or
        /// 删除 leave those keys untouched, while #+= and 123 become the case/page key's label on the
        /// other pages.
        /// </summary>
        private string[] _row_3_content_2 = new[] { "#+=", "。", "，", "、", "？", "！", ".", "", "删除" };
        private string[] _row_3_content_3 = new[] { "123", "…", ",", "^_^", "?", "!", "'", "", "删除" };

        /// <summary>
        /// 第四行内容
        /// </summary>
        private string[] _row_4_content_1 = new[] { "切换", "清空", "确定", "关闭" };

        #endregion

        #region Ctor

        public MultiFunctionKeyboardControl1()
        {
            // InitControl must come first, because InitEvent walks the child tree to attach drag
            // handlers and would miss buttons created later.
            InitControl();
            InitEvent();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.Radius = 14;
            this.BorderWidth = 2;
            // Row 3 binds _conversionButton and _deleteButton, and row 4 binds the other four
            // special-key fields. Later code dereferences all of these, so every row must be
            // created here.
            CreateControls(ref _row_1, this._row_1_content_1);
            CreateControls(ref _row_2, this._row_2_content_1);
            CreateControls(ref _row_3, this._row_3_content_1);
            CreateControls(ref _row_4, this._row_4_content_1);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.SizeChanged += MultiFunctionKeyboardControl1_SizeChanged;

            InitDoubleClickEvent(this);
        }

        /// <summary>
        /// 初始化拖动事件
        /// </summary>
        /// <param name="control"></param>
        private void InitDoubleClickEvent(Control control)
        {
            string name = control.Name;
            // Controls with these names are skipped together with their whole subtrees. None of
            // the buttons built from the arrays in this class carry these names.
            if (name == "btnFixed" || name == "btnMaxsize" || name == "btnClose")
                return;
            // Every row panel and every button gets the same three handlers, so a press anywhere
            // on the keyboard can start a drag.
            control.MouseDown += Control_MouseDown;
            control.MouseMove += Control_MouseMove;
            control.MouseUp += Control_MouseUp;

            for (int j = 0; j < control.Controls.Count; j++)
            {
                InitDoubleClickEvent(control.Controls[j]);
            }
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            // Rebuilds the case/page key's icon or text from its Tag and reloads the delete and
            // clear icons. It dereferences the button fields, so InitControl must have run first.
            base.SetTheme();

            BackColor = Theme.GetResToColor("theme_keyboardmultifunction_content_bgcolor");
            BorderColor = Color.FromArgb(152, 152, 152);

            if (_conversionButton.Tag.Equals("小"))
            {
                _conversionButton.Icon = Theme.GetResToImage("icon_keyboard_capital_normal");
                _conversionButton.TextContent = string.Empty;
            }
            else if (_conversionButton.Tag.Equals("大"))
            {
                _conversionButton.Icon = Theme.GetResToImage("icon_keyboard_capital_active");
                _conversionButton.TextContent = string.Empty;
            }
            else if (_conversionButton.Tag.Equals("数字"))
            {
                _conversionButton.TextContent = "#+=";
                _conversionButton.Icon = null;
            }
            else if (_conversionButton.Tag.Equals("符号"))
            {
                _conversionButton.TextContent = "123";
                _conversionButton.Icon = null;
            }
            _deleteButton.Icon = Theme.GetResToImage("icon_keyboard_delete");
            _clearButton.Icon = Theme.GetResToImage("icon_keyboard_clear");
        }

        #endregion

        #region Private Events

        private void MultiFunctionKeyboardControl1_SizeChanged(object sender, EventArgs e)
        {
            // The tag is set to a value other than abc, so the synthetic 切换 click takes its letter
            // branch and every resize resets to lowercase letters. Labels are set before
            // RefreshLayout, so the font measuring there sees the letter labels.
            _switchButton.Tag = "123";
            Button_Click(new CommonPanel() { Name = "切换" }, null);//默认为abc小写
            RefreshLayout();
        }

        /// <summary>
        /// 按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void Button_Click(object sender, EventArgs e)
        {
            CommonPanel button = sender as CommonPanel;
            switch (button.Name)
            {
                // In letter mode this key toggles the case between 小 and 大. On the other pages it
                // flips between the two non-letter pages, with the Tag naming the page the next
                // press will show and the label matching index 0 of the page now shown.
                case "大小":
                    {
                        if (_switchButton.Tag.Equals("abc"))
                        {
                            if (_conversionButton.Tag.Equals("小"))
                            {
                                _conversionButton.Tag = "大";
                                _conversionButton.Icon = Theme.GetResToImage("icon_keyboard_capital_active");
                            }
                            else
                            {
                                _conversionButton.Tag = "小";
                                _conversionButton.Icon = Theme.GetResToImage("icon_keyboard_capital_normal");
                            }
                            // Only the labels change case; Name keeps its original value, so
                            // dispatch is unaffected. Because the default branch inserts the
                            // label, letters are typed in the case that is shown.
                            SetChildControlToUpperOrLower(_conversionButton.Tag.Equals("大"));
                        }
                        else
                        {
                            _conversionButton.Icon = null;
                            if (_conversionButton.Tag.Equals("符号"))
                            {
                                _conversionButton.Tag = "数字";
                                _conversionButton.TextContent = "123";
                                SetChildControlContent("符号");
                            }
                            else
                            {
                                _conversionButton.Tag = "符号";
                                _conversionButton.TextContent = "#+=";
                                SetChildControlContent("数字");
                            }
                            _conversionButton.GTextPoint = Point.Empty;
                        }
                        _conversionButton.Invalidate();
                        break;
                    }
                case "删除":
                    {
                        DeleteContent();
                        break;
                    }
                case "切换":
                    {
                        if (_switchButton.Tag.Equals("abc"))
                        {
                            // Leaving letters: the switch key now offers abc, and the case key
                            // becomes #+=, which leads to the symbol page.
                            _switchButton.Tag = "数字";
                            _switchButton.TextContent = "abc";
                            _conversionButton.Icon = null;
                            _conversionButton.Tag = "符号";
                            _conversionButton.TextContent = "#+=";
                            // Point sizes grow from 6 until the pressed button's measured text
                            // reaches its width or height minus 28, and that first size is kept. A
                            // button 28 pixels or smaller in either dimension gets 6 points at
                            // once. The resulting font goes to the case/page key, not to the
                            // pressed key.
                            for (int i = 6; i < int.MaxValue; i++)
                            {
                                Font font = new Font("微软雅黑", i);
                                Size size;
                                using (var graphics = this.CreateGraphics()) { size = graphics.MeasureString(button.TextContent, font).ToSize(); }
                                if (size.Width >= button.Width - 28 || size.Height >= button.Height - 28)
                                {
                                    _conversionButton.Font = font;
                                    break;
                                }
                            }
                            _conversionButton.GTextPoint = Point.Empty;
                            SetChildControlContent("数字");
                        }
                        else
                        {
                            // Returning to letters always starts in lowercase: the case key gets
                            // its normal icon and the switch key shows 123 again.
                            _switchButton.Tag = "abc";
                            _switchButton.TextContent = "123";
                            _conversionButton.TextContent = string.Empty;
                            _conversionButton.Tag = "小";
                            _conversionButton.Icon = Theme.GetResToImage("icon_keyboard_capital_normal");
                            SetChildControlToUpperOrLower(false);
                            SetChildControlContent("abc");
                        }
                        _switchButton.GTextPoint = Point.Empty;
                        _conversionButton.Invalidate();
                        break;
                    }
                case "清空":
                    {
                        // Clear restores the input's DefaultText property, not the text captured
                        // when InputDataControl was set. It does nothing when no input is attached.
                        if (InputDataControl != null)
                            InputDataControl.Text = InputDataControl.DefaultText;
                        break;
                    }
                case "确定":
                    {
                        this.Visible = false;
                        EnterClick?.Invoke(sender, e);
                        break;
                    }
                case "关闭":
                    {
                        this.Visible = false;
                        break;
                    }
                default:
                    // Any other key inserts its label at the caret while the text is shorter than
                    // MaxLength, then puts the caret after the label. For example, ab with the
                    // caret at 1 and key x gives axb with the caret at 2. Only the current length
                    // is compared, so a multi-character label such as ^_^ is inserted whole while
                    // one slot remains. Selected text is not replaced.
                    if (InputDataControl != null && InputDataControl.MaxLength > InputDataControl.Text.Length)
                    {
                        int start = InputDataControl.SelectionStart;
                        string content = (sender as CommonPanel).TextContent;
                        InputDataControl.Text = InputDataControl.Text.Insert(start, content);
                        InputDataControl.SelectionStart = start + content.Length;
                    }
                    break;
            }
        }

        #endregion

        #region 鼠标拖动事件

        private Point _mouseClickPoint;  //鼠标按下时位置
        private bool _isMouseMove;   // 判断指针是否移动
        /// <summary>
        /// The press point is stored in the coordinates of the control under the mouse, and
        /// _isMouseMove stays true until the button is released.
        /// </summary>
        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _mouseClickPoint = new Point(e.X, e.Y);
                _isMouseMove = true;
            }
        }

        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isMouseMove)
            {
                // The keyboard moves by the pointer's offset from the press point. For example,
                // pressed at (10,5) and now at (30,8), it moves 20 right and 3 down.
                Point currentPoint = new Point(this.Location.X + e.X - _mouseClickPoint.X,
                           this.Location.Y + e.Y - _mouseClickPoint.Y);
                // A move that would put the right or bottom edge at or past the primary screen's
                // working area size is dropped, not clamped. Left and top are not limited.
                if (currentPoint.X >= Screen.PrimaryScreen.WorkingArea.Width - this.Width ||
                    currentPoint.Y >= Screen.PrimaryScreen.WorkingArea.Height - this.Height)
                {
                    return;//防止拖出屏幕范围外
                }
                this.Location = currentPoint;
            }
        }

        private void Control_MouseUp(object sender, MouseEventArgs e)
        {
            if (_isMouseMove)
            {
                _isMouseMove = false;
            }
        }

        #endregion

        #region 创建控件

        /// <summary>
        /// 创建控件
        /// </summary>
        protected virtual void CreateControls(ref BasePanel control, string[] values)
        {
            // Each call creates a new row panel and adds it as a child of this control; the ref
            // parameter stores it in the caller's field.
            control = new BasePanel();
            control.Radius = 0;
            control.BackColor = Color.Transparent;
            control.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(control);
            for (int j = 0; j < values.Length; j++)
            {
                CommonPanel button = new CommonPanel();
                button.MouseEnterBackColorChange = true;
                button.Radius = 15;
                button.TextContent = string.Empty;
                // The value becomes the Name that Button_Click switches on. Special keys start
                // with empty or fixed text, and all other keys show their value.
                button.Name = values[j];
                button.BorderWidth = 0;
                button.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                Color bgColor = Theme.GetResToColor("theme_common_button_bgcolor");
                button.BorderColor = bgColor;
                switch (values[j])
                {
                    case "大小":
                        this._conversionButton = button;
                        this._conversionButton.Tag = "小";
                        this._conversionButton.BackColor = bgColor;
                        break;
                    case "删除":
                        this._deleteButton = button;
                        this._deleteButton.BackColor = bgColor;
                        break;
                    case "切换":
                        this._switchButton = button;
                        this._switchButton.Tag = "abc";
                        this._switchButton.TextContent = "123";
                        this._switchButton.BackColor = bgColor;
                        break;
                    case "清空":
                        this._clearButton = button;
                        this._clearButton.BackColor = bgColor;
                        break;
                    case "确定":
                        // 确定 is kept in _spaceButton and 关闭 in _enterButton; RefreshLayout_Row_4
                        // sizes them under these field names.
                        this._spaceButton = button;
                        this._spaceButton.TextContent = "确定";
                        this._spaceButton.BackColor = bgColor;
                        break;
                    case "关闭":
                        this._enterButton = button;
                        this._enterButton.TextContent = "关闭";
                        this._enterButton.BackColor = bgColor;
                        break;
                    default:
                        button.TextContent = values[j];
                        button.BackColor = bgColor;
                        break;
                }

                // Button_Click is virtual, so subclasses receive every key's clicks. The hover
                // handlers swap the fore color between the highlight and normal theme colors.
                button.Click += Button_Click;
                button.MouseEnter += (sender, e) =>
                {
                    button.ForeColor = Theme.GetResToColor("theme_highlighted_color");
                };
                button.MouseLeave += (sender, e) =>
                {
                    button.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                };

                control.Controls.Add(button);
            }
        }

        #endregion

        #region Delete Content

        /// <summary>
        /// 删除数据
        /// </summary>
        protected virtual void DeleteContent()
        {
            // Without a selection, the character before the caret is removed and the caret moves
            // back one: abc with the caret at 2 becomes ac with the caret at 1. With a selection,
            // the selected range is removed and the caret stays at its start. Nothing happens on a
            // null input, on empty text, or with the caret at 0 and no selection.
            TextBoxEx inputData = this.InputDataControl;
            if (inputData == null || inputData.Text.Length <= 0)
                return;
            int start = inputData.SelectionStart - 1;
            if (start < 0)
            {
                if (string.IsNullOrEmpty(inputData.SelectedText))
                {
                    return;
                }
            }
            string data = inputData.Text;
            if (inputData.Text.Length > 0)
            {
                if (!string.IsNullOrEmpty(inputData.SelectedText) || start >= 0)
                {
                    if (string.IsNullOrEmpty(inputData.SelectedText))
                    {
                        data = inputData.Text.Remove(start, 1);
                    }
                    else
                    {
                        // start was set to SelectionStart - 1, so adding 1 brings it back to the
                        // selection start.
                        start = start + 1;
                        data = inputData.Text.Remove(start, inputData.SelectedText.Length);
                    }
                }
            }
            inputData.Text = data;
            inputData.SelectionStart = start;
        }
        #endregion

        /// <summary>
        /// 控件以控件为中心横向自动布局（从左向右排列）
        /// </summary>
        public void ControlHorizontalCenterAutoLayoutASC(Control control, Padding padding)
        {
            // Visible controls are centered as a group. The first goes to the middle; each next
            // one is placed after the previous with a gap of padding.Right, while all earlier ones
            // shift left by half of the new width plus the gap. Example: container width 100,
            // buttons 20 wide, gap 2: the first sits at 40, and adding the second moves it to 29
            // and puts the second at 51, so the pair spans 29 to 71, centered on 50.
            List<Control> newControlList = new List<Control>();
            Control lastControl = null;
            for (int k = 0; k < control.Controls.Count; k++)
            {
                CommonPanel newControl = control.Controls[k] as CommonPanel;
                // A control is skipped only when it is hidden and has neither text nor icon, so a
                // hidden key that still has a label keeps its slot. Every child must be a
                // CommonPanel.
                if (!newControl.Visible && string.IsNullOrWhiteSpace(newControl.TextContent) && newControl.Icon == null)
                {
                    continue;
                }
                if (lastControl != null)
                {
                    int offsetX = (newControl.Width + padding.Right) / 2;
                    // All later controls take the first one's Y, which centers that first control
                    // vertically in the container.
                    int offsetY = lastControl.Location.Y;
                    for (int l = 0; l < newControlList.Count; l++)
                    {
                        newControlList[l].Location = new Point(newControlList[l].Location.X - offsetX, offsetY);
                    }
                    newControl.Location = new Point(lastControl.Width + lastControl.Location.X + padding.Right, offsetY);
                }
                else
                {
                    newControl.Location = new Point((control.Width - newControl.Width) / 2, (control.Height - newControl.Height) / 2);
                }
                newControl.GTextPoint = Point.Empty;
                newControl.IconPoint = Point.Empty;
                lastControl = newControl;
                newControlList.Add(lastControl);
            }
        }

        #region 键盘布局

        /// <summary>
        /// 刷新布局
        /// </summary>
        private void RefreshLayout()
        {
            // Order matters here: row 3 reads the row 1 and row 2 key positions to place the case
            // and delete keys, and row 4 reads row 1, row 3 and the case key's width.
            RefreshLayout_Row_1();
            RefreshLayout_Row_2();
            RefreshLayout_Row_3();
            RefreshLayout_Row_4();
            ControlVerticalAutoLayout(new Padding(0, 5, 2, 3), false, asc: true, calXPoint: true);
        }

        /// <summary>
        /// 刷新第一行布局
        /// </summary>
        private void RefreshLayout_Row_1()
        {
            _row_1.Width = this.Width;
            // Each row is a quarter of the height minus 4, placed at y 2, H/4 + 4, H/2 + 6 and
            // 3H/4 + 8. With Height 200 the rows are 46 tall at 2, 54, 106 and 158.
            _row_1.Height = (this.Height / 4) - 4;
            _row_1.Location = new Point(0, 2);
            SetChildControlProperty(_row_1);
        }

        /// <summary>
        /// 刷新第二行布局
        /// </summary>
        private void RefreshLayout_Row_2()
        {
            _row_2.Width = this.Width;
            _row_2.Height = (this.Height / 4) - 4;
            _row_2.Location = new Point(0, (this.Height / 4) + 4);
            // The last key of row 2 has no letter on the letter page. It is hidden before layout,
            // and the remaining nine keys center about half a key to the right of row 1.
            _row_2.Controls[_row_2.Controls.Count - 1].Visible = false;
            SetChildControlProperty(_row_2);
        }

        /// <summary>
        /// 刷新第三行布局
        /// </summary>
        private void RefreshLayout_Row_3()
        {
            _row_3.Width = this.Width;
            _row_3.Height = (this.Height / 4) - 4;
            _row_3.Location = new Point(0, (this.Height / 4 * 2) + 6);//缩小间距不方便拖动
            SetChildControlProperty(_row_3);

            Control turnControl_1 = _row_1.Controls[0];
            Control turnControl_2 = _row_2.Controls[0];
            _conversionButton.Location = turnControl_1.Location;
            // The case key spans from the left edge of row 1's first key to the right edge of row
            // 2's first key, about one and a half keys. The delete key gets the same width and is
            // right-aligned with row 1's last key.
            _conversionButton.Width = turnControl_2.Location.X + turnControl_2.Width - turnControl_1.Location.X;

            Control deleteControl = _row_1.Controls[_row_1.Controls.Count - 1];
            Point deleteControl_O = new Point(deleteControl.Location.X + (deleteControl.Width - _conversionButton.Width), _conversionButton.Location.Y);
            _deleteButton.Location = deleteControl_O;
            _deleteButton.Width = _conversionButton.Width;
        }

        /// <summary>
        /// 刷新第四行布局
        /// </summary>
        private void RefreshLayout_Row_4()
        {
            _row_4.Width = this.Width;
            _row_4.Height = (this.Height / 4) - 4;
            _row_4.Location = new Point(0, (this.Height / 4 * 3) + 8);//缩小间距不方便拖动
            SetChildControlProperty(_row_4);

            Control turnControl_1 = _row_1.Controls[0];
            _switchButton.Location = turnControl_1.Location;
            _switchButton.Width = _conversionButton.Width;

            // Row 4 keys align to row 3 slots: 清空 takes slot 1 with its own width, 确定 spans slots
            // 2 to 6, and 关闭 spans slot 7 to the right edge of the delete key, which row 3 has
            // already moved.
            _clearButton.Location = this._row_3.Controls[1].Location;

            _spaceButton.Location = this._row_3.Controls[2].Location;
            _spaceButton.Width = _row_3.Controls[6].Location.X + _row_3.Controls[6].Width - _row_3.Controls[2].Location.X;

            _enterButton.Location = this._row_3.Controls[7].Location;
            _enterButton.Width = _row_3.Controls[8].Location.X + _row_3.Controls[8].Width - _row_3.Controls[7].Location.X;
        }

        /// <summary>
        /// 设置子控件属性
        /// </summary>
        /// <param name="rowControl"></param>
        private void SetChildControlProperty(BasePanel rowControl)
        {
            // Every row uses a ten-key grid, so rows with fewer buttons get the same key width; a
            // row 500 wide gives keys 48 wide.
            int width = (rowControl.Width / 10) - 2;
            int height = rowControl.Height;

            System.Drawing.Font _font = null;
            for (int i = 0; i < rowControl.Controls.Count; i++)
            {
                CommonPanel button = rowControl.Controls[i] as CommonPanel;
                button.Size = new Size(width, height);

                // The font is found once per row, from the first button with text, using the
                // grow-from-6 loop with a 15 pixel margin. It is then given to that button and to
                // every later one in the row.
                if (_font == null && !string.IsNullOrWhiteSpace(button.TextContent))
                {
                    for (int j = 6; j < int.MaxValue; j++)
                    {
                        Font font = new Font("微软雅黑", j);
                        System.Drawing.Size size;
                        using (var graphics = this.CreateGraphics()) { size = graphics.MeasureString(button.TextContent, font).ToSize(); }
                        if (size.Width >= (width - 15) || size.Height >= (height - 15))
                        {
                            _font = font;
                            break;
                        }
                    }
                }
                button.Font = _font;
                button.GTextPoint = Point.Empty;
            }
            ControlHorizontalCenterAutoLayoutASC(rowControl, new Padding(0, 0, 2, 2));
        }

        /// <summary>
        /// 设置子控件是否转为大写
        /// </summary>
        /// <param name="toUpper"></param>
        private void SetChildControlToUpperOrLower(bool toUpper)
        {
            Action<BasePanel> setUpperOrLower = (rowControl) =>
            {
                for (int i = 0; i < rowControl.Controls.Count; i++)
                {
                    CommonPanel button = rowControl.Controls[i] as CommonPanel;
                    if (toUpper)
                    {
                        // ToUpper and ToLower leave Chinese and empty labels unchanged, so only
                        // Latin letters switch case; Name is not touched.
                        button.TextContent = button.TextContent.ToUpper();
                    }
                    else
                    {
                        button.TextContent = button.TextContent.ToLower();
                    }
                    button.GTextPoint = Point.Empty;
                }
            };
            //设置按钮内容，之后再调布局
            setUpperOrLower(_row_1);
            setUpperOrLower(_row_2);
            setUpperOrLower(_row_3);
        }

        /// <summary>
        /// 设置子控件内容
        /// </summary>
        /// <param name="contentType"></param>
        private void SetChildControlContent(string contentType)
        {
            Action<BasePanel, string[]> setContent = (rowControl, values) =>
            {
                bool upControlVisiable = false;
                for (int i = 0; i < rowControl.Controls.Count; i++)
                {
                    CommonPanel button = rowControl.Controls[i] as CommonPanel;
                    if (!upControlVisiable)
                    {
                        if (string.IsNullOrWhiteSpace(values[i]) && !string.IsNullOrWhiteSpace(button.TextContent))
                        {
                            upControlVisiable = true;
                        }
                    }
                    switch (values[i])
                    {
                        // Entries 大小 and 删除 leave the case and delete keys untouched, so those two
                        // keys keep their label or icon across pages.
                        case "大小":
                        case "删除":
                            //不动，不修改状态
                            break;
                        default:
                            button.TextContent = values[i];
                            // A blank entry hides the key, and the centering layout below then
                            // skips it, so the row re-centers around the remaining keys.
                            button.Visible = !string.IsNullOrWhiteSpace(button.TextContent);
                            //单独处理顿号
                            if (button == _row_3.Controls[3])
                            {
                                // This slot gets its own font on every page, because the check is
                                // by position. It uses the grow-from-6 loop with a 15 pixel margin
                                // against the key's current size.
                                for (int j = 6; j < int.MaxValue; j++)
                                {
                                    Font font = new Font("微软雅黑", j);
                                    Size size;
                                    using (var graphics = this.CreateGraphics()) { size = graphics.MeasureString(button.TextContent, font).ToSize(); }
                                    if (size.Width >= (button.Width - 15) || size.Height >= (button.Height - 15))
                                    {
                                        button.Font = font;
                                        break;
                                    }
                                }
                            }
                            break;
                    }
                    button.GTextPoint = Point.Empty;
                }
                //设置子元素布局
                ControlHorizontalCenterAutoLayoutASC(rowControl, new Padding(0, 0, 2, 2));
            };
            // On the letter page the case and delete keys return to one and a half keys, matching
            // RefreshLayout_Row_3.
            Action resetRow3OperationControlProperty = () =>
            {
                Control turnControl_1 = _row_1.Controls[0];
                Control turnControl_2 = _row_2.Controls[0];
                _conversionButton.Location = turnControl_1.Location;
                _conversionButton.Width = turnControl_2.Location.X + turnControl_2.Width - turnControl_1.Location.X;
                _conversionButton.IconPoint = Point.Empty;

                Control deleteControl = _row_1.Controls[_row_1.Controls.Count - 1];
                Point deleteControl_O = new Point(deleteControl.Location.X + (deleteControl.Width - _conversionButton.Width), _conversionButton.Location.Y);
                _deleteButton.Location = deleteControl_O;
                _deleteButton.Width = _conversionButton.Width;
                _deleteButton.IconPoint = Point.Empty;
            };
            Action setRow3OperationControlProperty = () =>
            {
                //设置第三行两个操作键位置属性
                Control turnControl_1 = this._row_1.Controls[0];
                _conversionButton.Location = turnControl_1.Location;
                // On the number and symbol pages these keys are exactly two keys plus the 2 pixel
                // gap, so keys 48 wide give 98.
                _conversionButton.Width = turnControl_1.Width * 2 + 2;
                _conversionButton.GTextPoint = Point.Empty;

                Control deleteControl = _row_1.Controls[_row_1.Controls.Count - 1];
                Point deleteControl_O = new Point(deleteControl.Location.X + (deleteControl.Width - _conversionButton.Width), _conversionButton.Location.Y);
                _deleteButton.Location = deleteControl_O;
                _deleteButton.Width = _conversionButton.Width;
                _deleteButton.IconPoint = Point.Empty;
            };
            // Any other contentType changes nothing.
            switch (contentType)
            {
                case "abc":
                    //设置按钮内容，之后再调布局
                    setContent(_row_1, _row_1_content_1);
                    setContent(_row_2, _row_2_content_1);
                    setContent(_row_3, _row_3_content_1);
                    resetRow3OperationControlProperty();
                    break;
                case "符号":
                    //设置按钮内容，之后再调布局
                    setContent(_row_1, _row_1_content_3);
                    setContent(_row_2, _row_2_content_3);
                    setContent(_row_3, _row_3_content_3);
                    setRow3OperationControlProperty();
                    break;
                case "数字":
                    //设置按钮内容，之后再调布局
                    setContent(_row_1, _row_1_content_2);
                    setContent(_row_2, _row_2_content_2);
                    setContent(_row_3, _row_3_content_2);
                    setRow3OperationControlProperty();
                    break;
            }
        }
        #endregion
    }
}

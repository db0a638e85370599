/*
 * Builds a four-row on-screen keyboard: digits, then three letter rows. Each row string also
 * carries a function key character: close, clear and delete end rows 1 to 3, and row 4 starts with
 * move and ends with confirm. Every character becomes a CommonPanel button named by that
 * character, and its label, icon and font are applied by the layout pass that each SizeChanged
 * event runs. Only the letter, digit, clear and delete keys change the attached TextBoxEx; the
 * close, move and confirm keys have no click action and no label. The constructor wires layout
 * only, not the drag handlers.
 */
#region NameSpaceRegion
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
#endregion

namespace ZalneVio.Controls
{
    /// <summary>
    /// 多功能键盘(3按键，用于手机号输入框)
    /// </summary>
    public class MultiFunctionKeyboardControl3 : CommonPanel
    {
        #region EventDefinite
        /// <summary>
        /// 确定事件
        /// </summary>
        public event EventHandler EnterClick;
        #endregion

        #region Property
        /// <summary>
        /// Row1（0123456789）
        /// </summary>
        private BasePanel _row_1;
        /// <summary>
        /// Row2（QWERTYUIOP））
        /// </summary>
        private BasePanel _row_2;
        /// <summary>
        /// Row3（ASDFGHJKL））
        /// </summary>
        private BasePanel _row_3;
        /// <summary>
        /// Row4（ZXCVBNM））
        /// </summary>
        private BasePanel _row_4;
        /// <summary>
        /// 输入框控件默认值
        /// </summary>
        protected string _inputDataControlDefaultText;
        /// <summary>
        /// 输入框控件
        /// </summary>
        private TextBoxEx _inputDataControl;
        /// <summary>
        /// 输入框控件
        /// </summary>
        public TextBoxEx InputDataControl
        {
            get { return _inputDataControl; }
            set
            {
                // Setting the control also snapshots its current text as the default; assigning
                // null leaves that snapshot empty.
                _inputDataControl = value;
                _inputDataControlDefaultText = string.Empty;
                if (value != null) { _inputDataControlDefaultText = value.Text; }
            }
        }
        /// <summary>
        /// 鼠标点击坐标点
        /// </summary>
        private Point _mouseClickPoint;
        /// <summary>
        /// 是否可移动控件
        /// </summary>
        private bool _isMouseMove;

        #endregion
        #region Constructor
        /// <summary>
        /// 构造
        /// </summary>
        public MultiFunctionKeyboardControl3()
        {
            // InitControl must create the four rows before the first SizeChanged layout reads
            // them.
            InitControl();
            InitEvent();
        }
        #endregion

        #region Method
        /// <summary>
        /// 初始化操作
        /// </summary>
        private void InitControl()
        {
            Radius = 14;
            BorderWidth = 2;

            CreateControls(ref _row_1, "0123456789关");
            CreateControls(ref _row_2, "QWERTYUIOP清");
            CreateControls(ref _row_3, "ASDFGHJKL删");
            CreateControls(ref _row_4, "移ZXCVBNM是");
        }
        /// <summary>
        /// 初始化控件绑定事件
        /// </summary>
        private void InitEvent()
        {
            this.SizeChanged += MultiFunctionKeyboardControl1_SizeChanged;
        }
        /// <summary>
        /// 递归设置所有控件的鼠标双击事件
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        private void InitDoubleClickEvent(Control control)
        {
            var name = control.Name;
            // Adds the shared drag handlers to a control and recursively to all its children. A
            // control with one of these names is skipped together with its whole subtree, because
            // the return comes before the recursion.
            if(name == "btnFixed" || name == "btnMaxsize" || name == "btnClose")
            {
                return;
            }
            control.MouseDown += Control_MouseDown;
            control.MouseMove += Control_MouseMove;
            control.MouseUp += Control_MouseUp;

            for (int i = 0; i < control.Controls.Count; i++)
            {
                InitDoubleClickEvent(control.Controls[i]);
            }
        }
        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            // The base theme is applied first, then the background color from the theme and a
            // fixed gray border override it.
            base.SetTheme();
            //背景
            BackColor = Theme.GetResToColor("theme_keyboardmultifunction_content_bgcolor");
            BorderColor = Color.FromArgb(152, 152, 152);
        }
        /// <summary>
        /// 重新开始布局-SizeChanged事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiFunctionKeyboardControl1_SizeChanged(object sender, EventArgs e)
        {
            RefreshLayout();
        }
        /// <summary>
        /// 按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void Button_Click(object sender, EventArgs e)
        {
            var tempBtn = sender as CommonPanel;
            switch (tempBtn.Name)
            {
                case "清":
                    // Clear resets the text to the text box's DefaultText property, not to the
                    // snapshot taken when InputDataControl was assigned.
                    if (InputDataControl != null) { InputDataControl.Text = InputDataControl.DefaultText; }
                    break;
                case "删":
                    DeleteContent();
                    break;
                // The move, close and confirm keys have no click action in this keyboard.
                case "移":
                    break;
                case "关":
                    break;
                case "是":
                    break;
                default:
                    if (InputDataControl != null)
                    {
                        // Input is inserted only while the text is shorter than MaxLength, and the
                        // check is made before insertion.
                        if (InputDataControl.MaxLength > InputDataControl.Text.Length)
                        {
                            int index = InputDataControl.SelectionStart;
                            var tempValue = (sender as CommonPanel).TextContent;
                            // Inserts the key's label at the caret and moves the caret past it;
                            // e.g. text "13", caret 1 and key "5" give "153" with caret 2.
                            InputDataControl.Text = InputDataControl.Text.Insert(index, tempValue);
                            InputDataControl.SelectionStart = index + tempValue.Length;
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// 控件鼠标按下（默认设置可以双击）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The press point is in the coordinates of whichever control was pressed, the same
                // coordinates its later MouseMove events use.
                _mouseClickPoint = new Point(e.X, e.Y);
                _isMouseMove = true;
            }
        }
        /// <summary>
        /// 控件鼠标移动（默认设置可以双击）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isMouseMove)
            {
                //计算移动坐标
                Point tempPoint = new Point(this.Location.X + e.X - _mouseClickPoint.X, this.Location.Y + e.Y - _mouseClickPoint.Y);
                // The new location is the old one plus the pointer's offset from the press point;
                // e.g. location (100, 200), press at (10, 5) and pointer at (30, 15) give (120,
                // 210). Only the right and bottom edges of the primary screen's working area are
                // checked, and a move past them is dropped rather than clamped.
                if (tempPoint.X < Screen.PrimaryScreen.WorkingArea.Width - this.Width
                   && tempPoint.Y < Screen.PrimaryScreen.WorkingArea.Height - this.Height)
                {
                    this.Location = tempPoint;
                }
            }
        }
        /// <summary>
        /// 控件鼠标松开（默认设置可以双击）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Control_MouseUp(object sender, MouseEventArgs e)
        {
            if (_isMouseMove)
            {
                _isMouseMove = false;
            }
        }
        /// <summary>
        /// 生成控件
        /// </summary>
        /// <param name="control"></param>
        /// <param name="values"></param>
        protected virtual void CreateControls(ref BasePanel control, string values)
        {
            // The ref parameter lets the caller's row field receive the new panel, which is added
            // to this control before any of its keys.
            control = new BasePanel();
            control.Radius = 0;
            control.BackColor = Color.Transparent;
            //bottom Right控件才设置AnchorStyles
            control.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(control);
            for (int i = 0; i < values.Length; i++)
            {
                var button = new CommonPanel();
                button.MouseEnterBackColorChange = true;
                button.Radius = 15;
                button.TextContent = string.Empty;
                // The key's Name is its single character, which Button_Click and
                // SetChildControlProperty both switch on. TextContent stays empty until layout
                // fills it.
                button.Name = values[i].ToString();
                button.BorderWidth = 0;
                button.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                button.BorderColor = Theme.GetResToColor("theme_common_button_bgcolor");

                button.Click += Button_Click;
                // Each lambda captures the button declared inside this iteration, so every key
                // recolors only itself on hover.
                button.MouseEnter += (object sender, EventArgs e) =>
                {
                    button.ForeColor = Theme.GetResToColor("theme_highlighted_color");
                }; 
                button.MouseLeave += (object sender, EventArgs e) =>
                {
                    button.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                };
                control.Controls.Add(button);
            }
        }
        /// <summary>
        /// 删除输入框内容
        /// </summary>
        protected virtual void DeleteContent()
        {
            var tempInputControl = InputDataControl;
            if (tempInputControl != null && tempInputControl.Text.Length > 0)
            {
                // sIndex is the position just before the caret. The outer test skips the edit only
                // when the caret is at 0 and nothing is selected.
                int sIndex = tempInputControl.SelectionStart - 1;
                if (!(sIndex < 0 && string.IsNullOrEmpty(tempInputControl.SelectedText)))
                {
                    string strTemp = tempInputControl.Text;
                    if (tempInputControl.Text.Length > 0)
                    {
                        if (!string.IsNullOrEmpty(tempInputControl.SelectedText) || sIndex >= 0)
                        {
                            if (string.IsNullOrEmpty(tempInputControl.SelectedText))
                            {
                                // With no selection, the character before the caret is removed and
                                // the caret moves back one; e.g. "ABCD" with caret 3 becomes "ABD"
                                // with caret 2.
                                strTemp = tempInputControl.Text.Remove(sIndex, 1);
                            }
                            else
                            {
                                // With a selection, sIndex returns to SelectionStart and the
                                // selected text is removed from there, leaving the caret at the
                                // start; e.g. "ABCD" with "BC" selected becomes "AD" with caret 1.
                                sIndex = sIndex + 1;
                                strTemp = tempInputControl.Text.Remove(sIndex, tempInputControl.SelectedText.Length);
                            }
                        }
                    }
                    tempInputControl.Text = strTemp;
                    tempInputControl.SelectionStart = sIndex;
                }
            }
        }
        /// <summary>
        /// 水平方向控件自动居中排列(依次从右往左)
        /// </summary>
        /// <param name="control"></param>
        /// <param name="padding"></param>
        public void ControlHorizontalCenterAutoLayoutASC(Control control, Padding padding)
        {
            // The first child is centered in the container, and later children reuse its Y. Each
            // later child is placed right of the previous one with a padding.Right gap, and all
            // earlier children shift left by half its width plus gap. E.g. with a container 300
            // wide, keys 40 wide and a gap of 10, the first key goes to 130. It then shifts to
            // 105, and the second key sits at 155.
            var lastPanel = default(Control);
            var containControl = new List<Control>();//已经自动布局的控件
            for (int i = 0; i < control.Controls.Count; i++)
            {
                var tempControl = control.Controls[i] as CommonPanel;
                if (lastPanel != null)
                {
                    int tempIndex = (tempControl.Width + padding.Right) / 2; //居中偏移算法
                    var locationY = lastPanel.Location.Y;
                    for (int j = 0; j < containControl.Count; j++)
                    {
                        containControl[j].Location = new Point(containControl[j].Location.X - tempIndex, locationY);
                    }
                    tempControl.Location = new Point(lastPanel.Width + lastPanel.Location.X + padding.Right, locationY);

                }
                else
                {
                    tempControl.Location = new Point((control.Width - tempControl.Width) / 2, (control.Height - tempControl.Height) / 2);
                }
                tempControl.GTextPoint = Point.Empty;
                tempControl.IconPoint = Point.Empty;
                lastPanel = tempControl;
                containControl.Add(lastPanel);
            }
        }
        /// <summary>
        /// 重新布局
        /// </summary>
        private void RefreshLayout()
        {
            RefreshLayout_Row_1();
            RefreshLayout_Row_2();
            RefreshLayout_Row_3();
            RefreshLayout_Row_4();
        }
        /// <summary>
        /// 重新排版Row1
        /// </summary>
        private void RefreshLayout_Row_1()
        {
            // Row 1 fills the inner width and a quarter of the inner height inside the border;
            // e.g. 804 x 404 with border 2 gives an 800 x 100 row at (2, 2).
            _row_1.Width = this.Width - BorderWidth * 2;
            _row_1.Height = (this.Height - BorderWidth * 2) / 4;
            _row_1.Location = new Point(BorderWidth, BorderWidth);
            SetChildControlProperty(_row_1);
        }
        /// <summary>
        /// 重新排版Row2
        /// </summary>
        private void RefreshLayout_Row_2()
        {
            // Rows 2 to 4 copy row 1's size and stack under the previous row, so they must be laid
            // out in this order. With the numbers above they start at y 102, 202 and 302.
            _row_2.Size = _row_1.Size;
            _row_2.Location = new Point(_row_1.Location.X, _row_1.Location.Y + _row_1.Height);
            SetChildControlProperty(_row_2);
        }
        /// <summary>
        /// 重新排版Row3
        /// </summary>
        private void RefreshLayout_Row_3()
        {
            _row_3.Size = _row_1.Size;
            _row_3.Location = new Point(_row_1.Location.X, _row_2.Location.Y + _row_2.Height);
            SetChildControlProperty(_row_3);

        }
        /// <summary>
        /// 重新排版Row4
        /// </summary>
        private void RefreshLayout_Row_4()
        {
            _row_4.Size = _row_1.Size;
            _row_4.Location = new Point(_row_1.Location.X, _row_3.Location.Y + _row_3.Height);
            SetChildControlProperty(_row_4);
        }
        /// <summary>
        /// 设置子控件属性
        /// </summary>
        /// <param name="rowControl"></param>
        private void SetChildControlProperty(BasePanel rowControl)
        {
            var deleteButton = default(CommonPanel);
            var confirmButton = default(CommonPanel);

            // The row is divided into 11 slots. With delete counted as 2 slots and confirm as 3,
            // every row fills 11: 11 keys, 11 keys, 9 + 2, and 8 + 3.
            int childWidth = rowControl.Width / 11 - 2;
            int childHeight = rowControl.Height - 2;
            var font = default(Font);
            for (int i = 0; i < rowControl.Controls.Count; i++)
            {
                var tempControl = rowControl.Controls[i] as CommonPanel;
                tempControl.Size = new Size(childWidth, childHeight);

                switch (tempControl.Name)
                {
                    case "清":
                        tempControl.Icon = Theme.GetResToImage("icon_keyboard_clear");
                        break;
                    case "删":
                        tempControl.Icon = Theme.GetResToImage("icon_keyboard_delete");
                        deleteButton = tempControl; //记录删除按钮
                        break;
                    case "移":
                        // Move and confirm have their labels emptied, and close gets neither label
                        // nor icon, so all three keys show nothing.
                        tempControl.TextContent = "";
                        break;
                    case "是":
                        tempControl.TextContent = "";
                        confirmButton = tempControl; //记录确定按钮
                        break;
                    case "关":
                        break;
                    default:
                        tempControl.TextContent = tempControl.Name;
                        break;
                }
                //动态计算子控件的字体大小
                if (font == null && !string.IsNullOrWhiteSpace(tempControl.TextContent))
                {
                    // Font size rises from 6 until the measured label reaches within 15 px of the
                    // key's width or height, and that first size is kept. E.g. a 70 x 98 key stops
                    // at the first size whose text is at least 55 wide or 83 tall.
                    for (int j = 6; j < int.MaxValue; j++)
                    {
                        Font itemFont = new Font("微软雅黑", j);
                        Size size;
                        using (var graphics = this.CreateGraphics()) { size = graphics.MeasureString(tempControl.TextContent, itemFont).ToSize(); }
                        if (size.Width >= childWidth - 15 || size.Height >= childHeight - 15)
                        {
                            font = itemFont;
                            break;
                        }
                    }
                }

                // Keys after the first labelled one reuse its font, so close in row 1 gets the
                // digit font. The confirm key comes right after the reset at M and has an empty
                // label, so it is assigned null.
                tempControl.Font = font;
                tempControl.GTextPoint = Point.Empty;
                tempControl.IconPoint = Point.Empty;

                //Row3的M字符，单独控制
                switch (tempControl.Name)
                {
                    case "移":
                    case "M":
                        // Resetting after "移" and "M" makes the next labelled key measure its own
                        // font; in row 4 that is Z, since the move key has no label.
                        font = null;
                        break;
                    default:
                        break;

                }
            }
            // Widening happens after the row layout, and delete and confirm are the last keys of
            // their rows, so they grow only rightward. With an 800-wide row, childWidth is 70,
            // delete becomes 142 and confirm 214.
            rowControl.ControlHorizontalAutoLayoutASC(new Padding(0, 1, 2, 0), false);
            if (deleteButton != null)
            {
                deleteButton.Width = childWidth * 2 + 2;
            }
            if (confirmButton != null)
            {
                confirmButton.Width = childWidth * 3 + 4;
            }
        }
        /// <summary>
        /// 设置子控件大小写
        /// </summary>
        /// <param name="toUpper">是否大写，true大写，false小写</param>
        private void SetChildControlToUpperOrLower(bool toUpper)
        {
            // Case changes apply to the labels in rows 2 to 4 only, leaving the digits in row 1 as
            // they are. GTextPoint is cleared after each change, as the layout pass does after
            // setting text.
            Action<BasePanel> setUpperOrLower = (BasePanel rowControl) =>
            {
                for (int i = 0; i < rowControl.Controls.Count; i++)
                {
                    var tempControl = rowControl.Controls[i] as CommonPanel;
                    if (toUpper)
                    {
                        tempControl.TextContent = tempControl.TextContent.ToUpper();
                    }
                    else
                    {
                        tempControl.TextContent = tempControl.TextContent.ToLower();
                    }
                    tempControl.GTextPoint = Point.Empty;
                }

            };
            setUpperOrLower(_row_2);
            setUpperOrLower(_row_3);
            setUpperOrLower(_row_4);
        }
        #endregion
    }
}

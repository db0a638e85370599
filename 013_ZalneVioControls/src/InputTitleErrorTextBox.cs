/*
 * Builds an input row: a title painted on the left and a borderless text box on the right, inside
 * a rounded, bordered panel that can grow downward to show a red error line. SetFocus with a
 * message adds 18 pixels of height and stores the message. OnChildPaint then keeps the box shape
 * above that strip and draws a red "!" circle with the message in it. Losing focus, or typing real
 * text, clears the message and gives the height back. Focus handlers swap the border to a
 * highlight color and restore it afterwards, and RefreshControlLayout positions the text box
 * whenever the control becomes visible.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Resources;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 带标题文本框（显示错误图标及文本提示） 标题+文本框
    /// 注意: InputTextBox 与其它带标题的控件 相同位置的属性名称一致
    /// </summary>
    public class InputTitleErrorTextBox : CommonPanel, InputControlCommonProperty
    {
        /// <summary>
        /// 内容文本框
        /// </summary>
        protected TextBoxEx _contentTextBox;
        /// <summary>
        /// 文本框
        /// </summary>
        public TextBoxEx TextBox { get { return _contentTextBox; } }
        /// <summary>
        /// 错误提示
        /// </summary>
        protected string _tipErrorText;
        /// <summary>
        /// 错误信息高度
        /// </summary>
        int _errorContentHeight;
        /// <summary>
        /// 旧边框色
        /// </summary>
        Color _oldBorderColor;
        /// <summary>
        /// 文本内容
        /// </summary>
        public string Content
        {
            get
            {
                // The placeholder DefaultText counts as no input, so callers get an empty string
                // instead of the hint text.
                if (_contentTextBox.Text.Equals(_contentTextBox.DefaultText)) { return string.Empty; }
                return _contentTextBox.Text;
            }
            set
            {
                _contentTextBox.Text = value;
                // An empty or null value puts the placeholder back, so the box never stays blank.
                if (string.IsNullOrEmpty(value)) { _contentTextBox.Text = _contentTextBox.DefaultText; }
            }
        }
        /// <summary>
        /// 文本框位置
        /// </summary>
        public Point TextBoxPoint
        {
            // Point.Empty means unset. RefreshControlLayout fills in X 105, and painting uses X
            // both to place the title and to size the title strip.
            get;
            set;
        }
        /// <summary>
        /// 输入错误文本位置
        /// </summary>
        public Point TipErrorTextPoint
        {
            // Point.Empty means the default spot: icon at X 103, 16 pixels above the bottom edge.
            get;
            set;
        }
        /// <summary>
        /// 间距
        /// </summary>
        public int Spac { get; set; } = 10;

        public InputTitleErrorTextBox()
        {
            this.InitControl();
            this.InitEvent();
        }

        void InitControl()
        {
            //设置样式
            this.Size = new Size(348, 40);
            
            this.MouseEnterCursorChnange = false;
            this.BorderColor = Color.Gainsboro;
            this.BorderWidth = 1;
            this.BackColor = Color.White;
            this.Font = new Font("微软雅黑", 12);
            this.ForeColor = Color.FromArgb(77, 77, 77);

            //初始化输入TextBox
            this._contentTextBox = new TextBoxEx();
            this._contentTextBox.BorderStyle = BorderStyle.None;
            this._contentTextBox.ForeColor = Color.FromArgb(153, 153, 153);

            // The text box is added unpositioned. Its location and size come from
            // RefreshControlLayout.
            this.Controls.Add(this._contentTextBox);
        }

        void InitEvent()
        {
            this.VisibleChanged += new EventHandler(InputTitleTextBox_VisibleChanged);
            this._contentTextBox.GotFocus += new EventHandler(ContentTextBox_GotFocus);
            this._contentTextBox.LostFocus += new EventHandler(ContentTextBox_LostFocus);
            this._contentTextBox.TextChanged += new EventHandler(ContentTextBox_TextChanged);
            this._contentTextBox.ReadOnlyChanged += ContentTextBox_ReadOnlyChanged;
        }

        void ContentTextBox_ReadOnlyChanged(object sender, EventArgs e)
        {
            if (_contentTextBox.ReadOnly)
            {
                this.BackColor = Theme.GetResToColor("theme_inputcontrol_text_readonly_bgcolor");
            }
            else
            {
                this.BackColor = Theme.GetResToColor("theme_inputcontrol_text_bgcolor");
            }
            // The borderless text box takes the panel's background so it blends into the panel in
            // both read-only and editable states.
            this._contentTextBox.BackColor = this.BackColor;
            this.Invalidate();
        }


        protected override void SetTheme()
        {
            this.ForeColor = Theme.GetResToColor("theme_inputcontrol_title_font_color");
            // Reuses the read-only handler to apply the background for the current state. The
            // handler ignores its arguments, so null is fine here.
            ContentTextBox_ReadOnlyChanged(_contentTextBox, null);
            _contentTextBox.ForeColor = Theme.GetResToColor("theme_inputcontrol_text_font_color");
            
            base.SetTheme();
        }

        protected override void OnChildPaint(PaintEventArgs e)
        {
            // With an error message showing, this branch paints everything itself and returns
            // without calling base.OnChildPaint. Without one, the base paint runs first and the
            // title is drawn over it.
            if (!string.IsNullOrWhiteSpace(this._tipErrorText))
            {
                Graphics g = SetGraphicsQuality(e.Graphics);
                SizeF stringSize = e.Graphics.MeasureString(this.TextContent, this.Font);
                Size size = stringSize.ToSize();
                // Right-aligns the title to end Spac pixels before X 100 and centres it in the
                // height above the error strip. Example: height 58, strip 18, text height 22 gives
                // Y (58-18-22)/2 = 9.
                this.GTextPoint = new Point((100 - size.Width - Spac), (this.Height - this._errorContentHeight - size.Height) / 2);
                if (TextBoxPoint != Point.Empty)
                {
                    // A set TextBoxPoint moves the title to end 5+Spac pixels left of the box.
                    // Example: X 105, title width 60, Spac 10 gives X 105-5-60-10 = 30.
                    this.GTextPoint = new Point(this.TextBoxPoint.X - 5 - size.Width - Spac, (this.Height - this._errorContentHeight - size.Height) / 2);
                }
                Brush background = new SolidBrush(base.BorderColor);
                // Fills the whole shape minus the error strip in the border color, then fills an
                // inset copy in the back color, leaving a BorderWidth-thick border ring.
                GraphicsPath path = ExtensionLibrary.RoundPath(new Rectangle(Point.Empty, new Size(this.Width, this.Height - this._errorContentHeight)), this.Padding, Radius, RoundPathStyleEnum.LeftTop | RoundPathStyleEnum.LeftBottom | RoundPathStyleEnum.RightTop | RoundPathStyleEnum.RightBottom);
                g.FillPath(background, path);

                int borderWidth = this.BorderWidth;
                Point borderPoint = new Point(borderWidth, borderWidth);
                Size borderSize = new Size(this.Width - borderWidth * 2, this.Height - this._errorContentHeight - borderWidth * 2);
                path = ExtensionLibrary.RoundPath(new Rectangle(borderPoint, borderSize), this.Padding, Radius, RoundPathStyleEnum.LeftTop |  RoundPathStyleEnum.LeftBottom |  RoundPathStyleEnum.RightTop|  RoundPathStyleEnum.RightBottom);
                g.FillPath(new SolidBrush(base.BackColor), path);

                borderWidth = this.BorderWidth;
                borderPoint = new Point(borderWidth, borderWidth);
                borderSize = new Size(this.TextBoxPoint.X - 5, this.Height - this._errorContentHeight - borderWidth * 2);
                // The title background reaches to 5 pixels before the text box and is rounded only
                // on its left corners, so it meets the input area with a straight edge.
                path = ExtensionLibrary.RoundPath(new Rectangle(borderPoint, borderSize), this.Padding, Radius, RoundPathStyleEnum.LeftTop | RoundPathStyleEnum.LeftBottom);
                g.FillPath(new SolidBrush(Theme.GetResToColor("theme_inputcontrol_title_bgcolor")), path);

                g.DrawString(this.TextContent, this.Font, new SolidBrush(this.ForeColor), new Rectangle(GTextPoint, this.Size));


                
                // 绘制错误提示
                int tipSpac = 103;
                // The 16-pixel icon sits 16 pixels above the bottom, inside the 18-pixel strip.
                // The "!" is offset 5 into the circle, and the message starts 20 right of the
                // icon, past the 16-pixel circle.
                int iconY = 16;
                Point iconPoint = new Point(tipSpac, this.Height - iconY);
                Point iconTextPoint = new Point(tipSpac + 5, this.Height - iconY);
                Point errorTextPoint = new Point(tipSpac + 20, this.Height - iconY);
                if (TipErrorTextPoint != Point.Empty)
                {
                    iconPoint = new Point(this.TipErrorTextPoint.X, this.TipErrorTextPoint.Y);
                    iconTextPoint = new Point(this.TipErrorTextPoint.X + 5, this.TipErrorTextPoint.Y);
                    errorTextPoint = new Point(this.TipErrorTextPoint.X + 20, this.TipErrorTextPoint.Y);
                }
                g.FillEllipse(new SolidBrush(Color.Red), iconPoint.X, iconPoint.Y, 16, 16);
                g.DrawString("!",new Font("微软雅黑", 9, FontStyle.Bold), new SolidBrush(Color.White), iconTextPoint);
                g.DrawString(this._tipErrorText, new Font("微软雅黑", 9), new SolidBrush(Color.Red), errorTextPoint);
                // Returning here keeps base.OnChildPaint from painting the full-height shape over
                // the shortened one.
                return;
            }

            SizeF stringSizeF = e.Graphics.MeasureString(this.TextContent, this.Font);
            Size stringSize1 = stringSizeF.ToSize();
            // Same title placement as the error branch, but centred on the full height because no
            // strip is reserved.
            this.GTextPoint = new Point((100 - stringSize1.Width) - Spac, (this.Height - stringSize1.Height) / 2);
            if (TextBoxPoint != Point.Empty)
            {
                this.GTextPoint = new Point(this.TextBoxPoint.X - 5 - stringSize1.Width - Spac, (this.Height - stringSize1.Height) / 2);
            }
            base.OnChildPaint(e);

            int borderWidth1 = this.BorderWidth;
            Point borderPoint1 = new Point(borderWidth1, borderWidth1);
            Size borderSize1 = new Size(this.TextBoxPoint.X - 5, this.Height - borderWidth1 * 2);
            GraphicsPath path1 = ExtensionLibrary.RoundPath(new Rectangle(borderPoint1, borderSize1), this.Padding, Radius, RoundPathStyleEnum.LeftTop | RoundPathStyleEnum.LeftBottom);
            e.Graphics.FillPath(new SolidBrush(Theme.GetResToColor("theme_inputcontrol_title_bgcolor")), path1);
            e.Graphics.DrawString(this.TextContent, this.Font, new SolidBrush(this.ForeColor), new Rectangle(GTextPoint, this.Size));
        }

        void InputTitleTextBox_VisibleChanged(object sender, EventArgs e)
        {
            // Layout is only refreshed on becoming visible, when Height and the text box size are
            // settled.
            if (!this.Visible)
            {
                return;
            }

            RefreshControlLayout();
        }

        void ContentTextBox_GotFocus(object sender, EventArgs e)
        {
            // Saves the current border color so LostFocus can put it back. This relies on GotFocus
            // firing before each LostFocus.
            this._oldBorderColor = base.BorderColor;
            base.BorderColor = Theme.GetResToColor("theme_highlighted_color");
            this.Invalidate();
        }

        void ContentTextBox_LostFocus(object sender, EventArgs e)
        {
            // Shrinks by _errorContentHeight only while a message is shown, matching the single
            // grow in SetFocus. Clearing the message first means a second call cannot shrink the
            // control twice.
            if (!string.IsNullOrWhiteSpace(this._tipErrorText))
            {
                this._tipErrorText = string.Empty;
                this.Height -= this._errorContentHeight;
            }
            base.BorderColor = this._oldBorderColor;
            this.Invalidate();
        }

        void ContentTextBox_TextChanged(object sender, EventArgs e)
        {
            // The error is cleared once the box holds non-blank text other than the placeholder.
            // Whitespace alone or the hint text keeps the message and the extra height.
            if (!string.IsNullOrWhiteSpace(this.TextBox.Text) && !this.TextBox.Text.Equals(this.TextBox.DefaultText) && !string.IsNullOrWhiteSpace(this._tipErrorText))
            {
                this._tipErrorText = string.Empty;
                this.Height -= this._errorContentHeight;
            }
        }

        /// <summary>
        /// 输入框验证设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">InputClickKeyPressEventArgs</param>
        /// <param name="checkDelegate">验证委托</param>
        public void InputKeyPressCheck(object sender, KeyPressEventArgs e, BaseForm.TextBoxKeyPressCheck checkDelegate)
        {
            TextBoxEx txtBox = sender as TextBoxEx;

            string inputChar = e.KeyChar.ToString();
            // Without a selection, the check only gets the typed character. A selection replaces
            // this with one that also carries its start and length.
            InputClickKeyPressEventArgs check = new InputClickKeyPressEventArgs(inputChar);
            // For a typed character, removes a selected span before the check runs, so the check
            // sees the text as it will be once the key replaces the selection; the caret goes back
            // to where the selection began. A rejected key gets the text and selection back.
            string originalText = txtBox.Text;
            int originalStart = txtBox.SelectionStart;
            int originalLength = txtBox.SelectionLength;
            bool selectionRemoved = false;
            if (!string.IsNullOrWhiteSpace(txtBox.SelectedText))
            {
                int startIndex = txtBox.SelectionStart;

                check = new InputClickKeyPressEventArgs(inputChar, startIndex, txtBox.SelectionLength);
                // Control keys such as backspace leave the selection in place, so only printable
                // keys remove it before the check.
                if (!char.IsControl(e.KeyChar))
                {
                    txtBox.Text = txtBox.Text.Remove(txtBox.SelectionStart, txtBox.SelectionLength);
                    txtBox.SelectionStart = startIndex;
                    selectionRemoved = true;
                }
            }


            checkDelegate(sender, check);

            // The text is restored only when this method changed it and the check rejected the
            // key. Accepted keys keep the removed selection, so the key inserts at the caret.
            if (selectionRemoved && check.Handled)
            {
                txtBox.Text = originalText;
                txtBox.Select(originalStart, originalLength);
            }

            // Passing the check's verdict through stops the text box from inserting a rejected
            // character.
            e.Handled = check.Handled;
        }

        /// <summary>
        /// 设置文本框焦点
        /// </summary>
        /// <param name="errorContent">错误信息</param>
        public void SetFocus(string errorContent = "")
        {
            // Called from another thread, this re-enters on the UI thread so Height and focus
            // change there.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() =>
                {
                    SetFocus(errorContent);
                }));
                return;
            }


            // A blank message just focuses the box, with no error strip and no height change.
            if (!string.IsNullOrWhiteSpace(errorContent))
            {
                // The control grows only when no message is already shown, so repeated calls with
                // messages add the 18 pixels once.
                if (string.IsNullOrWhiteSpace(this._tipErrorText))
                {
                    this._errorContentHeight = 18;
                    this.Height += this._errorContentHeight;
                }
                if (!string.IsNullOrWhiteSpace(errorContent) || (!string.IsNullOrWhiteSpace(this.Content) && !this.Content.Equals(this.TextBox.DefaultText)))
                {
                    this._tipErrorText = errorContent;
                }
                else
                {
                    this._tipErrorText = "请输入文本内容";
                }
            }
            // Focusing raises GotFocus, which switches the border to the highlight color.
            this._contentTextBox.Focus();
            this.Invalidate();
        }

        /// <summary>
        /// 更新控件布局
        /// </summary>
        public void RefreshControlLayout()
        {
            if (this.TextBoxPoint == Point.Empty)
            {
                // The default X of 105 lies just right of the title area, which ends by X 100.
                this.TextBoxPoint = new Point(105, (this.Height - this._contentTextBox.Height) / 2);
            }

            this._contentTextBox.Location = new Point(this.TextBoxPoint.X, (this.Height - this._contentTextBox.Height) / 2);
            // The box stretches to 5 pixels from the right edge at a fixed height of 20. Example:
            // width 348 gives 348-105-5 = 238.
            this._contentTextBox.Size = new Size(Width - this.TextBoxPoint.X - 5, 20);
        }
    }
}

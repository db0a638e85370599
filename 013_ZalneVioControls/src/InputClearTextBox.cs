/*
 * A composite input panel built from a borderless TextBoxEx, a round "×" clear button and a round
 * "!" marker. The text box shows TitleContent as placeholder text, and Content reports empty while
 * that placeholder is showing. The focus handlers change the text box's font, color and position
 * and show or hide the clear button. OnPaint draws a rounded border, using the theme's focus color
 * while focused, and draws the title across the top edge while the clear button is visible.
 * SetFocus with a message makes the control 25 pixels taller to hold a red error line; losing
 * focus or changing the text shrinks it back, and _isTipError keeps each grow matched by exactly
 * one shrink.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZalneVio.CommonLibrary;

namespace ZalneVio.Controls
{
    public class InputClearTextBox : BasePanel
    {
        #region 变量

        /// <summary>
        /// Message drawn below the box while _isTipError is set; it is reset to empty whenever the
        /// error is dismissed.
        /// </summary>
        private string _errorContent = string.Empty;
        private TextBoxEx _contentTextBox;
        private CommonPanel _clearButton;
        /// <summary>
        /// True only while the control is 25 pixels taller for an error, so the size is never grown
        /// or shrunk twice in a row.
        /// </summary>
        private bool _isTipError = false;
        private CommonPanel _errorButton;
        private string _titleContent = string.Empty;

        #endregion 变量

        #region 属性

        public TextBoxEx ContentTextBox { get { return _contentTextBox; } }
        /// <summary>
        /// 是否显示错误
        /// </summary>
        public bool IsTipError { get { return _isTipError; } }
        /// <summary>
        /// 获取错误的内容
        /// </summary>
        public string ErrorContent { get { return _errorContent; } }
        /// <summary>
        /// 标题
        /// </summary>
        public string TitleContent
        {
            get { return _titleContent; }
            set
            {
                _titleContent = value;
                // The title goes to DefaultText, Tag and Text at once, so setting it replaces
                // whatever the user had typed with the placeholder.
                _contentTextBox.DefaultText = _titleContent;
                _contentTextBox.Tag = _titleContent;
                _contentTextBox.Text = _titleContent;
            }
        }
        public Color BorderColor { get; set; }
        public Image Icon { get; set; }

        /// <summary>
        /// 控件获得焦点的边框颜色
        /// </summary>
        public Color GotFocusBorderColor { get; set; }
        public string Content
        {
            get
            {
                // Text equal to the title counts as the placeholder, so a user who types exactly
                // the title gets an empty string back.
                if (_contentTextBox.Text.Equals(TitleContent))
                {
                    return string.Empty;
                }
                return _contentTextBox.Text;
            }
            set
            {
                // Writing Text raises TextChanged, which also dismisses any error that is showing.
                _contentTextBox.Text = value;
            }
        }

        #endregion 属性

        #region 初始化
        public InputClearTextBox()
        {
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// The child controls use fixed pixel sizes and positions and don't move when the panel is
        /// resized.
        /// </summary>
        private void InitControl()
        {
            _contentTextBox = new TextBoxEx();
            _contentTextBox.Size = new Size(188, 16);
            _contentTextBox.Location = new Point(41, 16);
            _contentTextBox.FocusedClearDefaultText = true;
            _contentTextBox.BorderStyle = BorderStyle.None;
            _contentTextBox.Font = new Font("微软雅黑", 9F);
            // Starts in gray 9pt, the same look LostFocus gives the placeholder.
            _contentTextBox.ForeColor = Color.FromArgb(0x99, 0x99, 0x99);
            this.Controls.Add(_contentTextBox);
            _clearButton = new CommonPanel();
            _clearButton.Size = new Size(22, 22);
            _clearButton.Location = new Point(233, 14);
            // Hidden until the text box gets focus; the focus handlers show and hide it.
            _clearButton.Visible = false;
            _clearButton.TextContent = "×";
            _clearButton.Radius = 22;
            _clearButton.ForeColor = Color.White;
            _clearButton.Font = new Font("微软雅黑", 14F, FontStyle.Bold);
            _clearButton.BackColor = Color.FromArgb(0x99, 0x99, 0x99);
            _clearButton.AutoGTextPoint = false;
            _clearButton.GTextPoint = new System.Drawing.Point(1, -2);
            this.Controls.Add(_clearButton);
            _errorButton = new CommonPanel();
            _errorButton.Size = new Size(16, 16);
            _errorButton.Location = new Point(15, 48);
            _errorButton.TextContent = "!";
            _errorButton.Radius = 16;
            _errorButton.ForeColor = Color.White;
            _errorButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            _errorButton.BackColor = Color.Red;
            _errorButton.GTextPoint = new System.Drawing.Point(5, 0);
            this.Controls.Add(_errorButton);
        }

        private void InitEvent()
        {
            _contentTextBox.GotFocus += new EventHandler(ContentTextBox_GotFocus);
            _contentTextBox.LostFocus += new EventHandler(ContentTextBox_LostFocus);
            _contentTextBox.TextChanged += new EventHandler(ContentTextBox_TextChanged);
            _clearButton.Click += new EventHandler(ClearButton_Click);

        }
        #endregion 初始化

        #region 皮肤操作
        /// <summary>
        /// The text box gets the same background resource as the panel so it blends into the inner
        /// fill.
        /// </summary>
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_inputcleartextbox_bgcolor");
            this.BorderColor = Theme.GetResToColor("theme_inputcleartextbox_border_def_color");
            this._contentTextBox.BackColor = Theme.GetResToColor("theme_inputcleartextbox_bgcolor");

            base.SetTheme();
        }
        #endregion 皮肤操作


        /// <summary>
        /// Two nested rounded fills draw the frame: the outer one in the border color, the inner
        /// one a pixel in on each side in BackColor, which leaves a one-pixel border.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!this.Visible)
                return;
            SetGraphicsQuality(e.Graphics);
            Color bColor = this.BorderColor;
            if (_contentTextBox != null && _contentTextBox.Focused)
            {
                bColor = Theme.GetResToColor("theme_inputcleartextbox_border_color");
            }
            // The top edge starts at half the title's height so the title can sit across it; if
            // the title measures 20 high, the outer rectangle starts at y 10 with height
            // Height-12, and the inner one starts at (1, 11) with size Width-4 by Height-14.
            var textSize = e.Graphics.MeasureString(TitleContent, this.Font).ToSize();
            Point tPoint = new Point(0, textSize.Height / 2);
            Size mSize = new Size(this.Width - 2, this.Height - tPoint.Y - 2);
            if (_isTipError)
            {
                // Leaves a 25-pixel strip at the bottom for the error text, the same amount
                // SetFocus adds to the height.
                mSize = new Size(mSize.Width, mSize.Height - 25);
            }

            GraphicsPath Level1Path = ExtensionLibrary.RoundPath(new Rectangle(tPoint, mSize), Padding.Empty, this.Radius, ZalneVio.CommonEntitys.RoundPathStyleEnum.RT_LEFT | ZalneVio.CommonEntitys.RoundPathStyleEnum.RB_LEFT | ZalneVio.CommonEntitys.RoundPathStyleEnum.RT_RIGHT | ZalneVio.CommonEntitys.RoundPathStyleEnum.RB_RIGHT);
            e.Graphics.FillPath(new SolidBrush(bColor), Level1Path);

            tPoint = new System.Drawing.Point(1, tPoint.Y + 1);
            Size mmSize = new Size(this.Width - 4, this.Height - tPoint.Y - 3);
            if (_isTipError)
            {
                mmSize = new Size(mmSize.Width, mmSize.Height - 25);
            }
            var Level2Path = ExtensionLibrary.RoundPath(new Rectangle(tPoint, mmSize), Padding.Empty, this.Radius, ZalneVio.CommonEntitys.RoundPathStyleEnum.RT_LEFT | ZalneVio.CommonEntitys.RoundPathStyleEnum.RB_LEFT | ZalneVio.CommonEntitys.RoundPathStyleEnum.RT_RIGHT | ZalneVio.CommonEntitys.RoundPathStyleEnum.RB_RIGHT);
            e.Graphics.FillPath(new SolidBrush(this.BackColor), Level2Path);

            if (!string.IsNullOrWhiteSpace(TitleContent) && _clearButton.Visible)
            {
                // A 2-pixel line in BackColor erases the border behind the title before the title
                // is drawn at (5, 1) in the border color, so the label appears set into the frame.
                e.Graphics.DrawLine(new Pen(new SolidBrush(this.BackColor), 2), new Point(5, tPoint.Y), new Point(1 + textSize.Width + 2, tPoint.Y));
                e.Graphics.DrawString(TitleContent, this.Font, new SolidBrush(bColor), new Point(5, 1));
            }
            if (Icon != null)
            {
                Point iPoint = new Point(13, 13);
                // While focused, the icon drops to y 17 if the placeholder is showing and to y 16
                // otherwise; unfocused it stays at y 13.
                if (_clearButton.Visible)
                {
                    if (_contentTextBox.Text.Equals(TitleContent))
                    {
                        iPoint = new Point(13, 17);
                    }
                    else
                    {
                        iPoint = new Point(13, 16);
                    }
                }
                e.Graphics.DrawImage(Icon, iPoint);
            }
            if (_isTipError)
            {
                // Drawn 20 pixels above the bottom, inside the reserved strip.
                e.Graphics.DrawString(_errorContent, this.Font, new SolidBrush(Color.Red), new Point(35, this.Height - 20));
            }

        }

        #region 事件处理

        /// <summary>
        /// Switches to the 12pt themed input color and shows the clear button; Invalidate repaints
        /// the border in the focus color and draws the title.
        /// </summary>
        private void ContentTextBox_GotFocus(object sender, EventArgs e)
        {
            _contentTextBox.Font = new Font("微软雅黑", 12F);
            _contentTextBox.ForeColor = Theme.GetResToColor("theme_common_textbox_font_color");
            _contentTextBox.Location = new Point(41, 17);
            _clearButton.Visible = true;
            this.Invalidate();
        }
        private void ContentTextBox_LostFocus(object sender, EventArgs e)
        {
            // Typed text sits at y 15 when unfocused; the placeholder case below moves it back to
            // y 17.
            _contentTextBox.Location = new Point(41, 15);
            // Empty or whitespace-only text falls back to the placeholder with the default font
            // and color.
            if (string.IsNullOrWhiteSpace(_contentTextBox.Text) || _contentTextBox.Text.Equals(this.TitleContent))
            {
                _contentTextBox.Text = this.TitleContent;
                _contentTextBox.Font = new Font("微软雅黑", 9F);
                _contentTextBox.ForeColor = Theme.GetResToColor("theme_common_textbox_def_font_color");
                _contentTextBox.Location = new Point(41, 17);
            }
            _clearButton.Visible = false;
            // Leaving the box dismisses the error and removes the 25 pixels SetFocus added.
            if (_isTipError)
            {
                this._errorContent = string.Empty;
                this._isTipError = false;
                this.Size = new Size(this.Width, this.Height - 25);
            }
            this.Invalidate();
        }

        private void ContentTextBox_TextChanged(object sender, EventArgs e)
        {
            // Any edit dismisses the error; the flag check ensures the height shrinks only once
            // for each grow.
            if (_isTipError)
            {
                this._errorContent = string.Empty;
                this._isTipError = false;
                this.Size = new Size(this.Width, this.Height - 25);
            }
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            // Setting empty text raises TextChanged, so clearing the box also dismisses an error.
            _contentTextBox.Text = string.Empty;
        }

        #endregion 事件处理

        /// <summary>
        /// Calls from another thread are re-run on the UI thread through Invoke. A nonblank message
        /// shows an error only if none is showing yet, so a second call keeps the first message.
        /// With the default empty message the call only focuses the text box and repaints.
        /// </summary>
        public void SetFocus(string errorContent = "")
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => { SetFocus(errorContent); }));
                return;
            }
            if (!string.IsNullOrWhiteSpace(errorContent) && !_isTipError)
            {
                _isTipError = true;
                this._errorContent = errorContent;
                this.Size = new Size(this.Width, this.Height + 25);
            }
            _contentTextBox.Focus();
            this.Invalidate();
        }
    }
}

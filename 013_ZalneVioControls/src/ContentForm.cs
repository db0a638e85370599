using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 内容窗体（对话框基类）
    /// A rounded dialog in five bands: title (cirTop), top split bar, content (cirContent),
    /// bottom split bar and the operation bar (cirDown) holding the OK and cancel buttons. Enter
    /// runs BtnOk_Click and Escape runs BtnCancel_Click.
    /// </summary>
    public partial class ContentForm : FilletedCornerForm
    {
        #region 字段

        /// <summary>
        /// 是否只允许读卡输入会员（会员只允许刷卡支付且已配置读卡器）
        /// </summary>
        protected bool _idCardRead;

        /// <summary>
        /// 读卡时上一个字符的时间
        /// </summary>
        protected DateTime _oldReadCardDateTime = DateTime.MinValue;

        #endregion

        #region 构造函数

        /// <summary>
        /// 内容窗体
        /// </summary>
        public ContentForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #endregion

        #region 初始化

        private void InitControl()
        {
            this.Load += (sender, e) =>
            {
                _idCardRead = CommonBasicData.ServerConfig.IsPosMemberOnlyPayByCard && CommonBasicData.CardReaderConfig != null;
            };
        }

        private void InitEvent()
        {
            this.btnOk.Click += (sender, e) => { BtnOk_Click(sender, e); };
            this.btnCancel.Click += (sender, e) => { BtnCancel_Click(sender, e); };
        }

        /// <summary>
        /// 主题相关设置
        /// </summary>
        protected override void SetTheme()
        {
            this.topSplitControl.StartColor = Theme.GetResToColor("theme_common_topsplit_start_color");
            this.topSplitControl.EndColor = Theme.GetResToColor("theme_common_topsplit_end_color");
            this.downSplitControl.StartColor = Theme.GetResToColor("theme_common_downsplit_start_color");
            this.downSplitControl.EndColor = Theme.GetResToColor("theme_common_downsplit_end_color");
            this.btnOk.BackColor = Theme.GetResToColor("theme_highlighted_color");
            this.btnCancel.BackColor = Theme.GetResToColor("theme_cancel_btn_bgcolor");
            base.SetTheme();
        }

        /// <summary>
        /// 读卡输入：只允许读卡时，收集读卡器（键盘方式）在 100 毫秒内连续输入的字母、数字和"="
        /// </summary>
        /// <param name="textBox">会员输入框</param>
        /// <param name="keyCode">按键</param>
        protected void SetReadCardContent(TextBoxEx textBox, Keys keyCode)
        {
            if (!_idCardRead)
            {
                return;
            }
            // A gap of more than 100 ms ends the capture: the box is reset and this key dropped.
            // The first key after a reset always starts one, because the timestamp is MinValue.
            double timeSpan = (DateTime.Now - _oldReadCardDateTime).TotalMilliseconds;
            if (timeSpan > 100 && _oldReadCardDateTime != DateTime.MinValue)
            {
                textBox.Text = textBox.DefaultText;
                _oldReadCardDateTime = DateTime.MinValue;
                return;
            }
            string str = keyCode.KeyCodeToStr();
            if (str.Length == 1 && Regex.IsMatch(str, "^[A-Za-z0-9=]+$"))
            {
                textBox.Text += str;
                _oldReadCardDateTime = DateTime.Now;
            }
        }

        #endregion

        #region 布局

        /// <summary>
        /// 调整控件坐标
        /// </summary>
        protected override void AdjustControlCoordinates()
        {
            // The title and top split bar stack down from the top, the operation bar and bottom
            // split bar stack up from the bottom, and the content band fills the height left
            // between them. Half of space is kept as a margin on each side for the border.
            int width = this.Width - space;
            int x = space / 2;
            int y = space / 2;
            cirTop.Width = width;
            cirTop.Location = new Point(x, y);
            y += cirTop.Height;
            topSplitControl.Width = width;
            topSplitControl.Location = new Point(x, y);
            y += topSplitControl.Height;
            cirContent.Width = width;
            cirContent.Location = new Point(x, y);
            y = this.Height - cirDown.Height - space / 2;
            cirDown.Width = width;
            cirDown.Location = new Point(x, y);
            y -= downSplitControl.Height;
            downSplitControl.Width = width;
            downSplitControl.Location = new Point(x, y);
            cirContent.Height = y - cirContent.Location.Y;
            // The visible buttons are centred in the operation bar, cancel on the left and OK on
            // the right.
            cirDown.ControlHorizontalConterAutoLayoutDESC();
        }

        #endregion

        #region 按钮事件

        /// <summary>
        /// 确定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void BtnOk_Click(object sender, EventArgs e)
        {
            DialogResultOKClose();
        }

        /// <summary>
        /// 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResultCancelClose();
        }

        /// <summary>
        /// Enter 正在执行确定
        /// </summary>
        private bool _enterRunning;

        /// <summary>
        /// 键盘按钮事件：Enter 确定，Esc 取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    // Only an OK button the user could press is run by the key. A form whose OK
                    // routes back through Enter (SelectMemberForm) is not re-entered.
                    if (btnOk.Visible && btnOk.Enabled && !_enterRunning)
                    {
                        _enterRunning = true;
                        try
                        {
                            BtnOk_Click(btnOk, e);
                        }
                        finally
                        {
                            _enterRunning = false;
                        }
                    }
                    break;
                case Keys.Escape:
                    if (btnCancel.Enabled)
                    {
                        BtnCancel_Click(btnCancel, e);
                    }
                    break;
            }
        }

        #endregion
    }
}

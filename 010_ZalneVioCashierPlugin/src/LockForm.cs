/*
 * Implements a lock screen that shows the store name, POS code and user name from shared basic
 * data and unlocks only when the typed password matches the user's stored input password. The
 * constructor builds the designer controls, then wires Load and the submit click. Load fills the
 * labels, masks the password box and binds the on-screen keyboard to it. Submit runs from the
 * button or the Return key and closes with an OK result on a match. SetTheme and
 * AdjustControlCoordinates override base-class hooks to color and place the header and gradient
 * bars.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.CashierPlugin
{
    public partial class LockForm : FilletedCornerForm
    {
        public LockForm()
        {
            // Must run first: InitEvent subscribes to btnSubmit, which InitializeComponent
            // creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += LockForm_Load;
            this.btnSubmit.Click += BtnSubmit_Click;
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            this.BackColor = base.Theme.GetResToColor("theme_common_content_bgcolor");

            this.topSplitControl.StartColor = base.Theme.GetResToColor("theme_common_topsplit_start_color");
            this.topSplitControl.EndColor = base.Theme.GetResToColor("theme_common_topsplit_end_color");

            this.downSplitControl.StartColor = base.Theme.GetResToColor("theme_common_downsplit_start_color");
            this.downSplitControl.EndColor = base.Theme.GetResToColor("theme_common_downsplit_end_color");

            // The themed icon is scaled to 22x22 to fit the password box.
            this.txtLoginPwd.Icon = base.Theme.GetResToImage("icon_pwd").ProportionallyResizeImage(new Size(22,22));

            this.btnSubmit.BackColor = base.Theme.GetResToColor("theme_highlighted_color");

            base.SetTheme();
        }

        /// <summary>
        /// 调整控件位置
        /// </summary>
        protected override void AdjustControlCoordinates()
        {
            // Leaves half of base.space as a margin on each side; with a width of 728 and a space
            // of 20, bars are 708 wide at x = 10.
            int width = this.Width - base.space;
            int x = base.space / 2;
            int y = base.space / 2;

            this.cirTop.Width = width;
            this.cirTop.Location = new Point(x, y);
            y += this.cirTop.Height;

            this.topSplitControl.Width = width;
            this.topSplitControl.Location = new Point(x, y);

            // Anchors the lower bar to the bottom edge; with a height of 480, a bar height of 20
            // and a space of 20, y = 450.
            y = this.Height - this.downSplitControl.Height - (base.space / 2);
            this.downSplitControl.Width = width;
            this.downSplitControl.Location = new Point(x, y);
        }

        /// <summary>
        ///  窗口按下按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // The handler ignores sender and e, so passing nulls is enough to reuse the
                    // button logic.
                    this.BtnSubmit_Click(null, null);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 窗口加载初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LockForm_Load(object sender, EventArgs e)
        {
            this.lblStoreName.TextContent = CommonBasicData.PosBindInfo.StoreName;
            this.lblPosCode.TextContent = CommonBasicData.PosBindInfo.PosCode;
            this.lblUserName.TextContent = CommonBasicData.UserInfo.UserName;

            // The on-screen keyboard writes into this inner text box, so its input is masked too.
            this.txtLoginPwd.ContentTextBox.IsPasswordTextBox = true;
            this.inputKeyboard.InputDataControl = this.txtLoginPwd.ContentTextBox;
        }

        /// <summary>
        /// 解锁按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSubmit_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input is rejected before any comparison.
            if (string.IsNullOrWhiteSpace(this.txtLoginPwd.Content))
            {
                this.txtLoginPwd.SetFocus("登录密码不能为空，请输入");
                return;
            }

            // An exact, case-sensitive match; InputPassword must be non-null here or Equals
            // throws.
            if (!CommonBasicData.UserInfo.InputPassword.Equals(this.txtLoginPwd.Content))
            {
                this.txtLoginPwd.SetFocus("登录密码不匹配，请重新输入");
                return;
            }

            this.DialogResultOKClose();
        }
    }
}

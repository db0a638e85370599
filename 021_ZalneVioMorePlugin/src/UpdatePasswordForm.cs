/*
 * A password-change dialog that shows the signed-in user's name and login and takes the old, new
 * and confirm passwords through an on-screen keyboard. The keyboard always types into whichever
 * field last got focus. Enter, either physical or from the keyboard, and the OK button both lead
 * to UpdatePassword. That method validates the fields locally, then sends the change behind a
 * loading form. On success it saves the new password into the shared user info and closes with OK.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;


namespace ZalneVio.MorePlugin
{
    public partial class UpdatePasswordForm : ZalneVio.Controls.ContentForm
    {
        public UpdatePasswordForm()
        {
            // Must run first, because InitControl and InitEvent use the controls it creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        private void InitControl()
        {

            //账号密码控件初始设置
            txtOldPwd.TextBox.DefaultText = "请输入原密码";
            txtOldPwd.TextBox.IsPasswordTextBox = true;
            txtNewPwd.TextBox.IsPasswordTextBox = true;
            txtNewPwd.TextBox.DefaultText = "请输入新密码";
            txtRepPwd.TextBox.IsPasswordTextBox = true;
            txtRepPwd.TextBox.DefaultText = "请再次确认新密码";

            //键盘设置
            this.inputKeyboard.EnterClick += (object sender, EventArgs e) =>
            {
                // The keyboard's Enter is replayed as a Return key, so it submits through the same
                // path as the physical key.
                Window_KeyDown(this, new KeyEventArgs(Keys.Return));
           };
        }
        private void InitEvent()
        {
            this.Load += UpdatePasswordForm_Load;

            // All three fields share one focus handler, which points the on-screen keyboard at the
            // field that got focus.
            txtOldPwd.TextBox.GotFocus += ContentTextBox_GotFocus;
            txtNewPwd.TextBox.GotFocus += ContentTextBox_GotFocus;
            txtRepPwd.TextBox.GotFocus += ContentTextBox_GotFocus;
        }

        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                UpdatePassword();
                return;
            }
            base.Window_KeyDown(sender, e);
        }
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            UpdatePassword();
        }
        void UpdatePasswordForm_Load(object sender, EventArgs e)
        {

            this.lblUserName.TextContent = CommonBasicData.UserInfo.Name;
            this.lblAccount.TextContent = CommonBasicData.UserInfo.UserName;
        }
        void ContentTextBox_GotFocus(object sender, EventArgs e)
        {

            this.inputKeyboard.InputDataControl = sender as TextBoxEx;
        }
        /// <summary>
        /// 修改密码
        /// </summary>
        void UpdatePassword()
        {
            // Checked against the password kept in shared user info, with an exact, case-sensitive
            // comparison and no trimming. Each check below focuses the field at fault, shows the
            // message and stops, so only the first problem is reported.
            if (!this.txtOldPwd.Content.Equals(CommonBasicData.UserInfo.InputPassword))
            {
                this.txtOldPwd.SetFocus("输入的原密码错误，请重新输入");
                return;
            }

            if (this.txtOldPwd.Content.Equals(this.txtNewPwd.Content))
            {
                this.txtNewPwd.SetFocus("请输入与原密码不一样的密码");
                return;
            }

            // Allows only 6 to 16 ASCII letters and digits, and the two lookaheads reject strings
            // that are all digits or all letters. For example, "123456" fails, "abc123" passes,
            // and "abc 123" fails because of the space.
            if (!Regex.IsMatch(this.txtNewPwd.Content, @"^(?![0-9]+$)(?![a-zA-Z]+$)[0-9A-Za-z]{6,16}$"))
            {
                this.txtNewPwd.SetFocus("请输入6-16位由数字和字母组合的密码");
                return;
            }

            if (!this.txtNewPwd.Content.Equals(this.txtRepPwd.Content))
            {
                this.txtRepPwd.SetFocus("两次密码输入不一致，请重新输入");
                return;
            }

            // The bool from the lambda decides whether the success message shows and the dialog
            // closes.
            if (LoadingWaitForm.ShowLoadingForm<bool>(() =>
            {

                var model = new UpdatePasswordRequest()
                {
                    OldPassword = this.txtOldPwd.Content.Trim(),
                    Password = this.txtNewPwd.Content.Trim()
                };
                // .Result blocks inside the lambda until the request finishes.
                var repm = IocService.NetworkRequestAsync<IUserAPI, bool?>(NetworkRequestEnum.UpdateUserPassword, model).Result;
                // Both a null reply and false are treated as failure, and the message box returns
                // false.
                if (repm == null || repm == false)
                {
                    return base.LoadingMessageBoxEx<bool>(new TipContentEntity<bool>()
                    {
                        MessageBoxType = MessageTypeEnum.OnlyOK,
                        MessageTitle = "修改密码失败，请稍后重试",
                        Result = false
                    });

                }

                CommonBasicData.UserInfo.InputPassword = this.txtNewPwd.Content.Trim();

                return new Tuple<Func<bool>, bool>(null, true);
            }))
            {
                MessageBoxEx.ShowMessage("密码修改成功", "重新登录后，请使用新密码登录");
                this.DialogResultOKClose();

            }
            
        }

        #region 窗体注册代码      

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// cirTop, cirDown, cirContent and the buttons come from the base form and are only
        /// resized, moved or filled here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdatePasswordForm));
            this.lblUserName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.inputKeyboard = new ZalneVio.Controls.LetterEnterKeyboardControl();
            this.lblAccount = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.txtOldPwd = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtNewPwd = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtRepPwd = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(312, 18);
            this.cirTop.Size = new System.Drawing.Size(742, 75);
            this.cirTop.TextContent = "修改密码";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 405);
            this.cirDown.Size = new System.Drawing.Size(742, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Size = new System.Drawing.Size(742, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 397);
            this.downSplitControl.Size = new System.Drawing.Size(742, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtRepPwd);
            this.cirContent.Controls.Add(this.txtNewPwd);
            this.cirContent.Controls.Add(this.txtOldPwd);
            this.cirContent.Controls.Add(this.lblAccount);
            this.cirContent.Controls.Add(this.inputKeyboard);
            this.cirContent.Controls.Add(this.lblUserName);
            this.cirContent.Size = new System.Drawing.Size(742, 314);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // lblUserName
            // 
            this.lblUserName.AutoLayout = true;
            this.lblUserName.AutoLayoutSpace = 20;
            this.lblUserName.BackColor = System.Drawing.Color.Empty;
            this.lblUserName.BorderColor = System.Drawing.Color.Empty;
            this.lblUserName.BorderWidth = 0;
            this.lblUserName.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblUserName.GTextPoint = new System.Drawing.Point(85, 1);
            this.lblUserName.Icon = null;
            this.lblUserName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FillIcon;
            this.lblUserName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblUserName.Location = new System.Drawing.Point(57, 28);
            this.lblUserName.MouseEnterBackColorChange = false;
            this.lblUserName.MouseEnterCursorChnange = false;
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Radius = 14;
            this.lblUserName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeftBottomRight;
            this.lblUserName.Size = new System.Drawing.Size(221, 23);
            this.lblUserName.Space = 10;
            this.lblUserName.TabIndex = 0;
            this.lblUserName.TextContent = "管理员";
            this.lblUserName.TitleFont = new System.Drawing.Font("微软雅黑", 11F);
            this.lblUserName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblUserName.TitleText = "用户名称";
            // 
            // inputKeyboard
            // 
            this.inputKeyboard.AutoLayout = true;
            this.inputKeyboard.AutoLayoutSpace = 20;
            this.inputKeyboard.BackColor = System.Drawing.Color.Empty;
            this.inputKeyboard.InputDataControl = null;
            this.inputKeyboard.Location = new System.Drawing.Point(411, 15);
            this.inputKeyboard.Name = "inputKeyboard";
            this.inputKeyboard.Radius = 14;
            this.inputKeyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeftBottomRight;
            this.inputKeyboard.Size = new System.Drawing.Size(319, 273);
            this.inputKeyboard.TabIndex = 1;
            // 
            // lblAccount
            // 
            this.lblAccount.AutoLayout = true;
            this.lblAccount.AutoLayoutSpace = 20;
            this.lblAccount.BackColor = System.Drawing.Color.Empty;
            this.lblAccount.BorderColor = System.Drawing.Color.Empty;
            this.lblAccount.BorderWidth = 0;
            this.lblAccount.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblAccount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblAccount.GTextPoint = new System.Drawing.Point(85, 1);
            this.lblAccount.Icon = null;
            this.lblAccount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FillIcon;
            this.lblAccount.IconPoint = new System.Drawing.Point(0, 0);
            this.lblAccount.Location = new System.Drawing.Point(57, 67);
            this.lblAccount.MouseEnterBackColorChange = false;
            this.lblAccount.MouseEnterCursorChnange = false;
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Radius = 14;
            this.lblAccount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeftBottomRight;
            this.lblAccount.Size = new System.Drawing.Size(221, 23);
            this.lblAccount.Space = 10;
            this.lblAccount.TabIndex = 1;
            this.lblAccount.TextContent = "Admin";
            this.lblAccount.TitleFont = new System.Drawing.Font("微软雅黑", 11F);
            this.lblAccount.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblAccount.TitleText = "登录名称";
            // 
            // txtOldPwd
            // 
            this.txtOldPwd.AutoLayout = true;
            this.txtOldPwd.AutoLayoutSpace = 20;
            this.txtOldPwd.BackColor = System.Drawing.Color.White;
            this.txtOldPwd.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtOldPwd.BorderWidth = 1;
            this.txtOldPwd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOldPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtOldPwd.GTextPoint = new System.Drawing.Point(36, 8);
            this.txtOldPwd.Icon = null;
            this.txtOldPwd.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FillIcon;
            this.txtOldPwd.IconPoint = new System.Drawing.Point(0, 0);
            this.txtOldPwd.Location = new System.Drawing.Point(36, 112);
            this.txtOldPwd.MouseEnterBackColorChange = false;
            this.txtOldPwd.MouseEnterCursorChnange = false;
            this.txtOldPwd.Name = "txtOldPwd";
            this.txtOldPwd.Radius = 14;
            this.txtOldPwd.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeftBottomRight;
            this.txtOldPwd.Size = new System.Drawing.Size(348, 40);
            this.txtOldPwd.TabIndex = 2;
            this.txtOldPwd.TextContent = "原密码";
            // 
            // txtNewPwd
            // 
            this.txtNewPwd.AutoLayout = true;
            this.txtNewPwd.AutoLayoutSpace = 20;
            this.txtNewPwd.BackColor = System.Drawing.Color.White;
            this.txtNewPwd.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtNewPwd.BorderWidth = 1;
            this.txtNewPwd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtNewPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtNewPwd.GTextPoint = new System.Drawing.Point(36, 8);
            this.txtNewPwd.Icon = null;
            this.txtNewPwd.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FillIcon;
            this.txtNewPwd.IconPoint = new System.Drawing.Point(0, 0);
            this.txtNewPwd.Location = new System.Drawing.Point(36, 177);
            this.txtNewPwd.MouseEnterBackColorChange = false;
            this.txtNewPwd.MouseEnterCursorChnange = false;
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.Radius = 14;
            this.txtNewPwd.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeftBottomRight;
            this.txtNewPwd.Size = new System.Drawing.Size(348, 40);
            this.txtNewPwd.TabIndex = 3;
            this.txtNewPwd.TextContent = "新密码";
            // 
            // txtRepPwd
            // 
            this.txtRepPwd.AutoLayout = true;
            this.txtRepPwd.AutoLayoutSpace = 20;
            this.txtRepPwd.BackColor = System.Drawing.Color.White;
            this.txtRepPwd.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtRepPwd.BorderWidth = 1;
            this.txtRepPwd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtRepPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtRepPwd.GTextPoint = new System.Drawing.Point(19, 8);
            this.txtRepPwd.Icon = null;
            this.txtRepPwd.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FillIcon;
            this.txtRepPwd.IconPoint = new System.Drawing.Point(0, 0);
            this.txtRepPwd.Location = new System.Drawing.Point(36, 242);
            this.txtRepPwd.MouseEnterBackColorChange = false;
            this.txtRepPwd.MouseEnterCursorChnange = false;
            this.txtRepPwd.Name = "txtRepPwd";
            this.txtRepPwd.Radius = 14;
            this.txtRepPwd.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeftBottomRight;
            this.txtRepPwd.Size = new System.Drawing.Size(348, 40);
            this.txtRepPwd.TabIndex = 4;
            this.txtRepPwd.TextContent = "确认密码";
            // 
            // UpdatePasswordForm
            // 
            this.ClientSize = new System.Drawing.Size(742, 480);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "UpdatePasswordForm";
            this.Text = "UpdatePasswordForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion


        /// <summary>
        /// Created in InitializeComponent and read by UpdatePassword and the event handlers.
        /// </summary>
        private LetterEnterKeyboardControl inputKeyboard;
        private ShowOrdinaryTextLabel lblUserName;
        private ShowOrdinaryTextLabel lblAccount;
        private InputTitleErrorTextBox txtOldPwd;
        private InputTitleErrorTextBox txtNewPwd;
        private InputTitleErrorTextBox txtRepPwd;
    }
}

/*
 * Asks the logged-in user to type their password again before a protected action, and closes with
 * OK only when it matches. The on-screen letter keyboard types into the password box, and its
 * Enter key runs the same check as the OK button. The check hashes the user's stored salt followed
 * by the typed text with SHA1 and compares the result with the saved password. An empty entry, a
 * missing user or a mismatch keeps the form open and shows an error on the box.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using ZalneVio.CommonData;

namespace ZalneVio.Controls
{
    /// <summary>
    /// 输入当前用户密码（确认强制结算、清除数据等操作）
    /// Closes with OK only when the password matches the logged-in user's POS password (salted
    /// SHA1, as AuthorityForm checks it).
    /// </summary>
    public class InputPasswordForm : ContentForm
    {
        #region 构造函数

        /// <summary>
        /// 输入当前用户密码
        /// </summary>
        public InputPasswordForm()
        {
            // InitializeComponent must run first because InitEvent subscribes to keyboardControl,
            // which is created there.
            InitializeComponent();
            InitEvent();
        }

        #endregion

        #region 初始化

        private void InitEvent()
        {
            this.Load += (sender, e) =>
            {
                this.cirTop.TextContent = "请输入当前用户密码";
                this.cirTop.GTextPoint = Point.Empty;
                this.txtPassword.TextBox.IsPasswordTextBox = true;
                this.keyboardControl.InputDataControl = this.txtPassword.TextBox;
            };
            // Focus is set on Shown because a control cannot take focus before the form is
            // visible.
            this.Shown += (sender, e) => { this.txtPassword.TextBox.Focus(); };
            this.keyboardControl.EnterClick += (sender, e) => { BtnOk_Click(sender, e); };
        }

        #endregion

        #region 事件

        /// <summary>
        /// 确定：校验密码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Whitespace-only input is treated as empty.
            if (string.IsNullOrWhiteSpace(this.txtPassword.Content))
            {
                this.txtPassword.SetFocus("密码不能为空，请输入");
                return;
            }
            var user = CommonBasicData.UserInfo;
            // With no logged-in user the check fails the same way as a wrong password.
            if (user == null || !CheckPassword(user.PosClientSalt, this.txtPassword.Content, user.PosClientPassword))
            {
                this.txtPassword.SetFocus("输入密码错误，请重新输入");
                return;
            }
            DialogResultOKClose();
        }

        /// <summary>
        /// 密码校验：SHA1(盐 + 密码) 的十六进制大写串与保存的密码一致
        /// </summary>
        private static bool CheckPassword(string salt, string password, string savedPassword)
        {
            using (var sha1 = new SHA1CryptoServiceProvider())
            {
                byte[] hash = sha1.ComputeHash(Encoding.UTF8.GetBytes(salt + password));
                // BitConverter gives bytes 0x0A, 0xFF as "0A-FF"; removing the dashes leaves
                // "0AFF". Equals compares case-sensitively, so only an uppercase saved hash can
                // match. A null salt adds nothing to the string.
                return BitConverter.ToString(hash).Replace("-", "").Equals(savedPassword);
            }
        }

        #endregion

        #region 窗体设计器生成的代码

        private InputTitleErrorTextBox txtPassword;
        private LetterEnterKeyboardControl keyboardControl;

        private void InitializeComponent()
        {
            this.txtPassword = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.keyboardControl = new ZalneVio.Controls.LetterEnterKeyboardControl();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtPassword);
            this.cirContent.Controls.Add(this.keyboardControl);
            this.cirContent.Size = new System.Drawing.Size(450, 350);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(20, 20);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(410, 40);
            this.txtPassword.TabIndex = 0;
            this.txtPassword.TextContent = "密码";
            // 
            // keyboardControl
            // 
            this.keyboardControl.Location = new System.Drawing.Point(20, 75);
            this.keyboardControl.Name = "keyboardControl";
            this.keyboardControl.Size = new System.Drawing.Size(410, 260);
            this.keyboardControl.TabIndex = 1;
            // 
            // InputPasswordForm
            // 
            this.ClientSize = new System.Drawing.Size(450, 516);
            this.Name = "InputPasswordForm";
            this.Text = "InputPasswordForm";
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

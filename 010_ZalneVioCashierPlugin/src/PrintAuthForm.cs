/*
 * A modal password prompt for printing. Ask opens it and returns the entered text on OK or null
 * otherwise. The on-screen keyboard types into the masked box, and its Enter key goes through the
 * same check as the OK button.
 */
namespace ZalneVio.CashierPlugin
{
    using ZalneVio.Controls;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 打印授权密码输入框（带取消按钮）：单据超出打印次数时由打印防护（PrintGuard）询问密码，
    /// 密码由服务器校验
    /// </summary>
    public class PrintAuthForm : ContentForm
    {
        private InputTitleErrorTextBox txtPassword;
        private LetterEnterKeyboardControl keyboardControl;

        public PrintAuthForm()
        {
            InitializeComponent();
            InitEvent();
        }

        /// <summary>
        /// 提示文本
        /// </summary>
        public string Prompt { get; set; }

        /// <summary>
        /// 输入的密码
        /// </summary>
        public string Password { get; private set; }

        /// <summary>
        /// 询问打印密码
        /// </summary>
        /// <param name="prompt">提示文本</param>
        /// <returns>输入的密码，取消时为 null</returns>
        public static string Ask(string prompt)
        {
            using (PrintAuthForm form = new PrintAuthForm { Prompt = prompt })
            {
                // Any close other than OK gives null. OK requires non-blank input, so a caller
                // never gets an empty string. Password is read before the using block disposes the
                // form.
                return form.ShowDialog() == DialogResult.OK ? form.Password : null;
            }
        }

        private void InitEvent()
        {
            this.Load += (sender, e) =>
            {
                // An empty or null Prompt falls back to the default request text.
                this.cirTop.TextContent = string.IsNullOrEmpty(Prompt) ? "请输入打印密码" : Prompt;
                this.cirTop.GTextPoint = Point.Empty;
                // The box is switched to password mode and bound to the keyboard on Load, after
                // InitializeComponent has created both controls.
                this.txtPassword.TextBox.IsPasswordTextBox = true;
                this.keyboardControl.InputDataControl = this.txtPassword.TextBox;
            };
            this.Shown += (sender, e) => { this.txtPassword.TextBox.Focus(); };
            this.keyboardControl.EnterClick += (sender, e) => { BtnOk_Click(sender, e); };
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Whitespace-only input is refused. Accepted input is stored exactly as typed, without
            // trimming.
            if (string.IsNullOrWhiteSpace(this.txtPassword.Content))
            {
                this.txtPassword.SetFocus("密码不能为空，请输入");
                return;
            }
            Password = this.txtPassword.Content;
            DialogResultOKClose();
        }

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
            // PrintAuthForm
            // 
            this.ClientSize = new System.Drawing.Size(450, 516);
            this.Name = "PrintAuthForm";
            this.Text = "PrintAuthForm";
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

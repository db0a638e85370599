using ZalneVio.CommonEntitys;
using ZalneVio.Controls;

namespace ZalneVio.StartupForm
{
    partial class LoginForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginForm));
            this.btnClose = new ZalneVio.Controls.CommonPanel();
            this.panelLogin = new ZalneVio.Controls.BasePanel();
            this.chkProtocol = new ZalneVio.Controls.GCheckButton();
            this.linkConceal = new System.Windows.Forms.LinkLabel();
            this.linkUserProtocol = new System.Windows.Forms.LinkLabel();
            this.chkPractice = new ZalneVio.Controls.GCheckButton();
            this.chkRememberUser = new ZalneVio.Controls.GCheckButton();
            this.inputKeyboard = new ZalneVio.Controls.LetterEnterKeyboardControl();
            this.btnSubmit = new ZalneVio.Controls.CommonPanel();
            this.txtLoginPwd = new ZalneVio.Controls.InputClearTextBox();
            this.txtLoginAccount = new ZalneVio.Controls.InputClearTextBox();
            this.lblLogin = new System.Windows.Forms.Label();
            this.lblStoreName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblPosCode = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.panelLogin.SuspendLayout();
            this.chkProtocol.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnClose.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnClose.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.AutoGTextPoint = true;
            this.btnClose.AutoLayout = true;
            this.btnClose.AutoLayoutSpace = 20;
            this.btnClose.BackColor = System.Drawing.Color.Empty;
            this.btnClose.BorderColor = System.Drawing.Color.Empty;
            this.btnClose.BorderWidth = 0;
            this.btnClose.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.GTextPoint = new System.Drawing.Point(6, 0);
            this.btnClose.Icon = null;
            this.btnClose.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.btnClose.IconPoint = new System.Drawing.Point(0, 0);
            this.btnClose.Location = new System.Drawing.Point(942, 28);
            this.btnClose.MouseEnterBackColorChange = true;
            this.btnClose.MouseEnterCursorChnange = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Radius = 14;
            this.btnClose.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnClose.Size = new System.Drawing.Size(48, 48);
            this.btnClose.TabIndex = 0;
            this.btnClose.TextContent = "×";
            // 
            // panelLogin
            // 
            this.panelLogin.AutoLayout = true;
            this.panelLogin.AutoLayoutSpace = 20;
            this.panelLogin.BackColor = System.Drawing.Color.White;
            this.panelLogin.Controls.Add(this.chkProtocol);
            this.panelLogin.Controls.Add(this.chkPractice);
            this.panelLogin.Controls.Add(this.chkRememberUser);
            this.panelLogin.Controls.Add(this.inputKeyboard);
            this.panelLogin.Controls.Add(this.btnSubmit);
            this.panelLogin.Controls.Add(this.txtLoginPwd);
            this.panelLogin.Controls.Add(this.txtLoginAccount);
            this.panelLogin.Controls.Add(this.lblLogin);
            this.panelLogin.Controls.Add(this.lblStoreName);
            this.panelLogin.Controls.Add(this.lblPosCode);
            this.panelLogin.Location = new System.Drawing.Point(131, 180);
            this.panelLogin.Name = "panelLogin";
            this.panelLogin.Radius = 14;
            this.panelLogin.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelLogin.Size = new System.Drawing.Size(763, 397);
            this.panelLogin.TabIndex = 1;
            // 
            // chkProtocol
            // 
            this.chkProtocol.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkProtocol.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkProtocol.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkProtocol.AutoGTextPoint = true;
            this.chkProtocol.AutoLayout = true;
            this.chkProtocol.AutoLayoutSpace = 20;
            this.chkProtocol.BackColor = System.Drawing.Color.Empty;
            this.chkProtocol.BorderColor = System.Drawing.Color.Empty;
            this.chkProtocol.BorderWidth = 0;
            this.chkProtocol.Controls.Add(this.linkConceal);
            this.chkProtocol.Controls.Add(this.linkUserProtocol);
            this.chkProtocol.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkProtocol.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkProtocol.GTextPoint = new System.Drawing.Point(42, 8);
            this.chkProtocol.Icon = ((System.Drawing.Image)(resources.GetObject("chkProtocol.Icon")));
            this.chkProtocol.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.chkProtocol.IconPoint = new System.Drawing.Point(-2, -5);
            this.chkProtocol.IconSize = new System.Drawing.Size(48, 48);
            this.chkProtocol.IsChecked = true;
            this.chkProtocol.Location = new System.Drawing.Point(375, 343);
            this.chkProtocol.MouseEnterBackColorChange = false;
            this.chkProtocol.MouseEnterCursorChnange = true;
            this.chkProtocol.Name = "chkProtocol";
            this.chkProtocol.Radius = 14;
            this.chkProtocol.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.chkProtocol.Size = new System.Drawing.Size(337, 38);
            this.chkProtocol.TabIndex = 14;
            this.chkProtocol.TextContent = "已阅读同意                        和";
            // 
            // linkConceal
            // 
            this.linkConceal.AutoSize = true;
            this.linkConceal.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.linkConceal.Location = new System.Drawing.Point(258, 7);
            this.linkConceal.Name = "linkConceal";
            this.linkConceal.Size = new System.Drawing.Size(78, 23);
            this.linkConceal.TabIndex = 1;
            this.linkConceal.TabStop = true;
            this.linkConceal.Text = "隐私政策";
            // 
            // linkUserProtocol
            // 
            this.linkUserProtocol.AutoSize = true;
            this.linkUserProtocol.Font = new System.Drawing.Font("微软雅黑", 12.25F);
            this.linkUserProtocol.Location = new System.Drawing.Point(121, 7);
            this.linkUserProtocol.Name = "linkUserProtocol";
            this.linkUserProtocol.Size = new System.Drawing.Size(129, 23);
            this.linkUserProtocol.TabIndex = 0;
            this.linkUserProtocol.TabStop = true;
            this.linkUserProtocol.Text = "熊掌柜用户协议";
            // 
            // chkPractice
            // 
            this.chkPractice.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkPractice.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkPractice.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkPractice.AutoGTextPoint = true;
            this.chkPractice.AutoLayout = true;
            this.chkPractice.AutoLayoutSpace = 20;
            this.chkPractice.BackColor = System.Drawing.Color.Empty;
            this.chkPractice.BorderColor = System.Drawing.Color.Empty;
            this.chkPractice.BorderWidth = 0;
            this.chkPractice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkPractice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkPractice.GTextPoint = new System.Drawing.Point(42, 8);
            this.chkPractice.Icon = ((System.Drawing.Image)(resources.GetObject("chkPractice.Icon")));
            this.chkPractice.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.chkPractice.IconPoint = new System.Drawing.Point(-2, -5);
            this.chkPractice.IconSize = new System.Drawing.Size(48, 48);
            this.chkPractice.IsChecked = false;
            this.chkPractice.Location = new System.Drawing.Point(563, 299);
            this.chkPractice.MouseEnterBackColorChange = false;
            this.chkPractice.MouseEnterCursorChnange = true;
            this.chkPractice.Name = "chkPractice";
            this.chkPractice.Radius = 14;
            this.chkPractice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.chkPractice.Size = new System.Drawing.Size(149, 38);
            this.chkPractice.TabIndex = 13;
            this.chkPractice.TextContent = "登录练习模式";
            // 
            // chkRememberUser
            // 
            this.chkRememberUser.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkRememberUser.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkRememberUser.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkRememberUser.AutoGTextPoint = true;
            this.chkRememberUser.AutoLayout = true;
            this.chkRememberUser.AutoLayoutSpace = 20;
            this.chkRememberUser.BackColor = System.Drawing.Color.Empty;
            this.chkRememberUser.BorderColor = System.Drawing.Color.Empty;
            this.chkRememberUser.BorderWidth = 0;
            this.chkRememberUser.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkRememberUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkRememberUser.GTextPoint = new System.Drawing.Point(42, 8);
            this.chkRememberUser.Icon = ((System.Drawing.Image)(resources.GetObject("chkRememberUser.Icon")));
            this.chkRememberUser.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.chkRememberUser.IconPoint = new System.Drawing.Point(-2, -5);
            this.chkRememberUser.IconSize = new System.Drawing.Size(48, 48);
            this.chkRememberUser.IsChecked = false;
            this.chkRememberUser.Location = new System.Drawing.Point(375, 299);
            this.chkRememberUser.MouseEnterBackColorChange = false;
            this.chkRememberUser.MouseEnterCursorChnange = true;
            this.chkRememberUser.Name = "chkRememberUser";
            this.chkRememberUser.Radius = 14;
            this.chkRememberUser.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.chkRememberUser.Size = new System.Drawing.Size(164, 38);
            this.chkRememberUser.TabIndex = 12;
            this.chkRememberUser.TextContent = "记住登录账户";
            // 
            // inputKeyboard
            // 
            this.inputKeyboard.AutoLayout = true;
            this.inputKeyboard.AutoLayoutSpace = 20;
            this.inputKeyboard.BackColor = System.Drawing.Color.Empty;
            this.inputKeyboard.InputDataControl = null;
            this.inputKeyboard.Location = new System.Drawing.Point(380, 23);
            this.inputKeyboard.Name = "inputKeyboard";
            this.inputKeyboard.Radius = 14;
            this.inputKeyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.inputKeyboard.Size = new System.Drawing.Size(325, 270);
            this.inputKeyboard.TabIndex = 7;
            // 
            // btnSubmit
            // 
            this.btnSubmit.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSubmit.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSubmit.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSubmit.AutoGTextPoint = true;
            this.btnSubmit.AutoLayout = true;
            this.btnSubmit.AutoLayoutSpace = 20;
            this.btnSubmit.BackColor = System.Drawing.Color.Empty;
            this.btnSubmit.BorderColor = System.Drawing.Color.Empty;
            this.btnSubmit.BorderWidth = 0;
            this.btnSubmit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSubmit.ForeColor = System.Drawing.Color.White;
            this.btnSubmit.GTextPoint = new System.Drawing.Point(103, 11);
            this.btnSubmit.Icon = null;
            this.btnSubmit.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.btnSubmit.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSubmit.Location = new System.Drawing.Point(54, 334);
            this.btnSubmit.MouseEnterBackColorChange = true;
            this.btnSubmit.MouseEnterCursorChnange = true;
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Radius = 14;
            this.btnSubmit.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnSubmit.Size = new System.Drawing.Size(264, 45);
            this.btnSubmit.TabIndex = 6;
            this.btnSubmit.TextContent = "登    录";
            // 
            // txtLoginPwd
            // 
            this.txtLoginPwd.AutoLayout = true;
            this.txtLoginPwd.AutoLayoutSpace = 20;
            this.txtLoginPwd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtLoginPwd.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.txtLoginPwd.Content = "";
            this.txtLoginPwd.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLoginPwd.GotFocusBorderColor = System.Drawing.Color.Empty;
            this.txtLoginPwd.Icon = null;
            this.txtLoginPwd.Location = new System.Drawing.Point(53, 253);
            this.txtLoginPwd.Name = "txtLoginPwd";
            this.txtLoginPwd.Radius = 14;
            this.txtLoginPwd.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtLoginPwd.Size = new System.Drawing.Size(264, 45);
            this.txtLoginPwd.TabIndex = 5;
            this.txtLoginPwd.TabStop = true;
            this.txtLoginPwd.TitleContent = "登录密码";
            // 
            // txtLoginAccount
            // 
            this.txtLoginAccount.AutoLayout = true;
            this.txtLoginAccount.AutoLayoutSpace = 20;
            this.txtLoginAccount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtLoginAccount.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(178)))), ((int)(((byte)(178)))), ((int)(((byte)(178)))));
            this.txtLoginAccount.Content = "";
            this.txtLoginAccount.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLoginAccount.GotFocusBorderColor = System.Drawing.Color.Empty;
            this.txtLoginAccount.Icon = null;
            this.txtLoginAccount.Location = new System.Drawing.Point(53, 176);
            this.txtLoginAccount.Name = "txtLoginAccount";
            this.txtLoginAccount.Radius = 14;
            this.txtLoginAccount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtLoginAccount.Size = new System.Drawing.Size(264, 45);
            this.txtLoginAccount.TabIndex = 4;
            this.txtLoginAccount.TabStop = true;
            this.txtLoginAccount.TitleContent = "登录账户";
            // 
            // lblLogin
            // 
            this.lblLogin.AutoSize = true;
            this.lblLogin.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblLogin.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblLogin.Location = new System.Drawing.Point(28, 22);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new System.Drawing.Size(92, 27);
            this.lblLogin.TabIndex = 3;
            this.lblLogin.Text = "用户登录";
            // 
            // lblStoreName
            // 
            this.lblStoreName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblStoreName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblStoreName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblStoreName.AutoGTextPoint = true;
            this.lblStoreName.AutoLayout = true;
            this.lblStoreName.AutoLayoutSpace = 20;
            this.lblStoreName.BackColor = System.Drawing.Color.Empty;
            this.lblStoreName.BorderColor = System.Drawing.Color.Empty;
            this.lblStoreName.BorderWidth = 0;
            this.lblStoreName.DefaultTextContent = "";
            this.lblStoreName.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblStoreName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblStoreName.GTextPoint = new System.Drawing.Point(77, 0);
            this.lblStoreName.Icon = null;
            this.lblStoreName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.lblStoreName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblStoreName.Location = new System.Drawing.Point(50, 75);
            this.lblStoreName.MouseEnterBackColorChange = false;
            this.lblStoreName.MouseEnterCursorChnange = false;
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Radius = 14;
            this.lblStoreName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblStoreName.Size = new System.Drawing.Size(265, 20);
            this.lblStoreName.Space = 10;
            this.lblStoreName.TabIndex = 15;
            this.lblStoreName.TextContent = "店铺名称";
            this.lblStoreName.TitleFont = new System.Drawing.Font("微软雅黑", 11F);
            this.lblStoreName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblStoreName.TitleText = "店铺名称";
            // 
            // lblPosCode
            // 
            this.lblPosCode.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblPosCode.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblPosCode.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblPosCode.AutoGTextPoint = true;
            this.lblPosCode.AutoLayout = true;
            this.lblPosCode.AutoLayoutSpace = 20;
            this.lblPosCode.BackColor = System.Drawing.Color.Empty;
            this.lblPosCode.BorderColor = System.Drawing.Color.Empty;
            this.lblPosCode.BorderWidth = 0;
            this.lblPosCode.DefaultTextContent = "";
            this.lblPosCode.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblPosCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblPosCode.GTextPoint = new System.Drawing.Point(77, 0);
            this.lblPosCode.Icon = null;
            this.lblPosCode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.lblPosCode.IconPoint = new System.Drawing.Point(0, 0);
            this.lblPosCode.Location = new System.Drawing.Point(50, 123);
            this.lblPosCode.MouseEnterBackColorChange = false;
            this.lblPosCode.MouseEnterCursorChnange = false;
            this.lblPosCode.Name = "lblPosCode";
            this.lblPosCode.Radius = 14;
            this.lblPosCode.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblPosCode.Size = new System.Drawing.Size(265, 20);
            this.lblPosCode.Space = 10;
            this.lblPosCode.TabIndex = 16;
            this.lblPosCode.TextContent = "店铺名称";
            this.lblPosCode.TitleFont = new System.Drawing.Font("微软雅黑", 11F);
            this.lblPosCode.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPosCode.TitleText = "Pos编号";
            // 
            // LoginForm
            // 
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.panelLogin);
            this.Controls.Add(this.btnClose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LoginForm";
            this.ShowInTaskbar = true;
            this.Text = "熊掌柜快消收银系统_";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panelLogin.ResumeLayout(false);
            this.panelLogin.PerformLayout();
            this.chkProtocol.ResumeLayout(false);
            this.chkProtocol.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ZalneVio.Controls.CommonPanel btnClose;
        private ZalneVio.Controls.BasePanel panelLogin;
        private System.Windows.Forms.Label lblLogin;
        private ZalneVio.Controls.InputClearTextBox txtLoginAccount;
        private ZalneVio.Controls.InputClearTextBox txtLoginPwd;
        private ZalneVio.Controls.CommonPanel btnSubmit;
        private ZalneVio.Controls.LetterEnterKeyboardControl inputKeyboard;
        private ZalneVio.Controls.GCheckButton chkRememberUser;
        private ZalneVio.Controls.GCheckButton chkProtocol;
        private ZalneVio.Controls.GCheckButton chkPractice;
        private System.Windows.Forms.LinkLabel linkUserProtocol;
        private System.Windows.Forms.LinkLabel linkConceal;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblStoreName;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblPosCode;
    }
}

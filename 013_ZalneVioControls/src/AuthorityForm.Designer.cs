namespace ZalneVio.Controls
{
    partial class AuthorityForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成代码

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuthorityForm));
            this.txtLoginPwd = new ZalneVio.Controls.InputClearTextBox();
            this.txtLoginAccount = new ZalneVio.Controls.InputClearTextBox();
            this.lblStoreName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblPosCode = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.inputKeyboard = new ZalneVio.Controls.LetterEnterKeyboardControl();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(272, 18);
            this.cirTop.Size = new System.Drawing.Size(663, 75);
            this.cirTop.TextContent = "用户授权";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 368);
            this.cirDown.Size = new System.Drawing.Size(663, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Size = new System.Drawing.Size(663, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 360);
            this.downSplitControl.Size = new System.Drawing.Size(663, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.inputKeyboard);
            this.cirContent.Controls.Add(this.txtLoginPwd);
            this.cirContent.Controls.Add(this.txtLoginAccount);
            this.cirContent.Controls.Add(this.lblStoreName);
            this.cirContent.Controls.Add(this.lblPosCode);
            this.cirContent.Size = new System.Drawing.Size(663, 277);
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
            // txtLoginPwd
            // 
            this.txtLoginPwd.AutoLayout = true;
            this.txtLoginPwd.AutoLayoutSpace = 20;
            this.txtLoginPwd.Content = "";
            this.txtLoginPwd.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLoginPwd.GotFocusBorderColor = System.Drawing.Color.Empty;
            this.txtLoginPwd.Icon = null;
            this.txtLoginPwd.Location = new System.Drawing.Point(27, 202);
            this.txtLoginPwd.Name = "txtLoginPwd";
            this.txtLoginPwd.Radius = 14;
            this.txtLoginPwd.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtLoginPwd.Size = new System.Drawing.Size(264, 45);
            this.txtLoginPwd.TabIndex = 18;
            this.txtLoginPwd.TitleContent = "登录密码";
            // 
            // txtLoginAccount
            // 
            this.txtLoginAccount.AutoLayout = true;
            this.txtLoginAccount.AutoLayoutSpace = 20;
            this.txtLoginAccount.Content = "";
            this.txtLoginAccount.Font = new System.Drawing.Font("宋体", 9F);
            this.txtLoginAccount.GotFocusBorderColor = System.Drawing.Color.Empty;
            this.txtLoginAccount.Icon = null;
            this.txtLoginAccount.Location = new System.Drawing.Point(27, 126);
            this.txtLoginAccount.Name = "txtLoginAccount";
            this.txtLoginAccount.Radius = 14;
            this.txtLoginAccount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtLoginAccount.Size = new System.Drawing.Size(264, 45);
            this.txtLoginAccount.TabIndex = 17;
            this.txtLoginAccount.TitleContent = "登录账户";
            // 
            // lblStoreName
            // 
            this.lblStoreName.AutoLayout = true;
            this.lblStoreName.AutoLayoutSpace = 20;
            this.lblStoreName.BackColor = System.Drawing.Color.Empty;
            this.lblStoreName.BorderColor = System.Drawing.Color.Empty;
            this.lblStoreName.BorderWidth = 0;
            this.lblStoreName.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblStoreName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblStoreName.GTextPoint = new System.Drawing.Point(77, 0);
            this.lblStoreName.Icon = null;
            this.lblStoreName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblStoreName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblStoreName.Location = new System.Drawing.Point(23, 27);
            this.lblStoreName.MouseEnterBackColorChange = false;
            this.lblStoreName.MouseEnterCursorChnange = false;
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Radius = 14;
            this.lblStoreName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblStoreName.Size = new System.Drawing.Size(265, 20);
            this.lblStoreName.Space = 10;
            this.lblStoreName.TabIndex = 19;
            this.lblStoreName.TextContent = "店铺名称";
            this.lblStoreName.TitleFont = new System.Drawing.Font("微软雅黑", 11F);
            this.lblStoreName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblStoreName.TitleText = "店铺名称";
            // 
            // lblPosCode
            // 
            this.lblPosCode.AutoLayout = true;
            this.lblPosCode.AutoLayoutSpace = 20;
            this.lblPosCode.BackColor = System.Drawing.Color.Empty;
            this.lblPosCode.BorderColor = System.Drawing.Color.Empty;
            this.lblPosCode.BorderWidth = 0;
            this.lblPosCode.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblPosCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblPosCode.GTextPoint = new System.Drawing.Point(77, 0);
            this.lblPosCode.Icon = null;
            this.lblPosCode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblPosCode.IconPoint = new System.Drawing.Point(0, 0);
            this.lblPosCode.Location = new System.Drawing.Point(23, 77);
            this.lblPosCode.MouseEnterBackColorChange = false;
            this.lblPosCode.MouseEnterCursorChnange = false;
            this.lblPosCode.Name = "lblPosCode";
            this.lblPosCode.Radius = 14;
            this.lblPosCode.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblPosCode.Size = new System.Drawing.Size(265, 20);
            this.lblPosCode.Space = 10;
            this.lblPosCode.TabIndex = 20;
            this.lblPosCode.TextContent = "店铺名称";
            this.lblPosCode.TitleFont = new System.Drawing.Font("微软雅黑", 11F);
            this.lblPosCode.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPosCode.TitleText = "Pos编号";
            // 
            // inputKeyboard
            // 
            this.inputKeyboard.AutoLayout = true;
            this.inputKeyboard.AutoLayoutSpace = 20;
            this.inputKeyboard.BackColor = System.Drawing.Color.Empty;
            this.inputKeyboard.InputDataControl = null;
            this.inputKeyboard.Location = new System.Drawing.Point(321, 23);
            this.inputKeyboard.Name = "inputKeyboard";
            this.inputKeyboard.Radius = 14;
            this.inputKeyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.inputKeyboard.Size = new System.Drawing.Size(316, 229);
            this.inputKeyboard.TabIndex = 21;
            // 
            // AuthorityForm
            // 
            this.ClientSize = new System.Drawing.Size(663, 443);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "AuthorityForm";
            this.Text = "AuthorityForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.InputClearTextBox txtLoginPwd;
        private ZalneVio.Controls.InputClearTextBox txtLoginAccount;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblStoreName;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblPosCode;
        private ZalneVio.Controls.LetterEnterKeyboardControl inputKeyboard;
    }
}

using ZalneVio.Controls;

namespace ZalneVio.CashierPlugin
{
    partial class LockForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LockForm));
            this.topSplitControl = new ZalneVio.Controls.ColorGradientBarControl();
            this.cirTop = new ZalneVio.Controls.CommonTopPanel();
            this.downSplitControl = new ZalneVio.Controls.ColorGradientBarControl();
            this.inputKeyboard = new ZalneVio.Controls.LetterEnterKeyboardControl();
            this.lblStoreName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblPosCode = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblUserName = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.txtLoginPwd = new ZalneVio.Controls.InputClearTextBox();
            this.btnSubmit = new ZalneVio.Controls.CommonPanel();
            this.SuspendLayout();
            // 
            // topSplitControl
            // 
            this.topSplitControl.AutoLayout = true;
            this.topSplitControl.AutoLayoutSpace = 20;
            this.topSplitControl.BackColor = System.Drawing.Color.Empty;
            this.topSplitControl.EndColor = System.Drawing.Color.White;
            this.topSplitControl.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.topSplitControl.Location = new System.Drawing.Point(0, 75);
            this.topSplitControl.Name = "topSplitControl";
            this.topSplitControl.Radius = 0;
            this.topSplitControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundTopLeft_RoundTopRight;
            this.topSplitControl.Size = new System.Drawing.Size(728, 8);
            this.topSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.topSplitControl.TabIndex = 4;
            // 
            // cirTop
            // 
            this.cirTop.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirTop.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirTop.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirTop.AutoGTextPoint = true;
            this.cirTop.AutoLayout = true;
            this.cirTop.AutoLayoutSpace = 20;
            this.cirTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cirTop.BorderColor = System.Drawing.Color.Empty;
            this.cirTop.BorderWidth = 0;
            this.cirTop.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.cirTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cirTop.GTextPoint = new System.Drawing.Point(250, 18);
            this.cirTop.Icon = null;
            this.cirTop.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.BestQuality;
            this.cirTop.IconPoint = new System.Drawing.Point(0, 0);
            this.cirTop.Location = new System.Drawing.Point(0, 0);
            this.cirTop.MouseEnterBackColorChange = false;
            this.cirTop.MouseEnterCursorChnange = false;
            this.cirTop.Name = "cirTop";
            this.cirTop.Radius = 14;
            this.cirTop.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundTopLeft_RoundTopRight;
            this.cirTop.Size = new System.Drawing.Size(728, 75);
            this.cirTop.TabIndex = 3;
            this.cirTop.TextContent = "输入密码解除锁定";
            // 
            // downSplitControl
            // 
            this.downSplitControl.AutoLayout = true;
            this.downSplitControl.AutoLayoutSpace = 20;
            this.downSplitControl.BackColor = System.Drawing.Color.Empty;
            this.downSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.downSplitControl.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.downSplitControl.Location = new System.Drawing.Point(0, 460);
            this.downSplitControl.Name = "downSplitControl";
            this.downSplitControl.Radius = 0;
            this.downSplitControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundTopLeft_RoundTopRight;
            this.downSplitControl.Size = new System.Drawing.Size(728, 20);
            this.downSplitControl.StartColor = System.Drawing.Color.White;
            this.downSplitControl.TabIndex = 5;
            // 
            // inputKeyboard
            // 
            this.inputKeyboard.AutoLayout = true;
            this.inputKeyboard.AutoLayoutSpace = 20;
            this.inputKeyboard.BackColor = System.Drawing.Color.Empty;
            this.inputKeyboard.InputDataControl = null;
            this.inputKeyboard.Location = new System.Drawing.Point(362, 122);
            this.inputKeyboard.Name = "inputKeyboard";
            this.inputKeyboard.Radius = 14;
            this.inputKeyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundTopLeft_RoundTopRight;
            this.inputKeyboard.Size = new System.Drawing.Size(325, 290);
            this.inputKeyboard.TabIndex = 8;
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
            this.lblStoreName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.BestQuality;
            this.lblStoreName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblStoreName.Location = new System.Drawing.Point(29, 132);
            this.lblStoreName.MouseEnterBackColorChange = false;
            this.lblStoreName.MouseEnterCursorChnange = false;
            this.lblStoreName.Name = "lblStoreName";
            this.lblStoreName.Radius = 14;
            this.lblStoreName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundTopLeft_RoundTopRight;
            this.lblStoreName.Size = new System.Drawing.Size(265, 20);
            this.lblStoreName.Space = 10;
            this.lblStoreName.TabIndex = 17;
            this.lblStoreName.TextContent = "-";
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
            this.lblPosCode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.BestQuality;
            this.lblPosCode.IconPoint = new System.Drawing.Point(0, 0);
            this.lblPosCode.Location = new System.Drawing.Point(29, 180);
            this.lblPosCode.MouseEnterBackColorChange = false;
            this.lblPosCode.MouseEnterCursorChnange = false;
            this.lblPosCode.Name = "lblPosCode";
            this.lblPosCode.Radius = 14;
            this.lblPosCode.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundTopLeft_RoundTopRight;
            this.lblPosCode.Size = new System.Drawing.Size(265, 20);
            this.lblPosCode.Space = 10;
            this.lblPosCode.TabIndex = 18;
            this.lblPosCode.TextContent = "-";
            this.lblPosCode.TitleFont = new System.Drawing.Font("微软雅黑", 11F);
            this.lblPosCode.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblPosCode.TitleText = "Pos编号";
            // 
            // lblUserName
            // 
            this.lblUserName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblUserName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblUserName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblUserName.AutoGTextPoint = true;
            this.lblUserName.AutoLayout = true;
            this.lblUserName.AutoLayoutSpace = 20;
            this.lblUserName.BackColor = System.Drawing.Color.Empty;
            this.lblUserName.BorderColor = System.Drawing.Color.Empty;
            this.lblUserName.BorderWidth = 0;
            this.lblUserName.DefaultTextContent = "";
            this.lblUserName.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblUserName.GTextPoint = new System.Drawing.Point(77, 0);
            this.lblUserName.Icon = null;
            this.lblUserName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.BestQuality;
            this.lblUserName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblUserName.Location = new System.Drawing.Point(29, 228);
            this.lblUserName.MouseEnterBackColorChange = false;
            this.lblUserName.MouseEnterCursorChnange = false;
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Radius = 14;
            this.lblUserName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundTopLeft_RoundTopRight;
            this.lblUserName.Size = new System.Drawing.Size(265, 20);
            this.lblUserName.Space = 10;
            this.lblUserName.TabIndex = 19;
            this.lblUserName.TextContent = "-";
            this.lblUserName.TitleFont = new System.Drawing.Font("微软雅黑", 11F);
            this.lblUserName.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblUserName.TitleText = "用户名称";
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
            this.txtLoginPwd.Location = new System.Drawing.Point(29, 276);
            this.txtLoginPwd.Name = "txtLoginPwd";
            this.txtLoginPwd.Radius = 14;
            this.txtLoginPwd.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundTopLeft_RoundTopRight;
            this.txtLoginPwd.Size = new System.Drawing.Size(265, 45);
            this.txtLoginPwd.TabIndex = 20;
            this.txtLoginPwd.TitleContent = "登录密码";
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
            this.btnSubmit.GTextPoint = new System.Drawing.Point(89, 11);
            this.btnSubmit.Icon = null;
            this.btnSubmit.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.BestQuality;
            this.btnSubmit.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSubmit.Location = new System.Drawing.Point(29, 357);
            this.btnSubmit.MouseEnterBackColorChange = true;
            this.btnSubmit.MouseEnterCursorChnange = true;
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Radius = 14;
            this.btnSubmit.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundTopLeft_RoundTopRight;
            this.btnSubmit.Size = new System.Drawing.Size(264, 45);
            this.btnSubmit.TabIndex = 21;
            this.btnSubmit.TextContent = "确 定 解 锁";
            // 
            // LockForm
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(728, 480);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.txtLoginPwd);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.lblStoreName);
            this.Controls.Add(this.lblPosCode);
            this.Controls.Add(this.inputKeyboard);
            this.Controls.Add(this.downSplitControl);
            this.Controls.Add(this.topSplitControl);
            this.Controls.Add(this.cirTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LockForm";
            this.Text = "用户名称";
            this.ResumeLayout(false);

        }
        #endregion

        protected Controls.ColorGradientBarControl topSplitControl;
        protected CommonTopPanel cirTop;
        protected ColorGradientBarControl downSplitControl;

        private Controls.LetterEnterKeyboardControl inputKeyboard;
        private ShowOrdinaryTextLabel lblStoreName;
        private ShowOrdinaryTextLabel lblPosCode;
        private ShowOrdinaryTextLabel lblUserName;
        private InputClearTextBox txtLoginPwd;
        private CommonPanel btnSubmit;
    }
}

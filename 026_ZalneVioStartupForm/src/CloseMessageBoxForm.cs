/*
 * A borderless dialog, centred on screen, that asks how to leave: exit the system, exit with a
 * shift change, or cancel. Each choice button sets at most one of the two flag properties and then
 * closes the dialog. Exit and shift change close with an OK result, and cancel closes with a
 * cancel result. Callers read the flags after the dialog returns. On cancel both flags stay false.
 * The constructor builds the controls before it attaches their handlers. SetTheme colours them
 * from theme resources.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.Controls;

namespace ZalneVio.StartupForm
{
    /// <summary>
    /// 关闭主窗体时的选择窗体：退出收银系统、换班退出或取消
    /// </summary>
    public class CloseMessageBoxForm : FilletedCornerForm
    {
        #region 自定义属性
        /// <summary>
        /// 是否点击了退出收银系统
        /// </summary>
        public bool IsZalneVioExit { get; private set; }
        /// <summary>
        /// 是否点击了换班退出
        /// </summary>
        public bool IsChangeShiftQuitClick { get; private set; }
        #endregion

        #region 控件
        private Label lblTitle;
        private CommonPanel btnExit;
        private CommonPanel btnChangeShift;
        private CommonPanel btnCancel;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public CloseMessageBoxForm()
        {
            InitializeComponent();
            // The buttons are null until InitializeComponent has run, so the handlers can only be
            // attached after it.
            InitEvent();
        }
        #endregion

        #region 初始
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.btnExit.Click += (sender, e) =>
            {
                // The flag is set before the dialog closes, so it is already true when the caller
                // reads it after the dialog returns.
                IsZalneVioExit = true;
                DialogResultOKClose();
            };
            this.btnChangeShift.Click += (sender, e) =>
            {
                IsChangeShiftQuitClick = true;
                DialogResultOKClose();
            };
            this.btnCancel.Click += (sender, e) =>
            {
                // Cancel sets neither flag, so a caller can tell it apart from both exit choices.
                DialogResultCancelClose();
            };
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            this.BackColor = Theme.GetResToColor("theme_bindlogin_content_bgcolor");
            this.lblTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_color");
            this.btnExit.BackColor = Theme.GetResToColor("theme_highlighted_color");
            this.btnChangeShift.BackColor = Theme.GetResToColor("theme_highlighted_color");
            this.btnCancel.BackColor = Theme.GetResToColor("theme_cancel_btn_bgcolor");
            base.SetTheme();
        }
        #endregion

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnExit = new ZalneVio.Controls.CommonPanel();
            this.btnChangeShift = new ZalneVio.Controls.CommonPanel();
            this.btnCancel = new ZalneVio.Controls.CommonPanel();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblTitle.Location = new System.Drawing.Point(40, 32);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "请选择退出方式";
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnExit.ForeColor = System.Drawing.Color.White;
            this.btnExit.Location = new System.Drawing.Point(40, 90);
            this.btnExit.Name = "btnExit";
            this.btnExit.Radius = 14;
            this.btnExit.Size = new System.Drawing.Size(130, 45);
            this.btnExit.TabIndex = 0;
            this.btnExit.TextContent = "退出系统";
            // 
            // btnChangeShift
            // 
            this.btnChangeShift.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnChangeShift.ForeColor = System.Drawing.Color.White;
            this.btnChangeShift.Location = new System.Drawing.Point(185, 90);
            this.btnChangeShift.Name = "btnChangeShift";
            this.btnChangeShift.Radius = 14;
            this.btnChangeShift.Size = new System.Drawing.Size(130, 45);
            this.btnChangeShift.TabIndex = 1;
            this.btnChangeShift.TextContent = "换班退出";
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(330, 90);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 14;
            this.btnCancel.Size = new System.Drawing.Size(130, 45);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.TextContent = "取    消";
            // 
            // CloseMessageBoxForm
            // 
            this.ClientSize = new System.Drawing.Size(500, 170);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnChangeShift);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CloseMessageBoxForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}

using ZalneVio.Controls;
namespace DorlaVan.TakeoutPlugin
{
    partial class QctSelfValidateForm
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QctSelfValidateForm));
            this.keyboardControl = new ZalneVio.Controls.LetterEnterKeyboardControl();
            this.lblTip = new System.Windows.Forms.Label();
            this.txtInput = new ZalneVio.Controls.TextBoxEx();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "提货码校验";
            this.cirTop.GTextPoint = new System.Drawing.Point(132, 18);
            this.cirTop.Size = new System.Drawing.Size(410, 75);
            this.cirTop.TextContent = "提货码校验";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 468);
            this.cirDown.Size = new System.Drawing.Size(410, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(241)))), ((int)(((byte)(252)))));
            this.topSplitControl.Size = new System.Drawing.Size(410, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 460);
            this.downSplitControl.Size = new System.Drawing.Size(410, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.keyboardControl);
            this.cirContent.Controls.Add(this.lblTip);
            this.cirContent.Controls.Add(this.txtInput);
            this.cirContent.Size = new System.Drawing.Size(410, 377);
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
            // keyboardControl
            // 
            this.keyboardControl.AutoLayout = true;
            this.keyboardControl.AutoLayoutSpace = 20;
            this.keyboardControl.BackColor = System.Drawing.Color.Empty;
            this.keyboardControl.InputDataControl = null;
            this.keyboardControl.Location = new System.Drawing.Point(0, 89);
            this.keyboardControl.Name = "keyboardControl";
            this.keyboardControl.Radius = 14;
            this.keyboardControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LineBottom;
            this.keyboardControl.Size = new System.Drawing.Size(410, 288);
            this.keyboardControl.TabIndex = 26;
            // 
            // lblTip
            // 
            this.lblTip.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTip.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblTip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblTip.Location = new System.Drawing.Point(0, 50);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(410, 39);
            this.lblTip.TabIndex = 25;
            this.lblTip.Text = "请输入提货码";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtInput
            // 
            this.txtInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInput.DefaultText = null;
            this.txtInput.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtInput.FocusedClearDefaultText = false;
            this.txtInput.Font = new System.Drawing.Font("微软雅黑", 28F);
            this.txtInput.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtInput.IsPasswordTextBox = false;
            this.txtInput.Location = new System.Drawing.Point(0, 0);
            this.txtInput.MaxLength = 64;
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(410, 50);
            this.txtInput.TabIndex = 24;
            this.txtInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // QctSelfValidateForm
            // 
            this.ClientSize = new System.Drawing.Size(410, 543);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "QctSelfValidateForm";
            this.Text = "QctSelfValidateForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        protected ZalneVio.Controls.LetterEnterKeyboardControl keyboardControl;
        protected System.Windows.Forms.Label lblTip;
        protected ZalneVio.Controls.TextBoxEx txtInput;
    }
}

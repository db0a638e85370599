namespace ZalneVio.Controls
{
    partial class ContentForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cirTop = new ZalneVio.Controls.CommonTopPanel();
            this.topSplitControl = new ZalneVio.Controls.ColorGradientBarControl();
            this.cirContent = new ZalneVio.Controls.CommonContentPanel();
            this.downSplitControl = new ZalneVio.Controls.ColorGradientBarControl();
            this.cirDown = new ZalneVio.Controls.CommonDownPanel();
            this.btnOk = new ZalneVio.Controls.CommonPanel();
            this.btnCancel = new ZalneVio.Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.BackColor = System.Drawing.Color.White;
            this.cirTop.BorderWidth = 0;
            this.cirTop.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.cirTop.Location = new System.Drawing.Point(0, 0);
            this.cirTop.Name = "cirTop";
            this.cirTop.Radius = 14;
            this.cirTop.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.TopRight;
            this.cirTop.Size = new System.Drawing.Size(865, 75);
            this.cirTop.TabIndex = 0;
            this.cirTop.TextContent = "";
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.White;
            this.topSplitControl.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.topSplitControl.Location = new System.Drawing.Point(0, 75);
            this.topSplitControl.Name = "topSplitControl";
            this.topSplitControl.Radius = 0;
            this.topSplitControl.Size = new System.Drawing.Size(865, 8);
            this.topSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.topSplitControl.TabIndex = 1;
            // 
            // cirContent
            // 
            this.cirContent.BackColor = System.Drawing.Color.White;
            this.cirContent.BorderWidth = 0;
            this.cirContent.Location = new System.Drawing.Point(0, 83);
            this.cirContent.Name = "cirContent";
            this.cirContent.Radius = 0;
            this.cirContent.Size = new System.Drawing.Size(865, 489);
            this.cirContent.TabIndex = 2;
            this.cirContent.TextContent = "";
            // 
            // downSplitControl
            // 
            this.downSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.downSplitControl.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.downSplitControl.Location = new System.Drawing.Point(0, 572);
            this.downSplitControl.Name = "downSplitControl";
            this.downSplitControl.Radius = 0;
            this.downSplitControl.Size = new System.Drawing.Size(865, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.White;
            this.downSplitControl.TabIndex = 3;
            // 
            // cirDown
            // 
            this.cirDown.BackColor = System.Drawing.Color.White;
            this.cirDown.BorderWidth = 0;
            this.cirDown.Controls.Add(this.btnOk);
            this.cirDown.Controls.Add(this.btnCancel);
            this.cirDown.Location = new System.Drawing.Point(0, 580);
            this.cirDown.Name = "cirDown";
            this.cirDown.Radius = 14;
            this.cirDown.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.cirDown.Size = new System.Drawing.Size(865, 75);
            this.cirDown.TabIndex = 4;
            this.cirDown.TextContent = "";
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnOk.BorderWidth = 0;
            this.btnOk.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            this.btnOk.MouseEnterBackColorChange = true;
            this.btnOk.Name = "btnOk";
            this.btnOk.Radius = 14;
            this.btnOk.Size = new System.Drawing.Size(160, 45);
            this.btnOk.TabIndex = 1;
            this.btnOk.TextContent = "确定(Enter)";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.BorderWidth = 0;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            this.btnCancel.MouseEnterBackColorChange = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 14;
            this.btnCancel.Size = new System.Drawing.Size(160, 45);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.TextContent = "返回(Esc)";
            // 
            // ContentForm
            // 
            this.ClientSize = new System.Drawing.Size(865, 655);
            this.Controls.Add(this.cirContent);
            this.Controls.Add(this.downSplitControl);
            this.Controls.Add(this.cirDown);
            this.Controls.Add(this.topSplitControl);
            this.Controls.Add(this.cirTop);
            this.Name = "ContentForm";
            this.Text = "ContentForm";
            this.cirDown.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// 标题区域
        /// </summary>
        protected CommonTopPanel cirTop;
        /// <summary>
        /// 顶部分割条
        /// </summary>
        protected ColorGradientBarControl topSplitControl;
        /// <summary>
        /// 内容区域
        /// </summary>
        protected CommonContentPanel cirContent;
        /// <summary>
        /// 底部分割条
        /// </summary>
        protected ColorGradientBarControl downSplitControl;
        /// <summary>
        /// 操作区域
        /// </summary>
        protected CommonDownPanel cirDown;
        /// <summary>
        /// 确定
        /// </summary>
        protected CommonPanel btnOk;
        /// <summary>
        /// 取消
        /// </summary>
        protected CommonPanel btnCancel;
    }
}

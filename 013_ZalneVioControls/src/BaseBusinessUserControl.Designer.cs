namespace ZalneVio.Controls
{
    partial class BaseBusinessUserControl 
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 顶部分割区域
        /// </summary>
        protected Controls.ColorGradientBarControl topSplitControl;
        /// <summary>
        /// 顶部区域
        /// </summary>
        protected Controls.CommonTopPanel cirTop;
        /// <summary>
        /// 底部分割区
        /// </summary>
        protected Controls.ColorGradientBarControl downSplitControl;
        /// <summary>
        /// 底部区域
        /// </summary>
        protected Controls.CommonDownPanel cirDown;

        /// <summary>
        /// 业务区域
        /// </summary>
        protected Controls.CommonContentPanel cirContent;

        /// <summary>
        /// 取消
        /// </summary>
        protected Controls.CommonPanel btnCancel;

        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.topSplitControl = new ZalneVio.Controls.ColorGradientBarControl();
            this.cirTop = new ZalneVio.Controls.CommonTopPanel();
            this.downSplitControl = new ZalneVio.Controls.ColorGradientBarControl();
            this.cirDown = new ZalneVio.Controls.CommonDownPanel();
            this.btnCancel = new ZalneVio.Controls.CommonPanel();
            this.cirContent = new ZalneVio.Controls.CommonContentPanel();
            this.cirDown.SuspendLayout();
            this.SuspendLayout();
            // 
            // topSplitControl
            // 
            this.topSplitControl.AutoLayout = true;
            this.topSplitControl.AutoLayoutSpace = 20;
            this.topSplitControl.BackColor = System.Drawing.Color.Empty;
            this.topSplitControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.topSplitControl.EndColor = System.Drawing.Color.White;
            this.topSplitControl.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.topSplitControl.Location = new System.Drawing.Point(0, 75);
            this.topSplitControl.Name = "topColor";
            this.topSplitControl.Radius = 0;
            this.topSplitControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BlackOut;
            this.topSplitControl.Size = new System.Drawing.Size(936, 8);
            this.topSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.topSplitControl.TabIndex = 3;
            // 
            // cirTop
            // 
            this.cirTop.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirTop.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirTop.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirTop.AutoLayout = true;
            this.cirTop.AutoLayoutSpace = 20;
            this.cirTop.BackColor = System.Drawing.Color.White;
            this.cirTop.BorderColor = System.Drawing.Color.Empty;
            this.cirTop.BorderWidth = 0;
            this.cirTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.cirTop.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.cirTop.GTextPoint = new System.Drawing.Point(409, 18);
            this.cirTop.Icon = null;
            this.cirTop.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.cirTop.IconPoint = new System.Drawing.Point(0, 0);
            this.cirTop.Location = new System.Drawing.Point(0, 0);
            this.cirTop.MouseEnterBackColorChange = false;
            this.cirTop.MouseEnterCursorChnange = false;
            this.cirTop.Name = "topTitle";
            this.cirTop.Radius = 14;
            this.cirTop.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightOut;
            this.cirTop.Size = new System.Drawing.Size(936, 75);
            this.cirTop.TabIndex = 2;
            this.cirTop.TextContent = "";
            // 
            // downSplitControl
            // 
            this.downSplitControl.AutoLayout = true;
            this.downSplitControl.AutoLayoutSpace = 20;
            this.downSplitControl.BackColor = System.Drawing.Color.Empty;
            this.downSplitControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.downSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.downSplitControl.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.downSplitControl.Location = new System.Drawing.Point(0, 613);
            this.downSplitControl.Name = "downColor";
            this.downSplitControl.Radius = 0;
            this.downSplitControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BlackOut;
            this.downSplitControl.Size = new System.Drawing.Size(936, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.White;
            this.downSplitControl.TabIndex = 5;
            // 
            // cirDown
            // 
            this.cirDown.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirDown.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirDown.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirDown.AutoLayout = true;
            this.cirDown.AutoLayoutSpace = 20;
            this.cirDown.BackColor = System.Drawing.Color.White;
            this.cirDown.BorderColor = System.Drawing.Color.Empty;
            this.cirDown.BorderWidth = 0;
            this.cirDown.Controls.Add(this.btnCancel);
            this.cirDown.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cirDown.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.cirDown.GTextPoint = new System.Drawing.Point(409, 18);
            this.cirDown.Icon = null;
            this.cirDown.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.cirDown.IconPoint = new System.Drawing.Point(0, 0);
            this.cirDown.Location = new System.Drawing.Point(0, 621);
            this.cirDown.MouseEnterBackColorChange = false;
            this.cirDown.MouseEnterCursorChnange = false;
            this.cirDown.Name = "downOperation";
            this.cirDown.Radius = 14;
            this.cirDown.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopOut;
            this.cirDown.Size = new System.Drawing.Size(936, 75);
            this.cirDown.TabIndex = 4;
            this.cirDown.TextContent = "";
            // 
            // btnCancel
            // 
            this.btnCancel.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnCancel.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnCancel.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.AutoLayout = true;
            this.btnCancel.AutoLayoutSpace = 20;
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(78)))), ((int)(((byte)(139)))));
            this.btnCancel.BorderWidth = 0;
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.GTextPoint = new System.Drawing.Point(43, 11);
            this.btnCancel.Icon = null;
            this.btnCancel.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.btnCancel.IconPoint = new System.Drawing.Point(0, 0);
            this.btnCancel.Location = new System.Drawing.Point(773, 16);
            this.btnCancel.MouseEnterBackColorChange = true;
            this.btnCancel.MouseEnterCursorChnange = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Radius = 14;
            this.btnCancel.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
            this.btnCancel.Size = new System.Drawing.Size(160, 45);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.TextContent = "返回(Esc)";
            // 
            // cirContent
            // 
            this.cirContent.ActiveBackColor = System.Drawing.Color.Empty;
            this.cirContent.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cirContent.ActiveForeColor = System.Drawing.Color.Empty;
            this.cirContent.AutoLayout = true;
            this.cirContent.AutoLayoutSpace = 20;
            this.cirContent.BackColor = System.Drawing.Color.White;
            this.cirContent.BorderColor = System.Drawing.Color.Empty;
            this.cirContent.BorderWidth = 0;
            this.cirContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cirContent.GTextPoint = new System.Drawing.Point(37, 11);
            this.cirContent.Icon = null;
            this.cirContent.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Stretch;
            this.cirContent.IconPoint = new System.Drawing.Point(0, 0);
            this.cirContent.Location = new System.Drawing.Point(0, 83);
            this.cirContent.MouseEnterBackColorChange = false;
            this.cirContent.MouseEnterCursorChnange = false;
            this.cirContent.Name = "cirContent";
            this.cirContent.Radius = 14;
            this.cirContent.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BlackOut;
            this.cirContent.Size = new System.Drawing.Size(936, 530);
            this.cirContent.TabIndex = 6;
            this.cirContent.TextContent = "";
            // 
            // BaseBusinessUserControl
            // 
            this.Controls.Add(this.cirContent);
            this.Controls.Add(this.downSplitControl);
            this.Controls.Add(this.cirDown);
            this.Controls.Add(this.topSplitControl);
            this.Controls.Add(this.cirTop);
            this.Name = "BaseBusinessUserControl";
            this.Size = new System.Drawing.Size(936, 696);
            this.cirDown.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

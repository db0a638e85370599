namespace ZalneVio.BusinessControls
{
    partial class WeighAIProductListUserControl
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
            this.MyDispose();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.panelTopBar = new ZalneVio.Controls.CommonPanel();
            this.btnExit = new ZalneVio.Controls.CommonPanel();
            this.btnReset = new ZalneVio.Controls.CommonPanel();
            this.panelStandard = new ZalneVio.BusinessControls.MemberProductStandardListControl();
            this.lblWeighAITip = new System.Windows.Forms.Label();
            this.panelTopBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTopBar
            // 
            this.panelTopBar.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelTopBar.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelTopBar.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelTopBar.AutoGTextPoint = false;
            this.panelTopBar.AutoLayout = true;
            this.panelTopBar.AutoLayoutSpace = 20;
            this.panelTopBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.panelTopBar.BorderColor = System.Drawing.Color.Empty;
            this.panelTopBar.BorderWidth = 0;
            this.panelTopBar.Controls.Add(this.lblWeighAITip);
            this.panelTopBar.Controls.Add(this.btnExit);
            this.panelTopBar.Controls.Add(this.btnReset);
            this.panelTopBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopBar.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.panelTopBar.ForeColor = System.Drawing.Color.White;
            this.panelTopBar.GTextPoint = new System.Drawing.Point(16, 5);
            this.panelTopBar.Icon = null;
            this.panelTopBar.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelTopBar.IconPoint = new System.Drawing.Point(0, 0);
            this.panelTopBar.Location = new System.Drawing.Point(0, 0);
            this.panelTopBar.MouseEnterBackColorChange = false;
            this.panelTopBar.MouseEnterCursorChnange = false;
            this.panelTopBar.Name = "panelTopBar";
            this.panelTopBar.Radius = 14;
            this.panelTopBar.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelTopBar.Size = new System.Drawing.Size(528, 64);
            this.panelTopBar.TabIndex = 1;
            this.panelTopBar.TextContent = "AI识别";
            this.panelTopBar.UseDefaultStyle = false;
            // 
            // btnExit
            // 
            this.btnExit.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnExit.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnExit.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.AutoGTextPoint = true;
            this.btnExit.AutoLayout = true;
            this.btnExit.AutoLayoutSpace = 20;
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnExit.BorderColor = System.Drawing.Color.Empty;
            this.btnExit.BorderWidth = 1;
            this.btnExit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnExit.GTextPoint = new System.Drawing.Point(21, 4);
            this.btnExit.Icon = null;
            this.btnExit.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnExit.IconPoint = new System.Drawing.Point(0, 0);
            this.btnExit.Location = new System.Drawing.Point(424, 9);
            this.btnExit.MouseEnterBackColorChange = true;
            this.btnExit.MouseEnterCursorChnange = true;
            this.btnExit.Name = "btnExit";
            this.btnExit.Radius = 14;
            this.btnExit.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnExit.Size = new System.Drawing.Size(80, 32);
            this.btnExit.TabIndex = 0;
            this.btnExit.TextContent = "退出";
            this.btnExit.UseDefaultStyle = false;
            // 
            // btnReset
            // 
            this.btnReset.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnReset.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnReset.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.AutoGTextPoint = true;
            this.btnReset.AutoLayout = true;
            this.btnReset.AutoLayoutSpace = 20;
            this.btnReset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnReset.BorderColor = System.Drawing.Color.Empty;
            this.btnReset.BorderWidth = 1;
            this.btnReset.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnReset.GTextPoint = new System.Drawing.Point(12, 4);
            this.btnReset.Icon = null;
            this.btnReset.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnReset.IconPoint = new System.Drawing.Point(0, 0);
            this.btnReset.Location = new System.Drawing.Point(315, 9);
            this.btnReset.MouseEnterBackColorChange = true;
            this.btnReset.MouseEnterCursorChnange = true;
            this.btnReset.Name = "btnReset";
            this.btnReset.Radius = 14;
            this.btnReset.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnReset.Size = new System.Drawing.Size(95, 32);
            this.btnReset.TabIndex = 1;
            this.btnReset.TextContent = "重新识别";
            this.btnReset.UseDefaultStyle = false;
            // 
            // panelStandard
            // 
            this.panelStandard.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelStandard.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelStandard.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelStandard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelStandard.AutoContentControlSize = true;
            this.panelStandard.AutoGTextPoint = true;
            this.panelStandard.AutoLayout = true;
            this.panelStandard.AutoLayoutSpace = 20;
            this.panelStandard.BackColor = System.Drawing.Color.Empty;
            this.panelStandard.BorderColor = System.Drawing.Color.Empty;
            this.panelStandard.BorderWidth = 0;
            this.panelStandard.ContentControlSize = new System.Drawing.Size(100, 40);
            this.panelStandard.ContentPagingPadding = new System.Windows.Forms.Padding(0, 0, 8, 8);
            this.panelStandard.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Button;
            this.panelStandard.CurrentPage = 1;
            this.panelStandard.DataCountTotal = 0;
            this.panelStandard.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelStandard.Icon = null;
            this.panelStandard.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelStandard.IconPoint = new System.Drawing.Point(0, 0);
            this.panelStandard.Location = new System.Drawing.Point(0, 72);
            this.panelStandard.MouseEnterBackColorChange = false;
            this.panelStandard.MouseEnterCursorChnange = false;
            this.panelStandard.Name = "weighAIPRoductPanelStandard";
            this.panelStandard.PageButton = null;
            this.panelStandard.PageCount = 1;
            this.panelStandard.PageTotal = 0;
            this.panelStandard.Radius = 14;
            this.panelStandard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelStandard.Size = new System.Drawing.Size(528, 432);
            this.panelStandard.TabIndex = 4;
            this.panelStandard.TextContent = "";
            this.panelStandard.UseDefaultStyle = false;
            // 
            // lblWeighAITip
            // 
            this.lblWeighAITip.AutoSize = true;
            this.lblWeighAITip.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.lblWeighAITip.Location = new System.Drawing.Point(16, 44);
            this.lblWeighAITip.Name = "lblWeighAITip";
            this.lblWeighAITip.Size = new System.Drawing.Size(415, 19);
            this.lblWeighAITip.TabIndex = 2;
            this.lblWeighAITip.Text = "提示：识别结果有误时可手动搜索商品，选择正确的商品进行学习";
            // 
            // WeighAIProductListUserControl
            // 
            this.Controls.Add(this.panelStandard);
            this.Controls.Add(this.panelTopBar);
            this.Name = "WeighAIProductListUserControl";
            this.Size = new System.Drawing.Size(528, 504);
            this.panelTopBar.ResumeLayout(false);
            this.panelTopBar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public ZalneVio.Controls.CommonPanel panelTopBar;
        private ZalneVio.Controls.CommonPanel btnExit;
        private MemberProductStandardListControl panelStandard;
        private ZalneVio.Controls.CommonPanel btnReset;
        private System.Windows.Forms.Label lblWeighAITip;
    }
}

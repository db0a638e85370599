namespace ZalneVio.CashierPlugin
{
    partial class MemberProductListUserControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.panelTopBar = new ZalneVio.Controls.CommonPanel();
            this.btnExit = new ZalneVio.Controls.CommonPanel();
            this.panelStandard = new ZalneVio.BusinessControls.MemberProductStandardListControl();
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
            this.panelTopBar.BackColor = System.Drawing.Color.FromArgb(65, 65, 65);
            this.panelTopBar.BorderColor = System.Drawing.Color.Empty;
            this.panelTopBar.BorderWidth = 0;
            this.panelTopBar.Controls.Add(this.btnExit);
            this.panelTopBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTopBar.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.panelTopBar.ForeColor = System.Drawing.Color.White;
            this.panelTopBar.GTextPoint = new System.Drawing.Point(16, 13);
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
            this.panelTopBar.TextContent = "会员常购";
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
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.btnExit.BorderColor = System.Drawing.Color.Empty;
            this.btnExit.BorderWidth = 1;
            this.btnExit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnExit.GTextPoint = new System.Drawing.Point(21, 4);
            this.btnExit.Icon = null;
            this.btnExit.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnExit.IconPoint = new System.Drawing.Point(0, 0);
            this.btnExit.Location = new System.Drawing.Point(424, 16);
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
            this.panelStandard.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Vertical;
            this.panelStandard.CurrentPage = 1;
            this.panelStandard.DataCountTotal = 0;
            this.panelStandard.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelStandard.Icon = null;
            this.panelStandard.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelStandard.IconPoint = new System.Drawing.Point(0, 0);
            this.panelStandard.Location = new System.Drawing.Point(0, 72);
            this.panelStandard.MouseEnterBackColorChange = false;
            this.panelStandard.MouseEnterCursorChnange = false;
            this.panelStandard.Name = "panelStandard";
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
            // MemberProductListUserControl
            // 
            this.Controls.Add(this.panelStandard);
            this.Controls.Add(this.panelTopBar);
            this.Size = new System.Drawing.Size(528, 504);
            this.panelTopBar.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ZalneVio.Controls.CommonPanel panelTopBar;
        private ZalneVio.Controls.CommonPanel btnExit;
        private ZalneVio.BusinessControls.MemberProductStandardListControl panelStandard;
    }
}

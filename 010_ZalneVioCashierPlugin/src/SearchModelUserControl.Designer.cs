namespace ZalneVio.CashierPlugin
{
    partial class SearchModelUserControl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchModelUserControl));
            this.panelSearch = new ZalneVio.Controls.CommonPanel();
            this.btnDelete = new ZalneVio.Controls.CommonPanel();
            this.txtSearch = new ZalneVio.Controls.InputOrderTextBox();
            this.panelTopBar = new ZalneVio.Controls.CommonPanel();
            this.btnExit = new ZalneVio.Controls.CommonPanel();
            this.panelKetterKeyboard = new ZalneVio.Controls.CommonPanel();
            this.panelStandard = new ProductStandardListControl();
            this.multiFunctionKeyboard = new ZalneVio.Controls.MultiFunctionKeyboardControl3();
            this.panelSearch.SuspendLayout();
            this.panelTopBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelSearch
            // 
            this.panelSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSearch.AutoGTextPoint = true;
            this.panelSearch.AutoLayout = true;
            this.panelSearch.AutoLayoutSpace = 20;
            this.panelSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.panelSearch.BorderColor = System.Drawing.Color.Empty;
            this.panelSearch.BorderWidth = 0;
            this.panelSearch.Controls.Add(this.btnDelete);
            this.panelSearch.Controls.Add(this.txtSearch);
            this.panelSearch.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelSearch.Icon = null;
            this.panelSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.panelSearch.IconPoint = new System.Drawing.Point(0, 0);
            this.panelSearch.Location = new System.Drawing.Point(271, 0);
            this.panelSearch.MouseEnterBackColorChange = false;
            this.panelSearch.MouseEnterCursorChnange = false;
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.OtherText = null;
            this.panelSearch.OtherTextColor = System.Drawing.Color.Empty;
            this.panelSearch.Radius = 14;
            this.panelSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft_TopRight;
            this.panelSearch.Size = new System.Drawing.Size(257, 64);
            this.panelSearch.TabIndex = 1;
            this.panelSearch.TextContent = "";
            this.panelSearch.UseDefaultStyle = false;
            // 
            // btnDelete
            // 
            this.btnDelete.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDelete.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDelete.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.AutoGTextPoint = true;
            this.btnDelete.AutoLayout = true;
            this.btnDelete.AutoLayoutSpace = 20;
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(85)))), ((int)(((byte)(85)))), ((int)(((byte)(85)))));
            this.btnDelete.BorderColor = System.Drawing.Color.Empty;
            this.btnDelete.BorderWidth = 0;
            this.btnDelete.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnDelete.GTextPoint = new System.Drawing.Point(0, 0);
            this.btnDelete.Icon = null;
            this.btnDelete.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.btnDelete.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDelete.Location = new System.Drawing.Point(212, 12);
            this.btnDelete.MouseEnterBackColorChange = true;
            this.btnDelete.MouseEnterCursorChnange = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.OtherText = null;
            this.btnDelete.OtherTextColor = System.Drawing.Color.Empty;
            this.btnDelete.Radius = 14;
            this.btnDelete.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop_RightBottom;
            this.btnDelete.Size = new System.Drawing.Size(40, 40);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.TextContent = "";
            this.btnDelete.UseDefaultStyle = false;
            // 
            // txtSearch
            // 
            this.txtSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.AutoGTextPoint = true;
            this.txtSearch.AutoLayout = true;
            this.txtSearch.AutoLayoutSpace = 20;
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtSearch.BorderColor = System.Drawing.Color.Empty;
            this.txtSearch.BorderWidth = 0;
            this.txtSearch.GTextPoint = new System.Drawing.Point(122, 23);
            this.txtSearch.Icon = ((System.Drawing.Image)(resources.GetObject("txtSearch.Icon")));
            this.txtSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.txtSearch.IconPoint = new System.Drawing.Point(5, 4);
            this.txtSearch.KeyboardIconPoint = new System.Drawing.Point(0, 0);
            this.txtSearch.KeyboardIconVisible = false;
            this.txtSearch.Location = new System.Drawing.Point(5, 12);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.OtherText = null;
            this.txtSearch.OtherTextColor = System.Drawing.Color.Empty;
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_LeftBottom;
            this.txtSearch.Size = new System.Drawing.Size(207, 40);
            this.txtSearch.TabIndex = 4;
            this.txtSearch.TextBoxText = "";
            this.txtSearch.TextContent = "";
            this.txtSearch.UseDefaultStyle = false;
            // 
            // panelTopBar
            // 
            this.panelTopBar.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelTopBar.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelTopBar.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelTopBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTopBar.AutoGTextPoint = false;
            this.panelTopBar.AutoLayout = true;
            this.panelTopBar.AutoLayoutSpace = 20;
            this.panelTopBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.panelTopBar.BorderColor = System.Drawing.Color.Empty;
            this.panelTopBar.BorderWidth = 0;
            this.panelTopBar.Controls.Add(this.btnExit);
            this.panelTopBar.Font = new System.Drawing.Font("微软雅黑", 20F);
            this.panelTopBar.ForeColor = System.Drawing.Color.White;
            this.panelTopBar.GTextPoint = new System.Drawing.Point(16, 13);
            this.panelTopBar.Icon = null;
            this.panelTopBar.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.panelTopBar.IconPoint = new System.Drawing.Point(0, 0);
            this.panelTopBar.Location = new System.Drawing.Point(0, 0);
            this.panelTopBar.MouseEnterBackColorChange = false;
            this.panelTopBar.MouseEnterCursorChnange = false;
            this.panelTopBar.Name = "panelTopBar";
            this.panelTopBar.OtherText = null;
            this.panelTopBar.OtherTextColor = System.Drawing.Color.Empty;
            this.panelTopBar.Radius = 14;
            this.panelTopBar.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft_TopRight;
            this.panelTopBar.Size = new System.Drawing.Size(265, 64);
            this.panelTopBar.TabIndex = 0;
            this.panelTopBar.TextContent = "搜索模式";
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
            this.btnExit.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.btnExit.IconPoint = new System.Drawing.Point(0, 0);
            this.btnExit.Location = new System.Drawing.Point(182, 16);
            this.btnExit.MouseEnterBackColorChange = false;
            this.btnExit.MouseEnterCursorChnange = true;
            this.btnExit.Name = "btnExit";
            this.btnExit.OtherText = null;
            this.btnExit.OtherTextColor = System.Drawing.Color.Empty;
            this.btnExit.Radius = 14;
            this.btnExit.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllAngle;
            this.btnExit.Size = new System.Drawing.Size(80, 32);
            this.btnExit.TabIndex = 0;
            this.btnExit.TextContent = "退出";
            this.btnExit.UseDefaultStyle = false;
            // 
            // panelKetterKeyboard
            // 
            this.panelKetterKeyboard.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelKetterKeyboard.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelKetterKeyboard.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelKetterKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panelKetterKeyboard.AutoGTextPoint = true;
            this.panelKetterKeyboard.AutoLayout = true;
            this.panelKetterKeyboard.AutoLayoutSpace = 20;
            this.panelKetterKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(46)))), ((int)(((byte)(49)))));
            this.panelKetterKeyboard.BorderColor = System.Drawing.Color.Empty;
            this.panelKetterKeyboard.BorderWidth = 0;
            this.panelKetterKeyboard.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelKetterKeyboard.Icon = null;
            this.panelKetterKeyboard.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.panelKetterKeyboard.IconPoint = new System.Drawing.Point(0, 0);
            this.panelKetterKeyboard.Location = new System.Drawing.Point(271, 64);
            this.panelKetterKeyboard.MouseEnterBackColorChange = false;
            this.panelKetterKeyboard.MouseEnterCursorChnange = false;
            this.panelKetterKeyboard.Name = "panelKetterKeyboard";
            this.panelKetterKeyboard.OtherText = null;
            this.panelKetterKeyboard.OtherTextColor = System.Drawing.Color.Empty;
            this.panelKetterKeyboard.Radius = 14;
            this.panelKetterKeyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.panelKetterKeyboard.Size = new System.Drawing.Size(257, 444);
            this.panelKetterKeyboard.TabIndex = 2;
            this.panelKetterKeyboard.TextContent = "";
            this.panelKetterKeyboard.UseDefaultStyle = false;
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
            this.panelStandard.ContentPagingPadding = new System.Windows.Forms.Padding(0, 8, 8, 8);
            this.panelStandard.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Standard;
            this.panelStandard.CurrentPage = 1;
            this.panelStandard.DataCountTotal = 0;
            this.panelStandard.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelStandard.Icon = null;
            this.panelStandard.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.panelStandard.IconPoint = new System.Drawing.Point(0, 0);
            this.panelStandard.Location = new System.Drawing.Point(0, 64);
            this.panelStandard.MouseEnterBackColorChange = false;
            this.panelStandard.MouseEnterCursorChnange = false;
            this.panelStandard.Name = "panelStandard";
            this.panelStandard.OtherText = null;
            this.panelStandard.OtherTextColor = System.Drawing.Color.Empty;
            this.panelStandard.PageButton = null;
            this.panelStandard.PageCount = 1;
            this.panelStandard.PageTotal = 0;
            this.panelStandard.Radius = 14;
            this.panelStandard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.panelStandard.ShowSubtotal = false;
            this.panelStandard.Size = new System.Drawing.Size(265, 444);
            this.panelStandard.TabIndex = 3;
            this.panelStandard.TextContent = "";
            this.panelStandard.UseDefaultStyle = false;
            // 
            // multiFunctionKeyboard
            // 
            this.multiFunctionKeyboard.AutoLayout = true;
            this.multiFunctionKeyboard.AutoLayoutSpace = 20;
            this.multiFunctionKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(216)))), ((int)(((byte)(220)))));
            this.multiFunctionKeyboard.InputDataControl = null;
            this.multiFunctionKeyboard.Location = new System.Drawing.Point(0, 0);
            this.multiFunctionKeyboard.Name = "multiFunctionKeyboard";
            this.multiFunctionKeyboard.Radius = 14;
            this.multiFunctionKeyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.AllAngle;
            this.multiFunctionKeyboard.Size = new System.Drawing.Size(200, 100);
            this.multiFunctionKeyboard.TabIndex = 0;
            // 
            // SearchModelUserControl
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(38)))), ((int)(((byte)(42)))));
            this.Controls.Add(this.panelStandard);
            this.Controls.Add(this.multiFunctionKeyboard);
            this.Controls.Add(this.panelKetterKeyboard);
            this.Controls.Add(this.panelSearch);
            this.Controls.Add(this.panelTopBar);
            this.Size = new System.Drawing.Size(528, 508);
            this.panelSearch.ResumeLayout(false);
            this.panelTopBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.CommonPanel panelTopBar;
        private ZalneVio.Controls.CommonPanel panelSearch;
        private ZalneVio.Controls.CommonPanel btnExit;
        private ZalneVio.Controls.CommonPanel panelKetterKeyboard;
        private ProductStandardListControl panelStandard;
        private ZalneVio.Controls.InputOrderTextBox txtSearch;
        private ZalneVio.Controls.CommonPanel btnDelete;
        private ZalneVio.Controls.MultiFunctionKeyboardControl3 multiFunctionKeyboard;
    }
}

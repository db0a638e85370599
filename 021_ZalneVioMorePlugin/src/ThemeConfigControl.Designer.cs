namespace ZalneVio.MorePlugin
{
    partial class ThemeConfigControl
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThemeConfigControl));
            this.panelTheme = new ZalneVio.Controls.CommonPanel();
            this.panelThemeTitle = new ZalneVio.Controls.CommonPanel();
            this.panelShowStyle = new ZalneVio.Controls.CommonPanel();
            this.cmbScreenModel = new ZalneVio.Controls.InputTitleComboBox();
            this.cmbProductModel = new ZalneVio.Controls.InputTitleComboBox();
            this.panelKeyboardSize = new ZalneVio.Controls.CommonPanel();
            this.txtKeyboardHeight = new ZalneVio.Controls.NumberTextBox();
            this.txtKeyboardWidth = new ZalneVio.Controls.NumberTextBox();
            this.panelProductCount = new ZalneVio.Controls.CommonPanel();
            this.txtProductListColumns = new ZalneVio.Controls.NumberTextBox();
            this.txtProductListRows = new ZalneVio.Controls.NumberTextBox();
            this.chkShowCompositionProduct = new ZalneVio.Controls.MultiCheckButton();
            this.chkProductMerge = new ZalneVio.Controls.MultiCheckButton();
            this.chkShowProductDetailInfo = new ZalneVio.Controls.MultiCheckButton();
            this.chkShowProductCode = new ZalneVio.Controls.MultiCheckButton();
            this.chkShowProductModel = new ZalneVio.Controls.MultiCheckButton();
            this.chkShowProductUnit = new ZalneVio.Controls.MultiCheckButton();
            this.panelOtherConfig = new ZalneVio.Controls.CommonPanel();
            this.panelSeparator = new ZalneVio.Controls.CommonPanel();
            this.chkQuickScanPayMoney = new ZalneVio.Controls.MultiCheckButton();
            this.chkFixedKeyboardLocation = new ZalneVio.Controls.MultiCheckButton();
            this.chkPlayVeltaTroVoice = new ZalneVio.Controls.MultiCheckButton();
            this.panelShoppingCard = new ZalneVio.Controls.CommonPanel();
            this.chkShowProductUpdateDetailForm = new ZalneVio.Controls.MultiCheckButton();
            this.panelDoubleUIShoppingCardWidth = new ZalneVio.Controls.CommonPanel();
            this.txtDoubleUIShoppingCardWidth = new ZalneVio.Controls.NumberTextBox();
            this.cmbShoppingCartSort = new ZalneVio.Controls.InputTitleComboBox();
            this.cmbPayAudioType = new ZalneVio.Controls.InputTitleComboBox();
            this.panelScreenImageSize = new ZalneVio.Controls.CommonPanel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.panelKeyboardSize.SuspendLayout();
            this.panelProductCount.SuspendLayout();
            this.panelDoubleUIShoppingCardWidth.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTheme
            // 
            this.panelTheme.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelTheme.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelTheme.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelTheme.AllConetnt = "";
            this.panelTheme.AutoGTextPoint = true;
            this.panelTheme.AutoLayout = true;
            this.panelTheme.AutoLayoutSpace = 20;
            this.panelTheme.BackColor = System.Drawing.Color.Empty;
            this.panelTheme.BorderColor = System.Drawing.Color.Empty;
            this.panelTheme.BorderWidth = 0;
            this.panelTheme.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelTheme.Icon = null;
            this.panelTheme.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.panelTheme.IconPoint = new System.Drawing.Point(0, 0);
            this.panelTheme.Location = new System.Drawing.Point(0, 35);
            this.panelTheme.MouseEnterBackColorChange = false;
            this.panelTheme.MouseEnterCursorChnange = false;
            this.panelTheme.Name = "panelTheme";
            this.panelTheme.Radius = 14;
            this.panelTheme.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.panelTheme.Size = new System.Drawing.Size(530, 360);
            this.panelTheme.TabIndex = 0;
            this.panelTheme.TextContent = "";
            this.panelTheme.UseDefaultStyle = false;
            // 
            // panelThemeTitle
            // 
            this.panelThemeTitle.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelThemeTitle.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelThemeTitle.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelThemeTitle.AllConetnt = "主题样式设置";
            this.panelThemeTitle.AutoGTextPoint = false;
            this.panelThemeTitle.AutoLayout = false;
            this.panelThemeTitle.AutoLayoutSpace = 20;
            this.panelThemeTitle.BackColor = System.Drawing.Color.Empty;
            this.panelThemeTitle.BorderColor = System.Drawing.Color.Empty;
            this.panelThemeTitle.BorderWidth = 0;
            this.panelThemeTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelThemeTitle.GTextPoint = new System.Drawing.Point(16, 6);
            this.panelThemeTitle.Icon = null;
            this.panelThemeTitle.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.panelThemeTitle.IconPoint = new System.Drawing.Point(0, 0);
            this.panelThemeTitle.Location = new System.Drawing.Point(0, 0);
            this.panelThemeTitle.MouseEnterBackColorChange = false;
            this.panelThemeTitle.MouseEnterCursorChnange = false;
            this.panelThemeTitle.Name = "panelThemeTitle";
            this.panelThemeTitle.Radius = 14;
            this.panelThemeTitle.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft_TopRight;
            this.panelThemeTitle.Size = new System.Drawing.Size(530, 35);
            this.panelThemeTitle.TabIndex = 1;
            this.panelThemeTitle.TextContent = "主题样式设置";
            this.panelThemeTitle.UseDefaultStyle = false;
            // 
            // panelShowStyle
            // 
            this.panelShowStyle.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelShowStyle.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelShowStyle.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelShowStyle.AllConetnt = "商品显示设置";
            this.panelShowStyle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelShowStyle.AutoGTextPoint = false;
            this.panelShowStyle.AutoLayout = false;
            this.panelShowStyle.AutoLayoutSpace = 20;
            this.panelShowStyle.BackColor = System.Drawing.Color.Empty;
            this.panelShowStyle.BorderColor = System.Drawing.Color.Empty;
            this.panelShowStyle.BorderWidth = 0;
            this.panelShowStyle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelShowStyle.GTextPoint = new System.Drawing.Point(0, 6);
            this.panelShowStyle.Icon = null;
            this.panelShowStyle.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.panelShowStyle.IconPoint = new System.Drawing.Point(0, 0);
            this.panelShowStyle.Location = new System.Drawing.Point(532, 0);
            this.panelShowStyle.MouseEnterBackColorChange = false;
            this.panelShowStyle.MouseEnterCursorChnange = false;
            this.panelShowStyle.Name = "panelShowStyle";
            this.panelShowStyle.Radius = 14;
            this.panelShowStyle.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft_TopRight;
            this.panelShowStyle.Size = new System.Drawing.Size(290, 35);
            this.panelShowStyle.TabIndex = 2;
            this.panelShowStyle.TextContent = "商品显示设置";
            this.panelShowStyle.UseDefaultStyle = false;
            // 
            // cmbScreenModel
            // 
            this.cmbScreenModel.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbScreenModel.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbScreenModel.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbScreenModel.AllConetnt = "副屏显示样式";
            this.cmbScreenModel.AutoGTextPoint = true;
            this.cmbScreenModel.AutoLayout = true;
            this.cmbScreenModel.AutoLayoutSpace = 20;
            this.cmbScreenModel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbScreenModel.BorderColor = System.Drawing.Color.Empty;
            this.cmbScreenModel.BorderWidth = 1;
            this.cmbScreenModel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbScreenModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmbScreenModel.GTextPoint = new System.Drawing.Point(1, 6);
            this.cmbScreenModel.Icon = null;
            this.cmbScreenModel.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.cmbScreenModel.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbScreenModel.Location = new System.Drawing.Point(16, 533);
            this.cmbScreenModel.MouseEnterBackColorChange = false;
            this.cmbScreenModel.MouseEnterCursorChnange = false;
            this.cmbScreenModel.Name = "cmbScreenModel";
            this.cmbScreenModel.Radius = 14;
            this.cmbScreenModel.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.cmbScreenModel.Size = new System.Drawing.Size(269, 35);
            this.cmbScreenModel.Spac = 10;
            this.cmbScreenModel.TabIndex = 138;
            this.cmbScreenModel.TextContent = "副屏显示样式";
            this.cmbScreenModel.UseDefaultStyle = false;
            // 
            // cmbProductModel
            // 
            this.cmbProductModel.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbProductModel.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbProductModel.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbProductModel.AllConetnt = "商品显示样式";
            this.cmbProductModel.AutoGTextPoint = true;
            this.cmbProductModel.AutoLayout = true;
            this.cmbProductModel.AutoLayoutSpace = 20;
            this.cmbProductModel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbProductModel.BorderColor = System.Drawing.Color.Empty;
            this.cmbProductModel.BorderWidth = 1;
            this.cmbProductModel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbProductModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmbProductModel.GTextPoint = new System.Drawing.Point(1, 6);
            this.cmbProductModel.Icon = null;
            this.cmbProductModel.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.cmbProductModel.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbProductModel.Location = new System.Drawing.Point(538, 46);
            this.cmbProductModel.MouseEnterBackColorChange = false;
            this.cmbProductModel.MouseEnterCursorChnange = false;
            this.cmbProductModel.Name = "cmbProductModel";
            this.cmbProductModel.Radius = 14;
            this.cmbProductModel.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.cmbProductModel.Size = new System.Drawing.Size(284, 35);
            this.cmbProductModel.Spac = 10;
            this.cmbProductModel.TabIndex = 137;
            this.cmbProductModel.TextContent = "商品显示样式";
            this.cmbProductModel.UseDefaultStyle = false;
            // 
            // panelKeyboardSize
            // 
            this.panelKeyboardSize.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelKeyboardSize.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelKeyboardSize.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelKeyboardSize.AllConetnt = "软键盘             宽                 高";
            this.panelKeyboardSize.AutoGTextPoint = true;
            this.panelKeyboardSize.AutoLayout = true;
            this.panelKeyboardSize.AutoLayoutSpace = 20;
            this.panelKeyboardSize.BackColor = System.Drawing.Color.Empty;
            this.panelKeyboardSize.BorderColor = System.Drawing.Color.Empty;
            this.panelKeyboardSize.BorderWidth = 0;
            this.panelKeyboardSize.Controls.Add(this.txtKeyboardHeight);
            this.panelKeyboardSize.Controls.Add(this.txtKeyboardWidth);
            this.panelKeyboardSize.GTextPoint = new System.Drawing.Point(3, 10);
            this.panelKeyboardSize.Icon = null;
            this.panelKeyboardSize.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.panelKeyboardSize.IconPoint = new System.Drawing.Point(0, 0);
            this.panelKeyboardSize.Location = new System.Drawing.Point(16, 487);
            this.panelKeyboardSize.MouseEnterBackColorChange = false;
            this.panelKeyboardSize.MouseEnterCursorChnange = true;
            this.panelKeyboardSize.Name = "panelKeyboardSize";
            this.panelKeyboardSize.Radius = 14;
            this.panelKeyboardSize.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.panelKeyboardSize.Size = new System.Drawing.Size(269, 35);
            this.panelKeyboardSize.TabIndex = 140;
            this.panelKeyboardSize.TextContent = "软键盘             宽                 高";
            this.panelKeyboardSize.UseDefaultStyle = false;
            // 
            // txtKeyboardHeight
            // 
            this.txtKeyboardHeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKeyboardHeight.DefaultText = null;
            this.txtKeyboardHeight.FocusedClearDefaultText = false;
            this.txtKeyboardHeight.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtKeyboardHeight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtKeyboardHeight.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtKeyboardHeight.IsPasswordTextBox = false;
            this.txtKeyboardHeight.Location = new System.Drawing.Point(156, 6);
            this.txtKeyboardHeight.MaxLength = 64;
            this.txtKeyboardHeight.Name = "txtKeyboardHeight";
            this.txtKeyboardHeight.Size = new System.Drawing.Size(68, 22);
            this.txtKeyboardHeight.TabIndex = 1;
            this.txtKeyboardHeight.Text = "0";
            this.txtKeyboardHeight.TextBoxText = "0";
            // 
            // txtKeyboardWidth
            // 
            this.txtKeyboardWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKeyboardWidth.DefaultText = null;
            this.txtKeyboardWidth.FocusedClearDefaultText = false;
            this.txtKeyboardWidth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtKeyboardWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtKeyboardWidth.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtKeyboardWidth.IsPasswordTextBox = false;
            this.txtKeyboardWidth.Location = new System.Drawing.Point(50, 6);
            this.txtKeyboardWidth.MaxLength = 64;
            this.txtKeyboardWidth.Name = "txtKeyboardWidth";
            this.txtKeyboardWidth.Size = new System.Drawing.Size(68, 22);
            this.txtKeyboardWidth.TabIndex = 0;
            this.txtKeyboardWidth.Text = "0";
            this.txtKeyboardWidth.TextBoxText = "0";
            // 
            // panelProductCount
            // 
            this.panelProductCount.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelProductCount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelProductCount.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelProductCount.AllConetnt = "商品显示            行              列";
            this.panelProductCount.AutoGTextPoint = true;
            this.panelProductCount.AutoLayout = true;
            this.panelProductCount.AutoLayoutSpace = 20;
            this.panelProductCount.BackColor = System.Drawing.Color.Empty;
            this.panelProductCount.BorderColor = System.Drawing.Color.Empty;
            this.panelProductCount.BorderWidth = 0;
            this.panelProductCount.Controls.Add(this.txtProductListColumns);
            this.panelProductCount.Controls.Add(this.txtProductListRows);
            this.panelProductCount.GTextPoint = new System.Drawing.Point(3, 10);
            this.panelProductCount.Icon = null;
            this.panelProductCount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.panelProductCount.IconPoint = new System.Drawing.Point(0, 0);
            this.panelProductCount.Location = new System.Drawing.Point(538, 92);
            this.panelProductCount.MouseEnterBackColorChange = false;
            this.panelProductCount.MouseEnterCursorChnange = false;
            this.panelProductCount.Name = "panelProductCount";
            this.panelProductCount.Radius = 14;
            this.panelProductCount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.panelProductCount.Size = new System.Drawing.Size(284, 35);
            this.panelProductCount.TabIndex = 8;
            this.panelProductCount.TextContent = "商品显示            行              列";
            this.panelProductCount.UseDefaultStyle = false;
            // 
            // txtProductListColumns
            // 
            this.txtProductListColumns.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProductListColumns.DefaultText = null;
            this.txtProductListColumns.FocusedClearDefaultText = false;
            this.txtProductListColumns.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtProductListColumns.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtProductListColumns.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtProductListColumns.IsPasswordTextBox = false;
            this.txtProductListColumns.Location = new System.Drawing.Point(166, 6);
            this.txtProductListColumns.MaxLength = 64;
            this.txtProductListColumns.Name = "txtProductListColumns";
            this.txtProductListColumns.Size = new System.Drawing.Size(52, 22);
            this.txtProductListColumns.TabIndex = 1;
            this.txtProductListColumns.Text = "0";
            this.txtProductListColumns.TextBoxText = "0";
            // 
            // txtProductListRows
            // 
            this.txtProductListRows.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProductListRows.DefaultText = null;
            this.txtProductListRows.FocusedClearDefaultText = false;
            this.txtProductListRows.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtProductListRows.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtProductListRows.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtProductListRows.IsPasswordTextBox = false;
            this.txtProductListRows.Location = new System.Drawing.Point(67, 6);
            this.txtProductListRows.MaxLength = 64;
            this.txtProductListRows.Name = "txtProductListRows";
            this.txtProductListRows.Size = new System.Drawing.Size(52, 22);
            this.txtProductListRows.TabIndex = 0;
            this.txtProductListRows.Text = "0";
            this.txtProductListRows.TextBoxText = "0";
            // 
            // chkShowCompositionProduct
            // 
            this.chkShowCompositionProduct.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkShowCompositionProduct.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkShowCompositionProduct.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkShowCompositionProduct.AllConetnt = "显示捆绑商品成分商品";
            this.chkShowCompositionProduct.AutoGTextPoint = true;
            this.chkShowCompositionProduct.AutoLayout = true;
            this.chkShowCompositionProduct.AutoLayoutSpace = 20;
            this.chkShowCompositionProduct.BackColor = System.Drawing.Color.Empty;
            this.chkShowCompositionProduct.BorderColor = System.Drawing.Color.Empty;
            this.chkShowCompositionProduct.BorderWidth = 0;
            this.chkShowCompositionProduct.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkShowCompositionProduct.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkShowCompositionProduct.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkShowCompositionProduct.Icon = ((System.Drawing.Image)(resources.GetObject("chkShowCompositionProduct.Icon")));
            this.chkShowCompositionProduct.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.chkShowCompositionProduct.IconPoint = new System.Drawing.Point(2, 0);
            this.chkShowCompositionProduct.IconSize = new System.Drawing.Size(48, 48);
            this.chkShowCompositionProduct.IsChecked = false;
            this.chkShowCompositionProduct.Location = new System.Drawing.Point(538, 332);
            this.chkShowCompositionProduct.MouseEnterBackColorChange = false;
            this.chkShowCompositionProduct.MouseEnterCursorChnange = true;
            this.chkShowCompositionProduct.Name = "chkShowCompositionProduct";
            this.chkShowCompositionProduct.Radius = 14;
            this.chkShowCompositionProduct.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.chkShowCompositionProduct.Size = new System.Drawing.Size(202, 23);
            this.chkShowCompositionProduct.TabIndex = 142;
            this.chkShowCompositionProduct.TextContent = "显示捆绑商品成分商品";
            this.chkShowCompositionProduct.UseDefaultStyle = false;
            // 
            // chkProductMerge
            // 
            this.chkProductMerge.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkProductMerge.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkProductMerge.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkProductMerge.AllConetnt = "购物车临近商品合并";
            this.chkProductMerge.AutoGTextPoint = true;
            this.chkProductMerge.AutoLayout = true;
            this.chkProductMerge.AutoLayoutSpace = 20;
            this.chkProductMerge.BackColor = System.Drawing.Color.Empty;
            this.chkProductMerge.BorderColor = System.Drawing.Color.Empty;
            this.chkProductMerge.BorderWidth = 0;
            this.chkProductMerge.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkProductMerge.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkProductMerge.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkProductMerge.Icon = ((System.Drawing.Image)(resources.GetObject("chkProductMerge.Icon")));
            this.chkProductMerge.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.chkProductMerge.IconPoint = new System.Drawing.Point(2, 0);
            this.chkProductMerge.IconSize = new System.Drawing.Size(48, 48);
            this.chkProductMerge.IsChecked = false;
            this.chkProductMerge.Location = new System.Drawing.Point(538, 300);
            this.chkProductMerge.MouseEnterBackColorChange = false;
            this.chkProductMerge.MouseEnterCursorChnange = true;
            this.chkProductMerge.Name = "chkProductMerge";
            this.chkProductMerge.Radius = 14;
            this.chkProductMerge.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.chkProductMerge.Size = new System.Drawing.Size(185, 23);
            this.chkProductMerge.TabIndex = 141;
            this.chkProductMerge.TextContent = "购物车临近商品合并";
            this.chkProductMerge.UseDefaultStyle = false;
            // 
            // chkShowProductDetailInfo
            // 
            this.chkShowProductDetailInfo.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkShowProductDetailInfo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkShowProductDetailInfo.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkShowProductDetailInfo.AllConetnt = "显示商品详情";
            this.chkShowProductDetailInfo.AutoGTextPoint = true;
            this.chkShowProductDetailInfo.AutoLayout = true;
            this.chkShowProductDetailInfo.AutoLayoutSpace = 20;
            this.chkShowProductDetailInfo.BackColor = System.Drawing.Color.Empty;
            this.chkShowProductDetailInfo.BorderColor = System.Drawing.Color.Empty;
            this.chkShowProductDetailInfo.BorderWidth = 0;
            this.chkShowProductDetailInfo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkShowProductDetailInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkShowProductDetailInfo.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkShowProductDetailInfo.Icon = ((System.Drawing.Image)(resources.GetObject("chkShowProductDetailInfo.Icon")));
            this.chkShowProductDetailInfo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.chkShowProductDetailInfo.IconPoint = new System.Drawing.Point(2, 0);
            this.chkShowProductDetailInfo.IconSize = new System.Drawing.Size(48, 48);
            this.chkShowProductDetailInfo.IsChecked = false;
            this.chkShowProductDetailInfo.Location = new System.Drawing.Point(538, 138);
            this.chkShowProductDetailInfo.MouseEnterBackColorChange = false;
            this.chkShowProductDetailInfo.MouseEnterCursorChnange = true;
            this.chkShowProductDetailInfo.Name = "chkShowProductDetailInfo";
            this.chkShowProductDetailInfo.Radius = 14;
            this.chkShowProductDetailInfo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.chkShowProductDetailInfo.Size = new System.Drawing.Size(138, 23);
            this.chkShowProductDetailInfo.TabIndex = 146;
            this.chkShowProductDetailInfo.TextContent = "显示商品详情";
            this.chkShowProductDetailInfo.UseDefaultStyle = false;
            // 
            // chkShowProductCode
            // 
            this.chkShowProductCode.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkShowProductCode.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkShowProductCode.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkShowProductCode.AllConetnt = "显示商品编码";
            this.chkShowProductCode.AutoGTextPoint = true;
            this.chkShowProductCode.AutoLayout = true;
            this.chkShowProductCode.AutoLayoutSpace = 20;
            this.chkShowProductCode.BackColor = System.Drawing.Color.Empty;
            this.chkShowProductCode.BorderColor = System.Drawing.Color.Empty;
            this.chkShowProductCode.BorderWidth = 0;
            this.chkShowProductCode.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkShowProductCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkShowProductCode.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkShowProductCode.Icon = ((System.Drawing.Image)(resources.GetObject("chkShowProductCode.Icon")));
            this.chkShowProductCode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.chkShowProductCode.IconPoint = new System.Drawing.Point(2, 0);
            this.chkShowProductCode.IconSize = new System.Drawing.Size(48, 48);
            this.chkShowProductCode.IsChecked = false;
            this.chkShowProductCode.Location = new System.Drawing.Point(684, 138);
            this.chkShowProductCode.MouseEnterBackColorChange = false;
            this.chkShowProductCode.MouseEnterCursorChnange = true;
            this.chkShowProductCode.Name = "chkShowProductCode";
            this.chkShowProductCode.Radius = 14;
            this.chkShowProductCode.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.chkShowProductCode.Size = new System.Drawing.Size(138, 23);
            this.chkShowProductCode.TabIndex = 145;
            this.chkShowProductCode.TextContent = "显示商品编码";
            this.chkShowProductCode.UseDefaultStyle = false;
            // 
            // chkShowProductModel
            // 
            this.chkShowProductModel.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkShowProductModel.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkShowProductModel.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkShowProductModel.AllConetnt = "商品显示型号";
            this.chkShowProductModel.AutoGTextPoint = true;
            this.chkShowProductModel.AutoLayout = true;
            this.chkShowProductModel.AutoLayoutSpace = 20;
            this.chkShowProductModel.BackColor = System.Drawing.Color.Empty;
            this.chkShowProductModel.BorderColor = System.Drawing.Color.Empty;
            this.chkShowProductModel.BorderWidth = 0;
            this.chkShowProductModel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkShowProductModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkShowProductModel.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkShowProductModel.Icon = ((System.Drawing.Image)(resources.GetObject("chkShowProductModel.Icon")));
            this.chkShowProductModel.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.chkShowProductModel.IconPoint = new System.Drawing.Point(2, 0);
            this.chkShowProductModel.IconSize = new System.Drawing.Size(48, 48);
            this.chkShowProductModel.IsChecked = false;
            this.chkShowProductModel.Location = new System.Drawing.Point(684, 172);
            this.chkShowProductModel.MouseEnterBackColorChange = false;
            this.chkShowProductModel.MouseEnterCursorChnange = true;
            this.chkShowProductModel.Name = "chkShowProductModel";
            this.chkShowProductModel.Radius = 14;
            this.chkShowProductModel.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.chkShowProductModel.Size = new System.Drawing.Size(138, 23);
            this.chkShowProductModel.TabIndex = 144;
            this.chkShowProductModel.TextContent = "商品显示型号";
            this.chkShowProductModel.UseDefaultStyle = false;
            // 
            // chkShowProductUnit
            // 
            this.chkShowProductUnit.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkShowProductUnit.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkShowProductUnit.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkShowProductUnit.AllConetnt = "商品显示规格";
            this.chkShowProductUnit.AutoGTextPoint = true;
            this.chkShowProductUnit.AutoLayout = true;
            this.chkShowProductUnit.AutoLayoutSpace = 20;
            this.chkShowProductUnit.BackColor = System.Drawing.Color.Empty;
            this.chkShowProductUnit.BorderColor = System.Drawing.Color.Empty;
            this.chkShowProductUnit.BorderWidth = 0;
            this.chkShowProductUnit.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkShowProductUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkShowProductUnit.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkShowProductUnit.Icon = ((System.Drawing.Image)(resources.GetObject("chkShowProductUnit.Icon")));
            this.chkShowProductUnit.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.chkShowProductUnit.IconPoint = new System.Drawing.Point(2, 0);
            this.chkShowProductUnit.IconSize = new System.Drawing.Size(48, 48);
            this.chkShowProductUnit.IsChecked = false;
            this.chkShowProductUnit.Location = new System.Drawing.Point(538, 172);
            this.chkShowProductUnit.MouseEnterBackColorChange = false;
            this.chkShowProductUnit.MouseEnterCursorChnange = true;
            this.chkShowProductUnit.Name = "chkShowProductUnit";
            this.chkShowProductUnit.Radius = 14;
            this.chkShowProductUnit.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.chkShowProductUnit.Size = new System.Drawing.Size(138, 23);
            this.chkShowProductUnit.TabIndex = 143;
            this.chkShowProductUnit.TextContent = "商品显示规格";
            this.chkShowProductUnit.UseDefaultStyle = false;
            // 
            // panelOtherConfig
            // 
            this.panelOtherConfig.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelOtherConfig.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelOtherConfig.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelOtherConfig.AllConetnt = "其他设置";
            this.panelOtherConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelOtherConfig.AutoGTextPoint = false;
            this.panelOtherConfig.AutoLayout = false;
            this.panelOtherConfig.AutoLayoutSpace = 20;
            this.panelOtherConfig.BackColor = System.Drawing.Color.Empty;
            this.panelOtherConfig.BorderColor = System.Drawing.Color.Empty;
            this.panelOtherConfig.BorderWidth = 0;
            this.panelOtherConfig.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelOtherConfig.GTextPoint = new System.Drawing.Point(16, 6);
            this.panelOtherConfig.Icon = null;
            this.panelOtherConfig.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.panelOtherConfig.IconPoint = new System.Drawing.Point(0, 0);
            this.panelOtherConfig.Location = new System.Drawing.Point(0, 395);
            this.panelOtherConfig.MouseEnterBackColorChange = false;
            this.panelOtherConfig.MouseEnterCursorChnange = false;
            this.panelOtherConfig.Name = "panelOtherConfig";
            this.panelOtherConfig.Radius = 14;
            this.panelOtherConfig.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft_TopRight;
            this.panelOtherConfig.Size = new System.Drawing.Size(822, 35);
            this.panelOtherConfig.TabIndex = 147;
            this.panelOtherConfig.TextContent = "其他设置";
            this.panelOtherConfig.UseDefaultStyle = false;
            // 
            // panelSeparator
            // 
            this.panelSeparator.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelSeparator.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelSeparator.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelSeparator.AllConetnt = "";
            this.panelSeparator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelSeparator.AutoGTextPoint = false;
            this.panelSeparator.AutoLayout = false;
            this.panelSeparator.AutoLayoutSpace = 20;
            this.panelSeparator.BackColor = System.Drawing.Color.Empty;
            this.panelSeparator.BorderColor = System.Drawing.Color.Empty;
            this.panelSeparator.BorderWidth = 0;
            this.panelSeparator.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelSeparator.GTextPoint = new System.Drawing.Point(0, 6);
            this.panelSeparator.Icon = null;
            this.panelSeparator.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.panelSeparator.IconPoint = new System.Drawing.Point(0, 0);
            this.panelSeparator.Location = new System.Drawing.Point(530, 0);
            this.panelSeparator.MouseEnterBackColorChange = false;
            this.panelSeparator.MouseEnterCursorChnange = false;
            this.panelSeparator.Name = "panelSeparator";
            this.panelSeparator.Radius = 14;
            this.panelSeparator.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft_TopRight;
            this.panelSeparator.Size = new System.Drawing.Size(2, 395);
            this.panelSeparator.TabIndex = 148;
            this.panelSeparator.TextContent = "";
            this.panelSeparator.UseDefaultStyle = false;
            // 
            // chkQuickScanPayMoney
            // 
            this.chkQuickScanPayMoney.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkQuickScanPayMoney.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkQuickScanPayMoney.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkQuickScanPayMoney.AllConetnt = "启用快捷扫码支付";
            this.chkQuickScanPayMoney.AutoGTextPoint = true;
            this.chkQuickScanPayMoney.AutoLayout = true;
            this.chkQuickScanPayMoney.AutoLayoutSpace = 20;
            this.chkQuickScanPayMoney.BackColor = System.Drawing.Color.Empty;
            this.chkQuickScanPayMoney.BorderColor = System.Drawing.Color.Empty;
            this.chkQuickScanPayMoney.BorderWidth = 0;
            this.chkQuickScanPayMoney.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkQuickScanPayMoney.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkQuickScanPayMoney.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkQuickScanPayMoney.Icon = ((System.Drawing.Image)(resources.GetObject("chkQuickScanPayMoney.Icon")));
            this.chkQuickScanPayMoney.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.chkQuickScanPayMoney.IconPoint = new System.Drawing.Point(2, 0);
            this.chkQuickScanPayMoney.IconSize = new System.Drawing.Size(48, 48);
            this.chkQuickScanPayMoney.IsChecked = false;
            this.chkQuickScanPayMoney.Location = new System.Drawing.Point(622, 447);
            this.chkQuickScanPayMoney.MouseEnterBackColorChange = false;
            this.chkQuickScanPayMoney.MouseEnterCursorChnange = true;
            this.chkQuickScanPayMoney.Name = "chkQuickScanPayMoney";
            this.chkQuickScanPayMoney.Radius = 14;
            this.chkQuickScanPayMoney.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.chkQuickScanPayMoney.Size = new System.Drawing.Size(197, 23);
            this.chkQuickScanPayMoney.TabIndex = 164;
            this.chkQuickScanPayMoney.TextContent = "启用快捷扫码支付";
            this.chkQuickScanPayMoney.UseDefaultStyle = false;
            // 
            // chkFixedKeyboardLocation
            // 
            this.chkFixedKeyboardLocation.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkFixedKeyboardLocation.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkFixedKeyboardLocation.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkFixedKeyboardLocation.AllConetnt = "固定软键盘位置";
            this.chkFixedKeyboardLocation.AutoGTextPoint = true;
            this.chkFixedKeyboardLocation.AutoLayout = true;
            this.chkFixedKeyboardLocation.AutoLayoutSpace = 20;
            this.chkFixedKeyboardLocation.BackColor = System.Drawing.Color.Empty;
            this.chkFixedKeyboardLocation.BorderColor = System.Drawing.Color.Empty;
            this.chkFixedKeyboardLocation.BorderWidth = 0;
            this.chkFixedKeyboardLocation.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkFixedKeyboardLocation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkFixedKeyboardLocation.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkFixedKeyboardLocation.Icon = ((System.Drawing.Image)(resources.GetObject("chkFixedKeyboardLocation.Icon")));
            this.chkFixedKeyboardLocation.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.chkFixedKeyboardLocation.IconPoint = new System.Drawing.Point(2, 0);
            this.chkFixedKeyboardLocation.IconSize = new System.Drawing.Size(48, 48);
            this.chkFixedKeyboardLocation.IsChecked = false;
            this.chkFixedKeyboardLocation.Location = new System.Drawing.Point(348, 493);
            this.chkFixedKeyboardLocation.MouseEnterBackColorChange = false;
            this.chkFixedKeyboardLocation.MouseEnterCursorChnange = true;
            this.chkFixedKeyboardLocation.Name = "chkFixedKeyboardLocation";
            this.chkFixedKeyboardLocation.Radius = 14;
            this.chkFixedKeyboardLocation.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.chkFixedKeyboardLocation.Size = new System.Drawing.Size(235, 23);
            this.chkFixedKeyboardLocation.TabIndex = 162;
            this.chkFixedKeyboardLocation.TextContent = "固定软键盘位置";
            this.chkFixedKeyboardLocation.UseDefaultStyle = false;
            // 
            // chkPlayVeltaTroVoice
            // 
            this.chkPlayVeltaTroVoice.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkPlayVeltaTroVoice.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkPlayVeltaTroVoice.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkPlayVeltaTroVoice.AllConetnt = "支付通收银语音提示";
            this.chkPlayVeltaTroVoice.AutoGTextPoint = true;
            this.chkPlayVeltaTroVoice.AutoLayout = true;
            this.chkPlayVeltaTroVoice.AutoLayoutSpace = 20;
            this.chkPlayVeltaTroVoice.BackColor = System.Drawing.Color.Empty;
            this.chkPlayVeltaTroVoice.BorderColor = System.Drawing.Color.Empty;
            this.chkPlayVeltaTroVoice.BorderWidth = 0;
            this.chkPlayVeltaTroVoice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkPlayVeltaTroVoice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkPlayVeltaTroVoice.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkPlayVeltaTroVoice.Icon = ((System.Drawing.Image)(resources.GetObject("chkPlayVeltaTroVoice.Icon")));
            this.chkPlayVeltaTroVoice.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.chkPlayVeltaTroVoice.IconPoint = new System.Drawing.Point(2, 0);
            this.chkPlayVeltaTroVoice.IconSize = new System.Drawing.Size(48, 48);
            this.chkPlayVeltaTroVoice.IsChecked = false;
            this.chkPlayVeltaTroVoice.Location = new System.Drawing.Point(348, 447);
            this.chkPlayVeltaTroVoice.MouseEnterBackColorChange = false;
            this.chkPlayVeltaTroVoice.MouseEnterCursorChnange = true;
            this.chkPlayVeltaTroVoice.Name = "chkPlayVeltaTroVoice";
            this.chkPlayVeltaTroVoice.Radius = 14;
            this.chkPlayVeltaTroVoice.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.chkPlayVeltaTroVoice.Size = new System.Drawing.Size(235, 23);
            this.chkPlayVeltaTroVoice.TabIndex = 161;
            this.chkPlayVeltaTroVoice.TextContent = "支付通收银语音提示";
            this.chkPlayVeltaTroVoice.UseDefaultStyle = false;
            // 
            // panelShoppingCard
            // 
            this.panelShoppingCard.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelShoppingCard.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelShoppingCard.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelShoppingCard.AllConetnt = "购物车设置";
            this.panelShoppingCard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelShoppingCard.AutoGTextPoint = false;
            this.panelShoppingCard.AutoLayout = false;
            this.panelShoppingCard.AutoLayoutSpace = 20;
            this.panelShoppingCard.BackColor = System.Drawing.Color.Empty;
            this.panelShoppingCard.BorderColor = System.Drawing.Color.Empty;
            this.panelShoppingCard.BorderWidth = 0;
            this.panelShoppingCard.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelShoppingCard.GTextPoint = new System.Drawing.Point(0, 6);
            this.panelShoppingCard.Icon = null;
            this.panelShoppingCard.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.panelShoppingCard.IconPoint = new System.Drawing.Point(0, 0);
            this.panelShoppingCard.Location = new System.Drawing.Point(532, 208);
            this.panelShoppingCard.MouseEnterBackColorChange = false;
            this.panelShoppingCard.MouseEnterCursorChnange = false;
            this.panelShoppingCard.Name = "panelShoppingCard";
            this.panelShoppingCard.Radius = 14;
            this.panelShoppingCard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeft_TopRight;
            this.panelShoppingCard.Size = new System.Drawing.Size(290, 35);
            this.panelShoppingCard.TabIndex = 165;
            this.panelShoppingCard.TextContent = "购物车设置";
            this.panelShoppingCard.UseDefaultStyle = false;
            // 
            // chkShowProductUpdateDetailForm
            // 
            this.chkShowProductUpdateDetailForm.ActiveBackColor = System.Drawing.Color.Empty;
            this.chkShowProductUpdateDetailForm.ActiveBorderColor = System.Drawing.Color.Empty;
            this.chkShowProductUpdateDetailForm.ActiveForeColor = System.Drawing.Color.Empty;
            this.chkShowProductUpdateDetailForm.AllConetnt = "点击购物车商品修改商品信息";
            this.chkShowProductUpdateDetailForm.AutoGTextPoint = true;
            this.chkShowProductUpdateDetailForm.AutoLayout = true;
            this.chkShowProductUpdateDetailForm.AutoLayoutSpace = 20;
            this.chkShowProductUpdateDetailForm.BackColor = System.Drawing.Color.Empty;
            this.chkShowProductUpdateDetailForm.BorderColor = System.Drawing.Color.Empty;
            this.chkShowProductUpdateDetailForm.BorderWidth = 0;
            this.chkShowProductUpdateDetailForm.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.chkShowProductUpdateDetailForm.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.chkShowProductUpdateDetailForm.GTextPoint = new System.Drawing.Point(27, 0);
            this.chkShowProductUpdateDetailForm.Icon = ((System.Drawing.Image)(resources.GetObject("chkShowProductUpdateDetailForm.Icon")));
            this.chkShowProductUpdateDetailForm.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.chkShowProductUpdateDetailForm.IconPoint = new System.Drawing.Point(2, 0);
            this.chkShowProductUpdateDetailForm.IconSize = new System.Drawing.Size(48, 48);
            this.chkShowProductUpdateDetailForm.IsChecked = false;
            this.chkShowProductUpdateDetailForm.Location = new System.Drawing.Point(538, 364);
            this.chkShowProductUpdateDetailForm.MouseEnterBackColorChange = false;
            this.chkShowProductUpdateDetailForm.MouseEnterCursorChnange = true;
            this.chkShowProductUpdateDetailForm.Name = "chkShowProductUpdateDetailForm";
            this.chkShowProductUpdateDetailForm.Radius = 14;
            this.chkShowProductUpdateDetailForm.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.chkShowProductUpdateDetailForm.Size = new System.Drawing.Size(239, 23);
            this.chkShowProductUpdateDetailForm.TabIndex = 166;
            this.chkShowProductUpdateDetailForm.TextContent = "点击购物车商品修改商品信息";
            this.chkShowProductUpdateDetailForm.UseDefaultStyle = false;
            // 
            // panelDoubleUIShoppingCardWidth
            // 
            this.panelDoubleUIShoppingCardWidth.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelDoubleUIShoppingCardWidth.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelDoubleUIShoppingCardWidth.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelDoubleUIShoppingCardWidth.AllConetnt = "副屏商品购物车宽度";
            this.panelDoubleUIShoppingCardWidth.AutoGTextPoint = true;
            this.panelDoubleUIShoppingCardWidth.AutoLayout = true;
            this.panelDoubleUIShoppingCardWidth.AutoLayoutSpace = 20;
            this.panelDoubleUIShoppingCardWidth.BackColor = System.Drawing.Color.Empty;
            this.panelDoubleUIShoppingCardWidth.BorderColor = System.Drawing.Color.Empty;
            this.panelDoubleUIShoppingCardWidth.BorderWidth = 0;
            this.panelDoubleUIShoppingCardWidth.Controls.Add(this.txtDoubleUIShoppingCardWidth);
            this.panelDoubleUIShoppingCardWidth.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.panelDoubleUIShoppingCardWidth.GTextPoint = new System.Drawing.Point(1, 8);
            this.panelDoubleUIShoppingCardWidth.Icon = null;
            this.panelDoubleUIShoppingCardWidth.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.panelDoubleUIShoppingCardWidth.IconPoint = new System.Drawing.Point(0, 0);
            this.panelDoubleUIShoppingCardWidth.Location = new System.Drawing.Point(348, 533);
            this.panelDoubleUIShoppingCardWidth.MouseEnterBackColorChange = false;
            this.panelDoubleUIShoppingCardWidth.MouseEnterCursorChnange = true;
            this.panelDoubleUIShoppingCardWidth.Name = "panelDoubleUIShoppingCardWidth";
            this.panelDoubleUIShoppingCardWidth.Radius = 14;
            this.panelDoubleUIShoppingCardWidth.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.panelDoubleUIShoppingCardWidth.Size = new System.Drawing.Size(235, 35);
            this.panelDoubleUIShoppingCardWidth.TabIndex = 167;
            this.panelDoubleUIShoppingCardWidth.TextContent = "副屏商品购物车宽度";
            this.panelDoubleUIShoppingCardWidth.UseDefaultStyle = false;
            // 
            // txtDoubleUIShoppingCardWidth
            // 
            this.txtDoubleUIShoppingCardWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDoubleUIShoppingCardWidth.DefaultText = null;
            this.txtDoubleUIShoppingCardWidth.FocusedClearDefaultText = false;
            this.txtDoubleUIShoppingCardWidth.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDoubleUIShoppingCardWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtDoubleUIShoppingCardWidth.InputTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtDoubleUIShoppingCardWidth.IsPasswordTextBox = false;
            this.txtDoubleUIShoppingCardWidth.Location = new System.Drawing.Point(126, 6);
            this.txtDoubleUIShoppingCardWidth.MaxLength = 4;
            this.txtDoubleUIShoppingCardWidth.Name = "txtDoubleUIShoppingCardWidth";
            this.txtDoubleUIShoppingCardWidth.Size = new System.Drawing.Size(99, 22);
            this.txtDoubleUIShoppingCardWidth.TabIndex = 0;
            this.txtDoubleUIShoppingCardWidth.Text = "0";
            this.txtDoubleUIShoppingCardWidth.TextBoxText = "0";
            // 
            // cmbShoppingCartSort
            // 
            this.cmbShoppingCartSort.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbShoppingCartSort.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbShoppingCartSort.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbShoppingCartSort.AllConetnt = "购物车顺序";
            this.cmbShoppingCartSort.AutoGTextPoint = true;
            this.cmbShoppingCartSort.AutoLayout = true;
            this.cmbShoppingCartSort.AutoLayoutSpace = 20;
            this.cmbShoppingCartSort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbShoppingCartSort.BorderColor = System.Drawing.Color.Empty;
            this.cmbShoppingCartSort.BorderWidth = 1;
            this.cmbShoppingCartSort.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbShoppingCartSort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmbShoppingCartSort.GTextPoint = new System.Drawing.Point(3, 6);
            this.cmbShoppingCartSort.Icon = null;
            this.cmbShoppingCartSort.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.cmbShoppingCartSort.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbShoppingCartSort.Location = new System.Drawing.Point(538, 254);
            this.cmbShoppingCartSort.MouseEnterBackColorChange = false;
            this.cmbShoppingCartSort.MouseEnterCursorChnange = false;
            this.cmbShoppingCartSort.Name = "cmbShoppingCartSort";
            this.cmbShoppingCartSort.Radius = 14;
            this.cmbShoppingCartSort.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.cmbShoppingCartSort.Size = new System.Drawing.Size(284, 35);
            this.cmbShoppingCartSort.Spac = 10;
            this.cmbShoppingCartSort.TabIndex = 168;
            this.cmbShoppingCartSort.TextContent = "购物车顺序";
            this.cmbShoppingCartSort.UseDefaultStyle = false;
            // 
            // cmbPayAudioType
            // 
            this.cmbPayAudioType.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbPayAudioType.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbPayAudioType.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbPayAudioType.AllConetnt = "支付语音类型";
            this.cmbPayAudioType.AutoGTextPoint = true;
            this.cmbPayAudioType.AutoLayout = true;
            this.cmbPayAudioType.AutoLayoutSpace = 20;
            this.cmbPayAudioType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbPayAudioType.BorderColor = System.Drawing.Color.Empty;
            this.cmbPayAudioType.BorderWidth = 1;
            this.cmbPayAudioType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbPayAudioType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmbPayAudioType.GTextPoint = new System.Drawing.Point(1, 6);
            this.cmbPayAudioType.Icon = null;
            this.cmbPayAudioType.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.cmbPayAudioType.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbPayAudioType.Location = new System.Drawing.Point(16, 441);
            this.cmbPayAudioType.MouseEnterBackColorChange = false;
            this.cmbPayAudioType.MouseEnterCursorChnange = false;
            this.cmbPayAudioType.Name = "cmbPayAudioType";
            this.cmbPayAudioType.Radius = 14;
            this.cmbPayAudioType.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.cmbPayAudioType.Size = new System.Drawing.Size(269, 35);
            this.cmbPayAudioType.Spac = 10;
            this.cmbPayAudioType.TabIndex = 169;
            this.cmbPayAudioType.TextContent = "支付语音类型";
            this.cmbPayAudioType.UseDefaultStyle = false;
            // 
            // panelScreenImageSize
            // 
            this.panelScreenImageSize.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelScreenImageSize.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelScreenImageSize.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelScreenImageSize.AllConetnt = "？";
            this.panelScreenImageSize.AutoGTextPoint = false;
            this.panelScreenImageSize.AutoLayout = false;
            this.panelScreenImageSize.AutoLayoutSpace = 20;
            this.panelScreenImageSize.BackColor = System.Drawing.Color.Empty;
            this.panelScreenImageSize.BorderColor = System.Drawing.Color.Empty;
            this.panelScreenImageSize.BorderWidth = 0;
            this.panelScreenImageSize.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            this.panelScreenImageSize.GTextPoint = new System.Drawing.Point(4, 0);
            this.panelScreenImageSize.Icon = null;
            this.panelScreenImageSize.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.RawOriginAreaCenter;
            this.panelScreenImageSize.IconPoint = new System.Drawing.Point(0, 0);
            this.panelScreenImageSize.Location = new System.Drawing.Point(287, 536);
            this.panelScreenImageSize.MouseEnterBackColorChange = false;
            this.panelScreenImageSize.MouseEnterCursorChnange = true;
            this.panelScreenImageSize.Name = "panelScreenImageSize";
            this.panelScreenImageSize.Radius = 18;
            this.panelScreenImageSize.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft_BottomRight;
            this.panelScreenImageSize.Size = new System.Drawing.Size(18, 18);
            this.panelScreenImageSize.TabIndex = 170;
            this.panelScreenImageSize.TextContent = "？";
            this.toolTip.SetToolTip(this.panelScreenImageSize, "点击获取当前副屏广告图片尺寸");
            this.panelScreenImageSize.UseDefaultStyle = false;
            // 
            // ThemeConfigControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelScreenImageSize);
            this.Controls.Add(this.cmbPayAudioType);
            this.Controls.Add(this.cmbShoppingCartSort);
            this.Controls.Add(this.chkShowProductUpdateDetailForm);
            this.Controls.Add(this.chkQuickScanPayMoney);
            this.Controls.Add(this.chkFixedKeyboardLocation);
            this.Controls.Add(this.chkPlayVeltaTroVoice);
            this.Controls.Add(this.panelSeparator);
            this.Controls.Add(this.panelOtherConfig);
            this.Controls.Add(this.chkShowProductDetailInfo);
            this.Controls.Add(this.chkShowProductCode);
            this.Controls.Add(this.chkShowProductModel);
            this.Controls.Add(this.chkShowProductUnit);
            this.Controls.Add(this.chkShowCompositionProduct);
            this.Controls.Add(this.chkProductMerge);
            this.Controls.Add(this.panelKeyboardSize);
            this.Controls.Add(this.panelProductCount);
            this.Controls.Add(this.cmbScreenModel);
            this.Controls.Add(this.cmbProductModel);
            this.Controls.Add(this.panelShowStyle);
            this.Controls.Add(this.panelTheme);
            this.Controls.Add(this.panelThemeTitle);
            this.Controls.Add(this.panelShoppingCard);
            this.Controls.Add(this.panelDoubleUIShoppingCardWidth);
            this.Name = "ThemeConfigControl";
            this.panelKeyboardSize.ResumeLayout(false);
            this.panelKeyboardSize.PerformLayout();
            this.panelProductCount.ResumeLayout(false);
            this.panelProductCount.PerformLayout();
            this.panelDoubleUIShoppingCardWidth.ResumeLayout(false);
            this.panelDoubleUIShoppingCardWidth.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.CommonPanel panelTheme;
        private Controls.CommonPanel panelThemeTitle;
        private Controls.CommonPanel panelShowStyle;
        private Controls.InputTitleComboBox cmbScreenModel;
        private Controls.InputTitleComboBox cmbProductModel;
        private Controls.CommonPanel panelKeyboardSize;
        private Controls.NumberTextBox txtKeyboardHeight;
        private Controls.NumberTextBox txtKeyboardWidth;
        private Controls.CommonPanel panelProductCount;
        private Controls.NumberTextBox txtProductListColumns;
        private Controls.NumberTextBox txtProductListRows;
        private Controls.MultiCheckButton chkShowCompositionProduct;
        private Controls.MultiCheckButton chkProductMerge;
        private Controls.MultiCheckButton chkShowProductDetailInfo;
        private Controls.MultiCheckButton chkShowProductCode;
        private Controls.MultiCheckButton chkShowProductModel;
        private Controls.MultiCheckButton chkShowProductUnit;
        private Controls.CommonPanel panelOtherConfig;
        private Controls.CommonPanel panelSeparator;
        private Controls.MultiCheckButton chkQuickScanPayMoney;
        private Controls.MultiCheckButton chkFixedKeyboardLocation;
        private Controls.MultiCheckButton chkPlayVeltaTroVoice;
        private Controls.CommonPanel panelShoppingCard;
        private Controls.MultiCheckButton chkShowProductUpdateDetailForm;
        private Controls.CommonPanel panelDoubleUIShoppingCardWidth;
        private Controls.NumberTextBox txtDoubleUIShoppingCardWidth;
        private Controls.InputTitleComboBox cmbShoppingCartSort;
        private Controls.InputTitleComboBox cmbPayAudioType;
        private Controls.CommonPanel panelScreenImageSize;
        private System.Windows.Forms.ToolTip toolTip;
    }
}

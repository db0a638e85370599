namespace ZalneVio.ErpPlugin
{
    partial class VELLEZOProductModelControl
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
            this.panelOperation = new ZalneVio.Controls.CommonPanel();
            this.pageButton = new ZalneVio.Controls.DirectionPageButton();
            this.btnDynamic = new ZalneVio.Controls.CommonShortcutsButton();
            this.btnProductDelete = new ZalneVio.Controls.CommonShortcutsButton();
            this.btnUpdateQty = new ZalneVio.Controls.CommonShortcutsButton();
            this.panelShoppingCart = new ZalneVio.ErpPlugin.ShoppingCartProductListControl();
            this.panelSearch = new ZalneVio.Controls.CommonPanel();
            this.btnSearch = new ZalneVio.Controls.CommonPanel();
            this.txtSearchKeywords = new ZalneVio.Controls.InputSearchTextBox();
            this.txtSearchBarCode = new ZalneVio.Controls.InputSearchTextBox();
            this.panelPayInfo = new ZalneVio.Controls.CommonPanel();
            this.panelCategory = new ZalneVio.ErpPlugin.ProductCategoryListControl();
            this.panelStandard = new ZalneVio.ErpPlugin.ProductStandardListControl();
            this.downColor1 = new ZalneVio.Controls.ColorGradientBarControl();
            this.downColor3 = new ZalneVio.Controls.ColorGradientBarControl();
            this.downColor2 = new ZalneVio.Controls.ColorGradientBarControl();
            this.topColor2 = new ZalneVio.Controls.ColorGradientBarControl();
            this.topColor1 = new ZalneVio.Controls.ColorGradientBarControl();
            this.topSplitControl.SuspendLayout();
            this.downSplitControl.SuspendLayout();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelOperation.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // topSplitControl
            // 
            this.topSplitControl.Controls.Add(this.topColor1);
            this.topSplitControl.Controls.Add(this.topColor2);
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(468, 37);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Controls.Add(this.downColor2);
            this.downSplitControl.Controls.Add(this.downColor3);
            this.downSplitControl.Controls.Add(this.downColor1);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.panelCategory);
            this.cirContent.Controls.Add(this.panelStandard);
            this.cirContent.Controls.Add(this.panelOperation);
            this.cirContent.Controls.Add(this.panelShoppingCart);
            this.cirContent.Controls.Add(this.panelSearch);
            this.cirContent.Controls.Add(this.panelPayInfo);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(773, 15);
            // 
            // panelOperation
            // 
            this.panelOperation.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelOperation.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelOperation.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelOperation.AutoLayout = true;
            this.panelOperation.AutoLayoutSpace = 8;
            this.panelOperation.BorderWidth = 0;
            this.panelOperation.Controls.Add(this.pageButton);
            this.panelOperation.Controls.Add(this.btnDynamic);
            this.panelOperation.Controls.Add(this.btnProductDelete);
            this.panelOperation.Controls.Add(this.btnUpdateQty);
            this.panelOperation.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelOperation.Icon = null;
            this.panelOperation.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelOperation.IconPoint = new System.Drawing.Point(0, 0);
            this.panelOperation.Location = new System.Drawing.Point(0, 439);
            this.panelOperation.MouseEnterBackColorChange = false;
            this.panelOperation.MouseEnterCursorChnange = false;
            this.panelOperation.Name = "panelOperation";
            this.panelOperation.Radius = 14;
            this.panelOperation.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.OutTopRight;
            this.panelOperation.Size = new System.Drawing.Size(400, 50);
            this.panelOperation.TabIndex = 7;
            this.panelOperation.TextContent = "";
            // 
            // pageButton
            // 
            this.pageButton.ActiveBackColor = System.Drawing.Color.Empty;
            this.pageButton.ActiveBorderColor = System.Drawing.Color.Empty;
            this.pageButton.ActiveForeColor = System.Drawing.Color.Empty;
            this.pageButton.AutoLayout = true;
            this.pageButton.AutoLayoutSpace = 20;
            this.pageButton.BorderWidth = 1;
            this.pageButton.GTextPoint = new System.Drawing.Point(45, 20);
            this.pageButton.Icon = null;
            this.pageButton.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.pageButton.IconPoint = new System.Drawing.Point(0, 0);
            this.pageButton.Location = new System.Drawing.Point(296, 8);
            this.pageButton.MouseEnterBackColorChange = false;
            this.pageButton.MouseEnterCursorChnange = false;
            this.pageButton.Name = "pageButton";
            this.pageButton.Radius = 14;
            this.pageButton.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.MaxRound;
            this.pageButton.Size = new System.Drawing.Size(90, 35);
            this.pageButton.TabIndex = 0;
            this.pageButton.TextContent = "";
            // 
            // btnDynamic
            // 
            this.btnDynamic.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDynamic.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDynamic.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDynamic.AutoLayout = true;
            this.btnDynamic.AutoLayoutSpace = 20;
            this.btnDynamic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.btnDynamic.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(78)))), ((int)(((byte)(139)))));
            this.btnDynamic.BorderWidth = 1;
            this.btnDynamic.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnDynamic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnDynamic.GTextPoint = new System.Drawing.Point(45, 17);
            this.btnDynamic.Icon = null;
            this.btnDynamic.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnDynamic.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDynamic.Location = new System.Drawing.Point(200, 8);
            this.btnDynamic.MouseEnterBackColorChange = true;
            this.btnDynamic.MouseEnterCursorChnange = true;
            this.btnDynamic.Name = "btnDynamic";
            this.btnDynamic.Radius = 14;
            this.btnDynamic.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.MaxRound;
            this.btnDynamic.Shortcuts = null;
            this.btnDynamic.ShortcutsKeyId = "";
            this.btnDynamic.ShortcutsString = "";
            this.btnDynamic.Size = new System.Drawing.Size(90, 35);
            this.btnDynamic.TabIndex = 25;
            this.btnDynamic.TextContent = "";
            // 
            // btnProductDelete
            // 
            this.btnProductDelete.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnProductDelete.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnProductDelete.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnProductDelete.AutoLayout = true;
            this.btnProductDelete.AutoLayoutSpace = 20;
            this.btnProductDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.btnProductDelete.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(78)))), ((int)(((byte)(139)))));
            this.btnProductDelete.BorderWidth = 1;
            this.btnProductDelete.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnProductDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnProductDelete.GTextPoint = new System.Drawing.Point(15, 8);
            this.btnProductDelete.Icon = null;
            this.btnProductDelete.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnProductDelete.IconPoint = new System.Drawing.Point(0, 0);
            this.btnProductDelete.Location = new System.Drawing.Point(104, 8);
            this.btnProductDelete.MouseEnterBackColorChange = true;
            this.btnProductDelete.MouseEnterCursorChnange = true;
            this.btnProductDelete.Name = "btnProductDelete";
            this.btnProductDelete.Radius = 14;
            this.btnProductDelete.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.MaxRound;
            this.btnProductDelete.Shortcuts = null;
            this.btnProductDelete.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpProductDelete";
            this.btnProductDelete.ShortcutsString = "";
            this.btnProductDelete.Size = new System.Drawing.Size(90, 35);
            this.btnProductDelete.TabIndex = 24;
            this.btnProductDelete.TextContent = "删除商品";
            // 
            // btnUpdateQty
            // 
            this.btnUpdateQty.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnUpdateQty.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnUpdateQty.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnUpdateQty.AutoLayout = true;
            this.btnUpdateQty.AutoLayoutSpace = 20;
            this.btnUpdateQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.btnUpdateQty.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(78)))), ((int)(((byte)(139)))));
            this.btnUpdateQty.BorderWidth = 1;
            this.btnUpdateQty.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnUpdateQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnUpdateQty.GTextPoint = new System.Drawing.Point(15, 8);
            this.btnUpdateQty.Icon = null;
            this.btnUpdateQty.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnUpdateQty.IconPoint = new System.Drawing.Point(0, 0);
            this.btnUpdateQty.Location = new System.Drawing.Point(8, 8);
            this.btnUpdateQty.MouseEnterBackColorChange = true;
            this.btnUpdateQty.MouseEnterCursorChnange = true;
            this.btnUpdateQty.Name = "btnUpdateQty";
            this.btnUpdateQty.Radius = 14;
            this.btnUpdateQty.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.MaxRound;
            this.btnUpdateQty.Shortcuts = null;
            this.btnUpdateQty.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpUpdateQty";
            this.btnUpdateQty.ShortcutsString = "";
            this.btnUpdateQty.Size = new System.Drawing.Size(90, 35);
            this.btnUpdateQty.TabIndex = 23;
            this.btnUpdateQty.TextContent = "修改数量";
            // 
            // panelShoppingCart
            // 
            this.panelShoppingCart.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelShoppingCart.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelShoppingCart.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelShoppingCart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.panelShoppingCart.AutoContentControlSize = true;
            this.panelShoppingCart.AutoLayout = true;
            this.panelShoppingCart.AutoLayoutSpace = 20;
            this.panelShoppingCart.BorderWidth = 0;
            this.panelShoppingCart.ContentControlSize = new System.Drawing.Size(400, 70);
            this.panelShoppingCart.ContentPagingPadding = new System.Windows.Forms.Padding(0);
            this.panelShoppingCart.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.VerticalPaging;
            this.panelShoppingCart.CurrentPage = 1;
            this.panelShoppingCart.CurrentSelectControl = null;
            this.panelShoppingCart.CurrentSelectData = null;
            this.panelShoppingCart.DataCountTotal = 0;
            this.panelShoppingCart.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelShoppingCart.Icon = null;
            this.panelShoppingCart.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelShoppingCart.IconPoint = new System.Drawing.Point(0, 0);
            this.panelShoppingCart.Location = new System.Drawing.Point(0, 160);
            this.panelShoppingCart.MouseEnterBackColorChange = false;
            this.panelShoppingCart.MouseEnterCursorChnange = false;
            this.panelShoppingCart.Name = "panelShoppingCart";
            this.panelShoppingCart.PageButton = null;
            this.panelShoppingCart.PageCount = 3;
            this.panelShoppingCart.PageTotal = 0;
            this.panelShoppingCart.Radius = 14;
            this.panelShoppingCart.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.OutTopRight;
            this.panelShoppingCart.Size = new System.Drawing.Size(400, 279);
            this.panelShoppingCart.TabIndex = 6;
            this.panelShoppingCart.TextContent = "";
            // 
            // panelSearch
            // 
            this.panelSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelSearch.AutoLayout = true;
            this.panelSearch.AutoLayoutSpace = 20;
            this.panelSearch.BackColor = System.Drawing.Color.White;
            this.panelSearch.BorderColor = System.Drawing.Color.Empty;
            this.panelSearch.BorderWidth = 0;
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.txtSearchKeywords);
            this.panelSearch.Controls.Add(this.txtSearchBarCode);
            this.panelSearch.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelSearch.Icon = null;
            this.panelSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelSearch.IconPoint = new System.Drawing.Point(0, 0);
            this.panelSearch.Location = new System.Drawing.Point(0, 65);
            this.panelSearch.MouseEnterBackColorChange = false;
            this.panelSearch.MouseEnterCursorChnange = false;
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Radius = 14;
            this.panelSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.OutTopRight;
            this.panelSearch.Size = new System.Drawing.Size(400, 95);
            this.panelSearch.TabIndex = 5;
            this.panelSearch.TextContent = "";
            // 
            // btnSearch
            // 
            this.btnSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSearch.AutoLayout = true;
            this.btnSearch.AutoLayoutSpace = 20;
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnSearch.BorderColor = System.Drawing.Color.Transparent;
            this.btnSearch.BorderWidth = 0;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.GTextPoint = new System.Drawing.Point(21, 8);
            this.btnSearch.Icon = null;
            this.btnSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnSearch.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSearch.Location = new System.Drawing.Point(302, 50);
            this.btnSearch.MouseEnterBackColorChange = true;
            this.btnSearch.MouseEnterCursorChnange = true;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Radius = 14;
            this.btnSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.MaxRound;
            this.btnSearch.Size = new System.Drawing.Size(90, 40);
            this.btnSearch.TabIndex = 24;
            this.btnSearch.TextContent = "搜  索";
            // 
            // txtSearchKeywords
            // 
            this.txtSearchKeywords.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSearchKeywords.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSearchKeywords.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtSearchKeywords.AutoLayout = true;
            this.txtSearchKeywords.AutoLayoutSpace = 20;
            this.txtSearchKeywords.BorderWidth = 0;
            this.txtSearchKeywords.GTextPoint = new System.Drawing.Point(275, 20);
            this.txtSearchKeywords.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtSearchKeywords.IconPoint = new System.Drawing.Point(9, 9);
            this.txtSearchKeywords.Location = new System.Drawing.Point(8, 50);
            this.txtSearchKeywords.MouseEnterBackColorChange = false;
            this.txtSearchKeywords.MouseEnterCursorChnange = false;
            this.txtSearchKeywords.Name = "txtSearchProductCode";
            this.txtSearchKeywords.Radius = 14;
            this.txtSearchKeywords.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.MaxRound;
            this.txtSearchKeywords.Size = new System.Drawing.Size(280, 40);
            this.txtSearchKeywords.TabIndex = 2;
            this.txtSearchKeywords.TextBoxText = "";
            this.txtSearchKeywords.TextContent = "";
            // 
            // txtSearchBarCode
            // 
            this.txtSearchBarCode.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSearchBarCode.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSearchBarCode.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtSearchBarCode.AutoLayout = true;
            this.txtSearchBarCode.AutoLayoutSpace = 20;
            this.txtSearchBarCode.BorderWidth = 0;
            this.txtSearchBarCode.GTextPoint = new System.Drawing.Point(275, 20);
            this.txtSearchBarCode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtSearchBarCode.IconPoint = new System.Drawing.Point(9, 9);
            this.txtSearchBarCode.Location = new System.Drawing.Point(8, 5);
            this.txtSearchBarCode.MouseEnterBackColorChange = false;
            this.txtSearchBarCode.MouseEnterCursorChnange = false;
            this.txtSearchBarCode.Name = "txtSearchBarCode";
            this.txtSearchBarCode.Radius = 14;
            this.txtSearchBarCode.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.MaxRound;
            this.txtSearchBarCode.Size = new System.Drawing.Size(384, 40);
            this.txtSearchBarCode.TabIndex = 1;
            this.txtSearchBarCode.TextBoxText = "";
            this.txtSearchBarCode.TextContent = "";
            // 
            // panelPayInfo
            // 
            this.panelPayInfo.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelPayInfo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelPayInfo.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelPayInfo.AutoLayout = true;
            this.panelPayInfo.AutoLayoutSpace = 20;
            this.panelPayInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panelPayInfo.BorderColor = System.Drawing.Color.Empty;
            this.panelPayInfo.BorderWidth = 0;
            this.panelPayInfo.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelPayInfo.Icon = null;
            this.panelPayInfo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelPayInfo.IconPoint = new System.Drawing.Point(0, 0);
            this.panelPayInfo.Location = new System.Drawing.Point(0, 0);
            this.panelPayInfo.MouseEnterBackColorChange = false;
            this.panelPayInfo.MouseEnterCursorChnange = false;
            this.panelPayInfo.Name = "panelPayInfo";
            this.panelPayInfo.Radius = 14;
            this.panelPayInfo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.OutTopRight;
            this.panelPayInfo.Size = new System.Drawing.Size(400, 65);
            this.panelPayInfo.TabIndex = 4;
            this.panelPayInfo.TextContent = "";
            // 
            // panelCategory
            // 
            this.panelCategory.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelCategory.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelCategory.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)); ;
            this.panelCategory.AutoContentControlSize = true;
            this.panelCategory.AutoLayout = true;
            this.panelCategory.AutoLayoutSpace = 20;
            this.panelCategory.BorderWidth = 0;
            this.panelCategory.ContentControlSize = new System.Drawing.Size(96, 40);
            this.panelCategory.ContentPagingPadding = new System.Windows.Forms.Padding(8, 16, 8, 8);
            this.panelCategory.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.VerticalPaging;
            this.panelCategory.CurrentPage = 1;
            this.panelCategory.CurrentSelectControl = null;
            this.panelCategory.CurrentSelectData = null;
            this.panelCategory.DataCountTotal = 0;
            this.panelCategory.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelCategory.Icon = null;
            this.panelCategory.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelCategory.IconPoint = new System.Drawing.Point(0, 0);
            this.panelCategory.Location = new System.Drawing.Point(824, 0);
            this.panelCategory.MouseEnterBackColorChange = false;
            this.panelCategory.MouseEnterCursorChnange = false;
            this.panelCategory.Name = "panelCategory";
            this.panelCategory.PageCount = 9;
            this.panelCategory.PageTotal = 0;
            this.panelCategory.Radius = 14;
            this.panelCategory.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.OutTopRight;
            this.panelCategory.Size = new System.Drawing.Size(112, 530);
            this.panelCategory.TabIndex = 11;
            this.panelCategory.TextContent = "";
            // 
            // panelStandard
            // 
            this.panelStandard.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelStandard.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelStandard.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelStandard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                        
                        | System.Windows.Forms.AnchorStyles.Right) 
                        | System.Windows.Forms.AnchorStyles.Left)
                        );
            this.panelStandard.AutoContentControlSize = true;
            this.panelStandard.AutoLayout = true;
            this.panelStandard.AutoLayoutSpace = 20;
            this.panelStandard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.panelStandard.BorderColor = System.Drawing.Color.Empty;
            this.panelStandard.BorderWidth = 0;
            this.panelStandard.ContentControlSize = new System.Drawing.Size(100, 40);
            this.panelStandard.ContentPagingPadding = new System.Windows.Forms.Padding(16);
            this.panelStandard.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.HorizontalPaging;
            this.panelStandard.CurrentPage = 1;
            this.panelStandard.DataCountTotal = 0;
            this.panelStandard.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelStandard.Icon = null;
            this.panelStandard.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelStandard.IconPoint = new System.Drawing.Point(0, 0);
            this.panelStandard.Location = new System.Drawing.Point(400, 0);
            this.panelStandard.MouseEnterBackColorChange = false;
            this.panelStandard.MouseEnterCursorChnange = false;
            this.panelStandard.Name = "panelStandard";
            this.panelStandard.PageButton = null;
            this.panelStandard.PageCount = 1;
            this.panelStandard.PageTotal = 0;
            this.panelStandard.Radius = 14;
            this.panelStandard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.OutTopRight;
            this.panelStandard.Size = new System.Drawing.Size(424, 530);
            this.panelStandard.TabIndex = 10;
            this.panelStandard.TextContent = "";
            // 
            // downColor1
            // 
            this.downColor1.AutoLayout = true;
            this.downColor1.AutoLayoutSpace = 20;
            this.downColor1.BackColor = System.Drawing.Color.Empty;
            this.downColor1.Dock = System.Windows.Forms.DockStyle.Left;
            this.downColor1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.downColor1.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.downColor1.Location = new System.Drawing.Point(0, 0);
            this.downColor1.Name = "downColor1";
            this.downColor1.Radius = 0;
            this.downColor1.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.MaxRound;
            this.downColor1.Size = new System.Drawing.Size(400, 8);
            this.downColor1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.downColor1.TabIndex = 1;
            // 
            // downColor3
            // 
            this.downColor3.AutoLayout = true;
            this.downColor3.AutoLayoutSpace = 20;
            this.downColor3.BackColor = System.Drawing.Color.Empty;
            this.downColor3.Dock = System.Windows.Forms.DockStyle.Right;
            this.downColor3.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.downColor3.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.downColor3.Location = new System.Drawing.Point(824, 0);
            this.downColor3.Name = "downColor3";
            this.downColor3.Radius = 0;
            this.downColor3.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.MaxRound;
            this.downColor3.Size = new System.Drawing.Size(112, 8);
            this.downColor3.StartColor = System.Drawing.Color.White;
            this.downColor3.TabIndex = 2;
            // 
            // downColor2
            // 
            this.downColor2.AutoLayout = true;
            this.downColor2.AutoLayoutSpace = 20;
            this.downColor2.BackColor = System.Drawing.Color.Empty;
            this.downColor2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.downColor2.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.downColor2.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.downColor2.Location = new System.Drawing.Point(400, 0);
            this.downColor2.Name = "downColor2";
            this.downColor2.Radius = 0;
            this.downColor2.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.MaxRound;
            this.downColor2.Size = new System.Drawing.Size(424, 8);
            this.downColor2.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.downColor2.TabIndex = 3;
            // 
            // topColor2
            // 
            this.topColor2.AutoLayout = true;
            this.topColor2.AutoLayoutSpace = 20;
            this.topColor2.BackColor = System.Drawing.Color.Empty;
            this.topColor2.Dock = System.Windows.Forms.DockStyle.Right;
            this.topColor2.EndColor = System.Drawing.Color.White;
            this.topColor2.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.topColor2.Location = new System.Drawing.Point(824, 0);
            this.topColor2.Name = "topColor2";
            this.topColor2.Radius = 0;
            this.topColor2.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.MaxRound;
            this.topColor2.Size = new System.Drawing.Size(112, 8);
            this.topColor2.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.topColor2.TabIndex = 14;
            // 
            // topColor1
            // 
            this.topColor1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.topColor1.AutoLayout = true;
            this.topColor1.AutoLayoutSpace = 20;
            this.topColor1.BackColor = System.Drawing.Color.Empty;
            this.topColor1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.topColor1.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.topColor1.Location = new System.Drawing.Point(400, 0);
            this.topColor1.Name = "topColor1";
            this.topColor1.Radius = 0;
            this.topColor1.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.MaxRound;
            this.topColor1.Size = new System.Drawing.Size(424, 8);
            this.topColor1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.topColor1.TabIndex = 15;
            // 
            // VELLEZOProductModelControl
            // 
            this.Name = "VELLEZOProductModelControl";
            this.topSplitControl.ResumeLayout(false);
            this.downSplitControl.ResumeLayout(false);
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelOperation.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion 组件设计器生成的代码

        protected Controls.InputSearchTextBox txtSearchKeywords;
        protected Controls.CommonPanel btnSearch;
        protected Controls.ColorGradientBarControl downColor1;
        protected Controls.CommonPanel panelOperation;
        protected Controls.CommonPanel panelSearch;
        protected Controls.InputSearchTextBox txtSearchBarCode;
        protected Controls.CommonPanel panelPayInfo;
        protected Controls.ColorGradientBarControl downColor3;
        protected ShoppingCartProductListControl panelShoppingCart;
        protected Controls.ColorGradientBarControl downColor2;
        protected ProductStandardListControl panelStandard;
        protected ProductCategoryListControl panelCategory;
        protected Controls.ColorGradientBarControl topColor1;
        protected Controls.ColorGradientBarControl topColor2;
        protected Controls.DirectionPageButton pageButton;
        protected Controls.CommonShortcutsButton btnUpdateQty;
        protected Controls.CommonShortcutsButton btnDynamic;
        protected Controls.CommonShortcutsButton btnProductDelete;
    }
}

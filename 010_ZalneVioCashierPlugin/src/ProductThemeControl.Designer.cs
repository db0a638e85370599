namespace ZalneVio.CashierPlugin
{
    partial class ProductThemeControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductThemeControl));
            this.productWeightControl = new ZalneVio.BusinessControls.BaseWeightControl();
            this.nowOrderControl = new ZalneVio.CashierPlugin.ProductNowBillPayInfoControl();
            this.panelSearch = new ZalneVio.Controls.CommonPanel();
            this.searchControl = new ZalneVio.Controls.InputSearchEnterByKeyboard();
            this.panelOperation = new ZalneVio.CashierPlugin.OperationButtonsControl();
            this.shoppingCartControl = new ZalneVio.CashierPlugin.ProductShoppingCartProductListControl();
            this.panelMoreButtons = new ZalneVio.CashierPlugin.ProductDynamicButtonsControl();
            this.panelPayButtons = new ZalneVio.Controls.CommonPanel();
            this.btnOnlinePay = new ZalneVio.CashierPlugin.CashierPageShortcutsButton();
            this.btnMoneyPay = new ZalneVio.CashierPlugin.CashierPageShortcutsButton();
            this.btnAddPay = new ZalneVio.CashierPlugin.CashierPageShortcutsButton();
            this.oldOrderControl = new ZalneVio.CashierPlugin.ProductOldBillPayInfoControl();
            this.memberControl = new ZalneVio.CashierPlugin.ProductMemberInfoControl();
            this.categoryControl = new ZalneVio.CashierPlugin.ProductCategoryControl();
            this.standardControl = new ZalneVio.CashierPlugin.ProductProductStandardListControl();
            this.multiFunctionKeyboard = new ZalneVio.Controls.MultiFunctionKeyboardControl2();
            this.serialNumberControl = new ZalneVio.Controls.InputSearchEnterByKeyboard();
            this.panelContent.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panelPayButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.multiFunctionKeyboard);
            this.panelContent.Controls.Add(this.standardControl);
            this.panelContent.Controls.Add(this.categoryControl);
            this.panelContent.Controls.Add(this.memberControl);
            this.panelContent.Controls.Add(this.oldOrderControl);
            this.panelContent.Controls.Add(this.panelPayButtons);
            this.panelContent.Controls.Add(this.panelMoreButtons);
            this.panelContent.Controls.Add(this.shoppingCartControl);
            this.panelContent.Controls.Add(this.panelOperation);
            this.panelContent.Controls.Add(this.panelSearch);
            this.panelContent.Controls.Add(this.nowOrderControl);
            this.panelContent.Controls.Add(this.productWeightControl);
            // 
            // productWeightControl
            // 
            this.productWeightControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.productWeightControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.productWeightControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.productWeightControl.AutoGTextPoint = true;
            this.productWeightControl.AutoLayout = true;
            this.productWeightControl.AutoLayoutSpace = 20;
            this.productWeightControl.BackColor = System.Drawing.Color.White;
            this.productWeightControl.BorderColor = System.Drawing.Color.Empty;
            this.productWeightControl.BorderWidth = 0;
            this.productWeightControl.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.productWeightControl.GTextPoint = new System.Drawing.Point(244, 2);
            this.productWeightControl.Icon = null;
            this.productWeightControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.productWeightControl.IconPoint = new System.Drawing.Point(0, 0);
            this.productWeightControl.Location = new System.Drawing.Point(0, 0);
            this.productWeightControl.MouseEnterBackColorChange = false;
            this.productWeightControl.MouseEnterCursorChnange = false;
            this.productWeightControl.Name = "weightControl";
            this.productWeightControl.Radius = 14;
            this.productWeightControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TL | ZalneVio.CommonEntitys.RoundPathStyleEnum.TR | ZalneVio.CommonEntitys.RoundPathStyleEnum.BL | ZalneVio.CommonEntitys.RoundPathStyleEnum.BR;
            this.productWeightControl.Size = new System.Drawing.Size(400, 98);
            this.productWeightControl.TabIndex = 0;
            this.productWeightControl.TextContent = "";
            // 
            // nowOrderControl
            // 
            this.nowOrderControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.nowOrderControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.nowOrderControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.nowOrderControl.AutoGTextPoint = true;
            this.nowOrderControl.AutoLayout = true;
            this.nowOrderControl.AutoLayoutSpace = 20;
            this.nowOrderControl.BackColor = System.Drawing.Color.White;
            this.nowOrderControl.BillRemark = null;
            this.nowOrderControl.BorderColor = System.Drawing.Color.Empty;
            this.nowOrderControl.BorderWidth = 0;
            this.nowOrderControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.nowOrderControl.Icon = null;
            this.nowOrderControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.nowOrderControl.IconPoint = new System.Drawing.Point(0, 0);
            this.nowOrderControl.Location = new System.Drawing.Point(0, 106);
            this.nowOrderControl.MouseEnterBackColorChange = false;
            this.nowOrderControl.MouseEnterCursorChnange = false;
            this.nowOrderControl.Name = "nowOrderControl";
            this.nowOrderControl.Radius = 14;
            this.nowOrderControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TL | ZalneVio.CommonEntitys.RoundPathStyleEnum.TR;
            this.nowOrderControl.Size = new System.Drawing.Size(400, 98);
            this.nowOrderControl.TabIndex = 1;
            this.nowOrderControl.TextContent = "";
            // 
            // panelSearch
            // 
            this.panelSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelSearch.AutoGTextPoint = true;
            this.panelSearch.AutoLayout = true;
            this.panelSearch.AutoLayoutSpace = 20;
            this.panelSearch.BackColor = System.Drawing.Color.White;
            this.panelSearch.BorderColor = System.Drawing.Color.Empty;
            this.panelSearch.BorderWidth = 0;
            this.panelSearch.Controls.Add(this.serialNumberControl);
            this.panelSearch.Controls.Add(this.searchControl);
            this.panelSearch.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelSearch.Icon = null;
            this.panelSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelSearch.IconPoint = new System.Drawing.Point(0, 0);
            this.panelSearch.Location = new System.Drawing.Point(0, 204);
            this.panelSearch.MouseEnterBackColorChange = false;
            this.panelSearch.MouseEnterCursorChnange = false;
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Radius = 14;
            this.panelSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.panelSearch.Size = new System.Drawing.Size(400, 56);
            this.panelSearch.TabIndex = 12;
            this.panelSearch.TextContent = "";
            // 
            // searchControl
            // 
            this.searchControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.searchControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.searchControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.searchControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.searchControl.AutoGTextPoint = true;
            this.searchControl.AutoLayout = true;
            this.searchControl.AutoLayoutSpace = 20;
            this.searchControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.searchControl.BorderColor = System.Drawing.Color.Empty;
            this.searchControl.BorderWidth = 0;
            this.searchControl.GTextPoint = new System.Drawing.Point(275, 20);
            this.searchControl.Icon = ((System.Drawing.Image)(resources.GetObject("searchControl.Icon")));
            this.searchControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.searchControl.IconPoint = new System.Drawing.Point(9, 9);
            this.searchControl.Location = new System.Drawing.Point(8, 8);
            this.searchControl.MouseEnterBackColorChange = false;
            this.searchControl.MouseEnterCursorChnange = false;
            this.searchControl.Name = "searchControl";
            this.searchControl.Radius = 14;
            this.searchControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TL | ZalneVio.CommonEntitys.RoundPathStyleEnum.TR | ZalneVio.CommonEntitys.RoundPathStyleEnum.BL | ZalneVio.CommonEntitys.RoundPathStyleEnum.BR;
            this.searchControl.Size = new System.Drawing.Size(384, 40);
            this.searchControl.TabIndex = 0;
            this.searchControl.TextBoxText = "";
            this.searchControl.TextContent = "";
            // 
            // panelOperation
            // 
            this.panelOperation.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelOperation.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelOperation.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelOperation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelOperation.AutoGTextPoint = true;
            this.panelOperation.AutoLayout = true;
            this.panelOperation.AutoLayoutSpace = 20;
            this.panelOperation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panelOperation.BorderColor = System.Drawing.Color.Empty;
            this.panelOperation.BorderWidth = 0;
            this.panelOperation.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelOperation.Icon = null;
            this.panelOperation.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelOperation.IconPoint = new System.Drawing.Point(0, 0);
            this.panelOperation.Location = new System.Drawing.Point(0, 600);
            this.panelOperation.MouseEnterBackColorChange = false;
            this.panelOperation.MouseEnterCursorChnange = false;
            this.panelOperation.Name = "panelOperation";
            this.panelOperation.Radius = 14;
            this.panelOperation.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BL | ZalneVio.CommonEntitys.RoundPathStyleEnum.BR;
            this.panelOperation.Size = new System.Drawing.Size(400, 96);
            this.panelOperation.TabIndex = 17;
            this.panelOperation.TextContent = "";
            // 
            // shoppingCartControl
            // 
            this.shoppingCartControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.shoppingCartControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.shoppingCartControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.shoppingCartControl.AutoContentControlSize = true;
            this.shoppingCartControl.AutoGTextPoint = true;
            this.shoppingCartControl.AutoLayout = true;
            this.shoppingCartControl.AutoLayoutSpace = 20;
            this.shoppingCartControl.AutoScroll = true;
            this.shoppingCartControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.shoppingCartControl.BillState = ZalneVio.Entitys.ClientEntity.BillStateEnum.Add;
            this.shoppingCartControl.BorderColor = System.Drawing.Color.Empty;
            this.shoppingCartControl.BorderWidth = 0;
            this.shoppingCartControl.ContentControlSize = new System.Drawing.Size(100, 40);
            this.shoppingCartControl.ContentPagingPadding = new System.Windows.Forms.Padding(0);
            this.shoppingCartControl.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Left;
            this.shoppingCartControl.CurrentPage = 1;
            this.shoppingCartControl.CurrentSelectControl = null;
            this.shoppingCartControl.CurrentSelectData = null;
            this.shoppingCartControl.DataCountTotal = 0;
            this.shoppingCartControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.shoppingCartControl.Icon = null;
            this.shoppingCartControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.shoppingCartControl.IconPoint = new System.Drawing.Point(0, 0);
            this.shoppingCartControl.Location = new System.Drawing.Point(0, 260);
            this.shoppingCartControl.MouseEnterBackColorChange = false;
            this.shoppingCartControl.MouseEnterCursorChnange = false;
            this.shoppingCartControl.Name = "shoppingCartControl";
            this.shoppingCartControl.OldBillMaster = null;
            this.shoppingCartControl.PageButton = null;
            this.shoppingCartControl.PageCount = 1;
            this.shoppingCartControl.PageTotal = 0;
            this.shoppingCartControl.Radius = 14;
            this.shoppingCartControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.shoppingCartControl.Size = new System.Drawing.Size(400, 340);
            this.shoppingCartControl.TabIndex = 18;
            this.shoppingCartControl.TextContent = "";
            // 
            // panelMoreButtons
            // 
            this.panelMoreButtons.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelMoreButtons.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelMoreButtons.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelMoreButtons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.panelMoreButtons.AutoContentControlSize = true;
            this.panelMoreButtons.AutoGTextPoint = true;
            this.panelMoreButtons.AutoLayout = true;
            this.panelMoreButtons.AutoLayoutSpace = 20;
            this.panelMoreButtons.BackColor = System.Drawing.Color.White;
            this.panelMoreButtons.BorderColor = System.Drawing.Color.Empty;
            this.panelMoreButtons.BorderWidth = 0;
            this.panelMoreButtons.ContentControlSize = new System.Drawing.Size(64, 40);
            this.panelMoreButtons.ContentPagingPadding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.panelMoreButtons.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Left;
            this.panelMoreButtons.CurrentPage = 1;
            this.panelMoreButtons.DataCountTotal = 0;
            this.panelMoreButtons.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelMoreButtons.Icon = null;
            this.panelMoreButtons.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelMoreButtons.IconPoint = new System.Drawing.Point(0, 0);
            this.panelMoreButtons.Location = new System.Drawing.Point(406, 106);
            this.panelMoreButtons.MouseEnterBackColorChange = false;
            this.panelMoreButtons.MouseEnterCursorChnange = true;
            this.panelMoreButtons.Name = "panelMoreButtons";
            this.panelMoreButtons.PageCount = 10;
            this.panelMoreButtons.PageTotal = 0;
            this.panelMoreButtons.Radius = 14;
            this.panelMoreButtons.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TL | ZalneVio.CommonEntitys.RoundPathStyleEnum.TR | ZalneVio.CommonEntitys.RoundPathStyleEnum.BL | ZalneVio.CommonEntitys.RoundPathStyleEnum.BR;
            this.panelMoreButtons.ShowDynamicButtonsControl = false;
            this.panelMoreButtons.Size = new System.Drawing.Size(64, 590);
            this.panelMoreButtons.TabIndex = 19;
            this.panelMoreButtons.TextContent = "";
            this.panelMoreButtons.Visible = false;
            // 
            // panelPayButtons
            // 
            this.panelPayButtons.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelPayButtons.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelPayButtons.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelPayButtons.AutoGTextPoint = true;
            this.panelPayButtons.AutoLayout = true;
            this.panelPayButtons.AutoLayoutSpace = 20;
            this.panelPayButtons.BackColor = System.Drawing.Color.White;
            this.panelPayButtons.BorderColor = System.Drawing.Color.Empty;
            this.panelPayButtons.BorderWidth = 0;
            this.panelPayButtons.Controls.Add(this.btnOnlinePay);
            this.panelPayButtons.Controls.Add(this.btnMoneyPay);
            this.panelPayButtons.Controls.Add(this.btnAddPay);
            this.panelPayButtons.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelPayButtons.Icon = null;
            this.panelPayButtons.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelPayButtons.IconPoint = new System.Drawing.Point(0, 0);
            this.panelPayButtons.Location = new System.Drawing.Point(476, 600);
            this.panelPayButtons.MouseEnterBackColorChange = false;
            this.panelPayButtons.MouseEnterCursorChnange = false;
            this.panelPayButtons.Name = "panelPayButtons";
            this.panelPayButtons.Radius = 14;
            this.panelPayButtons.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BL | ZalneVio.CommonEntitys.RoundPathStyleEnum.BR;
            this.panelPayButtons.Size = new System.Drawing.Size(460, 96);
            this.panelPayButtons.TabIndex = 20;
            this.panelPayButtons.TextContent = "";
            // 
            // btnOnlinePay
            // 
            this.btnOnlinePay.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnOnlinePay.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnOnlinePay.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnOnlinePay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOnlinePay.AutoGTextPoint = true;
            this.btnOnlinePay.AutoLayout = true;
            this.btnOnlinePay.AutoLayoutSpace = 20;
            this.btnOnlinePay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(152)))), ((int)(((byte)(241)))));
            this.btnOnlinePay.BorderColor = System.Drawing.Color.Empty;
            this.btnOnlinePay.BorderWidth = 0;
            this.btnOnlinePay.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnOnlinePay.ForeColor = System.Drawing.Color.White;
            this.btnOnlinePay.GTextPoint = new System.Drawing.Point(64, 28);
            this.btnOnlinePay.Icon = null;
            this.btnOnlinePay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnOnlinePay.IconPoint = new System.Drawing.Point(0, 0);
            this.btnOnlinePay.Location = new System.Drawing.Point(17, 25);
            this.btnOnlinePay.MouseEnterBackColorChange = true;
            this.btnOnlinePay.MouseEnterCursorChnange = true;
            this.btnOnlinePay.Name = "btnOnlinePay";
            this.btnOnlinePay.Radius = 14;
            this.btnOnlinePay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TL | ZalneVio.CommonEntitys.RoundPathStyleEnum.TR | ZalneVio.CommonEntitys.RoundPathStyleEnum.BL | ZalneVio.CommonEntitys.RoundPathStyleEnum.BR;
            this.btnOnlinePay.Shortcuts = null;
            this.btnOnlinePay.ShortcutsKeyId = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardVeltaTro";
            this.btnOnlinePay.ShortcutsString = "";
            this.btnOnlinePay.Size = new System.Drawing.Size(128, 56);
            this.btnOnlinePay.TabIndex = 2;
            this.btnOnlinePay.TextContent = "";
            // 
            // btnMoneyPay
            // 
            this.btnMoneyPay.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnMoneyPay.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnMoneyPay.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnMoneyPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMoneyPay.AutoGTextPoint = true;
            this.btnMoneyPay.AutoLayout = true;
            this.btnMoneyPay.AutoLayoutSpace = 20;
            this.btnMoneyPay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnMoneyPay.BorderColor = System.Drawing.Color.Empty;
            this.btnMoneyPay.BorderWidth = 0;
            this.btnMoneyPay.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnMoneyPay.ForeColor = System.Drawing.Color.White;
            this.btnMoneyPay.GTextPoint = new System.Drawing.Point(43, 15);
            this.btnMoneyPay.Icon = null;
            this.btnMoneyPay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnMoneyPay.IconPoint = new System.Drawing.Point(0, 0);
            this.btnMoneyPay.Location = new System.Drawing.Point(163, 25);
            this.btnMoneyPay.MouseEnterBackColorChange = true;
            this.btnMoneyPay.MouseEnterCursorChnange = true;
            this.btnMoneyPay.Name = "btnMoneyPay";
            this.btnMoneyPay.Radius = 14;
            this.btnMoneyPay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TL | ZalneVio.CommonEntitys.RoundPathStyleEnum.TR | ZalneVio.CommonEntitys.RoundPathStyleEnum.BL | ZalneVio.CommonEntitys.RoundPathStyleEnum.BR;
            this.btnMoneyPay.Shortcuts = null;
            this.btnMoneyPay.ShortcutsKeyId = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardCashPay";
            this.btnMoneyPay.ShortcutsString = "";
            this.btnMoneyPay.Size = new System.Drawing.Size(128, 56);
            this.btnMoneyPay.TabIndex = 1;
            this.btnMoneyPay.TextContent = "现金";
            // 
            // btnAddPay
            // 
            this.btnAddPay.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnAddPay.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnAddPay.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnAddPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPay.AutoGTextPoint = true;
            this.btnAddPay.AutoLayout = true;
            this.btnAddPay.AutoLayoutSpace = 20;
            this.btnAddPay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnAddPay.BorderColor = System.Drawing.Color.Empty;
            this.btnAddPay.BorderWidth = 0;
            this.btnAddPay.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnAddPay.ForeColor = System.Drawing.Color.White;
            this.btnAddPay.GTextPoint = new System.Drawing.Point(43, 15);
            this.btnAddPay.Icon = null;
            this.btnAddPay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnAddPay.IconPoint = new System.Drawing.Point(0, 0);
            this.btnAddPay.Location = new System.Drawing.Point(309, 25);
            this.btnAddPay.MouseEnterBackColorChange = true;
            this.btnAddPay.MouseEnterCursorChnange = true;
            this.btnAddPay.Name = "btnAddPay";
            this.btnAddPay.Radius = 14;
            this.btnAddPay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TL | ZalneVio.CommonEntitys.RoundPathStyleEnum.TR | ZalneVio.CommonEntitys.RoundPathStyleEnum.BL | ZalneVio.CommonEntitys.RoundPathStyleEnum.BR;
            this.btnAddPay.Shortcuts = null;
            this.btnAddPay.ShortcutsKeyId = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardPayMoney";
            this.btnAddPay.ShortcutsString = "";
            this.btnAddPay.Size = new System.Drawing.Size(128, 56);
            this.btnAddPay.TabIndex = 0;
            this.btnAddPay.TextContent = "结算";
            // 
            // oldOrderControl
            // 
            this.oldOrderControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.oldOrderControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.oldOrderControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.oldOrderControl.AutoGTextPoint = true;
            this.oldOrderControl.AutoLayout = true;
            this.oldOrderControl.AutoLayoutSpace = 20;
            this.oldOrderControl.BackColor = System.Drawing.Color.Empty;
            this.oldOrderControl.BorderColor = System.Drawing.Color.Empty;
            this.oldOrderControl.BorderWidth = 0;
            this.oldOrderControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.oldOrderControl.Icon = null;
            this.oldOrderControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.oldOrderControl.IconPoint = new System.Drawing.Point(0, 0);
            this.oldOrderControl.Location = new System.Drawing.Point(406, 0);
            this.oldOrderControl.MouseEnterBackColorChange = false;
            this.oldOrderControl.MouseEnterCursorChnange = false;
            this.oldOrderControl.Name = "oldOrderControl";
            this.oldOrderControl.OldBillMaster = null;
            this.oldOrderControl.Radius = 14;
            this.oldOrderControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TL | ZalneVio.CommonEntitys.RoundPathStyleEnum.TR | ZalneVio.CommonEntitys.RoundPathStyleEnum.BL | ZalneVio.CommonEntitys.RoundPathStyleEnum.BR;
            this.oldOrderControl.Size = new System.Drawing.Size(265, 98);
            this.oldOrderControl.TabIndex = 21;
            this.oldOrderControl.TextContent = "";
            // 
            // memberControl
            // 
            this.memberControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.memberControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.memberControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.memberControl.AutoGTextPoint = true;
            this.memberControl.AutoLayout = true;
            this.memberControl.AutoLayoutSpace = 20;
            this.memberControl.BackColor = System.Drawing.Color.White;
            this.memberControl.BorderColor = System.Drawing.Color.Empty;
            this.memberControl.BorderWidth = 0;
            this.memberControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.memberControl.Icon = null;
            this.memberControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.memberControl.IconPoint = new System.Drawing.Point(0, 0);
            this.memberControl.Location = new System.Drawing.Point(671, 0);
            this.memberControl.MouseEnterBackColorChange = false;
            this.memberControl.MouseEnterCursorChnange = false;
            this.memberControl.Name = "memberControl";
            this.memberControl.Radius = 14;
            this.memberControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TL | ZalneVio.CommonEntitys.RoundPathStyleEnum.TR | ZalneVio.CommonEntitys.RoundPathStyleEnum.BL | ZalneVio.CommonEntitys.RoundPathStyleEnum.BR;
            this.memberControl.Size = new System.Drawing.Size(265, 98);
            this.memberControl.TabIndex = 22;
            this.memberControl.TextContent = "";
            // 
            // categoryControl
            // 
            this.categoryControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.categoryControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.categoryControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.categoryControl.AutoContentControlSize = true;
            this.categoryControl.AutoGTextPoint = true;
            this.categoryControl.AutoLayout = true;
            this.categoryControl.AutoLayoutSpace = 20;
            this.categoryControl.BackColor = System.Drawing.Color.White;
            this.categoryControl.BorderColor = System.Drawing.Color.Empty;
            this.categoryControl.BorderWidth = 0;
            this.categoryControl.ContentControlSize = new System.Drawing.Size(100, 42);
            this.categoryControl.ContentPagingPadding = new System.Windows.Forms.Padding(16, 11, 16, 16);
            this.categoryControl.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.None;
            this.categoryControl.CurrentPage = 1;
            this.categoryControl.CurrentSelectControl = null;
            this.categoryControl.CurrentSelectData = null;
            this.categoryControl.DataCountTotal = 0;
            this.categoryControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.categoryControl.Icon = null;
            this.categoryControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.categoryControl.IconPoint = new System.Drawing.Point(0, 0);
            this.categoryControl.Location = new System.Drawing.Point(476, 106);
            this.categoryControl.MouseEnterBackColorChange = false;
            this.categoryControl.MouseEnterCursorChnange = false;
            this.categoryControl.Name = "categoryControl";
            this.categoryControl.PageCount = 2;
            this.categoryControl.PageTotal = 0;
            this.categoryControl.Radius = 14;
            this.categoryControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TL | ZalneVio.CommonEntitys.RoundPathStyleEnum.TR | ZalneVio.CommonEntitys.RoundPathStyleEnum.BL | ZalneVio.CommonEntitys.RoundPathStyleEnum.BR;
            this.categoryControl.Size = new System.Drawing.Size(460, 64);
            this.categoryControl.TabIndex = 23;
            this.categoryControl.TextContent = "";
            // 
            // standardControl
            // 
            this.standardControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.standardControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.standardControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.standardControl.AutoContentControlSize = true;
            this.standardControl.AutoGTextPoint = true;
            this.standardControl.AutoLayout = true;
            this.standardControl.AutoLayoutSpace = 20;
            this.standardControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.standardControl.BorderColor = System.Drawing.Color.Empty;
            this.standardControl.BorderWidth = 0;
            this.standardControl.ContentControlSize = new System.Drawing.Size(100, 40);
            this.standardControl.ContentPagingPadding = new System.Windows.Forms.Padding(16);
            this.standardControl.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.LeftRight;
            this.standardControl.CurrentPage = 1;
            this.standardControl.DataCountTotal = 0;
            this.standardControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.standardControl.Icon = null;
            this.standardControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.standardControl.IconPoint = new System.Drawing.Point(0, 0);
            this.standardControl.Location = new System.Drawing.Point(476, 176);
            this.standardControl.MouseEnterBackColorChange = false;
            this.standardControl.MouseEnterCursorChnange = false;
            this.standardControl.Name = "standardControl";
            this.standardControl.PageButton = null;
            this.standardControl.PageCount = 1;
            this.standardControl.PageTotal = 0;
            this.standardControl.Radius = 14;
            this.standardControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TL | ZalneVio.CommonEntitys.RoundPathStyleEnum.TR | ZalneVio.CommonEntitys.RoundPathStyleEnum.BL | ZalneVio.CommonEntitys.RoundPathStyleEnum.BR;
            this.standardControl.Size = new System.Drawing.Size(460, 424);
            this.standardControl.TabIndex = 24;
            this.standardControl.TextContent = "";
            // 
            // multiFunctionKeyboard
            // 
            this.multiFunctionKeyboard.ActiveBackColor = System.Drawing.Color.Empty;
            this.multiFunctionKeyboard.ActiveBorderColor = System.Drawing.Color.Empty;
            this.multiFunctionKeyboard.ActiveForeColor = System.Drawing.Color.Empty;
            this.multiFunctionKeyboard.AutoGTextPoint = true;
            this.multiFunctionKeyboard.AutoLayout = true;
            this.multiFunctionKeyboard.AutoLayoutSpace = 20;
            this.multiFunctionKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(216)))), ((int)(((byte)(220)))));
            this.multiFunctionKeyboard.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(152)))), ((int)(((byte)(152)))), ((int)(((byte)(152)))));
            this.multiFunctionKeyboard.BorderWidth = 2;
            this.multiFunctionKeyboard.GTextPoint = new System.Drawing.Point(37, 11);
            this.multiFunctionKeyboard.Icon = null;
            this.multiFunctionKeyboard.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.multiFunctionKeyboard.IconPoint = new System.Drawing.Point(0, 0);
            this.multiFunctionKeyboard.InputDataControl = null;
            this.multiFunctionKeyboard.Location = new System.Drawing.Point(8, 363);
            this.multiFunctionKeyboard.MouseEnterBackColorChange = false;
            this.multiFunctionKeyboard.MouseEnterCursorChnange = true;
            this.multiFunctionKeyboard.Name = "multiFunctionKeyboard";
            this.multiFunctionKeyboard.Radius = 14;
            this.multiFunctionKeyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TL | ZalneVio.CommonEntitys.RoundPathStyleEnum.TR | ZalneVio.CommonEntitys.RoundPathStyleEnum.BL | ZalneVio.CommonEntitys.RoundPathStyleEnum.BR;
            this.multiFunctionKeyboard.Size = new System.Drawing.Size(545, 205);
            this.multiFunctionKeyboard.TabIndex = 25;
            this.multiFunctionKeyboard.TextContent = "";
            this.multiFunctionKeyboard.Visible = false;
            // 
            // serialNumberControl
            // 
            this.serialNumberControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.serialNumberControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.serialNumberControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.serialNumberControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.serialNumberControl.AutoGTextPoint = true;
            this.serialNumberControl.AutoLayout = true;
            this.serialNumberControl.AutoLayoutSpace = 20;
            this.serialNumberControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.serialNumberControl.BorderColor = System.Drawing.Color.Empty;
            this.serialNumberControl.BorderWidth = 0;
            this.serialNumberControl.GTextPoint = new System.Drawing.Point(275, 20);
            this.serialNumberControl.Icon = ((System.Drawing.Image)(resources.GetObject("serialNumberControl.Icon")));
            this.serialNumberControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.serialNumberControl.IconPoint = new System.Drawing.Point(9, 9);
            this.serialNumberControl.Location = new System.Drawing.Point(8, 56);
            this.serialNumberControl.MouseEnterBackColorChange = false;
            this.serialNumberControl.MouseEnterCursorChnange = false;
            this.serialNumberControl.Name = "serialNumberControl";
            this.serialNumberControl.Radius = 14;
            this.serialNumberControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TL | ZalneVio.CommonEntitys.RoundPathStyleEnum.TR | ZalneVio.CommonEntitys.RoundPathStyleEnum.BL | ZalneVio.CommonEntitys.RoundPathStyleEnum.BR;
            this.serialNumberControl.Size = new System.Drawing.Size(384, 40);
            this.serialNumberControl.TabIndex = 1;
            this.serialNumberControl.TextBoxText = "";
            this.serialNumberControl.TextContent = "";
            // 
            // ProductThemeControl
            // 
            this.Name = "ProductThemeControl";
            this.panelContent.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panelPayButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.BusinessControls.BaseWeightControl productWeightControl;

        private ProductNowBillPayInfoControl nowOrderControl;
        private ZalneVio.Controls.CommonPanel panelSearch;
        private ZalneVio.Controls.InputSearchEnterByKeyboard searchControl;
        private OperationButtonsControl panelOperation;
        private ProductShoppingCartProductListControl shoppingCartControl;
        private ProductDynamicButtonsControl panelMoreButtons;
        private ZalneVio.Controls.CommonPanel panelPayButtons;
        private CashierPageShortcutsButton btnOnlinePay;
        private CashierPageShortcutsButton btnMoneyPay;
        private CashierPageShortcutsButton btnAddPay;
        private ProductOldBillPayInfoControl oldOrderControl;
        private ProductMemberInfoControl memberControl;
        private ProductCategoryControl categoryControl;
        private ProductProductStandardListControl standardControl;
        private ZalneVio.Controls.MultiFunctionKeyboardControl2 multiFunctionKeyboard;
        private ZalneVio.Controls.InputSearchEnterByKeyboard serialNumberControl;
    }
}

using ZalneVio.BusinessControls;
using ZalneVio.Controls;
namespace ZalneVio.ErpPlugin
{
    partial class EvtanixProductModelControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 控件定义

        protected ZalneVio.Controls.CommonPanel panelOperation;
        protected ZalneVio.Controls.DirectionPageButton pageButton;
        protected ShoppingCartProductListControl panelShoppingCart;
        protected Controls.CommonPanel panelSearch;
        protected InputSearchTextBox txtSearch;
        protected Controls.CommonPanel panelPayInfo;
        protected ProductCategoryListControl panelCategory;
        protected ProductStandardListControl panelStandard;
        protected ColorGradientBarControl downColor3;
        protected ColorGradientBarControl downColor2;
        protected CommonShortcutsButton btnDynamic;
        protected CommonShortcutsButton btnProductDelete;
        protected CommonShortcutsButton btnUpdateQty;
        protected CommonShortcutsButton btnPost;
        protected CommonShortcutsButton btnDraft;
        protected ColorGradientBarControl topColor2;
        protected ColorGradientBarControl topColor1;
        protected ColorGradientBarControl downColor1;
        protected InputSearchTextBox txtSerialNumber;
        protected ProductWhiteWeightControl weightControl;
        protected CommonPanel btnWeighAIProductList;
        protected WeighAIProductListUserControl panelWeighAIProductList;
        #endregion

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
            this.btnDynamic = new CommonShortcutsButton();
            this.btnProductDelete = new ZalneVio.Controls.CommonShortcutsButton();
            this.btnUpdateQty = new ZalneVio.Controls.CommonShortcutsButton();
            this.panelShoppingCart = new ZalneVio.ErpPlugin.ShoppingCartProductListControl();
            this.panelSearch = new ZalneVio.Controls.CommonPanel();
            this.txtSerialNumber = new ZalneVio.Controls.InputSearchTextBox();
            this.weightControl = new ZalneVio.BusinessControls.ProductWhiteWeightControl();
            this.txtSearch = new ZalneVio.Controls.InputSearchTextBox();
            this.panelPayInfo = new ZalneVio.Controls.CommonPanel();
            this.panelCategory = new ZalneVio.ErpPlugin.ProductCategoryListControl();
            this.panelStandard = new ZalneVio.ErpPlugin.ProductStandardListControl();
            this.downColor3 = new ZalneVio.Controls.ColorGradientBarControl();
            this.downColor2 = new ZalneVio.Controls.ColorGradientBarControl();
            this.btnPost = new ZalneVio.Controls.CommonShortcutsButton();
            this.btnDraft = new ZalneVio.Controls.CommonShortcutsButton();
            this.topColor2 = new ZalneVio.Controls.ColorGradientBarControl();
            this.topColor1 = new ZalneVio.Controls.ColorGradientBarControl();
            this.downColor1 = new ZalneVio.Controls.ColorGradientBarControl();
            this.btnWeighAIProductList = new ZalneVio.Controls.CommonPanel();
            this.panelWeighAIProductList = new ZalneVio.BusinessControls.WeighAIProductListUserControl();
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
            this.cirTop.Controls.Add(this.weightControl);
            this.cirTop.GTextPoint = new System.Drawing.Point(468, 37);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Controls.Add(this.downColor2);
            this.downSplitControl.Controls.Add(this.downColor3);
            this.downSplitControl.Controls.Add(this.downColor1);
            this.downSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(38)))), ((int)(((byte)(42)))));
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnPost);
            this.cirDown.Controls.Add(this.btnDraft);
            this.cirDown.Controls.SetChildIndex(this.btnDraft, 0);
            this.cirDown.Controls.SetChildIndex(this.btnPost, 0);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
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
            this.panelOperation.AutoGTextPoint = true;
            this.panelOperation.AutoLayout = true;
            this.panelOperation.AutoLayoutSpace = 8;
            this.panelOperation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panelOperation.BorderColor = System.Drawing.Color.Empty;
            this.panelOperation.BorderWidth = 0;
            this.panelOperation.Controls.Add(this.pageButton);
            this.panelOperation.Controls.Add(this.btnDynamic);
            this.panelOperation.Controls.Add(this.btnProductDelete);
            this.panelOperation.Controls.Add(this.btnUpdateQty);
            this.panelOperation.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelOperation.Icon = null;
            this.panelOperation.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.panelOperation.IconPoint = new System.Drawing.Point(0, 0);
            this.panelOperation.Location = new System.Drawing.Point(0, 439);
            this.panelOperation.MouseEnterBackColorChange = false;
            this.panelOperation.MouseEnterCursorChnange = false;
            this.panelOperation.Name = "panelOperation";
            this.panelOperation.Radius = 14;
            this.panelOperation.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Rect;
            this.panelOperation.Size = new System.Drawing.Size(400, 50);
            this.panelOperation.TabIndex = 7;
            this.panelOperation.TextContent = "";
            // 
            // pageButton
            // 
            this.pageButton.ActiveBackColor = System.Drawing.Color.Empty;
            this.pageButton.ActiveBorderColor = System.Drawing.Color.Empty;
            this.pageButton.ActiveForeColor = System.Drawing.Color.Empty;
            this.pageButton.AutoGTextPoint = true;
            this.pageButton.AutoLayout = true;
            this.pageButton.AutoLayoutSpace = 20;
            this.pageButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.pageButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(78)))), ((int)(((byte)(139)))));
            this.pageButton.BorderWidth = 1;
            this.pageButton.GTextPoint = new System.Drawing.Point(45, 20);
            this.pageButton.Icon = null;
            this.pageButton.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.pageButton.IconPoint = new System.Drawing.Point(0, 0);
            this.pageButton.Location = new System.Drawing.Point(296, 5);
            this.pageButton.MouseEnterBackColorChange = false;
            this.pageButton.MouseEnterCursorChnange = false;
            this.pageButton.Name = "pageButton";
            this.pageButton.Radius = 14;
            this.pageButton.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.CustomRect;
            this.pageButton.Size = new System.Drawing.Size(90, 35);
            this.pageButton.TabIndex = 0;
            this.pageButton.TextContent = "";
            // 
            // btnDynamic
            // 
            this.btnDynamic.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDynamic.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDynamic.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDynamic.AutoGTextPoint = true;
            this.btnDynamic.AutoLayout = true;
            this.btnDynamic.AutoLayoutSpace = 20;
            this.btnDynamic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.btnDynamic.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(78)))), ((int)(((byte)(139)))));
            this.btnDynamic.BorderWidth = 1;
            this.btnDynamic.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnDynamic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnDynamic.GTextPoint = new System.Drawing.Point(45, 17);
            this.btnDynamic.Icon = null;
            this.btnDynamic.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.btnDynamic.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDynamic.Location = new System.Drawing.Point(200, 5);
            this.btnDynamic.MouseEnterBackColorChange = true;
            this.btnDynamic.MouseEnterCursorChnange = true;
            this.btnDynamic.Name = "btnDynamic";
            this.btnDynamic.Radius = 14;
            this.btnDynamic.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.CustomRect;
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
            this.btnProductDelete.AutoGTextPoint = true;
            this.btnProductDelete.AutoLayout = true;
            this.btnProductDelete.AutoLayoutSpace = 20;
            this.btnProductDelete.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.btnProductDelete.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(78)))), ((int)(((byte)(139)))));
            this.btnProductDelete.BorderWidth = 1;
            this.btnProductDelete.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnProductDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnProductDelete.GTextPoint = new System.Drawing.Point(15, 8);
            this.btnProductDelete.Icon = null;
            this.btnProductDelete.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.btnProductDelete.IconPoint = new System.Drawing.Point(0, 0);
            this.btnProductDelete.Location = new System.Drawing.Point(104, 5);
            this.btnProductDelete.MouseEnterBackColorChange = true;
            this.btnProductDelete.MouseEnterCursorChnange = true;
            this.btnProductDelete.Name = "btnProductDelete";
            this.btnProductDelete.Radius = 14;
            this.btnProductDelete.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.CustomRect;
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
            this.btnUpdateQty.AutoGTextPoint = true;
            this.btnUpdateQty.AutoLayout = true;
            this.btnUpdateQty.AutoLayoutSpace = 20;
            this.btnUpdateQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.btnUpdateQty.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(78)))), ((int)(((byte)(139)))));
            this.btnUpdateQty.BorderWidth = 1;
            this.btnUpdateQty.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btnUpdateQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnUpdateQty.GTextPoint = new System.Drawing.Point(15, 8);
            this.btnUpdateQty.Icon = null;
            this.btnUpdateQty.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.btnUpdateQty.IconPoint = new System.Drawing.Point(0, 0);
            this.btnUpdateQty.Location = new System.Drawing.Point(8, 5);
            this.btnUpdateQty.MouseEnterBackColorChange = true;
            this.btnUpdateQty.MouseEnterCursorChnange = true;
            this.btnUpdateQty.Name = "btnUpdateQty";
            this.btnUpdateQty.Radius = 14;
            this.btnUpdateQty.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.CustomRect;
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
            this.panelShoppingCart.AutoGTextPoint = true;
            this.panelShoppingCart.AutoLayout = true;
            this.panelShoppingCart.AutoLayoutSpace = 20;
            this.panelShoppingCart.AutoScroll = true;
            this.panelShoppingCart.BackColor = System.Drawing.Color.Empty;
            this.panelShoppingCart.BorderColor = System.Drawing.Color.Empty;
            this.panelShoppingCart.BorderWidth = 0;
            this.panelShoppingCart.ContentControlSize = new System.Drawing.Size(400, 70);
            this.panelShoppingCart.ContentPagingPadding = new System.Windows.Forms.Padding(0);
            this.panelShoppingCart.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.List;
            this.panelShoppingCart.CurrentPage = 1;
            this.panelShoppingCart.CurrentSelectControl = null;
            this.panelShoppingCart.CurrentSelectData = null;
            this.panelShoppingCart.DataCountTotal = 0;
            this.panelShoppingCart.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelShoppingCart.Icon = null;
            this.panelShoppingCart.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.panelShoppingCart.IconPoint = new System.Drawing.Point(0, 0);
            this.panelShoppingCart.Location = new System.Drawing.Point(0, 119);
            this.panelShoppingCart.MouseEnterBackColorChange = false;
            this.panelShoppingCart.MouseEnterCursorChnange = false;
            this.panelShoppingCart.Name = "panelShoppingCart";
            this.panelShoppingCart.PageButton = null;
            this.panelShoppingCart.PageCount = 4;
            this.panelShoppingCart.PageTotal = 0;
            this.panelShoppingCart.Radius = 14;
            this.panelShoppingCart.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Rect;
            this.panelShoppingCart.Size = new System.Drawing.Size(400, 320);
            this.panelShoppingCart.TabIndex = 6;
            this.panelShoppingCart.TextContent = "";
            // 
            // panelSearch
            // 
            this.panelSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelSearch.AutoGTextPoint = true;
            this.panelSearch.AutoLayout = true;
            this.panelSearch.AutoLayoutSpace = 20;
            this.panelSearch.BackColor = System.Drawing.Color.Empty;
            this.panelSearch.BorderColor = System.Drawing.Color.Empty;
            this.panelSearch.BorderWidth = 0;
            this.panelSearch.Controls.Add(this.txtSerialNumber);
            this.panelSearch.Controls.Add(this.txtSearch);
            this.panelSearch.Controls.Add(this.btnWeighAIProductList);
            this.panelSearch.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelSearch.Icon = null;
            this.panelSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.panelSearch.IconPoint = new System.Drawing.Point(0, 0);
            this.panelSearch.Location = new System.Drawing.Point(0, 65);
            this.panelSearch.MouseEnterBackColorChange = false;
            this.panelSearch.MouseEnterCursorChnange = false;
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Radius = 14;
            this.panelSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Rect;
            this.panelSearch.Size = new System.Drawing.Size(400, 54);
            this.panelSearch.TabIndex = 5;
            this.panelSearch.TextContent = "";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSerialNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSerialNumber.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSerialNumber.AutoGTextPoint = true;
            this.txtSerialNumber.AutoLayout = true;
            this.txtSerialNumber.AutoLayoutSpace = 20;
            this.txtSerialNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtSerialNumber.BorderColor = System.Drawing.Color.Empty;
            this.txtSerialNumber.BorderWidth = 0;
            this.txtSerialNumber.GTextPoint = new System.Drawing.Point(275, 20);
            this.txtSerialNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.txtSerialNumber.IconPoint = new System.Drawing.Point(9, 9);
            this.txtSerialNumber.Location = new System.Drawing.Point(8, 54);
            this.txtSerialNumber.MouseEnterBackColorChange = false;
            this.txtSerialNumber.MouseEnterCursorChnange = false;
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Radius = 14;
            this.txtSerialNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.CustomRect;
            this.txtSerialNumber.Size = new System.Drawing.Size(384, 40);
            this.txtSerialNumber.TabIndex = 2;
            this.txtSerialNumber.TextBoxText = "";
            this.txtSerialNumber.TextContent = "";
            // 
            // weightControl
            // 
            this.weightControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.weightControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.weightControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.weightControl.AutoGTextPoint = true;
            this.weightControl.AutoLayout = true;
            this.weightControl.AutoLayoutSpace = 20;
            this.weightControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(69)))), ((int)(((byte)(81)))));
            this.weightControl.BorderColor = System.Drawing.Color.Empty;
            this.weightControl.BorderWidth = 0;
            this.weightControl.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.weightControl.GTextPoint = new System.Drawing.Point(244, 2);
            this.weightControl.Icon = null;
            this.weightControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.weightControl.IconPoint = new System.Drawing.Point(0, 0);
            this.weightControl.Location = new System.Drawing.Point(0, 0);
            this.weightControl.MouseEnterBackColorChange = false;
            this.weightControl.MouseEnterCursorChnange = false;
            this.weightControl.Name = "weightControl";
            this.weightControl.Radius = 14;
            this.weightControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopHalfCircle;
            this.weightControl.Size = new System.Drawing.Size(400, 75);
            this.weightControl.TabIndex = 20;
            this.weightControl.TextContent = "";
            this.weightControl.UseDefaultStyle = false;
            this.weightControl.Weight = 0M;
            this.weightControl.WeightDeviceLinkSuccessful = false;
            this.weightControl.IsShowWeightFormPrice = false;
            this.weightControl.ShowWeightFormPriceString = "-";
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
            this.txtSearch.GTextPoint = new System.Drawing.Point(275, 20);
            this.txtSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.txtSearch.IconPoint = new System.Drawing.Point(9, 9);
            this.txtSearch.Location = new System.Drawing.Point(8, 7);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.CustomRect;
            this.txtSearch.Size = new System.Drawing.Size(384, 40);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.TextBoxText = "";
            this.txtSearch.TextContent = "";
            // 
            // panelPayInfo
            // 
            this.panelPayInfo.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelPayInfo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelPayInfo.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelPayInfo.AutoGTextPoint = true;
            this.panelPayInfo.AutoLayout = true;
            this.panelPayInfo.AutoLayoutSpace = 20;
            this.panelPayInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panelPayInfo.BorderColor = System.Drawing.Color.Empty;
            this.panelPayInfo.BorderWidth = 0;
            this.panelPayInfo.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelPayInfo.Icon = null;
            this.panelPayInfo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.panelPayInfo.IconPoint = new System.Drawing.Point(0, 0);
            this.panelPayInfo.Location = new System.Drawing.Point(0, 0);
            this.panelPayInfo.MouseEnterBackColorChange = false;
            this.panelPayInfo.MouseEnterCursorChnange = false;
            this.panelPayInfo.Name = "panelPayInfo";
            this.panelPayInfo.Radius = 14;
            this.panelPayInfo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Rect;
            this.panelPayInfo.Size = new System.Drawing.Size(400, 65);
            this.panelPayInfo.TabIndex = 4;
            this.panelPayInfo.TextContent = "";
            // 
            // panelCategory
            // 
            this.panelCategory.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelCategory.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelCategory.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelCategory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCategory.AutoContentControlSize = true;
            this.panelCategory.AutoGTextPoint = true;
            this.panelCategory.AutoLayout = true;
            this.panelCategory.AutoLayoutSpace = 20;
            this.panelCategory.BackColor = System.Drawing.Color.Empty;
            this.panelCategory.BorderColor = System.Drawing.Color.Empty;
            this.panelCategory.BorderWidth = 0;
            this.panelCategory.ContentControlSize = new System.Drawing.Size(96, 40);
            this.panelCategory.ContentPagingPadding = new System.Windows.Forms.Padding(8, 16, 8, 8);
            this.panelCategory.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.List;
            this.panelCategory.CurrentPage = 1;
            this.panelCategory.CurrentSelectControl = null;
            this.panelCategory.CurrentSelectData = null;
            this.panelCategory.DataCountTotal = 0;
            this.panelCategory.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelCategory.Icon = null;
            this.panelCategory.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.panelCategory.IconPoint = new System.Drawing.Point(0, 0);
            this.panelCategory.Location = new System.Drawing.Point(824, 0);
            this.panelCategory.MouseEnterBackColorChange = false;
            this.panelCategory.MouseEnterCursorChnange = false;
            this.panelCategory.Name = "panelCategory";
            this.panelCategory.PageCount = 9;
            this.panelCategory.PageTotal = 0;
            this.panelCategory.Radius = 14;
            this.panelCategory.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Rect;
            this.panelCategory.Size = new System.Drawing.Size(112, 530);
            this.panelCategory.TabIndex = 11;
            this.panelCategory.TextContent = "";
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
            this.panelStandard.ContentPagingPadding = new System.Windows.Forms.Padding(16);
            this.panelStandard.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Matrix;
            this.panelStandard.CurrentPage = 1;
            this.panelStandard.DataCountTotal = 0;
            this.panelStandard.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelStandard.Icon = null;
            this.panelStandard.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.panelStandard.IconPoint = new System.Drawing.Point(0, 0);
            this.panelStandard.Location = new System.Drawing.Point(400, 0);
            this.panelStandard.MouseEnterBackColorChange = false;
            this.panelStandard.MouseEnterCursorChnange = false;
            this.panelStandard.Name = "panelStandard";
            this.panelStandard.PageButton = null;
            this.panelStandard.PageCount = 1;
            this.panelStandard.PageTotal = 0;
            this.panelStandard.Radius = 14;
            this.panelStandard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Rect;
            this.panelStandard.Size = new System.Drawing.Size(424, 530);
            this.panelStandard.TabIndex = 10;
            this.panelStandard.TextContent = "";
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
            this.downColor3.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.CustomRect;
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
            this.downColor2.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.CustomRect;
            this.downColor2.Size = new System.Drawing.Size(424, 8);
            this.downColor2.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.downColor2.TabIndex = 3;
            // 
            // btnPost
            // 
            this.btnPost.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnPost.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnPost.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnPost.AutoGTextPoint = true;
            this.btnPost.AutoLayout = true;
            this.btnPost.AutoLayoutSpace = 20;
            this.btnPost.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(73)))), ((int)(((byte)(94)))));
            this.btnPost.BorderColor = System.Drawing.Color.Empty;
            this.btnPost.BorderWidth = 0;
            this.btnPost.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnPost.ForeColor = System.Drawing.Color.White;
            this.btnPost.GTextPoint = new System.Drawing.Point(51, 11);
            this.btnPost.Icon = null;
            this.btnPost.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.btnPost.IconPoint = new System.Drawing.Point(0, 0);
            this.btnPost.Location = new System.Drawing.Point(606, 15);
            this.btnPost.MouseEnterBackColorChange = true;
            this.btnPost.MouseEnterCursorChnange = true;
            this.btnPost.Name = "btnPost";
            this.btnPost.Radius = 14;
            this.btnPost.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.CustomRect;
            this.btnPost.Shortcuts = null;
            this.btnPost.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost";
            this.btnPost.ShortcutsString = "";
            this.btnPost.Size = new System.Drawing.Size(160, 45);
            this.btnPost.TabIndex = 18;
            this.btnPost.TextContent = "记    账";
            // 
            // btnDraft
            // 
            this.btnDraft.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDraft.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDraft.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnDraft.AutoGTextPoint = true;
            this.btnDraft.AutoLayout = true;
            this.btnDraft.AutoLayoutSpace = 20;
            this.btnDraft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(93)))), ((int)(((byte)(92)))), ((int)(((byte)(131)))));
            this.btnDraft.BorderColor = System.Drawing.Color.Empty;
            this.btnDraft.BorderWidth = 0;
            this.btnDraft.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnDraft.ForeColor = System.Drawing.Color.White;
            this.btnDraft.GTextPoint = new System.Drawing.Point(51, 11);
            this.btnDraft.Icon = null;
            this.btnDraft.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.btnDraft.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDraft.Location = new System.Drawing.Point(440, 15);
            this.btnDraft.MouseEnterBackColorChange = true;
            this.btnDraft.MouseEnterCursorChnange = true;
            this.btnDraft.Name = "btnDraft";
            this.btnDraft.Radius = 14;
            this.btnDraft.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.CustomRect;
            this.btnDraft.Shortcuts = null;
            this.btnDraft.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderDraft";
            this.btnDraft.ShortcutsString = "";
            this.btnDraft.Size = new System.Drawing.Size(160, 45);
            this.btnDraft.TabIndex = 17;
            this.btnDraft.TextContent = "草    稿";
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
            this.topColor2.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.CustomRect;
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
            this.topColor1.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.CustomRect;
            this.topColor1.Size = new System.Drawing.Size(424, 8);
            this.topColor1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.topColor1.TabIndex = 15;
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
            this.downColor1.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.CustomRect;
            this.downColor1.Size = new System.Drawing.Size(400, 8);
            this.downColor1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.downColor1.TabIndex = 1;
            // 
            // btnWeighAIProductList
            // 
            this.btnWeighAIProductList.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnWeighAIProductList.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnWeighAIProductList.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnWeighAIProductList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWeighAIProductList.AutoGTextPoint = true;
            this.btnWeighAIProductList.AutoLayout = true;
            this.btnWeighAIProductList.AutoLayoutSpace = 20;
            this.btnWeighAIProductList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.btnWeighAIProductList.BorderColor = System.Drawing.Color.Empty;
            this.btnWeighAIProductList.BorderWidth = 0;
            this.btnWeighAIProductList.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnWeighAIProductList.Icon = null;
            this.btnWeighAIProductList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.btnWeighAIProductList.IconPoint = new System.Drawing.Point(0, 0);
            this.btnWeighAIProductList.Location = new System.Drawing.Point(816, 42);
            this.btnWeighAIProductList.MouseEnterBackColorChange = true;
            this.btnWeighAIProductList.MouseEnterCursorChnange = true;
            this.btnWeighAIProductList.Name = "btnWeighAIProductList";
            this.btnWeighAIProductList.Radius = 14;
            this.btnWeighAIProductList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.CustomRect;
            this.btnWeighAIProductList.Size = new System.Drawing.Size(40, 40);
            this.btnWeighAIProductList.TabIndex = 42;
            this.btnWeighAIProductList.TextContent = "";
            this.btnWeighAIProductList.UseDefaultStyle = false;
            this.btnWeighAIProductList.Visible = true;
            // 
            // panelWeighAIProductList
            // 
            this.panelWeighAIProductList.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelWeighAIProductList.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelWeighAIProductList.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelWeighAIProductList.AutoGTextPoint = true;
            this.panelWeighAIProductList.AutoLayout = true;
            this.panelWeighAIProductList.AutoLayoutSpace = 20;
            this.panelWeighAIProductList.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(205)))), ((int)(((byte)(219)))));
            this.panelWeighAIProductList.BorderColor = System.Drawing.Color.Empty;
            this.panelWeighAIProductList.BorderWidth = 0;
            this.panelWeighAIProductList.GTextPoint = new System.Drawing.Point(264, 252);
            this.panelWeighAIProductList.Icon = null;
            this.panelWeighAIProductList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Center;
            this.panelWeighAIProductList.IconPoint = new System.Drawing.Point(0, 0);
            this.panelWeighAIProductList.Location = new System.Drawing.Point(408, 0);
            this.panelWeighAIProductList.MouseEnterBackColorChange = false;
            this.panelWeighAIProductList.MouseEnterCursorChnange = false;
            this.panelWeighAIProductList.Name = "panelWeighAIProductList";
            this.panelWeighAIProductList.Radius = 14;
            this.panelWeighAIProductList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Rect;
            this.panelWeighAIProductList.Size = new System.Drawing.Size(528, 504);
            this.panelWeighAIProductList.TabIndex = 43;
            this.panelWeighAIProductList.TextContent = "";
            this.panelWeighAIProductList.UseDefaultStyle = false;
            this.panelWeighAIProductList.Visible = false;
            // 
            // EvtanixProductModelControl
            // 
            this.Controls.Add(this.panelWeighAIProductList);
            this.Name = "EvtanixProductModelControl";
            this.topSplitControl.ResumeLayout(false);
            this.downSplitControl.ResumeLayout(false);
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelOperation.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

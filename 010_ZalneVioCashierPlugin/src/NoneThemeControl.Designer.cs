using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using System.Drawing;


namespace ZalneVio.CashierPlugin
{
    partial class NoneThemeControl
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
            System.ComponentModel.ComponentResourceManager resourceManager = new System.ComponentModel.ComponentResourceManager(typeof(NoneThemeControl));
            this.noneWeightControl = new ZalneVio.BusinessControls.BaseWeightControl();
            this.memberControl = new ZalneVio.CashierPlugin.ProductMemberInfoControl();
            this.categoryControl = new ZalneVio.CashierPlugin.NoneCategoryControl();
            this.standardControl = new ZalneVio.CashierPlugin.NoneProductStandardListControl();
            this.panelDynamicControl = new ZalneVio.Controls.BasePanel();
            this.shoppingCartControl = new ZalneVio.CashierPlugin.NoneShoppingCartProductListControl();
            this.panelOperation = new ZalneVio.CashierPlugin.OperationButtonsControl();
            this.panelPayButtons = new ZalneVio.Controls.CommonPanel();
            this.btnOnlinePay = new ZalneVio.CashierPlugin.CashierPageShortcutsButton();
            this.btnMoneyPay = new ZalneVio.CashierPlugin.CashierPageShortcutsButton();
            this.btnAddPay = new ZalneVio.CashierPlugin.CashierPageShortcutsButton();
            this.panelShoppingCartTitle = new ZalneVio.CashierPlugin.NoneShoppingCartTitleControl();
            this.panelSearch = new ZalneVio.Controls.CommonPanel();
            this.serialNumberControl = new ZalneVio.Controls.InputSearchEnterByKeyboard();
            this.searchControl = new ZalneVio.Controls.InputSearchEnterByKeyboard();
            this.panelPayInfo = new ZalneVio.Controls.BasePanel();
            this.oldOrderControl = new ZalneVio.CashierPlugin.NoneOldBillPayInfoControl();
            this.nowOrderControl = new ZalneVio.CashierPlugin.NoneNowBillPayInfoControl();
            this.multiFunctionKeyboard = new ZalneVio.Controls.MultiFunctionKeyboardControl2();
            this.panelContent.SuspendLayout();
            this.panelDynamicControl.SuspendLayout();
            this.panelPayButtons.SuspendLayout();
            this.panelSearch.SuspendLayout();
            this.panelPayInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.Controls.Add(this.multiFunctionKeyboard);
            this.panelContent.Controls.Add(this.standardControl);
            this.panelContent.Controls.Add(this.categoryControl);
            this.panelContent.Controls.Add(this.memberControl);
            this.panelContent.Controls.Add(this.noneWeightControl);
            this.panelContent.Controls.Add(this.panelDynamicControl);
            // 
            // weightControl
            // 
            this.noneWeightControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.noneWeightControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.noneWeightControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.noneWeightControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.noneWeightControl.AutoGTextPoint = true;
            this.noneWeightControl.AutoLayout = true;
            this.noneWeightControl.AutoLayoutSpace = 20;
            this.noneWeightControl.BackColor = System.Drawing.Color.White;
            this.noneWeightControl.BorderColor = System.Drawing.Color.Empty;
            this.noneWeightControl.BorderWidth = 0;
            this.noneWeightControl.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.noneWeightControl.GTextPoint = new System.Drawing.Point(250, 2);
            this.noneWeightControl.Icon = null;
            this.noneWeightControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotSpecified;
            this.noneWeightControl.IconPoint = new System.Drawing.Point(0, 0);
            this.noneWeightControl.Location = new System.Drawing.Point(524, 0);
            this.noneWeightControl.MouseEnterBackColorChange = false;
            this.noneWeightControl.MouseEnterCursorChnange = false;
            this.noneWeightControl.Name = "weightControl";
            this.noneWeightControl.Radius = 14;
            this.noneWeightControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop_LeftTop_RightBottom;
            this.noneWeightControl.Size = new System.Drawing.Size(412, 98);
            this.noneWeightControl.TabIndex = 0;
            this.noneWeightControl.TextContent = "";
            // 
            // memberControl
            // 
            this.memberControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.memberControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.memberControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.memberControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.memberControl.AutoGTextPoint = true;
            this.memberControl.AutoLayout = true;
            this.memberControl.AutoLayoutSpace = 20;
            this.memberControl.BackColor = System.Drawing.Color.White;
            this.memberControl.BorderColor = System.Drawing.Color.Empty;
            this.memberControl.BorderWidth = 0;
            this.memberControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.memberControl.Icon = null;
            this.memberControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotSpecified;
            this.memberControl.IconPoint = new System.Drawing.Point(0, 0);
            this.memberControl.Location = new System.Drawing.Point(524, 106);
            this.memberControl.MouseEnterBackColorChange = false;
            this.memberControl.MouseEnterCursorChnange = false;
            this.memberControl.Name = "memberControl";
            this.memberControl.Radius = 14;
            this.memberControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop_LeftTop_RightBottom;
            this.memberControl.Size = new System.Drawing.Size(412, 98);
            this.memberControl.TabIndex = 1;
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
            this.categoryControl.ContentControlSize = new System.Drawing.Size(96, 40);
            this.categoryControl.ContentPagingPadding = new System.Windows.Forms.Padding(8, 16, 8, 8);
            this.categoryControl.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.From_Top;
            this.categoryControl.CurrentPage = 1;
            this.categoryControl.CurrentSelectControl = null;
            this.categoryControl.CurrentSelectData = null;
            this.categoryControl.DataCountTotal = 0;
            this.categoryControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.categoryControl.Icon = null;
            this.categoryControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotSpecified;
            this.categoryControl.IconPoint = new System.Drawing.Point(0, 0);
            this.categoryControl.Location = new System.Drawing.Point(824, 212);
            this.categoryControl.MouseEnterBackColorChange = false;
            this.categoryControl.MouseEnterCursorChnange = false;
            this.categoryControl.Name = "categoryControl";
            this.categoryControl.PageCount = 8;
            this.categoryControl.PageTotal = 0;
            this.categoryControl.Radius = 14;
            this.categoryControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom_RightTop_LeftTop;
            this.categoryControl.ShowStyle = true;
            this.categoryControl.Size = new System.Drawing.Size(112, 484);
            this.categoryControl.TabIndex = 2;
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
            this.standardControl.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.From_Left;
            this.standardControl.CurrentPage = 1;
            this.standardControl.DataCountTotal = 0;
            this.standardControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.standardControl.Icon = null;
            this.standardControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotSpecified;
            this.standardControl.IconPoint = new System.Drawing.Point(0, 0);
            this.standardControl.Location = new System.Drawing.Point(524, 212);
            this.standardControl.MouseEnterBackColorChange = false;
            this.standardControl.MouseEnterCursorChnange = false;
            this.standardControl.Name = "standardControl";
            this.standardControl.PageButton = null;
            this.standardControl.PageCount = 1;
            this.standardControl.PageTotal = 0;
            this.standardControl.Radius = 14;
            this.standardControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.standardControl.Size = new System.Drawing.Size(300, 484);
            this.standardControl.TabIndex = 3;
            this.standardControl.TextContent = "";
            // 
            // panelDynamicControl
            // 
            this.panelDynamicControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDynamicControl.AutoLayout = true;
            this.panelDynamicControl.AutoLayoutSpace = 20;
            this.panelDynamicControl.BackColor = System.Drawing.Color.Empty;
            this.panelDynamicControl.Controls.Add(this.shoppingCartControl);
            this.panelDynamicControl.Controls.Add(this.panelOperation);
            this.panelDynamicControl.Controls.Add(this.panelPayButtons);
            this.panelDynamicControl.Controls.Add(this.panelShoppingCartTitle);
            this.panelDynamicControl.Controls.Add(this.panelSearch);
            this.panelDynamicControl.Controls.Add(this.panelPayInfo);
            this.panelDynamicControl.Location = new System.Drawing.Point(0, 0);
            this.panelDynamicControl.Name = "panelDynamicControl";
            this.panelDynamicControl.Radius = 14;
            this.panelDynamicControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop_LeftTop_RightBottom;
            this.panelDynamicControl.Size = new System.Drawing.Size(516, 696);
            this.panelDynamicControl.TabIndex = 11;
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
            this.shoppingCartControl.BillState = ZalneVio.Entitys.ClientEntity.BillStateEnum.Normal;
            this.shoppingCartControl.BorderColor = System.Drawing.Color.Empty;
            this.shoppingCartControl.BorderWidth = 0;
            this.shoppingCartControl.ContentControlSize = new System.Drawing.Size(100, 40);
            this.shoppingCartControl.ContentPagingPadding = new System.Windows.Forms.Padding(0);
            this.shoppingCartControl.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.From_Top;
            this.shoppingCartControl.CurrentPage = 1;
            this.shoppingCartControl.CurrentSelectControl = null;
            this.shoppingCartControl.CurrentSelectData = null;
            this.shoppingCartControl.DataCountTotal = 0;
            this.shoppingCartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shoppingCartControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.shoppingCartControl.Icon = null;
            this.shoppingCartControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotSpecified;
            this.shoppingCartControl.IconPoint = new System.Drawing.Point(0, 0);
            this.shoppingCartControl.Location = new System.Drawing.Point(0, 195);
            this.shoppingCartControl.MouseEnterBackColorChange = false;
            this.shoppingCartControl.MouseEnterCursorChnange = false;
            this.shoppingCartControl.Name = "shoppingCartControl";
            this.shoppingCartControl.OldBillMaster = null;
            this.shoppingCartControl.PageButton = null;
            this.shoppingCartControl.PageCount = 1;
            this.shoppingCartControl.PageTotal = 0;
            this.shoppingCartControl.Radius = 14;
            this.shoppingCartControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop;
            this.shoppingCartControl.Size = new System.Drawing.Size(516, 349);
            this.shoppingCartControl.TabIndex = 14;
            this.shoppingCartControl.TextContent = "";
            // 
            // panelOperation
            // 
            this.panelOperation.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelOperation.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelOperation.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelOperation.AutoGTextPoint = true;
            this.panelOperation.AutoLayout = true;
            this.panelOperation.AutoLayoutSpace = 20;
            this.panelOperation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panelOperation.BorderColor = System.Drawing.Color.Empty;
            this.panelOperation.BorderWidth = 0;
            this.panelOperation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelOperation.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelOperation.Icon = null;
            this.panelOperation.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotSpecified;
            this.panelOperation.IconPoint = new System.Drawing.Point(0, 0);
            this.panelOperation.Location = new System.Drawing.Point(0, 544);
            this.panelOperation.MouseEnterBackColorChange = false;
            this.panelOperation.MouseEnterCursorChnange = false;
            this.panelOperation.Name = "panelOperation";
            this.panelOperation.Radius = 14;
            this.panelOperation.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop;
            this.panelOperation.Size = new System.Drawing.Size(516, 56);
            this.panelOperation.TabIndex = 16;
            this.panelOperation.TextContent = "";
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
            this.panelPayButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPayButtons.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelPayButtons.Icon = null;
            this.panelPayButtons.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotSpecified;
            this.panelPayButtons.IconPoint = new System.Drawing.Point(0, 0);
            this.panelPayButtons.Location = new System.Drawing.Point(0, 600);
            this.panelPayButtons.MouseEnterBackColorChange = false;
            this.panelPayButtons.MouseEnterCursorChnange = false;
            this.panelPayButtons.Name = "panelPayButtons";
            this.panelPayButtons.Radius = 14;
            this.panelPayButtons.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom_RightBottom;
            this.panelPayButtons.Size = new System.Drawing.Size(516, 96);
            this.panelPayButtons.TabIndex = 15;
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
            this.btnOnlinePay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotSpecified;
            this.btnOnlinePay.IconPoint = new System.Drawing.Point(0, 0);
            this.btnOnlinePay.Location = new System.Drawing.Point(73, 25);
            this.btnOnlinePay.MouseEnterBackColorChange = true;
            this.btnOnlinePay.MouseEnterCursorChnange = true;
            this.btnOnlinePay.Name = "btnOnlinePay";
            this.btnOnlinePay.Radius = 14;
            this.btnOnlinePay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop_LeftTop_RightBottom;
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
            this.btnMoneyPay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotSpecified;
            this.btnMoneyPay.IconPoint = new System.Drawing.Point(0, 0);
            this.btnMoneyPay.Location = new System.Drawing.Point(219, 25);
            this.btnMoneyPay.MouseEnterBackColorChange = true;
            this.btnMoneyPay.MouseEnterCursorChnange = true;
            this.btnMoneyPay.Name = "btnMoneyPay";
            this.btnMoneyPay.Radius = 14;
            this.btnMoneyPay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop_LeftTop_RightBottom;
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
            this.btnAddPay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotSpecified;
            this.btnAddPay.IconPoint = new System.Drawing.Point(0, 0);
            this.btnAddPay.Location = new System.Drawing.Point(365, 25);
            this.btnAddPay.MouseEnterBackColorChange = true;
            this.btnAddPay.MouseEnterCursorChnange = true;
            this.btnAddPay.Name = "btnAddPay";
            this.btnAddPay.Radius = 14;
            this.btnAddPay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop_LeftTop_RightBottom;
            this.btnAddPay.Shortcuts = null;
            this.btnAddPay.ShortcutsKeyId = "CalmebexCashPage.CalmebexCashPageContentUI.KeyboardPayMoney";
            this.btnAddPay.ShortcutsString = "";
            this.btnAddPay.Size = new System.Drawing.Size(128, 56);
            this.btnAddPay.TabIndex = 0;
            this.btnAddPay.TextContent = "结算";
            // 
            // panelShoppingCartTitle
            // 
            this.panelShoppingCartTitle.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelShoppingCartTitle.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelShoppingCartTitle.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelShoppingCartTitle.AutoGTextPoint = true;
            this.panelShoppingCartTitle.AutoLayout = true;
            this.panelShoppingCartTitle.AutoLayoutSpace = 20;
            this.panelShoppingCartTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.panelShoppingCartTitle.BorderColor = System.Drawing.Color.Empty;
            this.panelShoppingCartTitle.BorderWidth = 0;
            this.panelShoppingCartTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelShoppingCartTitle.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelShoppingCartTitle.Icon = null;
            this.panelShoppingCartTitle.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotSpecified;
            this.panelShoppingCartTitle.IconPoint = new System.Drawing.Point(0, 0);
            this.panelShoppingCartTitle.Location = new System.Drawing.Point(0, 154);
            this.panelShoppingCartTitle.MouseEnterBackColorChange = false;
            this.panelShoppingCartTitle.MouseEnterCursorChnange = false;
            this.panelShoppingCartTitle.Name = "panelShoppingCartTitle";
            this.panelShoppingCartTitle.Radius = 14;
            this.panelShoppingCartTitle.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop;
            this.panelShoppingCartTitle.Size = new System.Drawing.Size(516, 41);
            this.panelShoppingCartTitle.TabIndex = 12;
            this.panelShoppingCartTitle.TextContent = "";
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
            this.panelSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSearch.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelSearch.Icon = null;
            this.panelSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotSpecified;
            this.panelSearch.IconPoint = new System.Drawing.Point(0, 0);
            this.panelSearch.Location = new System.Drawing.Point(0, 98);
            this.panelSearch.MouseEnterBackColorChange = false;
            this.panelSearch.MouseEnterCursorChnange = false;
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Radius = 14;
            this.panelSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop;
            this.panelSearch.Size = new System.Drawing.Size(516, 56);
            this.panelSearch.TabIndex = 11;
            this.panelSearch.TextContent = "";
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
            this.serialNumberControl.Icon = ((System.Drawing.Image)(resourceManager.GetObject("serialNumberControl.Icon")));
            this.serialNumberControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotSpecified;
            this.serialNumberControl.IconPoint = new System.Drawing.Point(9, 9);
            this.serialNumberControl.Location = new System.Drawing.Point(8, 56);
            this.serialNumberControl.MouseEnterBackColorChange = false;
            this.serialNumberControl.MouseEnterCursorChnange = false;
            this.serialNumberControl.Name = "serialNumberControl";
            this.serialNumberControl.Radius = 14;
            this.serialNumberControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop_LeftTop_RightBottom;
            this.serialNumberControl.Size = new System.Drawing.Size(500, 40);
            this.serialNumberControl.TabIndex = 1;
            this.serialNumberControl.TextBoxText = "";
            this.serialNumberControl.TextContent = "";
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
            this.searchControl.Icon = ((System.Drawing.Image)(resourceManager.GetObject("searchControl.Icon")));
            this.searchControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotSpecified;
            this.searchControl.IconPoint = new System.Drawing.Point(9, 9);
            this.searchControl.Location = new System.Drawing.Point(8, 8);
            this.searchControl.MouseEnterBackColorChange = false;
            this.searchControl.MouseEnterCursorChnange = false;
            this.searchControl.Name = "searchControl";
            this.searchControl.Radius = 14;
            this.searchControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop_LeftTop_RightBottom;
            this.searchControl.Size = new System.Drawing.Size(500, 40);
            this.searchControl.TabIndex = 0;
            this.searchControl.TextBoxText = "";
            this.searchControl.TextContent = "";
            // 
            // panelPayInfo
            // 
            this.panelPayInfo.AutoLayout = true;
            this.panelPayInfo.AutoLayoutSpace = 20;
            this.panelPayInfo.BackColor = System.Drawing.Color.Empty;
            this.panelPayInfo.Controls.Add(this.oldOrderControl);
            this.panelPayInfo.Controls.Add(this.nowOrderControl);
            this.panelPayInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPayInfo.Location = new System.Drawing.Point(0, 0);
            this.panelPayInfo.Name = "panelPayInfo";
            this.panelPayInfo.Radius = 14;
            this.panelPayInfo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop_LeftTop_RightBottom;
            this.panelPayInfo.Size = new System.Drawing.Size(516, 98);
            this.panelPayInfo.TabIndex = 13;
            // 
            // oldOrderControl
            // 
            this.oldOrderControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.oldOrderControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.oldOrderControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.oldOrderControl.AutoGTextPoint = true;
            this.oldOrderControl.AutoLayout = true;
            this.oldOrderControl.AutoLayoutSpace = 20;
            this.oldOrderControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(248)))), ((int)(((byte)(253)))));
            this.oldOrderControl.BorderColor = System.Drawing.Color.Empty;
            this.oldOrderControl.BorderWidth = 0;
            this.oldOrderControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oldOrderControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.oldOrderControl.Icon = null;
            this.oldOrderControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotSpecified;
            this.oldOrderControl.IconPoint = new System.Drawing.Point(0, 0);
            this.oldOrderControl.Location = new System.Drawing.Point(0, 0);
            this.oldOrderControl.MouseEnterBackColorChange = false;
            this.oldOrderControl.MouseEnterCursorChnange = false;
            this.oldOrderControl.Name = "oldOrderControl";
            this.oldOrderControl.OldBillMaster = null;
            this.oldOrderControl.Radius = 14;
            this.oldOrderControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom;
            this.oldOrderControl.Size = new System.Drawing.Size(232, 98);
            this.oldOrderControl.TabIndex = 1;
            this.oldOrderControl.TextContent = "";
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
            this.nowOrderControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.nowOrderControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.nowOrderControl.Icon = null;
            this.nowOrderControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotSpecified;
            this.nowOrderControl.IconPoint = new System.Drawing.Point(0, 0);
            this.nowOrderControl.Location = new System.Drawing.Point(232, 0);
            this.nowOrderControl.MouseEnterBackColorChange = false;
            this.nowOrderControl.MouseEnterCursorChnange = false;
            this.nowOrderControl.Name = "nowOrderControl";
            this.nowOrderControl.Radius = 14;
            this.nowOrderControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop;
            this.nowOrderControl.Size = new System.Drawing.Size(284, 98);
            this.nowOrderControl.TabIndex = 0;
            this.nowOrderControl.TextContent = "";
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
            this.multiFunctionKeyboard.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NotSpecified;
            this.multiFunctionKeyboard.IconPoint = new System.Drawing.Point(0, 0);
            this.multiFunctionKeyboard.InputDataControl = null;
            this.multiFunctionKeyboard.Location = new System.Drawing.Point(8, 259);
            this.multiFunctionKeyboard.MouseEnterBackColorChange = false;
            this.multiFunctionKeyboard.MouseEnterCursorChnange = true;
            this.multiFunctionKeyboard.Name = "multiFunctionKeyboard";
            this.multiFunctionKeyboard.Radius = 14;
            this.multiFunctionKeyboard.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop_LeftTop_RightBottom;
            this.multiFunctionKeyboard.Size = new System.Drawing.Size(545, 205);
            this.multiFunctionKeyboard.TabIndex = 25;
            this.multiFunctionKeyboard.TextContent = "";
            this.multiFunctionKeyboard.Visible = false;
            // 
            // NoneThemeControl
            // 
            this.Name = "NoneThemeControl";
            this.panelContent.ResumeLayout(false);
            this.panelDynamicControl.ResumeLayout(false);
            this.panelPayButtons.ResumeLayout(false);
            this.panelSearch.ResumeLayout(false);
            this.panelPayInfo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BaseWeightControl noneWeightControl;
        private ProductMemberInfoControl memberControl;
        private NoneCategoryControl categoryControl;
        private NoneProductStandardListControl standardControl;
        private BasePanel panelDynamicControl;
        private NoneShoppingCartTitleControl panelShoppingCartTitle; // 购物车
        private CommonPanel panelSearch;
        private InputSearchEnterByKeyboard searchControl;
        private BasePanel panelPayInfo;
        private NoneNowBillPayInfoControl nowOrderControl; // 新单
        private NoneOldBillPayInfoControl oldOrderControl; // 旧单
        private NoneShoppingCartProductListControl shoppingCartControl;
        private CommonPanel panelPayButtons;
        private CashierPageShortcutsButton btnOnlinePay;
        private CashierPageShortcutsButton btnMoneyPay;
        private CashierPageShortcutsButton btnAddPay;
        private OperationButtonsControl panelOperation;
        private MultiFunctionKeyboardControl2 multiFunctionKeyboard;
        private InputSearchEnterByKeyboard serialNumberControl;
    }
}

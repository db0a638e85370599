using ZalneVio.CommonEntitys;
using ZalneVio.Controls;

namespace ZalneVio.MemberPlugin
{
    partial class BuyTallyCardForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle alternatingRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuyTallyCardForm));
            this.groupCards = new ZalneVio.Controls.GroupBoxEx();
            this.panelDatas = new ZalneVio.Controls.CommonPanel();
            this.gradientBar = new ZalneVio.Controls.ColorGradientBarControl();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cardCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridPageButton = new ZalneVio.Controls.StrongHorizontalPageButton();
            this.categoryControl = new TallyCardCategoryListControl();
            this.txtSearch = new ZalneVio.Controls.InputSearchEnterTextBox();
            this.groupCasher = new ZalneVio.Controls.GroupBoxEx();
            this.txtAssistantUser = new ZalneVio.Controls.InputTitleMoreTextBox();
            this.txtQty = new ZalneVio.Controls.InputTitleNumberTextBox();
            this.lblCardName = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.lblTotal = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtGiftCount = new ZalneVio.Controls.InputTitleNumberTextBox();
            this.groupPaymentway = new ZalneVio.Controls.GroupBoxEx();
            this.panelPaymentWay = new ZalneVio.Controls.CommonPanel();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.groupCards.SuspendLayout();
            this.panelDatas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.groupCasher.SuspendLayout();
            this.groupPaymentway.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "购买计次卡";
            this.cirTop.GTextPoint = new System.Drawing.Point(359, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(865, 75);
            this.cirTop.TextContent = "购买计次卡";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(0, 580);
            this.cirDown.Size = new System.Drawing.Size(865, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(865, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 572);
            this.downSplitControl.Size = new System.Drawing.Size(865, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.groupPaymentway);
            this.cirContent.Controls.Add(this.groupCasher);
            this.cirContent.Controls.Add(this.groupCards);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(865, 489);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(252, 141, 59);
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(124, 137, 159);
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // groupCards
            // 
            this.groupCards.AutoLayout = true;
            this.groupCards.AutoLayoutSpace = 20;
            this.groupCards.BackColor = System.Drawing.Color.Empty;
            this.groupCards.BorderColor = System.Drawing.Color.Empty;
            this.groupCards.BorderWidth = 0;
            this.groupCards.ContentAreaHeightOffset = 0;
            this.groupCards.ContentBackColor = System.Drawing.Color.Empty;
            this.groupCards.Controls.Add(this.panelDatas);
            this.groupCards.Controls.Add(this.categoryControl);
            this.groupCards.Controls.Add(this.txtSearch);
            this.groupCards.ControlStyle = ZalneVio.Controls.GroupBoxExTypeEnum.TitleLine;
            this.groupCards.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.groupCards.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.groupCards.GroupText = "选择计次卡";
            this.groupCards.GroupTextStartPointX = 15;
            this.groupCards.Location = new System.Drawing.Point(10, 5);
            this.groupCards.Name = "groupCards";
            this.groupCards.Radius = 14;
            this.groupCards.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.groupCards.SignBorderColor = System.Drawing.Color.Empty;
            this.groupCards.SignBorderWidth = 0;
            this.groupCards.Size = new System.Drawing.Size(456, 477);
            this.groupCards.TabIndex = 0;
            this.groupCards.TitleBackColor = System.Drawing.Color.Empty;
            this.groupCards.TitleSize = new System.Drawing.Size(0, 0);
            // 
            // panelDatas
            // 
            this.panelDatas.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelDatas.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelDatas.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelDatas.AllConetnt = "";
            this.panelDatas.AutoGTextPoint = true;
            this.panelDatas.AutoLayout = true;
            this.panelDatas.AutoLayoutSpace = 20;
            this.panelDatas.BackColor = System.Drawing.Color.White;
            this.panelDatas.BorderColor = System.Drawing.Color.FromArgb(81, 100, 152);
            this.panelDatas.BorderWidth = 1;
            this.panelDatas.Controls.Add(this.gradientBar);
            this.panelDatas.Controls.Add(this.dataGrid);
            this.panelDatas.Controls.Add(this.gridPageButton);
            this.panelDatas.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelDatas.Icon = null;
            this.panelDatas.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelDatas.IconPoint = new System.Drawing.Point(0, 0);
            this.panelDatas.Location = new System.Drawing.Point(20, 127);
            this.panelDatas.MouseEnterBackColorChange = false;
            this.panelDatas.MouseEnterCursorChnange = false;
            this.panelDatas.Name = "panelDatas";
            this.panelDatas.Radius = 14;
            this.panelDatas.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.TopLeftRight;
            this.panelDatas.Size = new System.Drawing.Size(422, 350);
            this.panelDatas.TabIndex = 2;
            this.panelDatas.TextContent = "";
            this.panelDatas.UseDefaultStyle = false;
            // 
            // gradientBar
            // 
            this.gradientBar.AutoLayout = true;
            this.gradientBar.AutoLayoutSpace = 20;
            this.gradientBar.BackColor = System.Drawing.Color.Empty;
            this.gradientBar.EndColor = System.Drawing.Color.FromArgb(235, 244, 254);
            this.gradientBar.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientBar.Location = new System.Drawing.Point(1, 302);
            this.gradientBar.Name = "gradientBar";
            this.gradientBar.Radius = 0;
            this.gradientBar.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.gradientBar.Size = new System.Drawing.Size(420, 8);
            this.gradientBar.StartColor = System.Drawing.Color.White;
            this.gradientBar.TabIndex = 2;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            alternatingRowsStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dataGrid.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            columnHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            columnHeadersStyle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            columnHeadersStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            columnHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dataGrid.ColumnHeadersHeight = 35;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.s,
            this.select,
            this.cardCode,
            this.cardName,
            this.cardCategory,
            this.cardMoney});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            defaultCellStyle.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = defaultCellStyle;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(1, 1);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 8;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Top;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            rowsStyle.BackColor = System.Drawing.Color.FromArgb(240, 245, 252);
            rowsStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            rowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            rowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dataGrid.RowsDefaultCellStyle = rowsStyle;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.dataGrid.RowTemplate.Height = 30;
            this.dataGrid.RowTemplate.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(420, 301);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 1;
            // 
            // s
            // 
            this.s.HeaderText = "";
            this.s.Name = "s";
            this.s.ReadOnly = true;
            this.s.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.s.Width = 10;
            // 
            // select
            // 
            this.select.HeaderText = "#";
            this.select.Name = "select";
            this.select.ReadOnly = true;
            this.select.Width = 25;
            // 
            // cardCode
            // 
            this.cardCode.HeaderText = "卡编号";
            this.cardCode.Name = "cardCode";
            this.cardCode.ReadOnly = true;
            this.cardCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cardCode.Width = 65;
            // 
            // cardName
            // 
            this.cardName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cardName.HeaderText = "卡名称";
            this.cardName.Name = "cardName";
            this.cardName.ReadOnly = true;
            this.cardName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cardCategory
            // 
            this.cardCategory.HeaderText = "卡分组";
            this.cardCategory.Name = "cardCategory";
            this.cardCategory.ReadOnly = true;
            this.cardCategory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cardMoney
            // 
            this.cardMoney.HeaderText = "卡金额";
            this.cardMoney.Name = "cardMoney";
            this.cardMoney.ReadOnly = true;
            this.cardMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cardMoney.Width = 65;
            // 
            // gridPageButton
            // 
            this.gridPageButton.ActiveBackColor = System.Drawing.Color.Empty;
            this.gridPageButton.ActiveBorderColor = System.Drawing.Color.Empty;
            this.gridPageButton.ActiveForeColor = System.Drawing.Color.Empty;
            this.gridPageButton.AllConetnt = "";
            this.gridPageButton.AutoGTextPoint = true;
            this.gridPageButton.AutoLayout = true;
            this.gridPageButton.AutoLayoutSpace = 20;
            this.gridPageButton.BackColor = System.Drawing.Color.Empty;
            this.gridPageButton.BorderColor = System.Drawing.Color.Empty;
            this.gridPageButton.BorderWidth = 0;
            this.gridPageButton.GTextPoint = new System.Drawing.Point(37, 11);
            this.gridPageButton.Icon = null;
            this.gridPageButton.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.gridPageButton.IconPoint = new System.Drawing.Point(0, 0);
            this.gridPageButton.Location = new System.Drawing.Point(1, 309);
            this.gridPageButton.MouseEnterBackColorChange = false;
            this.gridPageButton.MouseEnterCursorChnange = true;
            this.gridPageButton.Name = "gridPageButton";
            this.gridPageButton.Radius = 14;
            this.gridPageButton.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.gridPageButton.Size = new System.Drawing.Size(420, 40);
            this.gridPageButton.TabIndex = 0;
            this.gridPageButton.TextContent = "";
            this.gridPageButton.UseDefaultStyle = false;
            // 
            // categoryControl
            // 
            this.categoryControl.ActiveBackColor = System.Drawing.Color.Empty;
            this.categoryControl.ActiveBorderColor = System.Drawing.Color.Empty;
            this.categoryControl.ActiveForeColor = System.Drawing.Color.Empty;
            this.categoryControl.AllConetnt = "";
            this.categoryControl.AutoContentControlSize = true;
            this.categoryControl.AutoGTextPoint = true;
            this.categoryControl.AutoLayout = true;
            this.categoryControl.AutoLayoutSpace = 20;
            this.categoryControl.BackColor = System.Drawing.Color.Empty;
            this.categoryControl.BorderColor = System.Drawing.Color.Empty;
            this.categoryControl.BorderWidth = 0;
            this.categoryControl.ContentControlSize = new System.Drawing.Size(75, 37);
            this.categoryControl.ContentPagingPadding = new System.Windows.Forms.Padding(0, 0, -1, 0);
            this.categoryControl.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Horizontal;
            this.categoryControl.CurrentPage = 1;
            this.categoryControl.CurrentSelectControl = null;
            this.categoryControl.CurrentSelectData = null;
            this.categoryControl.DataCountTotal = 0;
            this.categoryControl.GTextPoint = new System.Drawing.Point(37, 11);
            this.categoryControl.Icon = null;
            this.categoryControl.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.categoryControl.IconPoint = new System.Drawing.Point(0, 0);
            this.categoryControl.Location = new System.Drawing.Point(20, 92);
            this.categoryControl.MouseEnterBackColorChange = false;
            this.categoryControl.MouseEnterCursorChnange = true;
            this.categoryControl.Name = "categoryControl";
            this.categoryControl.PageCount = 4;
            this.categoryControl.PageTotal = 0;
            this.categoryControl.Radius = 14;
            this.categoryControl.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.categoryControl.Size = new System.Drawing.Size(422, 37);
            this.categoryControl.TabIndex = 1;
            this.categoryControl.TextContent = "";
            this.categoryControl.UseDefaultStyle = false;
            // 
            // txtSearch
            // 
            this.txtSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtSearch.AllConetnt = "";
            this.txtSearch.AutoGTextPoint = true;
            this.txtSearch.AutoLayout = true;
            this.txtSearch.AutoLayoutSpace = 20;
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(236, 240, 245);
            this.txtSearch.BorderColor = System.Drawing.Color.Empty;
            this.txtSearch.BorderWidth = 0;
            this.txtSearch.GTextPoint = new System.Drawing.Point(37, 11);
            this.txtSearch.Icon = null;
            this.txtSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.txtSearch.IconPoint = new System.Drawing.Point(26, 0);
            this.txtSearch.Location = new System.Drawing.Point(20, 46);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtSearch.Size = new System.Drawing.Size(421, 40);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextBoxText = "";
            this.txtSearch.TextContent = "";
            this.txtSearch.UseDefaultStyle = false;
            // 
            // groupCasher
            // 
            this.groupCasher.AutoLayout = true;
            this.groupCasher.AutoLayoutSpace = 20;
            this.groupCasher.BackColor = System.Drawing.Color.Empty;
            this.groupCasher.BorderColor = System.Drawing.Color.Empty;
            this.groupCasher.BorderWidth = 0;
            this.groupCasher.ContentAreaHeightOffset = 0;
            this.groupCasher.ContentBackColor = System.Drawing.Color.Empty;
            this.groupCasher.Controls.Add(this.txtAssistantUser);
            this.groupCasher.Controls.Add(this.txtQty);
            this.groupCasher.Controls.Add(this.lblCardName);
            this.groupCasher.Controls.Add(this.lblTotal);
            this.groupCasher.Controls.Add(this.txtGiftCount);
            this.groupCasher.ControlStyle = ZalneVio.Controls.GroupBoxExTypeEnum.TitleLine;
            this.groupCasher.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.groupCasher.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.groupCasher.GroupText = "收银结算";
            this.groupCasher.GroupTextStartPointX = 15;
            this.groupCasher.Location = new System.Drawing.Point(472, 5);
            this.groupCasher.Name = "groupCasher";
            this.groupCasher.Radius = 14;
            this.groupCasher.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.groupCasher.SignBorderColor = System.Drawing.Color.Empty;
            this.groupCasher.SignBorderWidth = 0;
            this.groupCasher.Size = new System.Drawing.Size(381, 231);
            this.groupCasher.TabIndex = 1;
            this.groupCasher.TitleBackColor = System.Drawing.Color.Empty;
            this.groupCasher.TitleSize = new System.Drawing.Size(0, 0);
            // 
            // txtAssistantUser
            // 
            this.txtAssistantUser.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtAssistantUser.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtAssistantUser.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtAssistantUser.AllConetnt = "";
            this.txtAssistantUser.AutoGTextPoint = true;
            this.txtAssistantUser.AutoLayout = true;
            this.txtAssistantUser.AutoLayoutSpace = 20;
            this.txtAssistantUser.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtAssistantUser.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtAssistantUser.BorderWidth = 1;
            this.txtAssistantUser.Content = "";
            this.txtAssistantUser.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtAssistantUser.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtAssistantUser.GTextPoint = new System.Drawing.Point(36, 6);
            this.txtAssistantUser.Icon = null;
            this.txtAssistantUser.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.txtAssistantUser.IconPoint = new System.Drawing.Point(0, 0);
            this.txtAssistantUser.Location = new System.Drawing.Point(20, 192);
            this.txtAssistantUser.MouseEnterBackColorChange = false;
            this.txtAssistantUser.MouseEnterCursorChnange = false;
            this.txtAssistantUser.Name = "txtAssistantUser";
            this.txtAssistantUser.Radius = 14;
            this.txtAssistantUser.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtAssistantUser.Size = new System.Drawing.Size(348, 35);
            this.txtAssistantUser.Spac = 10;
            this.txtAssistantUser.TabIndex = 9;
            this.txtAssistantUser.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtAssistantUser.TextContent = "营业员";
            this.txtAssistantUser.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtAssistantUser.UseDefaultStyle = false;
            // 
            // txtQty
            // 
            this.txtQty.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtQty.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtQty.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtQty.AllConetnt = "一次购买(张)";
            this.txtQty.AutoGTextPoint = true;
            this.txtQty.AutoLayout = true;
            this.txtQty.AutoLayoutSpace = 20;
            this.txtQty.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtQty.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtQty.BorderWidth = 1;
            this.txtQty.Content = "";
            this.txtQty.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtQty.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtQty.GTextPoint = new System.Drawing.Point(1, 6);
            this.txtQty.Icon = null;
            this.txtQty.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.txtQty.IconPoint = new System.Drawing.Point(0, 0);
            this.txtQty.KeyboardType = ZalneVio.Controls.KeyboardTypeEnum.NumericKeyboard;
            this.txtQty.Location = new System.Drawing.Point(20, 151);
            this.txtQty.MouseEnterBackColorChange = false;
            this.txtQty.MouseEnterCursorChnange = false;
            this.txtQty.Name = "txtQty";
            this.txtQty.Radius = 14;
            this.txtQty.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtQty.Size = new System.Drawing.Size(348, 35);
            this.txtQty.Spac = 10;
            this.txtQty.TabIndex = 3;
            this.txtQty.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtQty.TextContent = "一次购买(张)";
            this.txtQty.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtQty.UseDefaultStyle = false;
            // 
            // lblCardName
            // 
            this.lblCardName.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblCardName.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblCardName.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblCardName.AllConetnt = "待购卡名称";
            this.lblCardName.AutoGTextPoint = true;
            this.lblCardName.AutoLayout = true;
            this.lblCardName.AutoLayoutSpace = 20;
            this.lblCardName.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblCardName.BorderColor = System.Drawing.Color.Gainsboro;
            this.lblCardName.BorderWidth = 1;
            this.lblCardName.Content = "";
            this.lblCardName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblCardName.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.lblCardName.GTextPoint = new System.Drawing.Point(3, 6);
            this.lblCardName.Icon = null;
            this.lblCardName.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblCardName.IconPoint = new System.Drawing.Point(0, 0);
            this.lblCardName.Location = new System.Drawing.Point(20, 69);
            this.lblCardName.MouseEnterBackColorChange = false;
            this.lblCardName.MouseEnterCursorChnange = false;
            this.lblCardName.Name = "lblCardName";
            this.lblCardName.Radius = 14;
            this.lblCardName.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblCardName.Size = new System.Drawing.Size(348, 35);
            this.lblCardName.Spac = 10;
            this.lblCardName.TabIndex = 2;
            this.lblCardName.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.lblCardName.TextContent = "待购卡名称";
            this.lblCardName.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.lblCardName.UseDefaultStyle = false;
            // 
            // lblTotal
            // 
            this.lblTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblTotal.AllConetnt = "购卡金额";
            this.lblTotal.AutoGTextPoint = true;
            this.lblTotal.AutoLayout = true;
            this.lblTotal.AutoLayoutSpace = 20;
            this.lblTotal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.lblTotal.BorderColor = System.Drawing.Color.Gainsboro;
            this.lblTotal.BorderWidth = 1;
            this.lblTotal.Content = "";
            this.lblTotal.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.lblTotal.GTextPoint = new System.Drawing.Point(19, 6);
            this.lblTotal.Icon = null;
            this.lblTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.lblTotal.Location = new System.Drawing.Point(20, 110);
            this.lblTotal.MouseEnterBackColorChange = false;
            this.lblTotal.MouseEnterCursorChnange = false;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Radius = 14;
            this.lblTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblTotal.Size = new System.Drawing.Size(348, 35);
            this.lblTotal.Spac = 10;
            this.lblTotal.TabIndex = 1;
            this.lblTotal.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.lblTotal.TextContent = "购卡金额";
            this.lblTotal.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.lblTotal.UseDefaultStyle = false;
            // 
            // txtGiftCount
            // 
            this.txtGiftCount.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtGiftCount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtGiftCount.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtGiftCount.AllConetnt = "赠送次数(次)";
            this.txtGiftCount.AutoGTextPoint = true;
            this.txtGiftCount.AutoLayout = true;
            this.txtGiftCount.AutoLayoutSpace = 20;
            this.txtGiftCount.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtGiftCount.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtGiftCount.BorderWidth = 1;
            this.txtGiftCount.Content = "";
            this.txtGiftCount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtGiftCount.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtGiftCount.GTextPoint = new System.Drawing.Point(1, 6);
            this.txtGiftCount.Icon = null;
            this.txtGiftCount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.txtGiftCount.IconPoint = new System.Drawing.Point(0, 0);
            this.txtGiftCount.KeyboardType = ZalneVio.Controls.KeyboardTypeEnum.NumericKeyboard;
            this.txtGiftCount.Location = new System.Drawing.Point(20, 28);
            this.txtGiftCount.MouseEnterBackColorChange = false;
            this.txtGiftCount.MouseEnterCursorChnange = false;
            this.txtGiftCount.Name = "txtGiftCount";
            this.txtGiftCount.Radius = 14;
            this.txtGiftCount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtGiftCount.Size = new System.Drawing.Size(348, 35);
            this.txtGiftCount.Spac = 10;
            this.txtGiftCount.TabIndex = 0;
            this.txtGiftCount.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtGiftCount.TextContent = "赠送次数(次)";
            this.txtGiftCount.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtGiftCount.UseDefaultStyle = false;
            // 
            // groupPaymentway
            // 
            this.groupPaymentway.AutoLayout = true;
            this.groupPaymentway.AutoLayoutSpace = 20;
            this.groupPaymentway.BackColor = System.Drawing.Color.Empty;
            this.groupPaymentway.BorderColor = System.Drawing.Color.Empty;
            this.groupPaymentway.BorderWidth = 0;
            this.groupPaymentway.ContentAreaHeightOffset = 0;
            this.groupPaymentway.ContentBackColor = System.Drawing.Color.Empty;
            this.groupPaymentway.Controls.Add(this.panelPaymentWay);
            this.groupPaymentway.ControlStyle = ZalneVio.Controls.GroupBoxExTypeEnum.TitleLine;
            this.groupPaymentway.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.groupPaymentway.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.groupPaymentway.GroupText = "付款方式";
            this.groupPaymentway.GroupTextStartPointX = 15;
            this.groupPaymentway.Location = new System.Drawing.Point(472, 242);
            this.groupPaymentway.Name = "groupPaymentway";
            this.groupPaymentway.Radius = 14;
            this.groupPaymentway.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.groupPaymentway.SignBorderColor = System.Drawing.Color.Empty;
            this.groupPaymentway.SignBorderWidth = 0;
            this.groupPaymentway.Size = new System.Drawing.Size(381, 240);
            this.groupPaymentway.TabIndex = 2;
            this.groupPaymentway.TitleBackColor = System.Drawing.Color.Empty;
            this.groupPaymentway.TitleSize = new System.Drawing.Size(0, 0);
            // 
            // panelPaymentWay
            // 
            this.panelPaymentWay.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelPaymentWay.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelPaymentWay.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelPaymentWay.AllConetnt = "";
            this.panelPaymentWay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPaymentWay.AutoGTextPoint = true;
            this.panelPaymentWay.AutoLayout = true;
            this.panelPaymentWay.AutoLayoutSpace = 20;
            this.panelPaymentWay.AutoScroll = true;
            this.panelPaymentWay.BackColor = System.Drawing.Color.Empty;
            this.panelPaymentWay.BorderColor = System.Drawing.Color.Empty;
            this.panelPaymentWay.BorderWidth = 0;
            this.panelPaymentWay.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelPaymentWay.Icon = null;
            this.panelPaymentWay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelPaymentWay.IconPoint = new System.Drawing.Point(0, 0);
            this.panelPaymentWay.Location = new System.Drawing.Point(0, 30);
            this.panelPaymentWay.MouseEnterBackColorChange = false;
            this.panelPaymentWay.MouseEnterCursorChnange = false;
            this.panelPaymentWay.Name = "panelPaymentWay";
            this.panelPaymentWay.Radius = 14;
            this.panelPaymentWay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelPaymentWay.Size = new System.Drawing.Size(381, 210);
            this.panelPaymentWay.TabIndex = 0;
            this.panelPaymentWay.TextContent = "";
            this.panelPaymentWay.UseDefaultStyle = false;
            // 
            // BuyTallyCardForm
            // 
            this.ClientSize = new System.Drawing.Size(865, 655);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "BuyTallyCardForm";
            this.Text = "BuyTallyCardForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.groupCards.ResumeLayout(false);
            this.panelDatas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.groupCasher.ResumeLayout(false);
            this.groupPaymentway.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.GroupBoxEx groupCards;
        private ZalneVio.Controls.InputSearchEnterTextBox txtSearch;
        private ZalneVio.Controls.GroupBoxEx groupPaymentway;
        private ZalneVio.Controls.GroupBoxEx groupCasher;
        private ZalneVio.Controls.InputTitleNumberTextBox txtGiftCount;
        private ZalneVio.Controls.InputTitleErrorTextBox lblTotal;
        private ZalneVio.Controls.CommonPanel panelPaymentWay;
        private ZalneVio.Controls.CommonPanel panelDatas;
        private ZalneVio.Controls.StrongHorizontalPageButton gridPageButton;
        private ZalneVio.Controls.ColorGradientBarControl gradientBar;
        private ZalneVio.Controls.DataGridViewEx dataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn s;
        private System.Windows.Forms.DataGridViewCheckBoxColumn select;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardMoney;
        private ZalneVio.Controls.InputTitleErrorTextBox lblCardName;
        private ZalneVio.Controls.InputTitleNumberTextBox txtQty;
        private ZalneVio.Controls.InputTitleMoreTextBox txtAssistantUser;
    }
}

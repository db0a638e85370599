namespace ZalneVio.MemberPlugin
{
    partial class PayCouponForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayCouponForm));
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
            this.sQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridPageButton = new ZalneVio.Controls.StrongHorizontalPageButton();
            this.txtSearch = new ZalneVio.Controls.InputSearchEnterTextBox();
            this.txtBuyCount = new ZalneVio.Controls.InputTitleNumberTextBox();
            this.groupPaymentway = new ZalneVio.Controls.GroupBoxEx();
            this.panelPaymentWay = new ZalneVio.Controls.CommonPanel();
            this.groupCasher = new ZalneVio.Controls.GroupBoxEx();
            this.lblTotal = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.txtAssistantUser = new ZalneVio.Controls.InputTitleMoreTextBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.groupCards.SuspendLayout();
            this.panelDatas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.groupPaymentway.SuspendLayout();
            this.groupCasher.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "付费优惠券";
            this.cirTop.GTextPoint = new System.Drawing.Point(359, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(865, 75);
            this.cirTop.TextContent = "付费优惠券";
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
            this.groupCards.Controls.Add(this.txtSearch);
            this.groupCards.ControlStyle = ZalneVio.Controls.GroupBoxExTypeEnum.Title;
            this.groupCards.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.groupCards.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.groupCards.GroupText = "选择优惠券方案";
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
            this.panelDatas.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelDatas.IconPoint = new System.Drawing.Point(0, 0);
            this.panelDatas.Location = new System.Drawing.Point(20, 92);
            this.panelDatas.MouseEnterBackColorChange = false;
            this.panelDatas.MouseEnterCursorChnange = false;
            this.panelDatas.Name = "panelDatas";
            this.panelDatas.Radius = 14;
            this.panelDatas.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomLeft | ZalneVio.CommonEntitys.RoundPathStyleEnum.BottomRight;
            this.panelDatas.Size = new System.Drawing.Size(422, 385);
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
            this.gradientBar.Location = new System.Drawing.Point(1, 337);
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
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeight = 35;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.s,
            this.select,
            this.cardCode,
            this.cardName,
            this.cardCategory,
            this.cardMoney,
            this.sQty});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(1, 0);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 10;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(240, 245, 252);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.dataGrid.RowTemplate.Height = 30;
            this.dataGrid.RowTemplate.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(420, 337);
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
            this.cardCode.HeaderText = "编号";
            this.cardCode.Name = "cardCode";
            this.cardCode.ReadOnly = true;
            this.cardCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cardCode.Width = 65;
            // 
            // cardName
            // 
            this.cardName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cardName.HeaderText = "名称";
            this.cardName.Name = "cardName";
            this.cardName.ReadOnly = true;
            this.cardName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cardCategory
            // 
            this.cardCategory.HeaderText = "购买金额";
            this.cardCategory.Name = "cardCategory";
            this.cardCategory.ReadOnly = true;
            this.cardCategory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cardCategory.Width = 65;
            // 
            // cardMoney
            // 
            this.cardMoney.HeaderText = "单人限购";
            this.cardMoney.Name = "cardMoney";
            this.cardMoney.ReadOnly = true;
            this.cardMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cardMoney.Width = 65;
            // 
            // sQty
            // 
            this.sQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sQty.HeaderText = "剩余可销量";
            this.sQty.Name = "sQty";
            this.sQty.ReadOnly = true;
            this.sQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.sQty.Width = 85;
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
            this.gridPageButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridPageButton.GTextPoint = new System.Drawing.Point(37, 11);
            this.gridPageButton.Icon = null;
            this.gridPageButton.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.gridPageButton.IconPoint = new System.Drawing.Point(0, 0);
            this.gridPageButton.Location = new System.Drawing.Point(0, 345);
            this.gridPageButton.MouseEnterBackColorChange = false;
            this.gridPageButton.MouseEnterCursorChnange = true;
            this.gridPageButton.Name = "gridPageButton";
            this.gridPageButton.Radius = 14;
            this.gridPageButton.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.gridPageButton.Size = new System.Drawing.Size(422, 40);
            this.gridPageButton.TabIndex = 0;
            this.gridPageButton.TextContent = "";
            this.gridPageButton.UseDefaultStyle = false;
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
            this.txtSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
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
            // txtBuyCount
            // 
            this.txtBuyCount.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtBuyCount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtBuyCount.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtBuyCount.AllConetnt = "购买数量";
            this.txtBuyCount.AutoGTextPoint = true;
            this.txtBuyCount.AutoLayout = true;
            this.txtBuyCount.AutoLayoutSpace = 20;
            this.txtBuyCount.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.txtBuyCount.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtBuyCount.BorderWidth = 1;
            this.txtBuyCount.Content = "";
            this.txtBuyCount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBuyCount.ForeColor = System.Drawing.Color.FromArgb(77, 77, 77);
            this.txtBuyCount.GTextPoint = new System.Drawing.Point(1, 6);
            this.txtBuyCount.Icon = null;
            this.txtBuyCount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtBuyCount.IconPoint = new System.Drawing.Point(0, 0);
            this.txtBuyCount.KeyboardType = ZalneVio.Controls.KeyboardTypeEnum.Number;
            this.txtBuyCount.Location = new System.Drawing.Point(20, 33);
            this.txtBuyCount.MouseEnterBackColorChange = false;
            this.txtBuyCount.MouseEnterCursorChnange = false;
            this.txtBuyCount.Name = "txtBuyCount";
            this.txtBuyCount.Radius = 14;
            this.txtBuyCount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtBuyCount.Size = new System.Drawing.Size(348, 35);
            this.txtBuyCount.Spac = 10;
            this.txtBuyCount.TabIndex = 0;
            this.txtBuyCount.TextBoxPoint = new System.Drawing.Point(85, 9);
            this.txtBuyCount.TextContent = "购买数量";
            this.txtBuyCount.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtBuyCount.UseDefaultStyle = false;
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
            this.groupPaymentway.ControlStyle = ZalneVio.Controls.GroupBoxExTypeEnum.Title;
            this.groupPaymentway.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.groupPaymentway.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.groupPaymentway.GroupText = "付款方式";
            this.groupPaymentway.GroupTextStartPointX = 15;
            this.groupPaymentway.Location = new System.Drawing.Point(472, 169);
            this.groupPaymentway.Name = "groupPaymentway";
            this.groupPaymentway.Radius = 14;
            this.groupPaymentway.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.groupPaymentway.SignBorderColor = System.Drawing.Color.Empty;
            this.groupPaymentway.SignBorderWidth = 0;
            this.groupPaymentway.Size = new System.Drawing.Size(381, 313);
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
            this.panelPaymentWay.AutoGTextPoint = true;
            this.panelPaymentWay.AutoLayout = true;
            this.panelPaymentWay.AutoLayoutSpace = 20;
            this.panelPaymentWay.AutoScroll = true;
            this.panelPaymentWay.BackColor = System.Drawing.Color.Empty;
            this.panelPaymentWay.BorderColor = System.Drawing.Color.Empty;
            this.panelPaymentWay.BorderWidth = 0;
            this.panelPaymentWay.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPaymentWay.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelPaymentWay.Icon = null;
            this.panelPaymentWay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelPaymentWay.IconPoint = new System.Drawing.Point(0, 0);
            this.panelPaymentWay.Location = new System.Drawing.Point(0, 31);
            this.panelPaymentWay.MouseEnterBackColorChange = false;
            this.panelPaymentWay.MouseEnterCursorChnange = false;
            this.panelPaymentWay.Name = "panelPaymentWay";
            this.panelPaymentWay.Radius = 14;
            this.panelPaymentWay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelPaymentWay.Size = new System.Drawing.Size(381, 282);
            this.panelPaymentWay.TabIndex = 0;
            this.panelPaymentWay.TextContent = "";
            this.panelPaymentWay.UseDefaultStyle = false;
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
            this.groupCasher.Controls.Add(this.lblTotal);
            this.groupCasher.Controls.Add(this.txtBuyCount);
            this.groupCasher.ControlStyle = ZalneVio.Controls.GroupBoxExTypeEnum.Title;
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
            this.groupCasher.Size = new System.Drawing.Size(381, 158);
            this.groupCasher.TabIndex = 1;
            this.groupCasher.TitleBackColor = System.Drawing.Color.Empty;
            this.groupCasher.TitleSize = new System.Drawing.Size(0, 0);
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
            this.lblTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.lblTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.lblTotal.Location = new System.Drawing.Point(20, 74);
            this.lblTotal.MouseEnterBackColorChange = false;
            this.lblTotal.MouseEnterCursorChnange = false;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Radius = 14;
            this.lblTotal.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblTotal.Size = new System.Drawing.Size(348, 35);
            this.lblTotal.Spac = 10;
            this.lblTotal.TabIndex = 2;
            this.lblTotal.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.lblTotal.TextContent = "购卡金额";
            this.lblTotal.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.lblTotal.UseDefaultStyle = false;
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
            this.txtAssistantUser.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtAssistantUser.IconPoint = new System.Drawing.Point(0, 0);
            this.txtAssistantUser.Location = new System.Drawing.Point(20, 115);
            this.txtAssistantUser.MouseEnterBackColorChange = false;
            this.txtAssistantUser.MouseEnterCursorChnange = false;
            this.txtAssistantUser.Name = "txtAssistantUser";
            this.txtAssistantUser.Radius = 14;
            this.txtAssistantUser.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtAssistantUser.Size = new System.Drawing.Size(348, 35);
            this.txtAssistantUser.Spac = 10;
            this.txtAssistantUser.TabIndex = 10;
            this.txtAssistantUser.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtAssistantUser.TextContent = "营业员";
            this.txtAssistantUser.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtAssistantUser.UseDefaultStyle = false;
            // 
            // PayCouponForm
            // 
            this.ClientSize = new System.Drawing.Size(865, 655);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PayCouponForm";
            this.Text = "BuyTallyCardForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.groupCards.ResumeLayout(false);
            this.panelDatas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.groupPaymentway.ResumeLayout(false);
            this.groupCasher.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.GroupBoxEx groupCards;
        private ZalneVio.Controls.InputSearchEnterTextBox txtSearch;
        private ZalneVio.Controls.GroupBoxEx groupPaymentway;
        private ZalneVio.Controls.InputTitleNumberTextBox txtBuyCount;
        private ZalneVio.Controls.CommonPanel panelPaymentWay;
        private ZalneVio.Controls.CommonPanel panelDatas;
        private ZalneVio.Controls.StrongHorizontalPageButton gridPageButton;
        private ZalneVio.Controls.ColorGradientBarControl gradientBar;
        private ZalneVio.Controls.DataGridViewEx dataGrid;
        private ZalneVio.Controls.GroupBoxEx groupCasher;
        private System.Windows.Forms.DataGridViewTextBoxColumn s;
        private System.Windows.Forms.DataGridViewCheckBoxColumn select;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn sQty;
        private ZalneVio.Controls.InputTitleErrorTextBox lblTotal;
        private ZalneVio.Controls.InputTitleMoreTextBox txtAssistantUser;
    }
}

using ZalneVio.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalneVio.MemberPlugin
{
    partial class PayGiftCardForm
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PayGiftCardForm));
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
            this.txtAssistantUser = new ZalneVio.Controls.InputTitleMoreTextBox();
            this.lblTotal = new ZalneVio.Controls.InputTitleErrorTextBox();
            this.selectCardType = new ZalneVio.Controls.CommonPanel();
            this.btnSelectCards = new ZalneVio.Controls.CommonPanel();
            this.radSelectCard = new System.Windows.Forms.RadioButton();
            this.radNewCard = new System.Windows.Forms.RadioButton();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.groupCards.SuspendLayout();
            this.panelDatas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.groupPaymentway.SuspendLayout();
            this.groupCasher.SuspendLayout();
            this.selectCardType.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "付费礼品卡";
            this.cirTop.GTextPoint = new System.Drawing.Point(359, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(865, 75);
            this.cirTop.TextContent = "付费礼品卡";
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
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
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
            this.groupCards.ControlStyle = ZalneVio.Controls.GroupBoxExTypeEnum.RoundStyleThree;
            this.groupCards.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.groupCards.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.groupCards.GroupText = "选择礼品卡方案";
            this.groupCards.GroupTextStartPointX = 15;
            this.groupCards.Location = new System.Drawing.Point(3, 5);
            this.groupCards.Name = "groupCards";
            this.groupCards.Radius = 14;
            this.groupCards.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.groupCards.SignBorderColor = System.Drawing.Color.Empty;
            this.groupCards.SignBorderWidth = 0;
            this.groupCards.Size = new System.Drawing.Size(475, 477);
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
            this.panelDatas.BackColor = System.Drawing.Color.Empty;
            this.panelDatas.BorderColor = System.Drawing.Color.Gainsboro;
            this.panelDatas.BorderWidth = 1;
            this.panelDatas.Controls.Add(this.gradientBar);
            this.panelDatas.Controls.Add(this.dataGrid);
            this.panelDatas.Controls.Add(this.gridPageButton);
            this.panelDatas.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelDatas.Icon = null;
            this.panelDatas.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.panelDatas.IconPoint = new System.Drawing.Point(0, 0);
            this.panelDatas.Location = new System.Drawing.Point(18, 82);
            this.panelDatas.MouseEnterBackColorChange = false;
            this.panelDatas.MouseEnterCursorChnange = false;
            this.panelDatas.Name = "panelDatas";
            this.panelDatas.Radius = 14;
            this.panelDatas.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelDatas.Size = new System.Drawing.Size(450, 395);
            this.panelDatas.TabIndex = 2;
            this.panelDatas.TextContent = "";
            this.panelDatas.UseDefaultStyle = false;
            // 
            // gradientBar
            // 
            this.gradientBar.AutoLayout = true;
            this.gradientBar.AutoLayoutSpace = 20;
            this.gradientBar.BackColor = System.Drawing.Color.Empty;
            this.gradientBar.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.gradientBar.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.gradientBar.Location = new System.Drawing.Point(1, 346);
            this.gradientBar.Name = "gradientBar";
            this.gradientBar.Radius = 0;
            this.gradientBar.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.gradientBar.Size = new System.Drawing.Size(448, 8);
            this.gradientBar.StartColor = System.Drawing.Color.White;
            this.gradientBar.TabIndex = 2;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(1, 1);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 10;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Bottom;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.dataGrid.RowTemplate.Height = 30;
            this.dataGrid.RowTemplate.ReadOnly = true;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(448, 345);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 1;
            // 
            // s
            // 
            this.s.HeaderText = "";
            this.s.Name = "s";
            this.s.ReadOnly = true;
            this.s.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.s.Width = 5;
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
            this.gridPageButton.GTextPoint = new System.Drawing.Point(37, 11);
            this.gridPageButton.Icon = null;
            this.gridPageButton.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.gridPageButton.IconPoint = new System.Drawing.Point(0, 0);
            this.gridPageButton.Location = new System.Drawing.Point(1, 354);
            this.gridPageButton.MouseEnterBackColorChange = false;
            this.gridPageButton.MouseEnterCursorChnange = true;
            this.gridPageButton.Name = "gridPageButton";
            this.gridPageButton.Radius = 14;
            this.gridPageButton.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.gridPageButton.Size = new System.Drawing.Size(448, 40);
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
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtSearch.BorderColor = System.Drawing.Color.Empty;
            this.txtSearch.BorderWidth = 0;
            this.txtSearch.GTextPoint = new System.Drawing.Point(37, 11);
            this.txtSearch.Icon = null;
            this.txtSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.txtSearch.IconPoint = new System.Drawing.Point(26, 0);
            this.txtSearch.Location = new System.Drawing.Point(18, 36);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtSearch.Size = new System.Drawing.Size(449, 40);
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
            this.txtBuyCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBuyCount.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtBuyCount.BorderWidth = 1;
            this.txtBuyCount.Content = "";
            this.txtBuyCount.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBuyCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtBuyCount.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtBuyCount.Icon = null;
            this.txtBuyCount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.txtBuyCount.IconPoint = new System.Drawing.Point(0, 0);
            this.txtBuyCount.KeyboardType = ZalneVio.Controls.KeyboardTypeEnum.Numbers;
            this.txtBuyCount.Location = new System.Drawing.Point(20, 77);
            this.txtBuyCount.MouseEnterBackColorChange = false;
            this.txtBuyCount.MouseEnterCursorChnange = false;
            this.txtBuyCount.Name = "txtBuyCount";
            this.txtBuyCount.Radius = 14;
            this.txtBuyCount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtBuyCount.Size = new System.Drawing.Size(348, 35);
            this.txtBuyCount.Spac = 10;
            this.txtBuyCount.TabIndex = 0;
            this.txtBuyCount.TextBoxPoint = new System.Drawing.Point(105, 9);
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
            this.groupPaymentway.ControlStyle = ZalneVio.Controls.GroupBoxExTypeEnum.RoundStyleThree;
            this.groupPaymentway.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.groupPaymentway.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.groupPaymentway.GroupText = "付款方式";
            this.groupPaymentway.GroupTextStartPointX = 15;
            this.groupPaymentway.Location = new System.Drawing.Point(476, 207);
            this.groupPaymentway.Name = "groupPaymentway";
            this.groupPaymentway.Radius = 14;
            this.groupPaymentway.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.groupPaymentway.SignBorderColor = System.Drawing.Color.Empty;
            this.groupPaymentway.SignBorderWidth = 0;
            this.groupPaymentway.Size = new System.Drawing.Size(381, 275);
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
            this.panelPaymentWay.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.panelPaymentWay.IconPoint = new System.Drawing.Point(0, 0);
            this.panelPaymentWay.Location = new System.Drawing.Point(0, 37);
            this.panelPaymentWay.MouseEnterBackColorChange = false;
            this.panelPaymentWay.MouseEnterCursorChnange = false;
            this.panelPaymentWay.Name = "panelPaymentWay";
            this.panelPaymentWay.Radius = 14;
            this.panelPaymentWay.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelPaymentWay.Size = new System.Drawing.Size(381, 240);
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
            this.groupCasher.Controls.Add(this.selectCardType);
            this.groupCasher.ControlStyle = ZalneVio.Controls.GroupBoxExTypeEnum.RoundStyleThree;
            this.groupCasher.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.groupCasher.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.groupCasher.GroupText = "收银结算";
            this.groupCasher.GroupTextStartPointX = 15;
            this.groupCasher.Location = new System.Drawing.Point(476, 5);
            this.groupCasher.Name = "groupCasher";
            this.groupCasher.Radius = 14;
            this.groupCasher.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.groupCasher.SignBorderColor = System.Drawing.Color.Empty;
            this.groupCasher.SignBorderWidth = 0;
            this.groupCasher.Size = new System.Drawing.Size(381, 201);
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
            this.txtAssistantUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtAssistantUser.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtAssistantUser.BorderWidth = 1;
            this.txtAssistantUser.Content = "";
            this.txtAssistantUser.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtAssistantUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtAssistantUser.GTextPoint = new System.Drawing.Point(36, 6);
            this.txtAssistantUser.Icon = null;
            this.txtAssistantUser.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.txtAssistantUser.IconPoint = new System.Drawing.Point(0, 0);
            this.txtAssistantUser.Location = new System.Drawing.Point(20, 159);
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
            // lblTotal
            // 
            this.lblTotal.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblTotal.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblTotal.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblTotal.AllConetnt = "购卡金额";
            this.lblTotal.AutoGTextPoint = true;
            this.lblTotal.AutoLayout = true;
            this.lblTotal.AutoLayoutSpace = 20;
            this.lblTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblTotal.BorderColor = System.Drawing.Color.Gainsboro;
            this.lblTotal.BorderWidth = 1;
            this.lblTotal.Content = "";
            this.lblTotal.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.lblTotal.GTextPoint = new System.Drawing.Point(19, 6);
            this.lblTotal.Icon = null;
            this.lblTotal.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.lblTotal.IconPoint = new System.Drawing.Point(0, 0);
            this.lblTotal.Location = new System.Drawing.Point(20, 118);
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
            // selectCardType
            // 
            this.selectCardType.ActiveBackColor = System.Drawing.Color.Empty;
            this.selectCardType.ActiveBorderColor = System.Drawing.Color.Empty;
            this.selectCardType.ActiveForeColor = System.Drawing.Color.Empty;
            this.selectCardType.AllConetnt = "";
            this.selectCardType.AutoGTextPoint = true;
            this.selectCardType.AutoLayout = true;
            this.selectCardType.AutoLayoutSpace = 20;
            this.selectCardType.BackColor = System.Drawing.Color.Empty;
            this.selectCardType.BorderColor = System.Drawing.Color.Gainsboro;
            this.selectCardType.BorderWidth = 1;
            this.selectCardType.Controls.Add(this.btnSelectCards);
            this.selectCardType.Controls.Add(this.radSelectCard);
            this.selectCardType.Controls.Add(this.radNewCard);
            this.selectCardType.GTextPoint = new System.Drawing.Point(37, 11);
            this.selectCardType.Icon = null;
            this.selectCardType.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.selectCardType.IconPoint = new System.Drawing.Point(0, 0);
            this.selectCardType.Location = new System.Drawing.Point(20, 36);
            this.selectCardType.MouseEnterBackColorChange = false;
            this.selectCardType.MouseEnterCursorChnange = false;
            this.selectCardType.Name = "selectCardType";
            this.selectCardType.Radius = 14;
            this.selectCardType.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.selectCardType.Size = new System.Drawing.Size(348, 35);
            this.selectCardType.TabIndex = 70;
            this.selectCardType.TextContent = "";
            this.selectCardType.UseDefaultStyle = false;
            // 
            // btnSelectCards
            // 
            this.btnSelectCards.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSelectCards.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSelectCards.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSelectCards.AllConetnt = "选择礼品卡";
            this.btnSelectCards.AutoGTextPoint = true;
            this.btnSelectCards.AutoLayout = true;
            this.btnSelectCards.AutoLayoutSpace = 20;
            this.btnSelectCards.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(152)))), ((int)(((byte)(241)))));
            this.btnSelectCards.BorderColor = System.Drawing.Color.Empty;
            this.btnSelectCards.BorderWidth = 0;
            this.btnSelectCards.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.btnSelectCards.ForeColor = System.Drawing.Color.White;
            this.btnSelectCards.GTextPoint = new System.Drawing.Point(7, 4);
            this.btnSelectCards.Icon = null;
            this.btnSelectCards.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Both;
            this.btnSelectCards.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSelectCards.Location = new System.Drawing.Point(108, 6);
            this.btnSelectCards.MouseEnterBackColorChange = false;
            this.btnSelectCards.MouseEnterCursorChnange = true;
            this.btnSelectCards.Name = "btnSelectCards";
            this.btnSelectCards.Radius = 8;
            this.btnSelectCards.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnSelectCards.Size = new System.Drawing.Size(80, 25);
            this.btnSelectCards.TabIndex = 72;
            this.btnSelectCards.TextContent = "选择礼品卡";
            this.btnSelectCards.UseDefaultStyle = false;
            // 
            // radSelectCard
            // 
            this.radSelectCard.AutoSize = true;
            this.radSelectCard.Checked = true;
            this.radSelectCard.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.radSelectCard.Location = new System.Drawing.Point(10, 5);
            this.radSelectCard.Name = "radSelectCard";
            this.radSelectCard.Size = new System.Drawing.Size(92, 25);
            this.radSelectCard.TabIndex = 71;
            this.radSelectCard.TabStop = true;
            this.radSelectCard.Text = "选择卡号";
            this.radSelectCard.UseVisualStyleBackColor = true;
            // 
            // radNewCard
            // 
            this.radNewCard.AutoSize = true;
            this.radNewCard.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.radNewCard.Location = new System.Drawing.Point(240, 5);
            this.radNewCard.Name = "radNewCard";
            this.radNewCard.Size = new System.Drawing.Size(108, 25);
            this.radNewCard.TabIndex = 70;
            this.radNewCard.Text = "生成新卡号";
            this.radNewCard.UseVisualStyleBackColor = true;
            // 
            // PayGiftCardForm
            // 
            this.ClientSize = new System.Drawing.Size(865, 655);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "PayGiftCardForm";
            this.Text = "BuyTallyCardForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.groupCards.ResumeLayout(false);
            this.panelDatas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.groupPaymentway.ResumeLayout(false);
            this.groupCasher.ResumeLayout(false);
            this.selectCardType.ResumeLayout(false);
            this.selectCardType.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBoxEx groupCards;
        private InputSearchEnterTextBox txtSearch;
        private StrongHorizontalPageButton gridPageButton;
        private GroupBoxEx groupPaymentway;
        private InputTitleNumberTextBox txtBuyCount;
        private CommonPanel panelPaymentWay;
        private CommonPanel panelDatas;
        private DataGridViewEx dataGrid;
        private DataGridViewTextBoxColumn s;
        private DataGridViewCheckBoxColumn select;
        private DataGridViewTextBoxColumn cardCode;
        private DataGridViewTextBoxColumn cardName;
        private DataGridViewTextBoxColumn cardCategory;
        private DataGridViewTextBoxColumn cardMoney;
        private DataGridViewTextBoxColumn sQty;
        private GroupBoxEx groupCasher;
        private InputTitleErrorTextBox lblTotal;
        private ColorGradientBarControl gradientBar;
        private InputTitleMoreTextBox txtAssistantUser;
        private CommonPanel selectCardType;
        private CommonPanel btnSelectCards;
        private RadioButton radSelectCard;
        private RadioButton radNewCard;
    }
}

namespace ZalneVio.MemberPlugin
{
    partial class GivePayGiftCardForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZalneVio.Controls.InputTitleMoreTextBox txtAssistantUser;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblTipCount;
        private ZalneVio.Controls.InputTitleComboBox cmbCardType;
        private ZalneVio.Controls.InputSearchEnterTextBox txtSearch;
        private ZalneVio.Controls.DataGridViewEx dataGrid;
        private ZalneVio.Controls.DataGridViewEx selectDataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn stateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn sQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn add;
        private System.Windows.Forms.DataGridViewTextBoxColumn cardNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn opt;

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

        #region 窗体设计器生成的代码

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtAssistantUser = new ZalneVio.Controls.InputTitleMoreTextBox();
            this.lblTipCount = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.cmbCardType = new ZalneVio.Controls.InputTitleComboBox();
            this.txtSearch = new ZalneVio.Controls.InputSearchEnterTextBox();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.cardCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cardMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.add = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectDataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.cardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.opt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "赠送礼品卡";
            this.cirTop.GTextPoint = new System.Drawing.Point(430, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(1006, 75);
            this.cirTop.TextContent = "赠送礼品卡";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 585);
            this.cirDown.Size = new System.Drawing.Size(1006, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(1006, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 577);
            this.downSplitControl.Size = new System.Drawing.Size(1006, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.selectDataGrid);
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.txtSearch);
            this.cirContent.Controls.Add(this.cmbCardType);
            this.cirContent.Controls.Add(this.lblTipCount);
            this.cirContent.Controls.Add(this.txtAssistantUser);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(1006, 490);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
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
            this.txtAssistantUser.GTextPoint = new System.Drawing.Point(6, 8);
            this.txtAssistantUser.Icon = null;
            this.txtAssistantUser.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.IconReadonly;
            this.txtAssistantUser.IconPoint = new System.Drawing.Point(0, 0);
            this.txtAssistantUser.Location = new System.Drawing.Point(727, 6);
            this.txtAssistantUser.MouseEnterBackColorChange = false;
            this.txtAssistantUser.MouseEnterCursorChnange = false;
            this.txtAssistantUser.Name = "txtAssistantUser";
            this.txtAssistantUser.Radius = 14;
            this.txtAssistantUser.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundedRectangle4;
            this.txtAssistantUser.Size = new System.Drawing.Size(271, 40);
            this.txtAssistantUser.Spac = 10;
            this.txtAssistantUser.TabIndex = 11;
            this.txtAssistantUser.TextBoxPoint = new System.Drawing.Point(75, 9);
            this.txtAssistantUser.TextContent = "营业员";
            this.txtAssistantUser.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtAssistantUser.UseDefaultStyle = false;
            // 
            // lblTipCount
            // 
            this.lblTipCount.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblTipCount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblTipCount.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblTipCount.AllConetnt = "0张";
            this.lblTipCount.AutoGTextPoint = true;
            this.lblTipCount.AutoLayout = true;
            this.lblTipCount.AutoLayoutSpace = 20;
            this.lblTipCount.BackColor = System.Drawing.Color.Empty;
            this.lblTipCount.BorderColor = System.Drawing.Color.Empty;
            this.lblTipCount.BorderWidth = 0;
            this.lblTipCount.DefaultTextContent = "";
            this.lblTipCount.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.lblTipCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblTipCount.GTextPoint = new System.Drawing.Point(65, 8);
            this.lblTipCount.Icon = null;
            this.lblTipCount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.IconReadonly;
            this.lblTipCount.IconPoint = new System.Drawing.Point(0, 0);
            this.lblTipCount.Location = new System.Drawing.Point(727, 52);
            this.lblTipCount.MouseEnterBackColorChange = false;
            this.lblTipCount.MouseEnterCursorChnange = false;
            this.lblTipCount.Name = "lblTipCount";
            this.lblTipCount.Radius = 14;
            this.lblTipCount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundedRectangle_BottomRight;
            this.lblTipCount.Size = new System.Drawing.Size(271, 35);
            this.lblTipCount.Space = 10;
            this.lblTipCount.TabIndex = 12;
            this.lblTipCount.TextContent = "0张";
            this.lblTipCount.TitleFont = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.lblTipCount.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblTipCount.TitleText = "已选卡:";
            this.lblTipCount.UseDefaultStyle = false;
            // 
            // cmbCardType
            // 
            this.cmbCardType.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbCardType.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbCardType.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbCardType.AllConetnt = "礼品卡名称";
            this.cmbCardType.AutoGTextPoint = true;
            this.cmbCardType.AutoLayout = true;
            this.cmbCardType.AutoLayoutSpace = 20;
            this.cmbCardType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbCardType.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmbCardType.BorderWidth = 1;
            this.cmbCardType.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbCardType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmbCardType.GTextPoint = new System.Drawing.Point(16, 8);
            this.cmbCardType.Icon = null;
            this.cmbCardType.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.IconReadonly;
            this.cmbCardType.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbCardType.Location = new System.Drawing.Point(8, 6);
            this.cmbCardType.MouseEnterBackColorChange = false;
            this.cmbCardType.MouseEnterCursorChnange = false;
            this.cmbCardType.Name = "cmbCardType";
            this.cmbCardType.Radius = 14;
            this.cmbCardType.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundedRectangle4;
            this.cmbCardType.Size = new System.Drawing.Size(325, 40);
            this.cmbCardType.Spac = 10;
            this.cmbCardType.TabIndex = 14;
            this.cmbCardType.TextContent = "礼品卡名称";
            this.cmbCardType.TitleWidth = 125;
            this.cmbCardType.UseDefaultStyle = false;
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
            this.txtSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.IconReadonly;
            this.txtSearch.IconPoint = new System.Drawing.Point(26, 0);
            this.txtSearch.Location = new System.Drawing.Point(339, 6);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundedRectangle4;
            this.txtSearch.Size = new System.Drawing.Size(382, 40);
            this.txtSearch.TabIndex = 15;
            this.txtSearch.TextBoxText = "";
            this.txtSearch.TextContent = "";
            this.txtSearch.UseDefaultStyle = false;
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeight = 35;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cardCode,
            this.cardName,
            this.cardCategory,
            this.stateName,
            this.cardMoney,
            this.sQty,
            this.add});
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
            this.dataGrid.Location = new System.Drawing.Point(8, 52);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 13;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundedRectangle_BottomRight;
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
            this.dataGrid.Size = new System.Drawing.Size(713, 432);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 17;
            // 
            // cardCode
            // 
            this.cardCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cardCode.HeaderText = "礼品卡卡号";
            this.cardCode.Name = "cardCode";
            this.cardCode.ReadOnly = true;
            this.cardCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cardName
            // 
            this.cardName.HeaderText = "面额";
            this.cardName.Name = "cardName";
            this.cardName.ReadOnly = true;
            this.cardName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cardName.Width = 85;
            // 
            // cardCategory
            // 
            this.cardCategory.HeaderText = "出售状态";
            this.cardCategory.Name = "cardCategory";
            this.cardCategory.ReadOnly = true;
            this.cardCategory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.cardCategory.Width = 85;
            // 
            // stateName
            // 
            this.stateName.HeaderText = "生效状态";
            this.stateName.Name = "stateName";
            this.stateName.ReadOnly = true;
            this.stateName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.stateName.Width = 85;
            // 
            // cardMoney
            // 
            this.cardMoney.HeaderText = "生效日期";
            this.cardMoney.Name = "cardMoney";
            this.cardMoney.ReadOnly = true;
            this.cardMoney.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // sQty
            // 
            this.sQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.sQty.HeaderText = "截止日期";
            this.sQty.Name = "sQty";
            this.sQty.ReadOnly = true;
            this.sQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // add
            // 
            this.add.HeaderText = "#";
            this.add.Name = "add";
            this.add.ReadOnly = true;
            this.add.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.add.Width = 65;
            // 
            // selectDataGrid
            // 
            this.selectDataGrid.AllowUserToAddRows = false;
            this.selectDataGrid.AllowUserToDeleteRows = false;
            this.selectDataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.selectDataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.selectDataGrid.AutoRowHeight = true;
            this.selectDataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.selectDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.selectDataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.selectDataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.selectDataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.selectDataGrid.ColumnHeadersHeight = 35;
            this.selectDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.selectDataGrid.ColumnHeadersVisible = false;
            this.selectDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cardNo,
            this.opt});
            this.selectDataGrid.CurrentPage = 1;
            this.selectDataGrid.DataCountTotal = 0;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.selectDataGrid.DefaultCellStyle = dataGridViewCellStyle7;
            this.selectDataGrid.EnableHeadersVisualStyles = false;
            this.selectDataGrid.GridColor = System.Drawing.Color.White;
            this.selectDataGrid.IsValid = true;
            this.selectDataGrid.Location = new System.Drawing.Point(727, 88);
            this.selectDataGrid.MultiSelect = false;
            this.selectDataGrid.Name = "selectDataGrid";
            this.selectDataGrid.PageCount = 12;
            this.selectDataGrid.PageDownAction = null;
            this.selectDataGrid.PageTotal = 0;
            this.selectDataGrid.PageUpAction = null;
            this.selectDataGrid.Radius = 14;
            this.selectDataGrid.ReadOnly = true;
            this.selectDataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundedRectangle1;
            this.selectDataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.selectDataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.selectDataGrid.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.selectDataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.selectDataGrid.RowTemplate.Height = 30;
            this.selectDataGrid.RowTemplate.ReadOnly = true;
            this.selectDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.selectDataGrid.Size = new System.Drawing.Size(271, 396);
            this.selectDataGrid.StandardTab = true;
            this.selectDataGrid.TabIndex = 19;
            // 
            // cardNo
            // 
            this.cardNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cardNo.HeaderText = "卡号";
            this.cardNo.Name = "cardNo";
            this.cardNo.ReadOnly = true;
            this.cardNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // opt
            // 
            this.opt.HeaderText = "#";
            this.opt.Name = "opt";
            this.opt.ReadOnly = true;
            this.opt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.opt.Width = 65;
            // 
            // GivePayGiftCardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 663);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "GivePayGiftCardForm";
            this.Text = "GivePayGiftCardForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selectDataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

namespace ZalneVio.MemberPlugin
{
    partial class MemberDepositDetailForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberDepositDetailForm));
            this.lblDatetimeTitle = new System.Windows.Forms.Label();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.rowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DepositBillType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creationTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cashierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.assistQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.assistOutQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.surplusQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSearch = new ZalneVio.Controls.CommonPanel();
            this.startEndDate = new ZalneVio.Controls.StartEndDateControl();
            this.txtCashierUser = new ZalneVio.Controls.InputTitleMoreTextBox();
            this.txtProducts = new ZalneVio.Controls.InputTitleMoreTextBox();
            this.cmbStatus = new ZalneVio.Controls.InputTitleComboBox();
            this.txtBillNumber = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.txtProductKeywords = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPageUp
            // 
            this.btnPageUp.IconPoint = new System.Drawing.Point(72, 18);
            this.btnPageUp.Location = new System.Drawing.Point(262, 15);
            // 
            // btnPageDown
            // 
            this.btnPageDown.IconPoint = new System.Drawing.Point(72, 18);
            this.btnPageDown.Location = new System.Drawing.Point(442, 15);
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "寄存详情";
            this.cirTop.GTextPoint = new System.Drawing.Point(453, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(1024, 75);
            this.cirTop.TextContent = "寄存详情";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 672);
            this.cirDown.Size = new System.Drawing.Size(1024, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(1024, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 664);
            this.downSplitControl.Size = new System.Drawing.Size(1024, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtProductKeywords);
            this.cirContent.Controls.Add(this.txtBillNumber);
            this.cirContent.Controls.Add(this.cmbStatus);
            this.cirContent.Controls.Add(this.txtCashierUser);
            this.cirContent.Controls.Add(this.txtProducts);
            this.cirContent.Controls.Add(this.lblDatetimeTitle);
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.btnSearch);
            this.cirContent.Controls.Add(this.startEndDate);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(1024, 579);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(622, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(82, 15);
            // 
            // lblDatetimeTitle
            // 
            this.lblDatetimeTitle.AutoSize = true;
            this.lblDatetimeTitle.Font = new System.Drawing.Font("微软雅黑", 17F);
            this.lblDatetimeTitle.Location = new System.Drawing.Point(3, 14);
            this.lblDatetimeTitle.Name = "lblDatetimeTitle";
            this.lblDatetimeTitle.Size = new System.Drawing.Size(105, 30);
            this.lblDatetimeTitle.TabIndex = 11;
            this.lblDatetimeTitle.Text = "选择日期";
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rowNo,
            this.DepositBillType,
            this.billNumber,
            this.creationTime,
            this.cashierName,
            this.productName,
            this.productCode,
            this.standardName,
            this.qty,
            this.assistQty,
            this.outQty,
            this.assistOutQty,
            this.surplusQty});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 108);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 10;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottomRound;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(1024, 468);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 10;
            // 
            // rowNo
            // 
            this.rowNo.HeaderText = "序号";
            this.rowNo.Name = "rowNo";
            this.rowNo.ReadOnly = true;
            this.rowNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rowNo.Width = 45;
            // 
            // DepositBillType
            // 
            this.DepositBillType.HeaderText = "操作类型";
            this.DepositBillType.Name = "DepositBillType";
            this.DepositBillType.ReadOnly = true;
            this.DepositBillType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DepositBillType.Width = 88;
            // 
            // billNumber
            // 
            this.billNumber.HeaderText = "寄存编号";
            this.billNumber.Name = "billNumber";
            this.billNumber.ReadOnly = true;
            this.billNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billNumber.Width = 205;
            // 
            // creationTime
            // 
            this.creationTime.HeaderText = "操作时间";
            this.creationTime.Name = "creationTime";
            this.creationTime.ReadOnly = true;
            this.creationTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.creationTime.Width = 190;
            // 
            // cashierName
            // 
            this.cashierName.HeaderText = "收银员";
            this.cashierName.Name = "cashierName";
            this.cashierName.ReadOnly = true;
            this.cashierName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // productName
            // 
            this.productName.HeaderText = "商品名称";
            this.productName.Name = "productName";
            this.productName.ReadOnly = true;
            this.productName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.productName.Width = 200;
            // 
            // productCode
            // 
            this.productCode.HeaderText = "商品编号";
            this.productCode.Name = "productCode";
            this.productCode.ReadOnly = true;
            this.productCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // standardName
            // 
            this.standardName.HeaderText = "单位";
            this.standardName.Name = "standardName";
            this.standardName.ReadOnly = true;
            this.standardName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.standardName.Width = 85;
            // 
            // qty
            // 
            this.qty.HeaderText = "寄存数量";
            this.qty.Name = "qty";
            this.qty.ReadOnly = true;
            this.qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.qty.Width = 88;
            // 
            // assistQty
            // 
            this.assistQty.HeaderText = "寄存辅助数量";
            this.assistQty.Name = "assistQty";
            this.assistQty.ReadOnly = true;
            this.assistQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.assistQty.Visible = false;
            this.assistQty.Width = 150;
            // 
            // outQty
            // 
            this.outQty.HeaderText = "取货数量";
            this.outQty.Name = "outQty";
            this.outQty.ReadOnly = true;
            this.outQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.outQty.Width = 88;
            // 
            // assistOutQty
            // 
            this.assistOutQty.HeaderText = "取货辅助数量";
            this.assistOutQty.Name = "assistOutQty";
            this.assistOutQty.ReadOnly = true;
            this.assistOutQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.assistOutQty.Visible = false;
            this.assistOutQty.Width = 150;
            // 
            // surplusQty
            // 
            this.surplusQty.HeaderText = "可取货数量";
            this.surplusQty.Name = "surplusQty";
            this.surplusQty.ReadOnly = true;
            this.surplusQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnSearch
            // 
            this.btnSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSearch.AllConetnt = "查询(Enter)";
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.AutoGTextPoint = true;
            this.btnSearch.AutoLayout = true;
            this.btnSearch.AutoLayoutSpace = 20;
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnSearch.BorderColor = System.Drawing.Color.Empty;
            this.btnSearch.BorderWidth = 0;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.GTextPoint = new System.Drawing.Point(20, 6);
            this.btnSearch.Icon = null;
            this.btnSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NoDraw;
            this.btnSearch.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSearch.Location = new System.Drawing.Point(878, 67);
            this.btnSearch.MouseEnterBackColorChange = true;
            this.btnSearch.MouseEnterCursorChnange = true;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.OtherText = null;
            this.btnSearch.OtherTextColor = System.Drawing.Color.Empty;
            this.btnSearch.Radius = 14;
            this.btnSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnSearch.Size = new System.Drawing.Size(130, 35);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.TextContent = "查询(Enter)";
            this.btnSearch.UseDefaultStyle = false;
            // 
            // startEndDate
            // 
            this.startEndDate.ActiveBackColor = System.Drawing.Color.Empty;
            this.startEndDate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.startEndDate.ActiveForeColor = System.Drawing.Color.Empty;
            this.startEndDate.AllConetnt = "~";
            this.startEndDate.AutoGTextPoint = true;
            this.startEndDate.AutoLayout = true;
            this.startEndDate.AutoLayoutSpace = 20;
            this.startEndDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.startEndDate.BorderColor = System.Drawing.Color.Empty;
            this.startEndDate.BorderWidth = 0;
            this.startEndDate.CalendarFormLocationX = null;
            this.startEndDate.CalendarFormLocationY = null;
            this.startEndDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.startEndDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.startEndDate.GTextPoint = new System.Drawing.Point(135, 11);
            this.startEndDate.Icon = ((System.Drawing.Image)(resources.GetObject("startEndDate.Icon")));
            this.startEndDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NoDraw;
            this.startEndDate.IconPoint = new System.Drawing.Point(5, 11);
            this.startEndDate.IsSelectTime = false;
            this.startEndDate.Location = new System.Drawing.Point(108, 6);
            this.startEndDate.MouseEnterBackColorChange = false;
            this.startEndDate.MouseEnterCursorChnange = false;
            this.startEndDate.Name = "startEndDate";
            this.startEndDate.OtherText = null;
            this.startEndDate.OtherTextColor = System.Drawing.Color.Empty;
            this.startEndDate.Radius = 14;
            this.startEndDate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.startEndDate.Size = new System.Drawing.Size(305, 46);
            this.startEndDate.TabIndex = 8;
            this.startEndDate.TextContent = "~";
            this.startEndDate.UseDefaultStyle = false;
            // 
            // txtCashierUser
            // 
            this.txtCashierUser.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtCashierUser.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtCashierUser.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtCashierUser.AllConetnt = "";
            this.txtCashierUser.AutoGTextPoint = true;
            this.txtCashierUser.AutoLayout = true;
            this.txtCashierUser.AutoLayoutSpace = 20;
            this.txtCashierUser.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtCashierUser.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtCashierUser.BorderWidth = 1;
            this.txtCashierUser.Content = "";
            this.txtCashierUser.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtCashierUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtCashierUser.GTextPoint = new System.Drawing.Point(36, 6);
            this.txtCashierUser.Icon = null;
            this.txtCashierUser.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NoDraw;
            this.txtCashierUser.IconPoint = new System.Drawing.Point(0, 0);
            this.txtCashierUser.Location = new System.Drawing.Point(742, 12);
            this.txtCashierUser.MouseEnterBackColorChange = false;
            this.txtCashierUser.MouseEnterCursorChnange = false;
            this.txtCashierUser.Name = "txtCashierUser";
            this.txtCashierUser.OtherText = null;
            this.txtCashierUser.OtherTextColor = System.Drawing.Color.Empty;
            this.txtCashierUser.Radius = 14;
            this.txtCashierUser.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtCashierUser.Size = new System.Drawing.Size(266, 35);
            this.txtCashierUser.Spac = 10;
            this.txtCashierUser.TabIndex = 13;
            this.txtCashierUser.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtCashierUser.TextContent = "收银员";
            this.txtCashierUser.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtCashierUser.UseDefaultStyle = false;
            // 
            // txtProducts
            // 
            this.txtProducts.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtProducts.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtProducts.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtProducts.AllConetnt = "";
            this.txtProducts.AutoGTextPoint = true;
            this.txtProducts.AutoLayout = true;
            this.txtProducts.AutoLayoutSpace = 20;
            this.txtProducts.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtProducts.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtProducts.BorderWidth = 1;
            this.txtProducts.Content = "";
            this.txtProducts.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtProducts.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtProducts.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtProducts.Icon = null;
            this.txtProducts.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NoDraw;
            this.txtProducts.IconPoint = new System.Drawing.Point(0, 0);
            this.txtProducts.Location = new System.Drawing.Point(7, 67);
            this.txtProducts.MouseEnterBackColorChange = false;
            this.txtProducts.MouseEnterCursorChnange = false;
            this.txtProducts.Name = "txtProducts";
            this.txtProducts.OtherText = null;
            this.txtProducts.OtherTextColor = System.Drawing.Color.Empty;
            this.txtProducts.Radius = 14;
            this.txtProducts.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtProducts.Size = new System.Drawing.Size(408, 35);
            this.txtProducts.Spac = 10;
            this.txtProducts.TabIndex = 14;
            this.txtProducts.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtProducts.TextContent = "寄存商品";
            this.txtProducts.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtProducts.UseDefaultStyle = false;
            // 
            // cmbStatus
            // 
            this.cmbStatus.ActiveBackColor = System.Drawing.Color.Empty;
            this.cmbStatus.ActiveBorderColor = System.Drawing.Color.Empty;
            this.cmbStatus.ActiveForeColor = System.Drawing.Color.Empty;
            this.cmbStatus.AllConetnt = "操作类型";
            this.cmbStatus.AutoGTextPoint = true;
            this.cmbStatus.AutoLayout = true;
            this.cmbStatus.AutoLayoutSpace = 20;
            this.cmbStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cmbStatus.BorderColor = System.Drawing.Color.Gainsboro;
            this.cmbStatus.BorderWidth = 1;
            this.cmbStatus.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.cmbStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.cmbStatus.GTextPoint = new System.Drawing.Point(19, 6);
            this.cmbStatus.Icon = null;
            this.cmbStatus.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NoDraw;
            this.cmbStatus.IconPoint = new System.Drawing.Point(0, 0);
            this.cmbStatus.Location = new System.Drawing.Point(450, 12);
            this.cmbStatus.MouseEnterBackColorChange = false;
            this.cmbStatus.MouseEnterCursorChnange = false;
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.OtherText = null;
            this.cmbStatus.OtherTextColor = System.Drawing.Color.Empty;
            this.cmbStatus.Radius = 14;
            this.cmbStatus.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.cmbStatus.Size = new System.Drawing.Size(266, 35);
            this.cmbStatus.Spac = 10;
            this.cmbStatus.TabIndex = 15;
            this.cmbStatus.TextContent = "操作类型";
            this.cmbStatus.TitleWidth = 112;
            this.cmbStatus.UseDefaultStyle = false;
            // 
            // txtBillNumber
            // 
            this.txtBillNumber.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtBillNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtBillNumber.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtBillNumber.AllConetnt = "寄存单号";
            this.txtBillNumber.AutoGTextPoint = true;
            this.txtBillNumber.AutoLayout = true;
            this.txtBillNumber.AutoLayoutSpace = 20;
            this.txtBillNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBillNumber.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtBillNumber.BorderWidth = 1;
            this.txtBillNumber.Content = "";
            this.txtBillNumber.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBillNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtBillNumber.GTextPoint = new System.Drawing.Point(19, 6);
            this.txtBillNumber.Icon = null;
            this.txtBillNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NoDraw;
            this.txtBillNumber.IconPoint = new System.Drawing.Point(0, 0);
            this.txtBillNumber.Location = new System.Drawing.Point(450, 67);
            this.txtBillNumber.MouseEnterBackColorChange = false;
            this.txtBillNumber.MouseEnterCursorChnange = false;
            this.txtBillNumber.Name = "txtBillNumber";
            this.txtBillNumber.OtherText = null;
            this.txtBillNumber.OtherTextColor = System.Drawing.Color.Empty;
            this.txtBillNumber.Radius = 14;
            this.txtBillNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtBillNumber.Size = new System.Drawing.Size(402, 35);
            this.txtBillNumber.Spac = 10;
            this.txtBillNumber.TabIndex = 16;
            this.txtBillNumber.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtBillNumber.TextContent = "寄存单号";
            this.txtBillNumber.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtBillNumber.UseDefaultStyle = false;
            // 
            // txtProductKeywords
            // 
            this.txtProductKeywords.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtProductKeywords.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtProductKeywords.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtProductKeywords.AllConetnt = "商品";
            this.txtProductKeywords.AutoGTextPoint = true;
            this.txtProductKeywords.AutoLayout = true;
            this.txtProductKeywords.AutoLayoutSpace = 20;
            this.txtProductKeywords.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtProductKeywords.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtProductKeywords.BorderWidth = 1;
            this.txtProductKeywords.Content = "";
            this.txtProductKeywords.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtProductKeywords.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtProductKeywords.GTextPoint = new System.Drawing.Point(52, 6);
            this.txtProductKeywords.Icon = null;
            this.txtProductKeywords.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NoDraw;
            this.txtProductKeywords.IconPoint = new System.Drawing.Point(0, 0);
            this.txtProductKeywords.Location = new System.Drawing.Point(7, 67);
            this.txtProductKeywords.MouseEnterBackColorChange = false;
            this.txtProductKeywords.MouseEnterCursorChnange = false;
            this.txtProductKeywords.Name = "txtProductKeywords";
            this.txtProductKeywords.OtherText = null;
            this.txtProductKeywords.OtherTextColor = System.Drawing.Color.Empty;
            this.txtProductKeywords.Radius = 14;
            this.txtProductKeywords.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtProductKeywords.Size = new System.Drawing.Size(408, 35);
            this.txtProductKeywords.Spac = 10;
            this.txtProductKeywords.TabIndex = 17;
            this.txtProductKeywords.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtProductKeywords.TextContent = "商品";
            this.txtProductKeywords.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtProductKeywords.UseDefaultStyle = false;
            this.txtProductKeywords.Visible = false;
            // 
            // MemberDepositDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 750);
            this.Name = "MemberDepositDetailForm";
            this.Text = "MemberDepositDetailForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblDatetimeTitle;
        private Controls.DataGridViewEx dataGrid;
        private Controls.CommonPanel btnSearch;
        private Controls.StartEndDateControl startEndDate;
        private Controls.InputTitleMoreTextBox txtCashierUser;
        private Controls.InputTitleMoreTextBox txtProducts;
        private Controls.InputTitleComboBox cmbStatus;
        private Controls.InputTitleReadCardTextBox txtBillNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn rowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DepositBillType;
        private System.Windows.Forms.DataGridViewTextBoxColumn billNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn creationTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn cashierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn productName;
        private System.Windows.Forms.DataGridViewTextBoxColumn productCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn assistQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn outQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn assistOutQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn surplusQty;
        private Controls.InputTitleReadCardTextBox txtProductKeywords;
    }
}

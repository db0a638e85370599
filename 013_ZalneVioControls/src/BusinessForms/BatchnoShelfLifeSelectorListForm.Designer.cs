namespace ZalneVio.Controls.BusinessForms
{
    partial class BatchnoShelfLifeSelectorListForm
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchnoShelfLifeSelectorListForm));
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.rowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stockQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subUnitStockQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblPDateTitle = new System.Windows.Forms.Label();
            this.btnSearch = new ZalneVio.Controls.CommonPanel();
            this.datePDate = new ZalneVio.Controls.StartEndDateControl();
            this.txtBatchNo = new ZalneVio.Controls.InputTitleReadCardTextBox();
            this.lblDDateTitle = new System.Windows.Forms.Label();
            this.dateDDate = new ZalneVio.Controls.StartEndDateControl();
            this.IsShowEmptyStockQty = new ZalneVio.Controls.MultiCheckButton();
            this.btnClearStart = new ZalneVio.Controls.CommonPanel();
            this.btnClearEnd = new ZalneVio.Controls.CommonPanel();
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
            this.btnPageDown.Location = new System.Drawing.Point(442, 15);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(396, 37);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(792, 75);
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 585);
            this.cirDown.Size = new System.Drawing.Size(792, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(792, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 577);
            this.downSplitControl.Size = new System.Drawing.Size(792, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.btnClearEnd);
            this.cirContent.Controls.Add(this.btnClearStart);
            this.cirContent.Controls.Add(this.IsShowEmptyStockQty);
            this.cirContent.Controls.Add(this.lblDDateTitle);
            this.cirContent.Controls.Add(this.dateDDate);
            this.cirContent.Controls.Add(this.txtBatchNo);
            this.cirContent.Controls.Add(this.lblPDateTitle);
            this.cirContent.Controls.Add(this.btnSearch);
            this.cirContent.Controls.Add(this.datePDate);
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(792, 490);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rowNo,
            this.batchNo,
            this.productionDate,
            this.dueDate,
            this.stockQty,
            this.subUnitStockQty});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 100);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 8;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.上左右;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(792, 390);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 7;
            // 
            // rowNo
            // 
            this.rowNo.HeaderText = "序号";
            this.rowNo.Name = "rowNo";
            this.rowNo.ReadOnly = true;
            this.rowNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // batchNo
            // 
            this.batchNo.HeaderText = "批次号";
            this.batchNo.Name = "batchNo";
            this.batchNo.ReadOnly = true;
            this.batchNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // productionDate
            // 
            this.productionDate.HeaderText = "生产日期";
            this.productionDate.Name = "productionDate";
            this.productionDate.ReadOnly = true;
            this.productionDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dueDate
            // 
            this.dueDate.HeaderText = "到期日期";
            this.dueDate.Name = "dueDate";
            this.dueDate.ReadOnly = true;
            this.dueDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // stockQty
            // 
            this.stockQty.HeaderText = "库存";
            this.stockQty.Name = "stockQty";
            this.stockQty.ReadOnly = true;
            this.stockQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // subUnitStockQty
            // 
            this.subUnitStockQty.HeaderText = "副单位库存";
            this.subUnitStockQty.Name = "subUnitStockQty";
            this.subUnitStockQty.ReadOnly = true;
            this.subUnitStockQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // lblPDateTitle
            // 
            this.lblPDateTitle.AutoSize = true;
            this.lblPDateTitle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblPDateTitle.Location = new System.Drawing.Point(394, 18);
            this.lblPDateTitle.Name = "lblPDateTitle";
            this.lblPDateTitle.Size = new System.Drawing.Size(74, 21);
            this.lblPDateTitle.TabIndex = 10;
            this.lblPDateTitle.Text = "生产日期";
            // 
            // btnSearch
            // 
            this.btnSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSearch.AutoGTextPoint = true;
            this.btnSearch.AutoLayout = true;
            this.btnSearch.AutoLayoutSpace = 20;
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnSearch.BorderColor = System.Drawing.Color.Empty;
            this.btnSearch.BorderWidth = 0;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.GTextPoint = new System.Drawing.Point(20, 8);
            this.btnSearch.Icon = null;
            this.btnSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnSearch.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSearch.Location = new System.Drawing.Point(652, 54);
            this.btnSearch.MouseEnterBackColorChange = true;
            this.btnSearch.MouseEnterCursorChnange = true;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.OtherText = null;
            this.btnSearch.OtherTextColor = System.Drawing.Color.Empty;
            this.btnSearch.Radius = 14;
            this.btnSearch.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.环;
            this.btnSearch.Size = new System.Drawing.Size(130, 40);
            this.btnSearch.TabIndex = 9;
            this.btnSearch.TextContent = "查询(Enter)";
            this.btnSearch.UseDefaultStyle = false;
            // 
            // datePDate
            // 
            this.datePDate.ActiveBackColor = System.Drawing.Color.Empty;
            this.datePDate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.datePDate.ActiveForeColor = System.Drawing.Color.Empty;
            this.datePDate.AutoGTextPoint = true;
            this.datePDate.AutoLayout = true;
            this.datePDate.AutoLayoutSpace = 20;
            this.datePDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.datePDate.BorderColor = System.Drawing.Color.Empty;
            this.datePDate.BorderWidth = 0;
            this.datePDate.CalendarFormLocationX = null;
            this.datePDate.CalendarFormLocationY = null;
            this.datePDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.datePDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.datePDate.GTextPoint = new System.Drawing.Point(120, 8);
            this.datePDate.Icon = ((System.Drawing.Image)(resources.GetObject("datePDate.Icon")));
            this.datePDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.datePDate.IconPoint = new System.Drawing.Point(5, 8);
            this.datePDate.IsSelectTime = false;
            this.datePDate.Location = new System.Drawing.Point(474, 8);
            this.datePDate.MouseEnterBackColorChange = false;
            this.datePDate.MouseEnterCursorChnange = false;
            this.datePDate.Name = "datePDate";
            this.datePDate.OtherText = null;
            this.datePDate.OtherTextColor = System.Drawing.Color.Empty;
            this.datePDate.Radius = 14;
            this.datePDate.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.环;
            this.datePDate.Size = new System.Drawing.Size(275, 40);
            this.datePDate.TabIndex = 8;
            this.datePDate.TextContent = "~";
            this.datePDate.UseDefaultStyle = false;
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtBatchNo.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtBatchNo.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtBatchNo.AutoGTextPoint = true;
            this.txtBatchNo.AutoLayout = true;
            this.txtBatchNo.AutoLayoutSpace = 20;
            this.txtBatchNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtBatchNo.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtBatchNo.BorderWidth = 1;
            this.txtBatchNo.Content = "";
            this.txtBatchNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtBatchNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtBatchNo.GTextPoint = new System.Drawing.Point(36, 6);
            this.txtBatchNo.Icon = null;
            this.txtBatchNo.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtBatchNo.IconPoint = new System.Drawing.Point(0, 0);
            this.txtBatchNo.Location = new System.Drawing.Point(10, 11);
            this.txtBatchNo.MouseEnterBackColorChange = false;
            this.txtBatchNo.MouseEnterCursorChnange = false;
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.OtherText = null;
            this.txtBatchNo.OtherTextColor = System.Drawing.Color.Empty;
            this.txtBatchNo.Radius = 14;
            this.txtBatchNo.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.环;
            this.txtBatchNo.Size = new System.Drawing.Size(384, 35);
            this.txtBatchNo.Spac = 10;
            this.txtBatchNo.TabIndex = 17;
            this.txtBatchNo.TextBoxPoint = new System.Drawing.Point(105, 9);
            this.txtBatchNo.TextContent = "批次号";
            this.txtBatchNo.TipErrorTextPoint = new System.Drawing.Point(0, 0);
            this.txtBatchNo.UseDefaultStyle = false;
            // 
            // lblDDateTitle
            // 
            this.lblDDateTitle.AutoSize = true;
            this.lblDDateTitle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblDDateTitle.Location = new System.Drawing.Point(6, 64);
            this.lblDDateTitle.Name = "lblDDateTitle";
            this.lblDDateTitle.Size = new System.Drawing.Size(74, 21);
            this.lblDDateTitle.TabIndex = 19;
            this.lblDDateTitle.Text = "到期日期";
            // 
            // dateDDate
            // 
            this.dateDDate.ActiveBackColor = System.Drawing.Color.Empty;
            this.dateDDate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.dateDDate.ActiveForeColor = System.Drawing.Color.Empty;
            this.dateDDate.AutoGTextPoint = true;
            this.dateDDate.AutoLayout = true;
            this.dateDDate.AutoLayoutSpace = 20;
            this.dateDDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.dateDDate.BorderColor = System.Drawing.Color.Empty;
            this.dateDDate.BorderWidth = 0;
            this.dateDDate.CalendarFormLocationX = null;
            this.dateDDate.CalendarFormLocationY = null;
            this.dateDDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dateDDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dateDDate.GTextPoint = new System.Drawing.Point(120, 8);
            this.dateDDate.Icon = ((System.Drawing.Image)(resources.GetObject("dateDDate.Icon")));
            this.dateDDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.dateDDate.IconPoint = new System.Drawing.Point(5, 8);
            this.dateDDate.IsSelectTime = false;
            this.dateDDate.Location = new System.Drawing.Point(86, 54);
            this.dateDDate.MouseEnterBackColorChange = false;
            this.dateDDate.MouseEnterCursorChnange = false;
            this.dateDDate.Name = "dateDDate";
            this.dateDDate.OtherText = null;
            this.dateDDate.OtherTextColor = System.Drawing.Color.Empty;
            this.dateDDate.Radius = 14;
            this.dateDDate.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.环;
            this.dateDDate.Size = new System.Drawing.Size(275, 40);
            this.dateDDate.TabIndex = 18;
            this.dateDDate.TextContent = "~";
            this.dateDDate.UseDefaultStyle = false;
            // 
            // IsShowEmptyStockQty
            // 
            this.IsShowEmptyStockQty.ActiveBackColor = System.Drawing.Color.Empty;
            this.IsShowEmptyStockQty.ActiveBorderColor = System.Drawing.Color.Empty;
            this.IsShowEmptyStockQty.ActiveForeColor = System.Drawing.Color.Empty;
            this.IsShowEmptyStockQty.AutoGTextPoint = true;
            this.IsShowEmptyStockQty.AutoLayout = true;
            this.IsShowEmptyStockQty.AutoLayoutSpace = 20;
            this.IsShowEmptyStockQty.BackColor = System.Drawing.Color.Empty;
            this.IsShowEmptyStockQty.BorderColor = System.Drawing.Color.Transparent;
            this.IsShowEmptyStockQty.BorderWidth = 0;
            this.IsShowEmptyStockQty.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.IsShowEmptyStockQty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.IsShowEmptyStockQty.GTextPoint = new System.Drawing.Point(27, 0);
            this.IsShowEmptyStockQty.Icon = ((System.Drawing.Image)(resources.GetObject("IsShowEmptyStockQty.Icon")));
            this.IsShowEmptyStockQty.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.IsShowEmptyStockQty.IconPoint = new System.Drawing.Point(2, 0);
            this.IsShowEmptyStockQty.IconSize = new System.Drawing.Size(48, 48);
            this.IsShowEmptyStockQty.IsChecked = false;
            this.IsShowEmptyStockQty.Location = new System.Drawing.Point(431, 64);
            this.IsShowEmptyStockQty.MouseEnterBackColorChange = false;
            this.IsShowEmptyStockQty.MouseEnterCursorChnange = true;
            this.IsShowEmptyStockQty.Name = "IsShowEmptyStockQty";
            this.IsShowEmptyStockQty.OtherText = null;
            this.IsShowEmptyStockQty.OtherTextColor = System.Drawing.Color.Empty;
            this.IsShowEmptyStockQty.Radius = 8;
            this.IsShowEmptyStockQty.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.环;
            this.IsShowEmptyStockQty.Size = new System.Drawing.Size(215, 23);
            this.IsShowEmptyStockQty.TabIndex = 196;
            this.IsShowEmptyStockQty.TextContent = "显示零库存和负库存商品";
            this.IsShowEmptyStockQty.UseDefaultStyle = false;
            // 
            // btnClearStart
            // 
            this.btnClearStart.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnClearStart.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnClearStart.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnClearStart.AutoGTextPoint = true;
            this.btnClearStart.AutoLayout = true;
            this.btnClearStart.AutoLayoutSpace = 20;
            this.btnClearStart.BackColor = System.Drawing.Color.DarkGray;
            this.btnClearStart.BorderColor = System.Drawing.Color.Empty;
            this.btnClearStart.BorderWidth = 0;
            this.btnClearStart.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnClearStart.ForeColor = System.Drawing.Color.White;
            this.btnClearStart.GTextPoint = new System.Drawing.Point(7, 9);
            this.btnClearStart.Icon = null;
            this.btnClearStart.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnClearStart.IconPoint = new System.Drawing.Point(0, 0);
            this.btnClearStart.Location = new System.Drawing.Point(752, 8);
            this.btnClearStart.MouseEnterBackColorChange = true;
            this.btnClearStart.MouseEnterCursorChnange = true;
            this.btnClearStart.Name = "btnClearStart";
            this.btnClearStart.OtherText = null;
            this.btnClearStart.OtherTextColor = System.Drawing.Color.Empty;
            this.btnClearStart.Radius = 14;
            this.btnClearStart.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.环;
            this.btnClearStart.Size = new System.Drawing.Size(30, 40);
            this.btnClearStart.TabIndex = 197;
            this.btnClearStart.TextContent = "X";
            this.btnClearStart.UseDefaultStyle = false;
            // 
            // btnClearEnd
            // 
            this.btnClearEnd.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnClearEnd.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnClearEnd.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnClearEnd.AutoGTextPoint = true;
            this.btnClearEnd.AutoLayout = true;
            this.btnClearEnd.AutoLayoutSpace = 20;
            this.btnClearEnd.BackColor = System.Drawing.Color.DarkGray;
            this.btnClearEnd.BorderColor = System.Drawing.Color.Empty;
            this.btnClearEnd.BorderWidth = 0;
            this.btnClearEnd.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnClearEnd.ForeColor = System.Drawing.Color.White;
            this.btnClearEnd.GTextPoint = new System.Drawing.Point(7, 9);
            this.btnClearEnd.Icon = null;
            this.btnClearEnd.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnClearEnd.IconPoint = new System.Drawing.Point(0, 0);
            this.btnClearEnd.Location = new System.Drawing.Point(364, 54);
            this.btnClearEnd.MouseEnterBackColorChange = true;
            this.btnClearEnd.MouseEnterCursorChnange = true;
            this.btnClearEnd.Name = "btnClearEnd";
            this.btnClearEnd.OtherText = null;
            this.btnClearEnd.OtherTextColor = System.Drawing.Color.Empty;
            this.btnClearEnd.Radius = 14;
            this.btnClearEnd.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.环;
            this.btnClearEnd.Size = new System.Drawing.Size(30, 40);
            this.btnClearEnd.TabIndex = 198;
            this.btnClearEnd.TextContent = "X";
            this.btnClearEnd.UseDefaultStyle = false;
            // 
            // BatchnoShelfLifeSelectorListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 685);
            this.Name = "BatchnoShelfLifeSelectorListForm";
            this.Text = "BatchnoShelfLifeSelectorListForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.cirContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DataGridViewEx dataGrid;
        private System.Windows.Forms.Label lblPDateTitle;
        private CommonPanel btnSearch;
        private StartEndDateControl datePDate;
        private InputTitleReadCardTextBox txtBatchNo;
        private System.Windows.Forms.Label lblDDateTitle;
        private StartEndDateControl dateDDate;
        private MultiCheckButton IsShowEmptyStockQty;
        private CommonPanel btnClearEnd;
        private CommonPanel btnClearStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn rowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn batchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn productionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn stockQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn subUnitStockQty;
    }
}

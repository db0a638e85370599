namespace ZalneVio.ErpPlugin
{
    partial class VELLEZODeliveryCheckForm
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VELLEZODeliveryCheckForm));
            this.panelHeadInfo = new ZalneVio.Controls.BasePanel();
            this.lblInWarehouse = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblOutWarehouse = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblDepartment = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblBranch = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblHandleMan = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.rNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validityDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deleteRow = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelHeadInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(373, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.TextContent = "配送验收";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 585);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 577);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.panelHeadInfo);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            this.btnOk.GTextPoint = new System.Drawing.Point(13, 10);
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            this.btnOk.TextContent = "保存记账(Enter)";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // panelHeadInfo
            // 
            this.panelHeadInfo.AutoLayout = true;
            this.panelHeadInfo.AutoLayoutSpace = 20;
            this.panelHeadInfo.BackColor = System.Drawing.Color.Empty;
            this.panelHeadInfo.Controls.Add(this.lblInWarehouse);
            this.panelHeadInfo.Controls.Add(this.lblOutWarehouse);
            this.panelHeadInfo.Controls.Add(this.lblDepartment);
            this.panelHeadInfo.Controls.Add(this.lblBranch);
            this.panelHeadInfo.Controls.Add(this.lblHandleMan);
            this.panelHeadInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeadInfo.Location = new System.Drawing.Point(0, 0);
            this.panelHeadInfo.Name = "panelHeadInfo";
            this.panelHeadInfo.Radius = 14;
            this.panelHeadInfo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom;
            this.panelHeadInfo.Size = new System.Drawing.Size(864, 80);
            this.panelHeadInfo.TabIndex = 1;
            // 
            // lblInWarehouse
            // 
            this.lblInWarehouse.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblInWarehouse.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblInWarehouse.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblInWarehouse.AutoGTextPoint = true;
            this.lblInWarehouse.AutoLayout = true;
            this.lblInWarehouse.AutoLayoutSpace = 20;
            this.lblInWarehouse.BackColor = System.Drawing.Color.Empty;
            this.lblInWarehouse.BorderColor = System.Drawing.Color.Empty;
            this.lblInWarehouse.BorderWidth = 0;
            this.lblInWarehouse.DefaultTextContent = "-";
            this.lblInWarehouse.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblInWarehouse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblInWarehouse.GTextPoint = new System.Drawing.Point(105, 7);
            this.lblInWarehouse.Icon = null;
            this.lblInWarehouse.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblInWarehouse.IconPoint = new System.Drawing.Point(0, 0);
            this.lblInWarehouse.Location = new System.Drawing.Point(288, 40);
            this.lblInWarehouse.MouseEnterBackColorChange = false;
            this.lblInWarehouse.MouseEnterCursorChnange = false;
            this.lblInWarehouse.Name = "lblInWarehouse";
            this.lblInWarehouse.Radius = 14;
            this.lblInWarehouse.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom;
            this.lblInWarehouse.Size = new System.Drawing.Size(288, 40);
            this.lblInWarehouse.Space = 10;
            this.lblInWarehouse.TabIndex = 5;
            this.lblInWarehouse.TextContent = "仓库001";
            this.lblInWarehouse.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblInWarehouse.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblInWarehouse.TitleText = "要货仓库";
            this.lblInWarehouse.UseDefaultStyle = false;
            // 
            // lblOutWarehouse
            // 
            this.lblOutWarehouse.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblOutWarehouse.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblOutWarehouse.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblOutWarehouse.AutoGTextPoint = true;
            this.lblOutWarehouse.AutoLayout = true;
            this.lblOutWarehouse.AutoLayoutSpace = 20;
            this.lblOutWarehouse.BackColor = System.Drawing.Color.Empty;
            this.lblOutWarehouse.BorderColor = System.Drawing.Color.Empty;
            this.lblOutWarehouse.BorderWidth = 0;
            this.lblOutWarehouse.DefaultTextContent = "-";
            this.lblOutWarehouse.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblOutWarehouse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblOutWarehouse.GTextPoint = new System.Drawing.Point(105, 7);
            this.lblOutWarehouse.Icon = null;
            this.lblOutWarehouse.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblOutWarehouse.IconPoint = new System.Drawing.Point(0, 0);
            this.lblOutWarehouse.Location = new System.Drawing.Point(0, 40);
            this.lblOutWarehouse.MouseEnterBackColorChange = false;
            this.lblOutWarehouse.MouseEnterCursorChnange = false;
            this.lblOutWarehouse.Name = "lblOutWarehouse";
            this.lblOutWarehouse.Radius = 14;
            this.lblOutWarehouse.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom;
            this.lblOutWarehouse.Size = new System.Drawing.Size(288, 40);
            this.lblOutWarehouse.Space = 10;
            this.lblOutWarehouse.TabIndex = 4;
            this.lblOutWarehouse.TextContent = "仓库003";
            this.lblOutWarehouse.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblOutWarehouse.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblOutWarehouse.TitleText = "出库仓库";
            this.lblOutWarehouse.UseDefaultStyle = false;
            // 
            // lblDepartment
            // 
            this.lblDepartment.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblDepartment.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblDepartment.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblDepartment.AutoGTextPoint = true;
            this.lblDepartment.AutoLayout = true;
            this.lblDepartment.AutoLayoutSpace = 20;
            this.lblDepartment.BackColor = System.Drawing.Color.Empty;
            this.lblDepartment.BorderColor = System.Drawing.Color.Empty;
            this.lblDepartment.BorderWidth = 0;
            this.lblDepartment.DefaultTextContent = "-";
            this.lblDepartment.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblDepartment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblDepartment.GTextPoint = new System.Drawing.Point(105, 7);
            this.lblDepartment.Icon = null;
            this.lblDepartment.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblDepartment.IconPoint = new System.Drawing.Point(0, 0);
            this.lblDepartment.Location = new System.Drawing.Point(576, 0);
            this.lblDepartment.MouseEnterBackColorChange = false;
            this.lblDepartment.MouseEnterCursorChnange = false;
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Radius = 14;
            this.lblDepartment.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom;
            this.lblDepartment.Size = new System.Drawing.Size(288, 40);
            this.lblDepartment.Space = 10;
            this.lblDepartment.TabIndex = 3;
            this.lblDepartment.TextContent = "默认系统部门";
            this.lblDepartment.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblDepartment.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblDepartment.TitleText = "部  门";
            this.lblDepartment.UseDefaultStyle = false;
            // 
            // lblBranch
            // 
            this.lblBranch.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblBranch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblBranch.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblBranch.AutoGTextPoint = true;
            this.lblBranch.AutoLayout = true;
            this.lblBranch.AutoLayoutSpace = 20;
            this.lblBranch.BackColor = System.Drawing.Color.Empty;
            this.lblBranch.BorderColor = System.Drawing.Color.Empty;
            this.lblBranch.BorderWidth = 0;
            this.lblBranch.DefaultTextContent = "-";
            this.lblBranch.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblBranch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblBranch.GTextPoint = new System.Drawing.Point(105, 7);
            this.lblBranch.Icon = null;
            this.lblBranch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblBranch.IconPoint = new System.Drawing.Point(0, 0);
            this.lblBranch.Location = new System.Drawing.Point(288, 0);
            this.lblBranch.MouseEnterBackColorChange = false;
            this.lblBranch.MouseEnterCursorChnange = false;
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Radius = 14;
            this.lblBranch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom;
            this.lblBranch.Size = new System.Drawing.Size(288, 40);
            this.lblBranch.Space = 10;
            this.lblBranch.TabIndex = 2;
            this.lblBranch.TextContent = "默认分支机构";
            this.lblBranch.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblBranch.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblBranch.TitleText = "分支机构";
            this.lblBranch.UseDefaultStyle = false;
            // 
            // lblHandleMan
            // 
            this.lblHandleMan.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblHandleMan.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblHandleMan.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblHandleMan.AutoGTextPoint = true;
            this.lblHandleMan.AutoLayout = true;
            this.lblHandleMan.AutoLayoutSpace = 20;
            this.lblHandleMan.BackColor = System.Drawing.Color.Empty;
            this.lblHandleMan.BorderColor = System.Drawing.Color.Empty;
            this.lblHandleMan.BorderWidth = 0;
            this.lblHandleMan.DefaultTextContent = "-";
            this.lblHandleMan.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblHandleMan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblHandleMan.GTextPoint = new System.Drawing.Point(105, 7);
            this.lblHandleMan.Icon = null;
            this.lblHandleMan.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblHandleMan.IconPoint = new System.Drawing.Point(0, 0);
            this.lblHandleMan.Location = new System.Drawing.Point(0, 0);
            this.lblHandleMan.MouseEnterBackColorChange = false;
            this.lblHandleMan.MouseEnterCursorChnange = false;
            this.lblHandleMan.Name = "lblHandleMan";
            this.lblHandleMan.Radius = 14;
            this.lblHandleMan.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom;
            this.lblHandleMan.Size = new System.Drawing.Size(288, 40);
            this.lblHandleMan.Space = 10;
            this.lblHandleMan.TabIndex = 1;
            this.lblHandleMan.TextContent = "业务员";
            this.lblHandleMan.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblHandleMan.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.lblHandleMan.TitleText = "经手人";
            this.lblHandleMan.UseDefaultStyle = false;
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
            this.rNo,
            this.productCode,
            this.productName,
            this.productionDate,
            this.validityDate,
            this.batchNo,
            this.standard,
            this.qty,
            this.price,
            this.total,
            this.deleteRow});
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
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 80);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 9;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Round;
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
            this.dataGrid.Size = new System.Drawing.Size(864, 410);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 5;
            // 
            // rNo
            // 
            this.rNo.HeaderText = "序号";
            this.rNo.Name = "rNo";
            this.rNo.ReadOnly = true;
            this.rNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rNo.Width = 55;
            // 
            // productCode
            // 
            this.productCode.HeaderText = "商品编号";
            this.productCode.Name = "productCode";
            this.productCode.ReadOnly = true;
            this.productCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // productName
            // 
            this.productName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.productName.HeaderText = "商品名称";
            this.productName.Name = "productName";
            this.productName.ReadOnly = true;
            this.productName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // productionDate
            // 
            this.productionDate.HeaderText = "生产日期";
            this.productionDate.Name = "productionDate";
            this.productionDate.ReadOnly = true;
            this.productionDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // validityDate
            // 
            this.validityDate.HeaderText = "效期至";
            this.validityDate.Name = "validityDate";
            this.validityDate.ReadOnly = true;
            this.validityDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // batchNo
            // 
            this.batchNo.HeaderText = "批次号";
            this.batchNo.Name = "batchNo";
            this.batchNo.ReadOnly = true;
            this.batchNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // standard
            // 
            this.standard.HeaderText = "库存单位";
            this.standard.Name = "standard";
            this.standard.ReadOnly = true;
            this.standard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.standard.Width = 80;
            // 
            // qty
            // 
            this.qty.HeaderText = "验收数量";
            this.qty.Name = "qty";
            this.qty.ReadOnly = true;
            this.qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.qty.Width = 80;
            // 
            // price
            // 
            this.price.HeaderText = "验收价格";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.price.Width = 80;
            // 
            // total
            // 
            this.total.HeaderText = "验收金额";
            this.total.Name = "total";
            this.total.ReadOnly = true;
            this.total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.total.Width = 80;
            // 
            // deleteRow
            // 
            this.deleteRow.HeaderText = "操作";
            this.deleteRow.Name = "deleteRow";
            this.deleteRow.ReadOnly = true;
            this.deleteRow.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.deleteRow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.deleteRow.Width = 80;
            // 
            // VELLEZODeliveryCheckForm
            // 
            this.ClientSize = new System.Drawing.Size(864, 656);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "VELLEZODeliveryCheckForm";
            this.Text = "VELLEZODeliveryCheckForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelHeadInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.BasePanel panelHeadInfo;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblDepartment;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblBranch;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblHandleMan;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblOutWarehouse;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblInWarehouse;
        private Controls.DataGridViewEx dataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn rNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn productCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn productName;
        private System.Windows.Forms.DataGridViewTextBoxColumn productionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn validityDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn batchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn standard;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
        private System.Windows.Forms.DataGridViewTextBoxColumn total;
        private System.Windows.Forms.DataGridViewLinkColumn deleteRow;
    }
}

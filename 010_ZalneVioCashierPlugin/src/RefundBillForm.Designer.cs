namespace ZalneVio.CashierPlugin
{
    partial class RefundBillForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ZalneVio.Controls.InputOrderTextBox txtBillNumber;
        private ZalneVio.Controls.CommonPanel btnSearch;
        private ZalneVio.Controls.SwitchButton switchNetworkState;
        private ZalneVio.Controls.DataGridViewEx dataGrid;
        private ZalneVio.Controls.CommonPanel btnBillRefund;
        private ZalneVio.Controls.CommonPanel btnSectionRefund;
        private System.Windows.Forms.DataGridViewTextBoxColumn refundBillProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn refundBillBatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn refundBillProductionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn refundBillDueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn refundBillSpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn refundBillModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn refundBillStandardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn refundBillBusinessManName;
        private System.Windows.Forms.DataGridViewTextBoxColumn refundBillOriginalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn refundBillFinalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn refundBillQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn refundBillSurplusQty;
        private System.Windows.Forms.DataGridViewImageColumn refundBillReduce;
        private System.Windows.Forms.DataGridViewTextBoxColumn refundBillBackQty;
        private System.Windows.Forms.DataGridViewImageColumn refundBillAdd;

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RefundBillForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtBillNumber = new ZalneVio.Controls.InputOrderTextBox();
            this.btnSearch = new ZalneVio.Controls.CommonPanel();
            this.switchNetworkState = new ZalneVio.Controls.SwitchButton();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.btnBillRefund = new ZalneVio.Controls.CommonPanel();
            this.btnSectionRefund = new ZalneVio.Controls.CommonPanel();
            this.refundBillProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refundBillBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refundBillProductionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refundBillDueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refundBillSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refundBillModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refundBillStandardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refundBillBusinessManName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refundBillOriginalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refundBillFinalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refundBillQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refundBillSurplusQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refundBillReduce = new System.Windows.Forms.DataGridViewImageColumn();
            this.refundBillBackQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refundBillAdd = new System.Windows.Forms.DataGridViewImageColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(341, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(800, 75);
            this.cirTop.TextContent = "按单退货";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnBillRefund);
            this.cirDown.Controls.Add(this.btnSectionRefund);
            this.cirDown.GTextPoint = new System.Drawing.Point(404, 37);
            this.cirDown.Location = new System.Drawing.Point(4, 613);
            this.cirDown.Size = new System.Drawing.Size(800, 75);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnSectionRefund, 0);
            this.cirDown.Controls.SetChildIndex(this.btnBillRefund, 0);
            this.cirDown.Controls.SetChildIndex(this.btnOk, 0);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(800, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 605);
            this.downSplitControl.Size = new System.Drawing.Size(800, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.txtBillNumber);
            this.cirContent.Controls.Add(this.btnSearch);
            this.cirContent.Controls.Add(this.switchNetworkState);
            this.cirContent.GTextPoint = new System.Drawing.Point(404, 257);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(800, 514);
            // 
            // btnOk
            // 
            this.btnOk.GTextPoint = new System.Drawing.Point(13, 10);
            this.btnOk.Location = new System.Drawing.Point(636, 17);
            this.btnOk.TextContent = "退货模式(Enter)";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.Location = new System.Drawing.Point(23, 17);
            this.btnCancel.TextContent = "取消(Esc)";
            // 
            // txtBillNumber
            // 
            this.txtBillNumber.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtBillNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtBillNumber.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtBillNumber.AutoGTextPoint = true;
            this.txtBillNumber.AutoLayout = true;
            this.txtBillNumber.AutoLayoutSpace = 20;
            this.txtBillNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtBillNumber.BorderColor = System.Drawing.Color.Empty;
            this.txtBillNumber.BorderWidth = 0;
            this.txtBillNumber.GTextPoint = new System.Drawing.Point(122, 23);
            this.txtBillNumber.Icon = ((System.Drawing.Image)(resources.GetObject("txtBillNumber.Icon")));
            this.txtBillNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FormerAndLater;
            this.txtBillNumber.IconPoint = new System.Drawing.Point(5, 11);
            this.txtBillNumber.KeyboardIconPoint = new System.Drawing.Point(0, 0);
            this.txtBillNumber.KeyboardIconVisible = true;
            this.txtBillNumber.Location = new System.Drawing.Point(19, 8);
            this.txtBillNumber.MouseEnterBackColorChange = false;
            this.txtBillNumber.MouseEnterCursorChnange = false;
            this.txtBillNumber.Name = "txtBillNumber";
            this.txtBillNumber.OtherText = null;
            this.txtBillNumber.OtherTextColor = System.Drawing.Color.Empty;
            this.txtBillNumber.OtherTextFont = null;
            this.txtBillNumber.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.txtBillNumber.Radius = 14;
            this.txtBillNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundedRectangle;
            this.txtBillNumber.Size = new System.Drawing.Size(345, 46);
            this.txtBillNumber.TabIndex = 5;
            this.txtBillNumber.TextBoxText = "";
            this.txtBillNumber.TextContent = "";
            this.txtBillNumber.UseDefaultStyle = false;
            // 
            // btnSearch
            // 
            this.btnSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.AutoGTextPoint = true;
            this.btnSearch.AutoLayout = true;
            this.btnSearch.AutoLayoutSpace = 20;
            this.btnSearch.BackColor = System.Drawing.Color.Empty;
            this.btnSearch.BorderColor = System.Drawing.Color.Empty;
            this.btnSearch.BorderWidth = 0;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.GTextPoint = new System.Drawing.Point(41, 11);
            this.btnSearch.Icon = null;
            this.btnSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FormerAndLater;
            this.btnSearch.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSearch.Location = new System.Drawing.Point(658, 8);
            this.btnSearch.MouseEnterBackColorChange = true;
            this.btnSearch.MouseEnterCursorChnange = true;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.OtherText = null;
            this.btnSearch.OtherTextColor = System.Drawing.Color.Empty;
            this.btnSearch.OtherTextFont = null;
            this.btnSearch.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.btnSearch.Radius = 14;
            this.btnSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundedRectangle;
            this.btnSearch.Size = new System.Drawing.Size(130, 46);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.TextContent = "查  询";
            this.btnSearch.UseDefaultStyle = false;
            // 
            // switchNetworkState
            // 
            this.switchNetworkState.ActiveBackColor = System.Drawing.Color.Empty;
            this.switchNetworkState.ActiveBorderColor = System.Drawing.Color.Empty;
            this.switchNetworkState.ActiveForeColor = System.Drawing.Color.Empty;
            this.switchNetworkState.AutoGTextPoint = true;
            this.switchNetworkState.AutoLayout = true;
            this.switchNetworkState.AutoLayoutSpace = 20;
            this.switchNetworkState.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.switchNetworkState.BorderColor = System.Drawing.Color.Empty;
            this.switchNetworkState.BorderWidth = 0;
            this.switchNetworkState.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.switchNetworkState.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(100)))), ((int)(((byte)(152)))));
            this.switchNetworkState.GTextPoint = new System.Drawing.Point(12, 11);
            this.switchNetworkState.Icon = ((System.Drawing.Image)(resources.GetObject("switchNetworkState.Icon")));
            this.switchNetworkState.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FormerAndLater;
            this.switchNetworkState.IconPoint = new System.Drawing.Point(93, 0);
            this.switchNetworkState.IsSwitch = false;
            this.switchNetworkState.Location = new System.Drawing.Point(427, 8);
            this.switchNetworkState.MouseEnterBackColorChange = true;
            this.switchNetworkState.MouseEnterCursorChnange = true;
            this.switchNetworkState.Name = "switchNetworkState";
            this.switchNetworkState.OtherText = null;
            this.switchNetworkState.OtherTextColor = System.Drawing.Color.Empty;
            this.switchNetworkState.OtherTextFont = null;
            this.switchNetworkState.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.switchNetworkState.Radius = 14;
            this.switchNetworkState.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundedRectangle;
            this.switchNetworkState.Size = new System.Drawing.Size(175, 46);
            this.switchNetworkState.TabIndex = 3;
            this.switchNetworkState.TextContent = "联网查询";
            this.switchNetworkState.UseDefaultStyle = false;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.refundBillProductName,
            this.refundBillBatchNo,
            this.refundBillProductionDate,
            this.refundBillDueDate,
            this.refundBillSpec,
            this.refundBillModel,
            this.refundBillStandardName,
            this.refundBillBusinessManName,
            this.refundBillOriginalPrice,
            this.refundBillFinalPrice,
            this.refundBillQty,
            this.refundBillSurplusQty,
            this.refundBillReduce,
            this.refundBillBackQty,
            this.refundBillAdd});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 64);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 10;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.SoutheastCornerRadius;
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
            this.dataGrid.Size = new System.Drawing.Size(800, 450);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 6;
            // 
            // btnBillRefund
            // 
            this.btnBillRefund.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnBillRefund.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnBillRefund.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnBillRefund.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBillRefund.AutoGTextPoint = true;
            this.btnBillRefund.AutoLayout = true;
            this.btnBillRefund.AutoLayoutSpace = 20;
            this.btnBillRefund.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(152)))), ((int)(((byte)(200)))));
            this.btnBillRefund.BorderColor = System.Drawing.Color.Empty;
            this.btnBillRefund.BorderWidth = 0;
            this.btnBillRefund.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnBillRefund.ForeColor = System.Drawing.Color.White;
            this.btnBillRefund.GTextPoint = new System.Drawing.Point(30, 11);
            this.btnBillRefund.Icon = null;
            this.btnBillRefund.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FormerAndLater;
            this.btnBillRefund.IconPoint = new System.Drawing.Point(0, 0);
            this.btnBillRefund.Location = new System.Drawing.Point(181, 17);
            this.btnBillRefund.MouseEnterBackColorChange = true;
            this.btnBillRefund.MouseEnterCursorChnange = true;
            this.btnBillRefund.Name = "btnBillRefund";
            this.btnBillRefund.OtherText = null;
            this.btnBillRefund.OtherTextColor = System.Drawing.Color.Empty;
            this.btnBillRefund.OtherTextFont = null;
            this.btnBillRefund.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.btnBillRefund.Radius = 14;
            this.btnBillRefund.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundedRectangle;
            this.btnBillRefund.Size = new System.Drawing.Size(160, 45);
            this.btnBillRefund.TabIndex = 5;
            this.btnBillRefund.TextContent = "整单退货(F9)";
            this.btnBillRefund.UseDefaultStyle = false;
            // 
            // btnSectionRefund
            // 
            this.btnSectionRefund.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSectionRefund.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSectionRefund.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSectionRefund.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSectionRefund.AutoGTextPoint = true;
            this.btnSectionRefund.AutoLayout = true;
            this.btnSectionRefund.AutoLayoutSpace = 20;
            this.btnSectionRefund.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(152)))), ((int)(((byte)(241)))));
            this.btnSectionRefund.BorderColor = System.Drawing.Color.Empty;
            this.btnSectionRefund.BorderWidth = 0;
            this.btnSectionRefund.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSectionRefund.ForeColor = System.Drawing.Color.White;
            this.btnSectionRefund.GTextPoint = new System.Drawing.Point(30, 11);
            this.btnSectionRefund.Icon = null;
            this.btnSectionRefund.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FormerAndLater;
            this.btnSectionRefund.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSectionRefund.Location = new System.Drawing.Point(462, 17);
            this.btnSectionRefund.MouseEnterBackColorChange = true;
            this.btnSectionRefund.MouseEnterCursorChnange = true;
            this.btnSectionRefund.Name = "btnSectionRefund";
            this.btnSectionRefund.OtherText = null;
            this.btnSectionRefund.OtherTextColor = System.Drawing.Color.Empty;
            this.btnSectionRefund.OtherTextFont = null;
            this.btnSectionRefund.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.btnSectionRefund.Radius = 14;
            this.btnSectionRefund.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RoundedRectangle;
            this.btnSectionRefund.Size = new System.Drawing.Size(160, 45);
            this.btnSectionRefund.TabIndex = 6;
            this.btnSectionRefund.TextContent = "部分退货(F4)";
            this.btnSectionRefund.UseDefaultStyle = false;
            // 
            // refundBillProductName
            // 
            this.refundBillProductName.HeaderText = "商品名称";
            this.refundBillProductName.Name = "refundBillProductName";
            this.refundBillProductName.ReadOnly = true;
            this.refundBillProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.refundBillProductName.Width = 210;
            // 
            // refundBillBatchNo
            // 
            this.refundBillBatchNo.HeaderText = "批次号";
            this.refundBillBatchNo.Name = "refundBillBatchNo";
            this.refundBillBatchNo.ReadOnly = true;
            this.refundBillBatchNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.refundBillBatchNo.Visible = false;
            // 
            // refundBillProductionDate
            // 
            this.refundBillProductionDate.HeaderText = "生产日期";
            this.refundBillProductionDate.Name = "refundBillProductionDate";
            this.refundBillProductionDate.ReadOnly = true;
            this.refundBillProductionDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.refundBillProductionDate.Visible = false;
            this.refundBillProductionDate.Width = 115;
            // 
            // refundBillDueDate
            // 
            this.refundBillDueDate.HeaderText = "到期日期";
            this.refundBillDueDate.Name = "refundBillDueDate";
            this.refundBillDueDate.ReadOnly = true;
            this.refundBillDueDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.refundBillDueDate.Visible = false;
            this.refundBillDueDate.Width = 115;
            // 
            // refundBillSpec
            // 
            this.refundBillSpec.HeaderText = "规格";
            this.refundBillSpec.Name = "refundBillSpec";
            this.refundBillSpec.ReadOnly = true;
            this.refundBillSpec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // refundBillModel
            // 
            this.refundBillModel.HeaderText = "型号";
            this.refundBillModel.Name = "refundBillModel";
            this.refundBillModel.ReadOnly = true;
            this.refundBillModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // refundBillStandardName
            // 
            this.refundBillStandardName.HeaderText = "单位";
            this.refundBillStandardName.Name = "refundBillStandardName";
            this.refundBillStandardName.ReadOnly = true;
            this.refundBillStandardName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.refundBillStandardName.Width = 80;
            // 
            // refundBillBusinessManName
            // 
            this.refundBillBusinessManName.HeaderText = "营业员";
            this.refundBillBusinessManName.Name = "refundBillBusinessManName";
            this.refundBillBusinessManName.ReadOnly = true;
            this.refundBillBusinessManName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // refundBillOriginalPrice
            // 
            this.refundBillOriginalPrice.HeaderText = "原价";
            this.refundBillOriginalPrice.Name = "refundBillOriginalPrice";
            this.refundBillOriginalPrice.ReadOnly = true;
            this.refundBillOriginalPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.refundBillOriginalPrice.Width = 80;
            // 
            // refundBillFinalPrice
            // 
            this.refundBillFinalPrice.HeaderText = "售价";
            this.refundBillFinalPrice.Name = "refundBillFinalPrice";
            this.refundBillFinalPrice.ReadOnly = true;
            this.refundBillFinalPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.refundBillFinalPrice.Width = 80;
            // 
            // refundBillQty
            // 
            this.refundBillQty.HeaderText = "数量";
            this.refundBillQty.Name = "refundBillQty";
            this.refundBillQty.ReadOnly = true;
            this.refundBillQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.refundBillQty.Width = 80;
            // 
            // refundBillSurplusQty
            // 
            this.refundBillSurplusQty.HeaderText = "可退数量";
            this.refundBillSurplusQty.Name = "refundBillSurplusQty";
            this.refundBillSurplusQty.ReadOnly = true;
            this.refundBillSurplusQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.refundBillSurplusQty.Width = 84;
            // 
            // refundBillReduce
            // 
            this.refundBillReduce.HeaderText = "";
            this.refundBillReduce.Name = "refundBillReduce";
            this.refundBillReduce.ReadOnly = true;
            this.refundBillReduce.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.refundBillReduce.Width = 55;
            // 
            // refundBillBackQty
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.refundBillBackQty.DefaultCellStyle = dataGridViewCellStyle5;
            this.refundBillBackQty.HeaderText = "退货数量";
            this.refundBillBackQty.Name = "refundBillBackQty";
            this.refundBillBackQty.ReadOnly = true;
            this.refundBillBackQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.refundBillBackQty.Width = 84;
            // 
            // refundBillAdd
            // 
            this.refundBillAdd.HeaderText = "";
            this.refundBillAdd.Name = "refundBillAdd";
            this.refundBillAdd.ReadOnly = true;
            this.refundBillAdd.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.refundBillAdd.Width = 55;
            // 
            // RefundBillForm
            // 
            this.ClientSize = new System.Drawing.Size(808, 688);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "RefundBillForm";
            this.Text = "RefundBillForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

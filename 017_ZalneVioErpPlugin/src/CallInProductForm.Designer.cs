namespace ZalneVio.ErpPlugin
{
    partial class CallInProductForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CallInProductForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridProductList = new ZalneVio.Controls.DataGridViewEx();
            this.pageButton = new ZalneVio.Controls.NumberPageButton();
            this.panConditions = new ZalneVio.Controls.CommonPanel();
            this.startEndDate = new ZalneVio.Controls.StartEndDateControl();
            this.txtBillNumber = new ZalneVio.Controls.InputOrderTextBox();
            this.btnSearch = new ZalneVio.Controls.CommonPanel();
            this.splitLine = new ZalneVio.Controls.CommonPanel();
            this.dataGridBillList = new ZalneVio.Controls.DataGridViewEx();
            this.rowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountAfterTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.handleName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.productCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.whsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subUnitQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.callQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.realSubUnitQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.discountTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridProductList)).BeginInit();
            this.panConditions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBillList)).BeginInit();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(373, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.TextContent = "单据选择";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 585);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 577);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.splitLine);
            this.cirContent.Controls.Add(this.dataGridBillList);
            this.cirContent.Controls.Add(this.panConditions);
            this.cirContent.Controls.Add(this.pageButton);
            this.cirContent.Controls.Add(this.dataGridProductList);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // dataGridProductList
            // 
            this.dataGridProductList.AllowUserToAddRows = false;
            this.dataGridProductList.AllowUserToDeleteRows = false;
            this.dataGridProductList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGridProductList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridProductList.AutoRowHeight = true;
            this.dataGridProductList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridProductList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridProductList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridProductList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridProductList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridProductList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridProductList.ColumnHeadersHeight = 45;
            this.dataGridProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selectBox,
            this.productCode,
            this.productName,
            this.whsName,
            this.standardName,
            this.subUnitName,
            this.qty,
            this.subUnitQty,
            this.callQty,
            this.realSubUnitQty,
            this.discountPrice,
            this.discountTotal});
            this.dataGridProductList.CurrentPage = 1;
            this.dataGridProductList.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridProductList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridProductList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridProductList.EnableHeadersVisualStyles = false;
            this.dataGridProductList.GridColor = System.Drawing.Color.White;
            this.dataGridProductList.IsValid = true;
            this.dataGridProductList.Location = new System.Drawing.Point(0, 330);
            this.dataGridProductList.MultiSelect = false;
            this.dataGridProductList.Name = "dataGridProductList";
            this.dataGridProductList.PageCount = 2;
            this.dataGridProductList.PageDownAction = null;
            this.dataGridProductList.PageTotal = 0;
            this.dataGridProductList.PageUpAction = null;
            this.dataGridProductList.Radius = 14;
            this.dataGridProductList.ReadOnly = true;
            this.dataGridProductList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.dataGridProductList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridProductList.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGridProductList.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridProductList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGridProductList.RowTemplate.Height = 40;
            this.dataGridProductList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridProductList.Size = new System.Drawing.Size(864, 160);
            this.dataGridProductList.StandardTab = true;
            this.dataGridProductList.TabIndex = 1;
            // 
            // pageButton
            // 
            this.pageButton.ActiveBackColor = System.Drawing.Color.Empty;
            this.pageButton.ActiveBorderColor = System.Drawing.Color.Empty;
            this.pageButton.ActiveForeColor = System.Drawing.Color.Empty;
            this.pageButton.AutoGTextPoint = true;
            this.pageButton.AutoLayout = true;
            this.pageButton.AutoLayoutSpace = 20;
            this.pageButton.BackColor = System.Drawing.Color.Empty;
            this.pageButton.BorderColor = System.Drawing.Color.Empty;
            this.pageButton.BorderWidth = 0;
            this.pageButton.GTextPoint = new System.Drawing.Point(247, 22);
            this.pageButton.Icon = null;
            this.pageButton.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.pageButton.IconPoint = new System.Drawing.Point(0, 0);
            this.pageButton.Location = new System.Drawing.Point(189, 279);
            this.pageButton.MouseEnterBackColorChange = false;
            this.pageButton.MouseEnterCursorChnange = true;
            this.pageButton.Name = "pageButton";
            this.pageButton.OtherText = null;
            this.pageButton.OtherTextColor = System.Drawing.Color.Empty;
            this.pageButton.Radius = 14;
            this.pageButton.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.pageButton.Size = new System.Drawing.Size(495, 45);
            this.pageButton.TabIndex = 2;
            this.pageButton.TextContent = "";
            this.pageButton.UseDefaultStyle = false;
            // 
            // panConditions
            // 
            this.panConditions.ActiveBackColor = System.Drawing.Color.Empty;
            this.panConditions.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panConditions.ActiveForeColor = System.Drawing.Color.Empty;
            this.panConditions.AutoGTextPoint = true;
            this.panConditions.AutoLayout = true;
            this.panConditions.AutoLayoutSpace = 20;
            this.panConditions.BackColor = System.Drawing.Color.Empty;
            this.panConditions.BorderColor = System.Drawing.Color.Empty;
            this.panConditions.BorderWidth = 0;
            this.panConditions.Controls.Add(this.startEndDate);
            this.panConditions.Controls.Add(this.txtBillNumber);
            this.panConditions.Controls.Add(this.btnSearch);
            this.panConditions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panConditions.GTextPoint = new System.Drawing.Point(37, 11);
            this.panConditions.Icon = null;
            this.panConditions.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panConditions.IconPoint = new System.Drawing.Point(0, 0);
            this.panConditions.Location = new System.Drawing.Point(0, 0);
            this.panConditions.MouseEnterBackColorChange = false;
            this.panConditions.MouseEnterCursorChnange = false;
            this.panConditions.Name = "panConditions";
            this.panConditions.OtherText = null;
            this.panConditions.OtherTextColor = System.Drawing.Color.Empty;
            this.panConditions.Radius = 14;
            this.panConditions.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.panConditions.Size = new System.Drawing.Size(864, 42);
            this.panConditions.TabIndex = 4;
            this.panConditions.TextContent = "";
            this.panConditions.UseDefaultStyle = false;
            // 
            // startEndDate
            // 
            this.startEndDate.ActiveBackColor = System.Drawing.Color.Empty;
            this.startEndDate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.startEndDate.ActiveForeColor = System.Drawing.Color.Empty;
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
            this.startEndDate.GTextPoint = new System.Drawing.Point(135, 8);
            this.startEndDate.Icon = ((System.Drawing.Image)(resources.GetObject("startEndDate.Icon")));
            this.startEndDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.startEndDate.IconPoint = new System.Drawing.Point(5, 8);
            this.startEndDate.IsSelectTime = false;
            this.startEndDate.Location = new System.Drawing.Point(10, 0);
            this.startEndDate.MouseEnterBackColorChange = false;
            this.startEndDate.MouseEnterCursorChnange = false;
            this.startEndDate.Name = "startEndDate";
            this.startEndDate.OtherText = null;
            this.startEndDate.OtherTextColor = System.Drawing.Color.Empty;
            this.startEndDate.Radius = 14;
            this.startEndDate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.startEndDate.Size = new System.Drawing.Size(305, 40);
            this.startEndDate.TabIndex = 9;
            this.startEndDate.TextContent = "~";
            this.startEndDate.UseDefaultStyle = false;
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
            this.txtBillNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.txtBillNumber.IconPoint = new System.Drawing.Point(5, 8);
            this.txtBillNumber.KeyboardIconPoint = new System.Drawing.Point(0, 0);
            this.txtBillNumber.KeyboardIconVisible = true;
            this.txtBillNumber.Location = new System.Drawing.Point(325, 0);
            this.txtBillNumber.MouseEnterBackColorChange = false;
            this.txtBillNumber.MouseEnterCursorChnange = false;
            this.txtBillNumber.Name = "txtBillNumber";
            this.txtBillNumber.OtherText = null;
            this.txtBillNumber.OtherTextColor = System.Drawing.Color.Empty;
            this.txtBillNumber.Radius = 14;
            this.txtBillNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtBillNumber.Size = new System.Drawing.Size(270, 40);
            this.txtBillNumber.TabIndex = 2;
            this.txtBillNumber.TextBoxText = "";
            this.txtBillNumber.TextContent = "";
            this.txtBillNumber.UseDefaultStyle = false;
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
            this.btnSearch.GTextPoint = new System.Drawing.Point(41, 8);
            this.btnSearch.Icon = null;
            this.btnSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnSearch.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSearch.Location = new System.Drawing.Point(605, 0);
            this.btnSearch.MouseEnterBackColorChange = true;
            this.btnSearch.MouseEnterCursorChnange = true;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.OtherText = null;
            this.btnSearch.OtherTextColor = System.Drawing.Color.Empty;
            this.btnSearch.Radius = 14;
            this.btnSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnSearch.Size = new System.Drawing.Size(130, 40);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.TextContent = "查  询";
            this.btnSearch.UseDefaultStyle = false;
            // 
            // splitLine
            // 
            this.splitLine.ActiveBackColor = System.Drawing.Color.Empty;
            this.splitLine.ActiveBorderColor = System.Drawing.Color.Empty;
            this.splitLine.ActiveForeColor = System.Drawing.Color.Empty;
            this.splitLine.AutoGTextPoint = true;
            this.splitLine.AutoLayout = true;
            this.splitLine.AutoLayoutSpace = 20;
            this.splitLine.BackColor = System.Drawing.Color.Empty;
            this.splitLine.BorderColor = System.Drawing.Color.Empty;
            this.splitLine.BorderWidth = 0;
            this.splitLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitLine.GTextPoint = new System.Drawing.Point(37, 11);
            this.splitLine.Icon = null;
            this.splitLine.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.splitLine.IconPoint = new System.Drawing.Point(0, 0);
            this.splitLine.Location = new System.Drawing.Point(0, 270);
            this.splitLine.MouseEnterBackColorChange = false;
            this.splitLine.MouseEnterCursorChnange = true;
            this.splitLine.Name = "splitLine";
            this.splitLine.OtherText = null;
            this.splitLine.OtherTextColor = System.Drawing.Color.Empty;
            this.splitLine.Radius = 14;
            this.splitLine.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.splitLine.Size = new System.Drawing.Size(864, 5);
            this.splitLine.TabIndex = 6;
            this.splitLine.TextContent = "";
            this.splitLine.UseDefaultStyle = false;
            // 
            // dataGridBillList
            // 
            this.dataGridBillList.AllowUserToAddRows = false;
            this.dataGridBillList.AllowUserToDeleteRows = false;
            this.dataGridBillList.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGridBillList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridBillList.AutoRowHeight = true;
            this.dataGridBillList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridBillList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGridBillList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridBillList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridBillList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridBillList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridBillList.ColumnHeadersHeight = 45;
            this.dataGridBillList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridBillList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rowNo,
            this.billNumber,
            this.billDate,
            this.discountAfterTotal,
            this.handleName});
            this.dataGridBillList.CurrentPage = 1;
            this.dataGridBillList.DataCountTotal = 0;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridBillList.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridBillList.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridBillList.EnableHeadersVisualStyles = false;
            this.dataGridBillList.GridColor = System.Drawing.Color.White;
            this.dataGridBillList.IsValid = true;
            this.dataGridBillList.Location = new System.Drawing.Point(0, 42);
            this.dataGridBillList.MultiSelect = false;
            this.dataGridBillList.Name = "dataGridBillList";
            this.dataGridBillList.PageCount = 4;
            this.dataGridBillList.PageDownAction = null;
            this.dataGridBillList.PageTotal = 0;
            this.dataGridBillList.PageUpAction = null;
            this.dataGridBillList.Radius = 14;
            this.dataGridBillList.ReadOnly = true;
            this.dataGridBillList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.dataGridBillList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridBillList.RowHeadersVisible = false;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGridBillList.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridBillList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGridBillList.RowTemplate.Height = 40;
            this.dataGridBillList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridBillList.Size = new System.Drawing.Size(864, 228);
            this.dataGridBillList.StandardTab = true;
            this.dataGridBillList.TabIndex = 5;
            // 
            // rowNo
            // 
            this.rowNo.HeaderText = "序号";
            this.rowNo.Name = "rowNo";
            this.rowNo.ReadOnly = true;
            this.rowNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // billNumber
            // 
            this.billNumber.HeaderText = "单据编号";
            this.billNumber.Name = "billNumber";
            this.billNumber.ReadOnly = true;
            this.billNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // billDate
            // 
            this.billDate.HeaderText = "单据日期";
            this.billDate.Name = "billDate";
            this.billDate.ReadOnly = true;
            this.billDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // discountAfterTotal
            // 
            this.discountAfterTotal.HeaderText = "优惠后金额";
            this.discountAfterTotal.Name = "discountAfterTotal";
            this.discountAfterTotal.ReadOnly = true;
            this.discountAfterTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // handleName
            // 
            this.handleName.HeaderText = "经手人";
            this.handleName.Name = "handleName";
            this.handleName.ReadOnly = true;
            this.handleName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // selectBox
            // 
            this.selectBox.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.selectBox.HeaderText = "#";
            this.selectBox.Name = "selectBox";
            this.selectBox.ReadOnly = true;
            this.selectBox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.selectBox.Width = 50;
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
            this.productName.HeaderText = "商品名称";
            this.productName.Name = "productName";
            this.productName.ReadOnly = true;
            this.productName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // whsName
            // 
            this.whsName.HeaderText = "仓库";
            this.whsName.Name = "whsName";
            this.whsName.ReadOnly = true;
            this.whsName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // standardName
            // 
            this.standardName.HeaderText = "单位";
            this.standardName.Name = "standardName";
            this.standardName.ReadOnly = true;
            this.standardName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // subUnitName
            // 
            this.subUnitName.HeaderText = "副单位";
            this.subUnitName.Name = "subUnitName";
            this.subUnitName.ReadOnly = true;
            this.subUnitName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.subUnitName.Visible = false;
            // 
            // qty
            // 
            this.qty.HeaderText = "数量";
            this.qty.Name = "qty";
            this.qty.ReadOnly = true;
            this.qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // subUnitQty
            // 
            this.subUnitQty.HeaderText = "副单位数量";
            this.subUnitQty.Name = "subUnitQty";
            this.subUnitQty.ReadOnly = true;
            this.subUnitQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.subUnitQty.Visible = false;
            // 
            // callQty
            // 
            this.callQty.HeaderText = "已入库数量";
            this.callQty.Name = "callQty";
            this.callQty.ReadOnly = true;
            this.callQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // realSubUnitQty
            // 
            this.realSubUnitQty.HeaderText = "已入库副单位数量";
            this.realSubUnitQty.Name = "realSubUnitQty";
            this.realSubUnitQty.ReadOnly = true;
            this.realSubUnitQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.realSubUnitQty.Visible = false;
            // 
            // discountPrice
            // 
            this.discountPrice.HeaderText = "折后单价";
            this.discountPrice.Name = "discountPrice";
            this.discountPrice.ReadOnly = true;
            this.discountPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // discountTotal
            // 
            this.discountTotal.HeaderText = "折扣金额";
            this.discountTotal.Name = "discountTotal";
            this.discountTotal.ReadOnly = true;
            this.discountTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CallInProductForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(872, 664);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "CallInProductForm";
            this.Text = "CallInProductForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridProductList)).EndInit();
            this.panConditions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridBillList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.DataGridViewEx dataGridProductList;
        private ZalneVio.Controls.NumberPageButton pageButton;
        private ZalneVio.Controls.CommonPanel splitLine;
        private ZalneVio.Controls.DataGridViewEx dataGridBillList;
        private System.Windows.Forms.DataGridViewTextBoxColumn rowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn billNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountAfterTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn handleName;
        private ZalneVio.Controls.CommonPanel panConditions;
        private ZalneVio.Controls.StartEndDateControl startEndDate;
        private ZalneVio.Controls.InputOrderTextBox txtBillNumber;
        private ZalneVio.Controls.CommonPanel btnSearch;
        private System.Windows.Forms.DataGridViewCheckBoxColumn selectBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn productCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn productName;
        private System.Windows.Forms.DataGridViewTextBoxColumn whsName;
        private System.Windows.Forms.DataGridViewTextBoxColumn standardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn subUnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn subUnitQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn callQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn realSubUnitQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn discountTotal;
    }
}

namespace ZalneVio.ErpPlugin
{
    partial class VELLEZOBranchTransfersOutOrderControl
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VELLEZODeliveryCheckOrderControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelOperationBar = new ZalneVio.Controls.CommonPanel();
            this.btnAdd = new ZalneVio.Controls.CommonShortcutsButton();
            this.btnSearch = new ZalneVio.Controls.CommonPanel();
            this.startEndDate = new ZalneVio.Controls.StartEndDateControl();
            this.txtBillNumber = new ZalneVio.Controls.InputOrderTextBox();
            this.pageButton = new ZalneVio.Controls.NumberPageButton();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.rNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outBranch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.outWarehouse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.operation = new System.Windows.Forms.DataGridViewLinkColumn();
            this.operation1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelOperationBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.TextContent = "分支机构调拨出库单";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.pageButton);
            this.cirDown.Controls.SetChildIndex(this.pageButton, 0);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.panelOperationBar);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(619, 16);
            // 
            // panelOperationBar
            // 
            this.panelOperationBar.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelOperationBar.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelOperationBar.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelOperationBar.AutoLayout = true;
            this.panelOperationBar.AutoLayoutSpace = 20;
            this.panelOperationBar.BackColor = System.Drawing.Color.Empty;
            this.panelOperationBar.BorderColor = System.Drawing.Color.Empty;
            this.panelOperationBar.BorderWidth = 0;
            this.panelOperationBar.Controls.Add(this.btnAdd);
            this.panelOperationBar.Controls.Add(this.btnSearch);
            this.panelOperationBar.Controls.Add(this.startEndDate);
            this.panelOperationBar.Controls.Add(this.txtBillNumber);
            this.panelOperationBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOperationBar.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelOperationBar.Icon = null;
            this.panelOperationBar.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DrawOrigin;
            this.panelOperationBar.IconPoint = new System.Drawing.Point(0, 0);
            this.panelOperationBar.Location = new System.Drawing.Point(0, 0);
            this.panelOperationBar.MouseEnterBackColorChange = false;
            this.panelOperationBar.MouseEnterCursorChnange = false;
            this.panelOperationBar.Name = "panelOperationBar";
            this.panelOperationBar.Radius = 14;
            this.panelOperationBar.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Top;
            this.panelOperationBar.Size = new System.Drawing.Size(936, 50);
            this.panelOperationBar.TabIndex = 1;
            this.panelOperationBar.TextContent = "";
            // 
            // btnAdd
            // 
            this.btnAdd.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnAdd.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnAdd.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnAdd.AutoLayout = true;
            this.btnAdd.AutoLayoutSpace = 20;
            this.btnAdd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnAdd.BorderColor = System.Drawing.Color.Empty;
            this.btnAdd.BorderWidth = 0;
            this.btnAdd.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnAdd.ForeColor = System.Drawing.Color.White;
            this.btnAdd.Icon = null;
            this.btnAdd.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DrawOrigin;
            this.btnAdd.IconPoint = new System.Drawing.Point(0, 0);
            this.btnAdd.Location = new System.Drawing.Point(758, 3);
            this.btnAdd.MouseEnterBackColorChange = true;
            this.btnAdd.MouseEnterCursorChnange = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Radius = 14;
            this.btnAdd.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RadiusAllAngle;
            this.btnAdd.Shortcuts = null;
            this.btnAdd.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardErpAddOrder";
            this.btnAdd.ShortcutsString = "";
            this.btnAdd.Size = new System.Drawing.Size(130, 40);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.TextContent = "新  增";
            // 
            // btnSearch
            // 
            this.btnSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSearch.AutoLayout = true;
            this.btnSearch.AutoLayoutSpace = 20;
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnSearch.BorderColor = System.Drawing.Color.Empty;
            this.btnSearch.BorderWidth = 0;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.GTextPoint = new System.Drawing.Point(20, 8);
            this.btnSearch.Icon = null;
            this.btnSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DrawOrigin;
            this.btnSearch.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSearch.Location = new System.Drawing.Point(613, 3);
            this.btnSearch.MouseEnterBackColorChange = true;
            this.btnSearch.MouseEnterCursorChnange = true;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Radius = 14;
            this.btnSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RadiusAllAngle;
            this.btnSearch.Size = new System.Drawing.Size(130, 40);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.TextContent = "搜索(Enter)";
            // 
            // startEndDate
            // 
            this.startEndDate.ActiveBackColor = System.Drawing.Color.Empty;
            this.startEndDate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.startEndDate.ActiveForeColor = System.Drawing.Color.Empty;
            this.startEndDate.AutoLayout = true;
            this.startEndDate.AutoLayoutSpace = 20;
            this.startEndDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.startEndDate.BorderColor = System.Drawing.Color.Empty;
            this.startEndDate.BorderWidth = 0;
            this.startEndDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.startEndDate.GTextPoint = new System.Drawing.Point(135, 8);
            this.startEndDate.Icon = ((System.Drawing.Image)(resources.GetObject("startEndDate.Icon")));
            this.startEndDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DrawOrigin;
            this.startEndDate.IconPoint = new System.Drawing.Point(5, 8);
            this.startEndDate.Location = new System.Drawing.Point(8, 3);
            this.startEndDate.MouseEnterBackColorChange = false;
            this.startEndDate.MouseEnterCursorChnange = false;
            this.startEndDate.Name = "startEndDate";
            this.startEndDate.Radius = 14;
            this.startEndDate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RadiusAllAngle;
            this.startEndDate.Size = new System.Drawing.Size(305, 40);
            this.startEndDate.TabIndex = 5;
            this.startEndDate.TextContent = "~";
            // 
            // txtBillNumber
            // 
            this.txtBillNumber.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtBillNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtBillNumber.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtBillNumber.AutoLayout = true;
            this.txtBillNumber.AutoLayoutSpace = 20;
            this.txtBillNumber.BorderWidth = 0;
            this.txtBillNumber.GTextPoint = new System.Drawing.Point(122, 23);
            this.txtBillNumber.Icon = ((System.Drawing.Image)(resources.GetObject("txtBillNumber.Icon")));
            this.txtBillNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DrawOrigin;
            this.txtBillNumber.IconPoint = new System.Drawing.Point(5, 8);
            this.txtBillNumber.KeyboardIconPoint = new System.Drawing.Point(236, 9);
            this.txtBillNumber.Location = new System.Drawing.Point(328, 3);
            this.txtBillNumber.MouseEnterBackColorChange = false;
            this.txtBillNumber.MouseEnterCursorChnange = false;
            this.txtBillNumber.Name = "txtBillNumber";
            this.txtBillNumber.Radius = 14;
            this.txtBillNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RadiusAllAngle;
            this.txtBillNumber.Size = new System.Drawing.Size(270, 40);
            this.txtBillNumber.TabIndex = 4;
            this.txtBillNumber.TextBoxText = "";
            this.txtBillNumber.TextContent = "";
            // 
            // pageButton
            // 
            this.pageButton.ActiveBackColor = System.Drawing.Color.Empty;
            this.pageButton.ActiveBorderColor = System.Drawing.Color.Empty;
            this.pageButton.ActiveForeColor = System.Drawing.Color.Empty;
            this.pageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pageButton.AutoLayout = true;
            this.pageButton.AutoLayoutSpace = 20;
            this.pageButton.BackColor = System.Drawing.Color.Empty;
            this.pageButton.BorderColor = System.Drawing.Color.Empty;
            this.pageButton.BorderWidth = 0;
            this.pageButton.GTextPoint = new System.Drawing.Point(37, 11);
            this.pageButton.Icon = null;
            this.pageButton.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.DrawOrigin;
            this.pageButton.IconPoint = new System.Drawing.Point(0, 0);
            this.pageButton.Location = new System.Drawing.Point(118, 16);
            this.pageButton.MouseEnterBackColorChange = false;
            this.pageButton.MouseEnterCursorChnange = true;
            this.pageButton.Name = "pageButton";
            this.pageButton.Radius = 14;
            this.pageButton.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.RadiusAllAngle;
            this.pageButton.Size = new System.Drawing.Size(495, 45);
            this.pageButton.TabIndex = 10;
            this.pageButton.TextContent = "";
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rNo,
            this.billDate,
            this.billNumber,
            this.outBranch,
            this.outWarehouse,
            this.remark,
            this.operation,
            this.operation1});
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
            this.dataGrid.Location = new System.Drawing.Point(0, 50);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 10;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Top;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(936, 480);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 4;
            // 
            // rNo
            // 
            this.rNo.HeaderText = "序号";
            this.rNo.Name = "rNo";
            this.rNo.ReadOnly = true;
            this.rNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rNo.Width = 50;
            // 
            // billDate
            // 
            this.billDate.HeaderText = "单据日期";
            this.billDate.Name = "billDate";
            this.billDate.ReadOnly = true;
            this.billDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billDate.Width = 85;
            // 
            // billNumber
            // 
            this.billNumber.HeaderText = "单据编号";
            this.billNumber.Name = "billNumber";
            this.billNumber.ReadOnly = true;
            this.billNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billNumber.Width = 265;
            // 
            // outBranch
            // 
            this.outBranch.HeaderText = "入库分支机构";
            this.outBranch.Name = "outBranch";
            this.outBranch.ReadOnly = true;
            this.outBranch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.outBranch.Width = 115;
            // 
            // outWarehouse
            // 
            this.outWarehouse.HeaderText = "入库仓库";
            this.outWarehouse.Name = "outWarehouse";
            this.outWarehouse.ReadOnly = true;
            this.outWarehouse.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.outWarehouse.Width = 105;
            // 
            // remark
            // 
            this.remark.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.remark.HeaderText = "摘要";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            this.remark.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // operation
            // 
            this.operation.HeaderText = "#";
            this.operation.Name = "operation";
            this.operation.ReadOnly = true;
            this.operation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.operation.Width = 65;
            // 
            // operation1
            // 
            this.operation1.HeaderText = "#";
            this.operation1.Name = "operation1";
            this.operation1.ReadOnly = true;
            this.operation1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.operation1.Width = 65;
            // 
            // VELLEZODeliveryCheckOrderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "VELLEZODeliveryCheckOrderControl";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelOperationBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.CommonPanel panelOperationBar;
        private ZalneVio.Controls.StartEndDateControl startEndDate;
        private ZalneVio.Controls.InputOrderTextBox txtBillNumber;
        private ZalneVio.Controls.CommonPanel btnSearch;
        private ZalneVio.Controls.CommonShortcutsButton btnAdd;
        private ZalneVio.Controls.NumberPageButton pageButton;
        private ZalneVio.Controls.DataGridViewEx dataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn rNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn billDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn billNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn outBranch;
        private System.Windows.Forms.DataGridViewTextBoxColumn outWarehouse;
        private System.Windows.Forms.DataGridViewTextBoxColumn remark;
        private System.Windows.Forms.DataGridViewLinkColumn operation;
        private System.Windows.Forms.DataGridViewLinkColumn operation1;

    }
}

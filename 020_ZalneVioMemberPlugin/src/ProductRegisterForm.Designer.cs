namespace ZalneVio.MemberPlugin
{
    partial class ProductRegisterForm
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductRegisterForm));
            this.btnSwitch = new ZalneVio.Controls.CommonPanel();
            this.panelBill = new ZalneVio.Controls.CommonPanel();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.billList = new ZalneVio.MemberPlugin.ProductRegisterBillListControl();
            this.panelProduct = new ZalneVio.Controls.CommonPanel();
            this.productControl = new ZalneVio.MemberPlugin.ProductRegisterControl();
            this.productRegisterSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.productRegisterRowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productRegisterProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productRegisterProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productRegisterBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productRegisterProductionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productRegisterDueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productRegisterStandardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productRegisterProductQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productRegisterFinalTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productRegisterQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelBill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.panelProduct.SuspendLayout();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "商品寄存";
            this.cirTop.GTextPoint = new System.Drawing.Point(453, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(1000, 75);
            this.cirTop.TextContent = "商品寄存";
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnSwitch);
            this.cirDown.GTextPoint = new System.Drawing.Point(512, 37);
            this.cirDown.Location = new System.Drawing.Point(0, 685);
            this.cirDown.Size = new System.Drawing.Size(1000, 75);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnSwitch, 0);
            this.cirDown.Controls.SetChildIndex(this.btnOk, 0);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(250, 249, 249);
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(1000, 8);
            this.topSplitControl.StartColor = System.Drawing.Color.FromArgb(220, 224, 230);
            // 
            // downSplitControl
            // 
            this.downSplitControl.EndColor = System.Drawing.Color.White;
            this.downSplitControl.Location = new System.Drawing.Point(0, 677);
            this.downSplitControl.Size = new System.Drawing.Size(1000, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(220, 224, 230);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.panelBill);
            this.cirContent.Controls.Add(this.panelProduct);
            this.cirContent.GTextPoint = new System.Drawing.Point(512, 292);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(1000, 594);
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
            // btnSwitch
            // 
            this.btnSwitch.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSwitch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSwitch.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSwitch.AllConetnt = "单品寄存(J)";
            this.btnSwitch.AutoGTextPoint = true;
            this.btnSwitch.AutoLayout = true;
            this.btnSwitch.AutoLayoutSpace = 20;
            this.btnSwitch.BackColor = System.Drawing.Color.FromArgb(122, 152, 241);
            this.btnSwitch.BorderColor = System.Drawing.Color.Empty;
            this.btnSwitch.BorderWidth = 0;
            this.btnSwitch.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnSwitch.ForeColor = System.Drawing.Color.White;
            this.btnSwitch.GTextPoint = new System.Drawing.Point(32, 10);
            this.btnSwitch.Icon = null;
            this.btnSwitch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.btnSwitch.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSwitch.Location = new System.Drawing.Point(608, 15);
            this.btnSwitch.MouseEnterBackColorChange = true;
            this.btnSwitch.MouseEnterCursorChnange = true;
            this.btnSwitch.Name = "btnSwitch";
            this.btnSwitch.OtherText = null;
            this.btnSwitch.OtherTextColor = System.Drawing.Color.Empty;
            this.btnSwitch.Radius = 14;
            this.btnSwitch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnSwitch.Size = new System.Drawing.Size(160, 45);
            this.btnSwitch.TabIndex = 6;
            this.btnSwitch.TextContent = "单品寄存(J)";
            this.btnSwitch.UseDefaultStyle = false;
            // 
            // panelBill
            // 
            this.panelBill.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelBill.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelBill.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelBill.AllConetnt = "";
            this.panelBill.AutoGTextPoint = true;
            this.panelBill.AutoLayout = true;
            this.panelBill.AutoLayoutSpace = 20;
            this.panelBill.BackColor = System.Drawing.Color.Empty;
            this.panelBill.BorderColor = System.Drawing.Color.Empty;
            this.panelBill.BorderWidth = 0;
            this.panelBill.Controls.Add(this.dataGrid);
            this.panelBill.Controls.Add(this.billList);
            this.panelBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBill.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelBill.Icon = null;
            this.panelBill.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelBill.IconPoint = new System.Drawing.Point(0, 0);
            this.panelBill.Location = new System.Drawing.Point(0, 0);
            this.panelBill.MouseEnterBackColorChange = false;
            this.panelBill.MouseEnterCursorChnange = true;
            this.panelBill.Name = "panelBill";
            this.panelBill.OtherText = null;
            this.panelBill.OtherTextColor = System.Drawing.Color.Empty;
            this.panelBill.Radius = 14;
            this.panelBill.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelBill.Size = new System.Drawing.Size(1000, 594);
            this.panelBill.TabIndex = 0;
            this.panelBill.TextContent = "";
            this.panelBill.UseDefaultStyle = false;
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.productRegisterSelect,
            this.productRegisterRowNo,
            this.productRegisterProductCode,
            this.productRegisterProductName,
            this.productRegisterBatchNo,
            this.productRegisterProductionDate,
            this.productRegisterDueDate,
            this.productRegisterStandardName,
            this.productRegisterProductQty,
            this.productRegisterFinalTotal,
            this.productRegisterQty});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(15, 0, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 13;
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
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(680, 594);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 9;
            // 
            // billList
            // 
            this.billList.ActiveBackColor = System.Drawing.Color.Empty;
            this.billList.ActiveBorderColor = System.Drawing.Color.Empty;
            this.billList.ActiveForeColor = System.Drawing.Color.Empty;
            this.billList.AllConetnt = "";
            this.billList.AutoContentControlSize = true;
            this.billList.AutoGTextPoint = true;
            this.billList.AutoLayout = true;
            this.billList.AutoLayoutSpace = 20;
            this.billList.BackColor = System.Drawing.Color.Empty;
            this.billList.BorderColor = System.Drawing.Color.Empty;
            this.billList.BorderWidth = 0;
            this.billList.ContentControlSize = new System.Drawing.Size(100, 40);
            this.billList.ContentPagingPadding = new System.Windows.Forms.Padding(0);
            this.billList.ContentPagingType = ZalneVio.Controls.ContentPagingTypeEnum.Auto;
            this.billList.CurrentPage = 1;
            this.billList.CurrentSelectControl = null;
            this.billList.CurrentSelectData = null;
            this.billList.DataCountTotal = 0;
            this.billList.Dock = System.Windows.Forms.DockStyle.Right;
            this.billList.GTextPoint = new System.Drawing.Point(37, 11);
            this.billList.Icon = null;
            this.billList.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.billList.IconPoint = new System.Drawing.Point(0, 0);
            this.billList.Location = new System.Drawing.Point(680, 0);
            this.billList.MouseEnterBackColorChange = false;
            this.billList.MouseEnterCursorChnange = false;
            this.billList.Name = "billList";
            this.billList.OtherText = null;
            this.billList.OtherTextColor = System.Drawing.Color.Empty;
            this.billList.PageButton = null;
            this.billList.PageCount = 1;
            this.billList.PageTotal = 0;
            this.billList.Radius = 14;
            this.billList.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.billList.Size = new System.Drawing.Size(320, 594);
            this.billList.TabIndex = 8;
            this.billList.TextContent = "";
            this.billList.UseDefaultStyle = false;
            // 
            // panelProduct
            // 
            this.panelProduct.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelProduct.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelProduct.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelProduct.AllConetnt = "";
            this.panelProduct.AutoGTextPoint = true;
            this.panelProduct.AutoLayout = true;
            this.panelProduct.AutoLayoutSpace = 20;
            this.panelProduct.BackColor = System.Drawing.Color.Empty;
            this.panelProduct.BorderColor = System.Drawing.Color.Empty;
            this.panelProduct.BorderWidth = 0;
            this.panelProduct.Controls.Add(this.productControl);
            this.panelProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProduct.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelProduct.Icon = null;
            this.panelProduct.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.panelProduct.IconPoint = new System.Drawing.Point(0, 0);
            this.panelProduct.Location = new System.Drawing.Point(0, 0);
            this.panelProduct.MouseEnterBackColorChange = false;
            this.panelProduct.MouseEnterCursorChnange = true;
            this.panelProduct.Name = "panelProduct";
            this.panelProduct.OtherText = null;
            this.panelProduct.OtherTextColor = System.Drawing.Color.Empty;
            this.panelProduct.Radius = 14;
            this.panelProduct.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelProduct.Size = new System.Drawing.Size(1000, 594);
            this.panelProduct.TabIndex = 1;
            this.panelProduct.TextContent = "";
            this.panelProduct.UseDefaultStyle = false;
            // 
            // productControl
            // 
            this.productControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.productControl.Location = new System.Drawing.Point(0, 0);
            this.productControl.Name = "productControl";
            this.productControl.SelectOrderProductList = null;
            this.productControl.Size = new System.Drawing.Size(1000, 594);
            this.productControl.TabIndex = 0;
            this.productControl.TabStop = false;
            // 
            // productRegisterSelect
            // 
            this.productRegisterSelect.HeaderText = "#";
            this.productRegisterSelect.Name = "productRegisterSelect";
            this.productRegisterSelect.ReadOnly = true;
            this.productRegisterSelect.Width = 40;
            // 
            // productRegisterRowNo
            // 
            this.productRegisterRowNo.HeaderText = "序号";
            this.productRegisterRowNo.Name = "productRegisterRowNo";
            this.productRegisterRowNo.ReadOnly = true;
            this.productRegisterRowNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.productRegisterRowNo.Width = 60;
            // 
            // productRegisterProductCode
            // 
            this.productRegisterProductCode.HeaderText = "商品编号";
            this.productRegisterProductCode.Name = "productRegisterProductCode";
            this.productRegisterProductCode.ReadOnly = true;
            this.productRegisterProductCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.productRegisterProductCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.productRegisterProductCode.Width = 85;
            // 
            // productRegisterProductName
            // 
            this.productRegisterProductName.HeaderText = "商品名称";
            this.productRegisterProductName.Name = "productRegisterProductName";
            this.productRegisterProductName.ReadOnly = true;
            this.productRegisterProductName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.productRegisterProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.productRegisterProductName.Width = 185;
            // 
            // productRegisterBatchNo
            // 
            this.productRegisterBatchNo.HeaderText = "批次号";
            this.productRegisterBatchNo.Name = "productRegisterBatchNo";
            this.productRegisterBatchNo.ReadOnly = true;
            this.productRegisterBatchNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.productRegisterBatchNo.Visible = false;
            // 
            // productRegisterProductionDate
            // 
            this.productRegisterProductionDate.HeaderText = "生产日期";
            this.productRegisterProductionDate.Name = "productRegisterProductionDate";
            this.productRegisterProductionDate.ReadOnly = true;
            this.productRegisterProductionDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.productRegisterProductionDate.Visible = false;
            // 
            // productRegisterDueDate
            // 
            this.productRegisterDueDate.HeaderText = "到期日期";
            this.productRegisterDueDate.Name = "productRegisterDueDate";
            this.productRegisterDueDate.ReadOnly = true;
            this.productRegisterDueDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.productRegisterDueDate.Visible = false;
            // 
            // productRegisterStandardName
            // 
            this.productRegisterStandardName.HeaderText = "单位";
            this.productRegisterStandardName.Name = "productRegisterStandardName";
            this.productRegisterStandardName.ReadOnly = true;
            this.productRegisterStandardName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.productRegisterStandardName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.productRegisterStandardName.Width = 65;
            // 
            // productRegisterProductQty
            // 
            this.productRegisterProductQty.HeaderText = "数量";
            this.productRegisterProductQty.Name = "productRegisterProductQty";
            this.productRegisterProductQty.ReadOnly = true;
            this.productRegisterProductQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.productRegisterProductQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.productRegisterProductQty.Width = 65;
            // 
            // productRegisterFinalTotal
            // 
            this.productRegisterFinalTotal.HeaderText = "金额";
            this.productRegisterFinalTotal.Name = "productRegisterFinalTotal";
            this.productRegisterFinalTotal.ReadOnly = true;
            this.productRegisterFinalTotal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.productRegisterFinalTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.productRegisterFinalTotal.Width = 75;
            // 
            // productRegisterQty
            // 
            this.productRegisterQty.HeaderText = "寄存数量";
            this.productRegisterQty.Name = "productRegisterQty";
            this.productRegisterQty.ReadOnly = true;
            this.productRegisterQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.productRegisterQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.productRegisterQty.Width = 105;
            // 
            // ProductRegisterForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 760);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ProductRegisterForm";
            this.Text = "ProductRegisterForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelBill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.panelProduct.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ZalneVio.Controls.CommonPanel btnSwitch;
        private ZalneVio.Controls.CommonPanel panelBill;
        private ZalneVio.Controls.DataGridViewEx dataGrid;
        private ProductRegisterBillListControl billList;
        private ZalneVio.Controls.CommonPanel panelProduct;
        private ProductRegisterControl productControl;
        private System.Windows.Forms.DataGridViewCheckBoxColumn productRegisterSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn productRegisterRowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn productRegisterProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn productRegisterProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn productRegisterBatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn productRegisterProductionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn productRegisterDueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn productRegisterStandardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn productRegisterProductQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn productRegisterFinalTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn productRegisterQty;
    }
}

namespace ZalneVio.MorePlugin
{
    partial class LabelPrintForm
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">是否释放托管资源</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LabelPrintForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtSearch = new ZalneVio.Controls.InputSearchEnterTextBox();
            this.btnAddProduct = new ZalneVio.Controls.CommonPanel();
            this.btnPrintMode = new ZalneVio.Controls.CommonPanel();
            this.panelPrintCount = new ZalneVio.Controls.CommonPanel();
            this.txtPrintCount = new ZalneVio.Controls.NumberTextBox();
            this.btnDeleteProduct = new ZalneVio.Controls.CommonPanel();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.selectBox = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.brandName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productStandard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.memberPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.shelfLife = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelPrintCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPageDown
            // 
            this.btnPageDown.GTextPoint = new System.Drawing.Point(47, 22);
            this.btnPageDown.Location = new System.Drawing.Point(253, 15);
            this.btnPageDown.Size = new System.Drawing.Size(95, 45);
            // 
            // btnPageUp
            // 
            this.btnPageUp.GTextPoint = new System.Drawing.Point(47, 22);
            this.btnPageUp.Location = new System.Drawing.Point(152, 15);
            this.btnPageUp.Size = new System.Drawing.Size(95, 45);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(373, 18);
            this.cirTop.TextContent = "价签打印";
            // 
            // cirDown
            // 
            this.cirDown.AutoLayout = false;
            this.cirDown.Controls.Add(this.panelPrintCount);
            this.cirDown.Controls.Add(this.btnDeleteProduct);
            this.cirDown.Controls.Add(this.btnPrintMode);
            this.cirDown.Controls.Add(this.btnAddProduct);
            this.cirDown.Controls.SetChildIndex(this.btnPageUp, 0);
            this.cirDown.Controls.SetChildIndex(this.btnPageDown, 0);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            this.cirDown.Controls.SetChildIndex(this.btnOk, 0);
            this.cirDown.Controls.SetChildIndex(this.btnAddProduct, 0);
            this.cirDown.Controls.SetChildIndex(this.btnPrintMode, 0);
            this.cirDown.Controls.SetChildIndex(this.btnDeleteProduct, 0);
            this.cirDown.Controls.SetChildIndex(this.panelPrintCount, 0);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.White;
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.txtSearch);
            this.cirContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(78)))), ((int)(((byte)(139)))));
            // 
            // btnOk
            // 
            this.btnOk.GTextPoint = new System.Drawing.Point(27, 10);
            this.btnOk.Location = new System.Drawing.Point(657, 15);
            this.btnOk.Size = new System.Drawing.Size(95, 45);
            this.btnOk.TextContent = "打印";
            // 
            // btnCancel
            // 
            this.btnCancel.GTextPoint = new System.Drawing.Point(7, 10);
            this.btnCancel.Location = new System.Drawing.Point(758, 15);
            this.btnCancel.Size = new System.Drawing.Size(95, 45);
            // 
            // txtSearch
            // 
            this.txtSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSearch.AutoLayout = true;
            this.txtSearch.AutoLayoutSpace = 20;
            this.txtSearch.BackColor = System.Drawing.Color.Empty;
            this.txtSearch.BorderColor = System.Drawing.Color.Empty;
            this.txtSearch.BorderWidth = 0;
            this.txtSearch.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtSearch.GTextPoint = new System.Drawing.Point(275, 20);
            this.txtSearch.Icon = ((System.Drawing.Image)(resources.GetObject("txtSearch.Icon")));
            this.txtSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.txtSearch.IconPoint = new System.Drawing.Point(9, 9);
            this.txtSearch.Location = new System.Drawing.Point(157, 8);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtSearch.Size = new System.Drawing.Size(550, 40);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextBoxText = "";
            this.txtSearch.TextContent = "";
            // 
            // btnAddProduct
            // 
            this.btnAddProduct.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnAddProduct.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnAddProduct.AutoLayout = true;
            this.btnAddProduct.AutoLayoutSpace = 20;
            this.btnAddProduct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(108)))), ((int)(((byte)(152)))), ((int)(((byte)(200)))));
            this.btnAddProduct.BorderColor = System.Drawing.Color.Empty;
            this.btnAddProduct.BorderWidth = 0;
            this.btnAddProduct.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnAddProduct.ForeColor = System.Drawing.Color.White;
            this.btnAddProduct.GTextPoint = new System.Drawing.Point(9, 10);
            this.btnAddProduct.Icon = null;
            this.btnAddProduct.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnAddProduct.IconPoint = new System.Drawing.Point(0, 0);
            this.btnAddProduct.Location = new System.Drawing.Point(354, 15);
            this.btnAddProduct.MouseEnterBackColorChange = true;
            this.btnAddProduct.MouseEnterCursorChnange = true;
            this.btnAddProduct.Name = "btnAddProduct";
            this.btnAddProduct.Radius = 14;
            this.btnAddProduct.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnAddProduct.Size = new System.Drawing.Size(95, 45);
            this.btnAddProduct.TabIndex = 7;
            this.btnAddProduct.TextContent = "添加商品";
            // 
            // btnPrintMode
            // 
            this.btnPrintMode.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnPrintMode.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnPrintMode.AutoLayout = true;
            this.btnPrintMode.AutoLayoutSpace = 20;
            this.btnPrintMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(97)))), ((int)(((byte)(111)))), ((int)(((byte)(154)))));
            this.btnPrintMode.BorderColor = System.Drawing.Color.Empty;
            this.btnPrintMode.BorderWidth = 0;
            this.btnPrintMode.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnPrintMode.ForeColor = System.Drawing.Color.White;
            this.btnPrintMode.GTextPoint = new System.Drawing.Point(9, 10);
            this.btnPrintMode.Icon = null;
            this.btnPrintMode.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnPrintMode.IconPoint = new System.Drawing.Point(0, 0);
            this.btnPrintMode.Location = new System.Drawing.Point(556, 15);
            this.btnPrintMode.MouseEnterBackColorChange = true;
            this.btnPrintMode.MouseEnterCursorChnange = true;
            this.btnPrintMode.Name = "btnPrintMode";
            this.btnPrintMode.Radius = 14;
            this.btnPrintMode.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnPrintMode.Size = new System.Drawing.Size(95, 45);
            this.btnPrintMode.TabIndex = 8;
            this.btnPrintMode.TextContent = "模板设置";
            // 
            // panelPrintCount
            // 
            this.panelPrintCount.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelPrintCount.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelPrintCount.AutoLayout = true;
            this.panelPrintCount.AutoLayoutSpace = 20;
            this.panelPrintCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(244)))), ((int)(((byte)(254)))));
            this.panelPrintCount.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(78)))), ((int)(((byte)(139)))));
            this.panelPrintCount.BorderWidth = 1;
            this.panelPrintCount.Controls.Add(this.txtPrintCount);
            this.panelPrintCount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.panelPrintCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(78)))), ((int)(((byte)(139)))));
            this.panelPrintCount.GTextPoint = new System.Drawing.Point(11, 13);
            this.panelPrintCount.Icon = null;
            this.panelPrintCount.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.panelPrintCount.IconPoint = new System.Drawing.Point(0, 0);
            this.panelPrintCount.Location = new System.Drawing.Point(12, 15);
            this.panelPrintCount.MouseEnterBackColorChange = false;
            this.panelPrintCount.MouseEnterCursorChnange = false;
            this.panelPrintCount.Name = "panelPrintCount";
            this.panelPrintCount.Radius = 14;
            this.panelPrintCount.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.panelPrintCount.Size = new System.Drawing.Size(134, 45);
            this.panelPrintCount.TabIndex = 10;
            this.panelPrintCount.TextContent = "打印份数";
            // 
            // txtPrintCount
            // 
            this.txtPrintCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrintCount.DefaultText = null;
            this.txtPrintCount.FocusedClearDefaultText = false;
            this.txtPrintCount.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Bold);
            this.txtPrintCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.txtPrintCount.IsPasswordTextBox = false;
            this.txtPrintCount.Location = new System.Drawing.Point(72, 11);
            this.txtPrintCount.MaxLength = 4;
            this.txtPrintCount.Name = "txtPrintCount";
            this.txtPrintCount.Size = new System.Drawing.Size(51, 23);
            this.txtPrintCount.TabIndex = 0;
            this.txtPrintCount.Text = "1";
            // 
            // btnDeleteProduct
            // 
            this.btnDeleteProduct.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnDeleteProduct.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnDeleteProduct.AutoLayout = true;
            this.btnDeleteProduct.AutoLayoutSpace = 20;
            this.btnDeleteProduct.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(152)))), ((int)(((byte)(241)))));
            this.btnDeleteProduct.BorderColor = System.Drawing.Color.Empty;
            this.btnDeleteProduct.BorderWidth = 0;
            this.btnDeleteProduct.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.btnDeleteProduct.ForeColor = System.Drawing.Color.White;
            this.btnDeleteProduct.GTextPoint = new System.Drawing.Point(18, 10);
            this.btnDeleteProduct.Icon = null;
            this.btnDeleteProduct.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.btnDeleteProduct.IconPoint = new System.Drawing.Point(0, 0);
            this.btnDeleteProduct.Location = new System.Drawing.Point(455, 15);
            this.btnDeleteProduct.MouseEnterBackColorChange = true;
            this.btnDeleteProduct.MouseEnterCursorChnange = true;
            this.btnDeleteProduct.Name = "btnDeleteProduct";
            this.btnDeleteProduct.Radius = 14;
            this.btnDeleteProduct.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnDeleteProduct.Size = new System.Drawing.Size(95, 45);
            this.btnDeleteProduct.TabIndex = 9;
            this.btnDeleteProduct.TextContent = "删除行";
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selectBox,
            this.brandName,
            this.productCode,
            this.productName,
            this.productStandard,
            this.unit,
            this.price,
            this.memberPrice,
            this.shelfLife});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 54);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 9;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Bottom;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(865, 435);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 1;
            // 
            // selectBox
            // 
            this.selectBox.HeaderText = "";
            this.selectBox.Name = "selectBox";
            this.selectBox.ReadOnly = true;
            this.selectBox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.selectBox.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.selectBox.Width = 10;
            // 
            // brandName
            // 
            this.brandName.HeaderText = "商品品牌";
            this.brandName.Name = "brandName";
            this.brandName.ReadOnly = true;
            this.brandName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // productCode
            // 
            this.productCode.HeaderText = "商品条码";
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
            // productStandard
            // 
            this.productStandard.HeaderText = "商品规格";
            this.productStandard.Name = "productStandard";
            this.productStandard.ReadOnly = true;
            this.productStandard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.productStandard.Width = 75;
            // 
            // unit
            // 
            this.unit.HeaderText = "商品单位";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            this.unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.unit.Width = 85;
            // 
            // price
            // 
            this.price.HeaderText = "商品售价";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // memberPrice
            // 
            this.memberPrice.HeaderText = "商品会员价";
            this.memberPrice.Name = "memberPrice";
            this.memberPrice.ReadOnly = true;
            this.memberPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // shelfLife
            // 
            this.shelfLife.HeaderText = "保质期";
            this.shelfLife.Name = "shelfLife";
            this.shelfLife.ReadOnly = true;
            this.shelfLife.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.shelfLife.Width = 80;
            // 
            // LabelPrintForm
            // 
            this.ClientSize = new System.Drawing.Size(865, 655);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LabelPrintForm";
            this.Text = "LabelPrintForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelPrintCount.ResumeLayout(false);
            this.panelPrintCount.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.InputSearchEnterTextBox txtSearch;
        private ZalneVio.Controls.CommonPanel btnAddProduct;
        private ZalneVio.Controls.CommonPanel panelPrintCount;
        private ZalneVio.Controls.CommonPanel btnDeleteProduct;
        private ZalneVio.Controls.CommonPanel btnPrintMode;
        private ZalneVio.Controls.NumberTextBox txtPrintCount;
        private ZalneVio.Controls.DataGridViewEx dataGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn selectBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn brandName;
        private System.Windows.Forms.DataGridViewTextBoxColumn productCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn productName;
        private System.Windows.Forms.DataGridViewTextBoxColumn productStandard;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
        private System.Windows.Forms.DataGridViewTextBoxColumn memberPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn shelfLife;
    }
}

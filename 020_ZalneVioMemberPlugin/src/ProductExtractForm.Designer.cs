namespace ZalneVio.MemberPlugin
{
    partial class ProductExtractForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductExtractForm));
            System.Windows.Forms.DataGridViewCellStyle alternatingRowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeadersStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtSearch = new ZalneVio.Controls.InputSearchEnterTextBox();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.productExtractSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.productExtractRowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productExtractProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productExtractProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productExtractBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productExtractProductionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productExtractDueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productExtractStandardName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productExtractRegisterQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productExtractHaveQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productExtractQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPageUp
            // 
            this.btnPageUp.Icon = ((System.Drawing.Image)(resources.GetObject("btnPageUp.Icon")));
            this.btnPageUp.IconPoint = new System.Drawing.Point(68, 10);
            this.btnPageUp.Location = new System.Drawing.Point(262, 15);
            // 
            // btnPageDown
            // 
            this.btnPageDown.Icon = ((System.Drawing.Image)(resources.GetObject("btnPageDown.Icon")));
            this.btnPageDown.Location = new System.Drawing.Point(442, 15);
            // 
            // cirTop
            // 
            this.cirTop.AllConetnt = "取货";
            this.cirTop.GTextPoint = new System.Drawing.Point(468, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(1000, 75);
            this.cirTop.TextContent = "取货";
            // 
            // cirDown
            // 
            this.cirDown.GTextPoint = new System.Drawing.Point(500, 37);
            this.cirDown.Location = new System.Drawing.Point(0, 685);
            this.cirDown.Size = new System.Drawing.Size(1000, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(1000, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(0, 677);
            this.downSplitControl.Size = new System.Drawing.Size(1000, 8);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.txtSearch);
            this.cirContent.GTextPoint = new System.Drawing.Point(500, 297);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(1000, 594);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // txtSearch
            // 
            this.txtSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtSearch.AllConetnt = "";
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.AutoGTextPoint = true;
            this.txtSearch.AutoLayout = true;
            this.txtSearch.AutoLayoutSpace = 20;
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtSearch.BorderColor = System.Drawing.Color.Empty;
            this.txtSearch.BorderWidth = 0;
            this.txtSearch.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtSearch.GTextPoint = new System.Drawing.Point(275, 20);
            this.txtSearch.Icon = ((System.Drawing.Image)(resources.GetObject("txtSearch.Icon")));
            this.txtSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Default;
            this.txtSearch.IconPoint = new System.Drawing.Point(9, 9);
            this.txtSearch.Location = new System.Drawing.Point(149, 6);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.OtherText = null;
            this.txtSearch.OtherTextColor = System.Drawing.Color.Empty;
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)((((ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom) 
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop) 
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop)));
            this.txtSearch.Size = new System.Drawing.Size(703, 40);
            this.txtSearch.TabIndex = 2;
            this.txtSearch.TextBoxText = "";
            this.txtSearch.TextContent = "";
            this.txtSearch.UseDefaultStyle = false;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            alternatingRowsStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            columnHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            columnHeadersStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            columnHeadersStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            columnHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.productExtractSelect,
            this.productExtractRowNo,
            this.productExtractProductCode,
            this.productExtractProductName,
            this.productExtractBatchNo,
            this.productExtractProductionDate,
            this.productExtractDueDate,
            this.productExtractStandardName,
            this.productExtractRegisterQty,
            this.productExtractHaveQty,
            this.productExtractQty});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = defaultCellStyle;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 52);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 12;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)((ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftBottom | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom)));
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            rowsStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            rowsStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            rowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            rowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.RowsDefaultCellStyle = rowsStyle;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(1000, 542);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 3;
            // 
            // productExtractSelect
            // 
            this.productExtractSelect.HeaderText = "#";
            this.productExtractSelect.Name = "productExtractSelect";
            this.productExtractSelect.ReadOnly = true;
            this.productExtractSelect.Width = 40;
            // 
            // productExtractRowNo
            // 
            this.productExtractRowNo.HeaderText = "序号";
            this.productExtractRowNo.Name = "productExtractRowNo";
            this.productExtractRowNo.ReadOnly = true;
            this.productExtractRowNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.productExtractRowNo.Width = 50;
            // 
            // productExtractProductCode
            // 
            this.productExtractProductCode.HeaderText = "商品编码";
            this.productExtractProductCode.Name = "productExtractProductCode";
            this.productExtractProductCode.ReadOnly = true;
            this.productExtractProductCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // productExtractProductName
            // 
            this.productExtractProductName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.productExtractProductName.HeaderText = "商品名称";
            this.productExtractProductName.Name = "productExtractProductName";
            this.productExtractProductName.ReadOnly = true;
            this.productExtractProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // productExtractBatchNo
            // 
            this.productExtractBatchNo.HeaderText = "批次号";
            this.productExtractBatchNo.Name = "productExtractBatchNo";
            this.productExtractBatchNo.ReadOnly = true;
            this.productExtractBatchNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // productExtractProductionDate
            // 
            this.productExtractProductionDate.HeaderText = "生产日期";
            this.productExtractProductionDate.Name = "productExtractProductionDate";
            this.productExtractProductionDate.ReadOnly = true;
            this.productExtractProductionDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // productExtractDueDate
            // 
            this.productExtractDueDate.HeaderText = "到期日期";
            this.productExtractDueDate.Name = "productExtractDueDate";
            this.productExtractDueDate.ReadOnly = true;
            this.productExtractDueDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // productExtractStandardName
            // 
            this.productExtractStandardName.HeaderText = "商品单位";
            this.productExtractStandardName.Name = "productExtractStandardName";
            this.productExtractStandardName.ReadOnly = true;
            this.productExtractStandardName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.productExtractStandardName.Width = 75;
            // 
            // productExtractRegisterQty
            // 
            this.productExtractRegisterQty.HeaderText = "寄存数量";
            this.productExtractRegisterQty.Name = "productExtractRegisterQty";
            this.productExtractRegisterQty.ReadOnly = true;
            this.productExtractRegisterQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.productExtractRegisterQty.Width = 85;
            // 
            // productExtractHaveQty
            // 
            this.productExtractHaveQty.HeaderText = "可取货数量";
            this.productExtractHaveQty.Name = "productExtractHaveQty";
            this.productExtractHaveQty.ReadOnly = true;
            this.productExtractHaveQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.productExtractHaveQty.Width = 85;
            // 
            // productExtractQty
            // 
            this.productExtractQty.HeaderText = "取货数量";
            this.productExtractQty.Name = "productExtractQty";
            this.productExtractQty.ReadOnly = true;
            this.productExtractQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.productExtractQty.Width = 105;
            // 
            // ProductExtractForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 760);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ProductExtractForm";
            this.Text = "ProductExtractForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.InputSearchEnterTextBox txtSearch;
        private ZalneVio.Controls.DataGridViewEx dataGrid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn productExtractSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn productExtractRowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn productExtractProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn productExtractProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn productExtractBatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn productExtractProductionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn productExtractDueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn productExtractStandardName;
        private System.Windows.Forms.DataGridViewTextBoxColumn productExtractRegisterQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn productExtractHaveQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn productExtractQty;
    }
}

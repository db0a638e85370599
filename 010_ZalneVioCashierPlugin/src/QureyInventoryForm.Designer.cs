namespace ZalneVio.CashierPlugin
{
    partial class QureyInventoryForm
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtSearch = new ZalneVio.Controls.InputSearchEnterTextBox();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.qureyInventorySelectBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.qureyInventoryRowNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qureyInventoryBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qureyInventoryCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qureyInventoryProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qureyInventorySpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qureyInventoryModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qureyInventoryStandard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qureyInventoryQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qureyInventoryCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qureyInventoryBrand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qureyInventoryAssistQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPageUp
            // 
            this.btnPageUp.IconPoint = new System.Drawing.Point(72, 18);
            this.btnPageUp.Location = new System.Drawing.Point(451, 14);
            // 
            // btnPageDown
            // 
            this.btnPageDown.IconPoint = new System.Drawing.Point(72, 18);
            this.btnPageDown.Location = new System.Drawing.Point(285, 14);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(386, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.TextContent = "查库存";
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
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.txtSearch);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(617, 14);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(119, 14);
            // 
            // txtSearch
            // 
            this.txtSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.AutoGTextPoint = true;
            this.txtSearch.AutoLayout = true;
            this.txtSearch.AutoLayoutSpace = 20;
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtSearch.BorderColor = System.Drawing.Color.Empty;
            this.txtSearch.BorderWidth = 0;
            this.txtSearch.GTextPoint = new System.Drawing.Point(37, 11);
            this.txtSearch.Icon = null;
            this.txtSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.txtSearch.IconPoint = new System.Drawing.Point(0, 0);
            this.txtSearch.Location = new System.Drawing.Point(38, 6);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.OtherText = null;
            this.txtSearch.OtherTextColor = System.Drawing.Color.Empty;
            this.txtSearch.OtherTextFont = null;
            this.txtSearch.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtSearch.Size = new System.Drawing.Size(789, 40);
            this.txtSearch.TabIndex = 1;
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
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.qureyInventorySelectBox,
            this.qureyInventoryRowNo,
            this.qureyInventoryBarCode,
            this.qureyInventoryCode,
            this.qureyInventoryProductName,
            this.qureyInventorySpec,
            this.qureyInventoryModel,
            this.qureyInventoryStandard,
            this.qureyInventoryQty,
            this.qureyInventoryCategory,
            this.qureyInventoryBrand,
            this.qureyInventoryAssistQty});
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
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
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
            this.dataGrid.Size = new System.Drawing.Size(865, 435);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 3;
            // 
            // qureyInventorySelectBox
            // 
            this.qureyInventorySelectBox.HeaderText = "";
            this.qureyInventorySelectBox.Name = "qureyInventorySelectBox";
            this.qureyInventorySelectBox.ReadOnly = true;
            this.qureyInventorySelectBox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.qureyInventorySelectBox.Width = 50;
            // 
            // qureyInventoryRowNo
            // 
            this.qureyInventoryRowNo.HeaderText = "序号";
            this.qureyInventoryRowNo.Name = "qureyInventoryRowNo";
            this.qureyInventoryRowNo.ReadOnly = true;
            this.qureyInventoryRowNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.qureyInventoryRowNo.Width = 55;
            // 
            // qureyInventoryBarCode
            // 
            this.qureyInventoryBarCode.HeaderText = "商品条码";
            this.qureyInventoryBarCode.Name = "qureyInventoryBarCode";
            this.qureyInventoryBarCode.ReadOnly = true;
            this.qureyInventoryBarCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // qureyInventoryCode
            // 
            this.qureyInventoryCode.HeaderText = "商品编号";
            this.qureyInventoryCode.Name = "qureyInventoryCode";
            this.qureyInventoryCode.ReadOnly = true;
            this.qureyInventoryCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // qureyInventoryProductName
            // 
            this.qureyInventoryProductName.HeaderText = "商品名称";
            this.qureyInventoryProductName.Name = "qureyInventoryProductName";
            this.qureyInventoryProductName.ReadOnly = true;
            this.qureyInventoryProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // qureyInventorySpec
            // 
            this.qureyInventorySpec.HeaderText = "规格";
            this.qureyInventorySpec.Name = "qureyInventorySpec";
            this.qureyInventorySpec.ReadOnly = true;
            this.qureyInventorySpec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // qureyInventoryModel
            // 
            this.qureyInventoryModel.HeaderText = "型号";
            this.qureyInventoryModel.Name = "qureyInventoryModel";
            this.qureyInventoryModel.ReadOnly = true;
            this.qureyInventoryModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // qureyInventoryStandard
            // 
            this.qureyInventoryStandard.HeaderText = "单位";
            this.qureyInventoryStandard.Name = "qureyInventoryStandard";
            this.qureyInventoryStandard.ReadOnly = true;
            this.qureyInventoryStandard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.qureyInventoryStandard.Width = 85;
            // 
            // qureyInventoryQty
            // 
            this.qureyInventoryQty.HeaderText = "数量";
            this.qureyInventoryQty.Name = "qureyInventoryQty";
            this.qureyInventoryQty.ReadOnly = true;
            this.qureyInventoryQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // qureyInventoryCategory
            // 
            this.qureyInventoryCategory.HeaderText = "商品分类";
            this.qureyInventoryCategory.Name = "qureyInventoryCategory";
            this.qureyInventoryCategory.ReadOnly = true;
            this.qureyInventoryCategory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // qureyInventoryBrand
            // 
            this.qureyInventoryBrand.HeaderText = "商品品牌";
            this.qureyInventoryBrand.Name = "qureyInventoryBrand";
            this.qureyInventoryBrand.ReadOnly = true;
            this.qureyInventoryBrand.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // qureyInventoryAssistQty
            // 
            this.qureyInventoryAssistQty.HeaderText = "辅助数量";
            this.qureyInventoryAssistQty.Name = "qureyInventoryAssistQty";
            this.qureyInventoryAssistQty.ReadOnly = true;
            this.qureyInventoryAssistQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // QureyInventoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 656);
            this.Name = "QureyInventoryForm";
            this.Text = "QureyInventoryForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        private ZalneVio.Controls.InputSearchEnterTextBox txtSearch;
        private ZalneVio.Controls.DataGridViewEx dataGrid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn qureyInventorySelectBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn qureyInventoryRowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn qureyInventoryBarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn qureyInventoryCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn qureyInventoryProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn qureyInventorySpec;
        private System.Windows.Forms.DataGridViewTextBoxColumn qureyInventoryModel;
        private System.Windows.Forms.DataGridViewTextBoxColumn qureyInventoryStandard;
        private System.Windows.Forms.DataGridViewTextBoxColumn qureyInventoryQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn qureyInventoryCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn qureyInventoryBrand;
        private System.Windows.Forms.DataGridViewTextBoxColumn qureyInventoryAssistQty;
    }
}

namespace ZalneVio.CashierPlugin
{
    partial class BuyGiftStandardControl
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuyGiftStandardControl));
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.buyGiftStandardControlSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.buyGiftStandardControlProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buyGiftStandardControlProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buyGiftStandardControlProductStandard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buyGiftStandardControlPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buyGiftStandardControlNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buyGiftStandardControlAddPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTitle = new ZalneVio.Controls.GCheckButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.AutoRowHeight = false;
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
            this.buyGiftStandardControlSelect,
            this.buyGiftStandardControlProductCode,
            this.buyGiftStandardControlProductName,
            this.buyGiftStandardControlProductStandard,
            this.buyGiftStandardControlPrice,
            this.buyGiftStandardControlNumber,
            this.buyGiftStandardControlAddPrice});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 40);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 2;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.None;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(240, 245, 252);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dataGrid.RowTemplate.Height = 35;
            this.dataGrid.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(548, 143);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 2;
            // 
            // buyGiftStandardControlSelect
            // 
            this.buyGiftStandardControlSelect.HeaderText = "#";
            this.buyGiftStandardControlSelect.Name = "buyGiftStandardControlSelect";
            this.buyGiftStandardControlSelect.ReadOnly = true;
            this.buyGiftStandardControlSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.buyGiftStandardControlSelect.Width = 50;
            // 
            // buyGiftStandardControlProductCode
            // 
            this.buyGiftStandardControlProductCode.HeaderText = "商品编码";
            this.buyGiftStandardControlProductCode.Name = "buyGiftStandardControlProductCode";
            this.buyGiftStandardControlProductCode.ReadOnly = true;
            this.buyGiftStandardControlProductCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.buyGiftStandardControlProductCode.Width = 75;
            // 
            // buyGiftStandardControlProductName
            // 
            this.buyGiftStandardControlProductName.HeaderText = "商品名称";
            this.buyGiftStandardControlProductName.Name = "buyGiftStandardControlProductName";
            this.buyGiftStandardControlProductName.ReadOnly = true;
            this.buyGiftStandardControlProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.buyGiftStandardControlProductName.Width = 138;
            // 
            // buyGiftStandardControlProductStandard
            // 
            this.buyGiftStandardControlProductStandard.HeaderText = "商品单位";
            this.buyGiftStandardControlProductStandard.Name = "buyGiftStandardControlProductStandard";
            this.buyGiftStandardControlProductStandard.ReadOnly = true;
            this.buyGiftStandardControlProductStandard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.buyGiftStandardControlProductStandard.Width = 75;
            // 
            // buyGiftStandardControlPrice
            // 
            this.buyGiftStandardControlPrice.HeaderText = "零售价";
            this.buyGiftStandardControlPrice.Name = "buyGiftStandardControlPrice";
            this.buyGiftStandardControlPrice.ReadOnly = true;
            this.buyGiftStandardControlPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.buyGiftStandardControlPrice.Width = 75;
            // 
            // buyGiftStandardControlNumber
            // 
            this.buyGiftStandardControlNumber.HeaderText = "数量";
            this.buyGiftStandardControlNumber.Name = "buyGiftStandardControlNumber";
            this.buyGiftStandardControlNumber.ReadOnly = true;
            this.buyGiftStandardControlNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.buyGiftStandardControlNumber.Width = 60;
            // 
            // buyGiftStandardControlAddPrice
            // 
            this.buyGiftStandardControlAddPrice.HeaderText = "加价金额";
            this.buyGiftStandardControlAddPrice.Name = "buyGiftStandardControlAddPrice";
            this.buyGiftStandardControlAddPrice.ReadOnly = true;
            this.buyGiftStandardControlAddPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.buyGiftStandardControlAddPrice.Width = 75;
            // 
            // lblTitle
            // 
            this.lblTitle.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblTitle.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblTitle.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblTitle.AutoGTextPoint = true;
            this.lblTitle.AutoLayout = true;
            this.lblTitle.AutoLayoutSpace = 20;
            this.lblTitle.BackColor = System.Drawing.Color.Empty;
            this.lblTitle.BorderColor = System.Drawing.Color.Empty;
            this.lblTitle.BorderWidth = 0;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblTitle.GTextPoint = new System.Drawing.Point(42, 9);
            this.lblTitle.Icon = ((System.Drawing.Image)(resources.GetObject("lblTitle.Icon")));
            this.lblTitle.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.Normal;
            this.lblTitle.IconPoint = new System.Drawing.Point(-2, -4);
            this.lblTitle.IconSize = new System.Drawing.Size(48, 48);
            this.lblTitle.IsChecked = false;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.MouseEnterBackColorChange = false;
            this.lblTitle.MouseEnterCursorChnange = true;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.OtherText = null;
            this.lblTitle.OtherTextColor = System.Drawing.Color.Empty;
            this.lblTitle.OtherTextFont = null;
            this.lblTitle.OtherTextPoint = new System.Drawing.Point(0, 0);
            this.lblTitle.Radius = 14;
            this.lblTitle.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.lblTitle.Size = new System.Drawing.Size(548, 40);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.TextContent = "促销名称(选择方式)";
            this.lblTitle.UseDefaultStyle = false;
            // 
            // BuyGiftStandardControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dataGrid);
            this.Name = "BuyGiftStandardControl";
            this.Size = new System.Drawing.Size(548, 183);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ZalneVio.Controls.DataGridViewEx dataGrid;
        private ZalneVio.Controls.GCheckButton lblTitle;
        private System.Windows.Forms.DataGridViewCheckBoxColumn buyGiftStandardControlSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn buyGiftStandardControlProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn buyGiftStandardControlProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn buyGiftStandardControlProductStandard;
        private System.Windows.Forms.DataGridViewTextBoxColumn buyGiftStandardControlPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn buyGiftStandardControlNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn buyGiftStandardControlAddPrice;
    }
}

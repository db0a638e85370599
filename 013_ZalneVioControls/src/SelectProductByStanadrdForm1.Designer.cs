using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonEntitys;

namespace ZalneVio.Controls
{
    partial class SelectProductByStanadrdForm1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;
        private DataGridViewEx dataGrid;
        private InputSearchEnterTextBox txtSearch;
        private DataGridViewCheckBoxColumn selectBox;
        private DataGridViewTextBoxColumn ProductSelectGridProductCategory;
        private DataGridViewTextBoxColumn ProductSelectGridProductCode;
        private DataGridViewTextBoxColumn ProductSelectGridProductBarCode;
        private DataGridViewTextBoxColumn ProductSelectGridProductName;
        private DataGridViewTextBoxColumn ProductSelectGridProductSpec;
        private DataGridViewTextBoxColumn ProductSelectGridProductModel;
        private DataGridViewTextBoxColumn ProductSelectGridProductStandard;
        private DataGridViewTextBoxColumn ProductSelectGridProductPrice;
        private DataGridViewTextBoxColumn ProductSelectGridProductInfo;
        private DataGridViewTextBoxColumn ProductSelectGridProductStockQty;
        private DataGridViewTextBoxColumn ProductSelectGridMemberPrice;
        private DataGridViewTextBoxColumn ProductSelectGridMemberPrice2;
        private DataGridViewTextBoxColumn ProductSelectGridMemberPrice3;
        private DataGridViewTextBoxColumn ProductSelectGridMemberPrice4;
        private DataGridViewTextBoxColumn ProductSelectGridMemberPrice5;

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
            DataGridViewCellStyle bDataGridCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cDataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dDataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle eDataGridViewCellStyle = new DataGridViewCellStyle();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.txtSearch = new ZalneVio.Controls.InputSearchEnterTextBox();
            this.selectBox = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ProductSelectGridProductCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductSelectGridProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductSelectGridProductBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductSelectGridProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductSelectGridProductSpec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductSelectGridProductModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductSelectGridProductStandard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductSelectGridProductPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductSelectGridProductInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductSelectGridProductStockQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductSelectGridMemberPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductSelectGridMemberPrice2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductSelectGridMemberPrice3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductSelectGridMemberPrice4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductSelectGridMemberPrice5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.btnPageDown.IconPoint = new System.Drawing.Point(72, 18);
            this.btnPageDown.Location = new System.Drawing.Point(442, 15);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new System.Drawing.Point(373, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.Size = new System.Drawing.Size(957, 75);
            this.cirTop.TextContent = "商品选择";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 584);
            this.cirDown.Size = new System.Drawing.Size(957, 75);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            this.topSplitControl.Size = new System.Drawing.Size(957, 8);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 576);
            this.downSplitControl.Size = new System.Drawing.Size(957, 8);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.txtSearch);
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            this.cirContent.Size = new System.Drawing.Size(957, 489);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(622, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(82, 15);
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            bDataGridCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            bDataGridCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.AlternatingRowsDefaultCellStyle = bDataGridCellStyle;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            cDataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cDataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            cDataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            cDataGridViewCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            cDataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cDataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cDataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = cDataGridViewCellStyle;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.selectBox,
            this.ProductSelectGridProductCategory,
            this.ProductSelectGridProductCode,
            this.ProductSelectGridProductBarCode,
            this.ProductSelectGridProductName,
            this.ProductSelectGridProductSpec,
            this.ProductSelectGridProductModel,
            this.ProductSelectGridProductStandard,
            this.ProductSelectGridProductPrice,
            this.ProductSelectGridProductInfo,
            this.ProductSelectGridProductStockQty,
            this.ProductSelectGridMemberPrice,
            this.ProductSelectGridMemberPrice2,
            this.ProductSelectGridMemberPrice3,
            this.ProductSelectGridMemberPrice4,
            this.ProductSelectGridMemberPrice5});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dDataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dDataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
            dDataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dDataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            dDataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dDataGridViewCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            dDataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dDataGridViewCellStyle;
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
            this.dataGrid.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)(((ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop) 
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom)));
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            eDataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            eDataGridViewCellStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            eDataGridViewCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            eDataGridViewCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.RowsDefaultCellStyle = eDataGridViewCellStyle;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(957, 435);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 3;
            // 
            // txtSearch
            // 
            this.txtSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtSearch.AutoGTextPoint = true;
            this.txtSearch.AutoLayout = true;
            this.txtSearch.AutoLayoutSpace = 20;
            this.txtSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(240)))), ((int)(((byte)(245)))));
            this.txtSearch.BorderColor = System.Drawing.Color.Empty;
            this.txtSearch.BorderWidth = 0;
            this.txtSearch.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.txtSearch.GTextPoint = new System.Drawing.Point(275, 20);
            this.txtSearch.Icon = null;
            this.txtSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.None;
            this.txtSearch.IconPoint = new System.Drawing.Point(9, 9);
            this.txtSearch.Location = new System.Drawing.Point(203, 8);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = ((ZalneVio.CommonEntitys.RoundPathStyleEnum)(((ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightTop) 
            | ZalneVio.CommonEntitys.RoundPathStyleEnum.RightBottom)));
            this.txtSearch.Size = new System.Drawing.Size(550, 40);
            this.txtSearch.TabIndex = 4;
            this.txtSearch.TextBoxText = "";
            this.txtSearch.TextContent = "";
            this.txtSearch.UseDefaultStyle = false;
            // 
            // selectBox
            // 
            this.selectBox.HeaderText = "#";
            this.selectBox.Name = "selectBox";
            this.selectBox.ReadOnly = true;
            this.selectBox.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.selectBox.Width = 50;
            // 
            // ProductSelectGridProductCategory
            // 
            this.ProductSelectGridProductCategory.HeaderText = "商品分类";
            this.ProductSelectGridProductCategory.Name = "ProductSelectGridProductCategory";
            this.ProductSelectGridProductCategory.ReadOnly = true;
            this.ProductSelectGridProductCategory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductSelectGridProductCategory.Width = 85;
            // 
            // ProductSelectGridProductCode
            // 
            this.ProductSelectGridProductCode.HeaderText = "商品编码";
            this.ProductSelectGridProductCode.Name = "ProductSelectGridProductCode";
            this.ProductSelectGridProductCode.ReadOnly = true;
            this.ProductSelectGridProductCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductSelectGridProductCode.Width = 135;
            // 
            // ProductSelectGridProductBarCode
            // 
            this.ProductSelectGridProductBarCode.HeaderText = "商品条码";
            this.ProductSelectGridProductBarCode.Name = "ProductSelectGridProductBarCode";
            this.ProductSelectGridProductBarCode.ReadOnly = true;
            this.ProductSelectGridProductBarCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductSelectGridProductBarCode.Width = 135;
            // 
            // ProductSelectGridProductName
            // 
            this.ProductSelectGridProductName.HeaderText = "商品名称";
            this.ProductSelectGridProductName.Name = "ProductSelectGridProductName";
            this.ProductSelectGridProductName.ReadOnly = true;
            this.ProductSelectGridProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductSelectGridProductName.Width = 150;
            // 
            // ProductSelectGridProductSpec
            // 
            this.ProductSelectGridProductSpec.HeaderText = "商品规格";
            this.ProductSelectGridProductSpec.Name = "ProductSelectGridProductSpec";
            this.ProductSelectGridProductSpec.ReadOnly = true;
            this.ProductSelectGridProductSpec.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductSelectGridProductSpec.Width = 75;
            // 
            // ProductSelectGridProductModel
            // 
            this.ProductSelectGridProductModel.HeaderText = "商品型号";
            this.ProductSelectGridProductModel.Name = "ProductSelectGridProductModel";
            this.ProductSelectGridProductModel.ReadOnly = true;
            this.ProductSelectGridProductModel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductSelectGridProductModel.Width = 75;
            // 
            // ProductSelectGridProductStandard
            // 
            this.ProductSelectGridProductStandard.HeaderText = "商品单位";
            this.ProductSelectGridProductStandard.Name = "ProductSelectGridProductStandard";
            this.ProductSelectGridProductStandard.ReadOnly = true;
            this.ProductSelectGridProductStandard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductSelectGridProductStandard.Width = 75;
            // 
            // ProductSelectGridProductPrice
            // 
            this.ProductSelectGridProductPrice.HeaderText = "商品售价";
            this.ProductSelectGridProductPrice.Name = "ProductSelectGridProductPrice";
            this.ProductSelectGridProductPrice.ReadOnly = true;
            this.ProductSelectGridProductPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductSelectGridProductPrice.Width = 85;
            // 
            // ProductSelectGridProductInfo
            // 
            this.ProductSelectGridProductInfo.HeaderText = "计价方式";
            this.ProductSelectGridProductInfo.Name = "ProductSelectGridProductInfo";
            this.ProductSelectGridProductInfo.ReadOnly = true;
            this.ProductSelectGridProductInfo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductSelectGridProductInfo.Width = 85;
            // 
            // ProductSelectGridProductStockQty
            // 
            this.ProductSelectGridProductStockQty.HeaderText = "库存数量";
            this.ProductSelectGridProductStockQty.Name = "ProductSelectGridProductStockQty";
            this.ProductSelectGridProductStockQty.ReadOnly = true;
            this.ProductSelectGridProductStockQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductSelectGridProductStockQty.Visible = false;
            // 
            // ProductSelectGridMemberPrice
            // 
            this.ProductSelectGridMemberPrice.HeaderText = "会员价";
            this.ProductSelectGridMemberPrice.Name = "ProductSelectGridMemberPrice";
            this.ProductSelectGridMemberPrice.ReadOnly = true;
            this.ProductSelectGridMemberPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ProductSelectGridMemberPrice2
            // 
            this.ProductSelectGridMemberPrice2.HeaderText = "会员价2";
            this.ProductSelectGridMemberPrice2.Name = "ProductSelectGridMemberPrice2";
            this.ProductSelectGridMemberPrice2.ReadOnly = true;
            this.ProductSelectGridMemberPrice2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ProductSelectGridMemberPrice3
            // 
            this.ProductSelectGridMemberPrice3.HeaderText = "会员价3";
            this.ProductSelectGridMemberPrice3.Name = "ProductSelectGridMemberPrice3";
            this.ProductSelectGridMemberPrice3.ReadOnly = true;
            this.ProductSelectGridMemberPrice3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ProductSelectGridMemberPrice4
            // 
            this.ProductSelectGridMemberPrice4.HeaderText = "会员价4";
            this.ProductSelectGridMemberPrice4.Name = "ProductSelectGridMemberPrice4";
            this.ProductSelectGridMemberPrice4.ReadOnly = true;
            this.ProductSelectGridMemberPrice4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ProductSelectGridMemberPrice5
            // 
            this.ProductSelectGridMemberPrice5.HeaderText = "会员价5";
            this.ProductSelectGridMemberPrice5.Name = "ProductSelectGridMemberPrice5";
            this.ProductSelectGridMemberPrice5.ReadOnly = true;
            this.ProductSelectGridMemberPrice5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // SelectProductByStanadrdForm1
            // 
            this.ClientSize = new System.Drawing.Size(965, 655);
            this.Name = "SelectProductByStanadrdForm1";
            this.Text = "SelectBillProductForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

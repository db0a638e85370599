using ZalneVio.CommonLibrary;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    public partial class BaseDeleteProductsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            txtSearch = new Controls.InputSearchEnterTextBox();
            btnDeleteProduct = new Controls.CommonPanel();
            dataGrid = new Controls.DataGridViewEx();
            selectBox = new DataGridViewTextBoxColumn();
            categoryName = new DataGridViewTextBoxColumn();
            productCode = new DataGridViewTextBoxColumn();
            barCode = new DataGridViewTextBoxColumn();
            productName = new DataGridViewTextBoxColumn();
            spec = new DataGridViewTextBoxColumn();
            model = new DataGridViewTextBoxColumn();
            standardName = new DataGridViewTextBoxColumn();
            price = new DataGridViewTextBoxColumn();
            remark = new DataGridViewTextBoxColumn();
            btnDeleteAll = new Controls.CommonPanel();
            cirDown.SuspendLayout();
            cirContent.SuspendLayout();
            ((ISupportInitialize)dataGrid).BeginInit();
            SuspendLayout();
            // 
            // btnPageUp
            // 
            btnPageUp.GTextPoint = new Point(69, 22);
            btnPageUp.IconPoint = new Point(61, 18);
            btnPageUp.Location = new Point(334, 15);
            btnPageUp.Size = new Size(138, 45);
            // 
            // btnPageDown
            // 
            btnPageDown.GTextPoint = new Point(69, 22);
            btnPageDown.IconPoint = new Point(61, 18);
            btnPageDown.Location = new Point(490, 15);
            btnPageDown.Size = new Size(138, 45);
            // 
            // cirTop
            // 
            cirTop.AllConetnt = "清除AI学习商品数据";
            cirTop.GTextPoint = new Point(355, 18);
            cirTop.Location = new Point(4, 4);
            cirTop.Size = new Size(965, 75);
            cirTop.TextContent = "清除AI学习商品数据";
            // 
            // cirDown
            // 
            cirDown.AutoLayout = false;
            cirDown.Controls.Add(btnDeleteAll);
            cirDown.Controls.Add(btnDeleteProduct);
            cirDown.Location = new Point(4, 584);
            cirDown.Size = new Size(965, 75);
            cirDown.Controls.SetChildIndex(btnDeleteProduct, 0);
            cirDown.Controls.SetChildIndex(btnPageUp, 0);
            cirDown.Controls.SetChildIndex(btnPageDown, 0);
            cirDown.Controls.SetChildIndex(btnCancel, 0);
            cirDown.Controls.SetChildIndex(btnOk, 0);
            cirDown.Controls.SetChildIndex(btnDeleteAll, 0);
            // 
            // topSplitControl
            // 
            topSplitControl.EndColor = Color.White;
            topSplitControl.Location = new Point(4, 79);
            topSplitControl.Size = new Size(965, 8);
            // 
            // downSplitControl
            // 
            downSplitControl.Location = new Point(4, 576);
            downSplitControl.Size = new Size(965, 8);
            // 
            // cirContent
            // 
            cirContent.Controls.Add(dataGrid);
            cirContent.Controls.Add(txtSearch);
            cirContent.ForeColor = Color.FromArgb(56, 78, 139);
            cirContent.Location = new Point(4, 87);
            cirContent.Size = new Size(965, 489);
            // 
            // btnOk
            // 
            btnOk.AllConetnt = "清除列表选中数据";
            btnOk.Font = new Font("微软雅黑", 11F);
            btnOk.GTextPoint = new Point(6, 12);
            btnOk.Location = new Point(164, 15);
            btnOk.Size = new Size(138, 45);
            btnOk.TextContent = "清除列表选中数据";
            // 
            // btnCancel
            // 
            btnCancel.GTextPoint = new Point(29, 10);
            btnCancel.Location = new Point(811, 15);
            btnCancel.Size = new Size(138, 45);
            // 
            // txtSearch
            // 
            txtSearch.ActiveBackColor = Color.Empty;
            txtSearch.ActiveBorderColor = Color.Empty;
            txtSearch.ActiveForeColor = Color.Empty;
            txtSearch.AllConetnt = "";
            txtSearch.AutoGTextPoint = true;
            txtSearch.AutoLayout = true;
            txtSearch.AutoLayoutSpace = 20;
            txtSearch.BackColor = Color.FromArgb(236, 240, 245);
            txtSearch.BorderColor = Color.Empty;
            txtSearch.BorderWidth = 0;
            txtSearch.Font = new Font("微软雅黑", 11F);
            txtSearch.GTextPoint = new Point(275, 20);
            txtSearch.Icon = null;
            txtSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FitSize;
            txtSearch.IconPoint = new Point(9, 9);
            txtSearch.Location = new Point(211, 3);
            txtSearch.MouseEnterBackColorChange = false;
            txtSearch.MouseEnterCursorChnange = false;
            txtSearch.Name = "txtSearch";
            txtSearch.Radius = 14;
            txtSearch.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.All;
            txtSearch.Size = new Size(550, 40);
            txtSearch.TabIndex = 0;
            txtSearch.TextBoxText = "";
            txtSearch.TextContent = "";
            txtSearch.UseDefaultStyle = false;
            // 
            // btnDeleteProduct
            // 
            btnDeleteProduct.ActiveBackColor = Color.Empty;
            btnDeleteProduct.ActiveBorderColor = Color.Empty;
            btnDeleteProduct.ActiveForeColor = Color.Empty;
            btnDeleteProduct.AllConetnt = "删除行";
            btnDeleteProduct.AutoGTextPoint = true;
            btnDeleteProduct.AutoLayout = true;
            btnDeleteProduct.AutoLayoutSpace = 20;
            btnDeleteProduct.BackColor = Color.FromArgb(112, 152, 241);
            btnDeleteProduct.BorderColor = Color.Empty;
            btnDeleteProduct.BorderWidth = 0;
            btnDeleteProduct.Font = new Font("微软雅黑", 13F);
            btnDeleteProduct.ForeColor = Color.White;
            btnDeleteProduct.GTextPoint = new Point(39, 10);
            btnDeleteProduct.Icon = null;
            btnDeleteProduct.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FitSize;
            btnDeleteProduct.IconPoint = new Point(0, 0);
            btnDeleteProduct.Location = new Point(655, 15);
            btnDeleteProduct.MouseEnterBackColorChange = true;
            btnDeleteProduct.MouseEnterCursorChnange = true;
            btnDeleteProduct.Name = "btnDeleteProduct";
            btnDeleteProduct.Radius = 14;
            btnDeleteProduct.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.All;
            btnDeleteProduct.Size = new Size(138, 45);
            btnDeleteProduct.TabIndex = 9;
            btnDeleteProduct.TextContent = "删除行";
            btnDeleteProduct.UseDefaultStyle = false;
            // 
            // dataGrid
            // 
            dataGrid.AllowUserToAddRows = false;
            dataGrid.AllowUserToDeleteRows = false;
            dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(0, 0, 0);
            dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGrid.AutoRowHeight = true;
            dataGrid.BackgroundColor = Color.FromArgb(255, 255, 255);
            dataGrid.BorderStyle = BorderStyle.None;
            dataGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGrid.ColumnHeadersHeight = 45;
            dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGrid.Columns.AddRange(new DataGridViewColumn[] { selectBox, categoryName, productCode, barCode, productName, spec, model, standardName, price, remark });
            dataGrid.CurrentPage = 1;
            dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            dataGrid.Dock = DockStyle.Bottom;
            dataGrid.EnableHeadersVisualStyles = false;
            dataGrid.GridColor = Color.White;
            dataGrid.IsValid = true;
            dataGrid.Location = new Point(0, 54);
            dataGrid.MultiSelect = false;
            dataGrid.Name = "dataGrid";
            dataGrid.PageCount = 9;
            dataGrid.PageDownAction = null;
            dataGrid.PageTotal = 0;
            dataGrid.PageUpAction = null;
            dataGrid.Radius = 14;
            dataGrid.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.Bottom;
            dataGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(240, 245, 252);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(0, 0, 0);
            dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            dataGrid.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F);
            dataGrid.RowTemplate.Height = 40;
            dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGrid.Size = new Size(965, 435);
            dataGrid.StandardTab = true;
            dataGrid.TabIndex = 1;
            // 
            // selectBox
            // 
            selectBox.HeaderText = "";
            selectBox.Name = "selectBox";
            selectBox.ReadOnly = true;
            selectBox.Resizable = DataGridViewTriState.True;
            selectBox.SortMode = DataGridViewColumnSortMode.NotSortable;
            selectBox.Width = 10;
            // 
            // categoryName
            // 
            categoryName.HeaderText = "商品分类";
            categoryName.Name = "categoryName";
            categoryName.ReadOnly = true;
            categoryName.SortMode = DataGridViewColumnSortMode.NotSortable;
            categoryName.Width = 85;
            // 
            // productCode
            // 
            productCode.HeaderText = "商品编码";
            productCode.Name = "productCode";
            productCode.ReadOnly = true;
            productCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            productCode.Width = 135;
            // 
            // barCode
            // 
            barCode.HeaderText = "商品条码";
            barCode.Name = "barCode";
            barCode.ReadOnly = true;
            barCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            barCode.Width = 135;
            // 
            // productName
            // 
            productName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            productName.HeaderText = "商品名称";
            productName.Name = "productName";
            productName.ReadOnly = true;
            productName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // spec
            // 
            spec.HeaderText = "商品规格";
            spec.Name = "spec";
            spec.ReadOnly = true;
            spec.SortMode = DataGridViewColumnSortMode.NotSortable;
            spec.Width = 75;
            // 
            // model
            // 
            model.HeaderText = "商品型号";
            model.Name = "model";
            model.ReadOnly = true;
            model.SortMode = DataGridViewColumnSortMode.NotSortable;
            model.Width = 75;
            // 
            // standardName
            // 
            standardName.HeaderText = "商品单位";
            standardName.Name = "standardName";
            standardName.ReadOnly = true;
            standardName.SortMode = DataGridViewColumnSortMode.NotSortable;
            standardName.Width = 75;
            // 
            // price
            // 
            price.HeaderText = "商品售价";
            price.Name = "price";
            price.ReadOnly = true;
            price.SortMode = DataGridViewColumnSortMode.NotSortable;
            price.Width = 85;
            // 
            // remark
            // 
            remark.HeaderText = "商品信息";
            remark.Name = "remark";
            remark.ReadOnly = true;
            remark.SortMode = DataGridViewColumnSortMode.NotSortable;
            remark.Width = 85;
            // 
            // btnDeleteAll
            // 
            btnDeleteAll.ActiveBackColor = Color.Empty;
            btnDeleteAll.ActiveBorderColor = Color.Empty;
            btnDeleteAll.ActiveForeColor = Color.Empty;
            btnDeleteAll.AllConetnt = "清除所有数据";
            btnDeleteAll.AutoGTextPoint = true;
            btnDeleteAll.AutoLayout = true;
            btnDeleteAll.AutoLayoutSpace = 20;
            btnDeleteAll.BackColor = Color.FromArgb(97, 111, 154);
            btnDeleteAll.BorderColor = Color.Empty;
            btnDeleteAll.BorderWidth = 0;
            btnDeleteAll.Font = new Font("微软雅黑", 13F);
            btnDeleteAll.ForeColor = Color.White;
            btnDeleteAll.GTextPoint = new Point(13, 10);
            btnDeleteAll.Icon = null;
            btnDeleteAll.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.FitSize;
            btnDeleteAll.IconPoint = new Point(0, 0);
            btnDeleteAll.Location = new Point(8, 15);
            btnDeleteAll.MouseEnterBackColorChange = true;
            btnDeleteAll.MouseEnterCursorChnange = true;
            btnDeleteAll.Name = "btnDeleteAll";
            btnDeleteAll.Radius = 14;
            btnDeleteAll.RoundPathStyle = CommonEntitys.RoundPathStyleEnum.All;
            btnDeleteAll.Size = new Size(138, 45);
            btnDeleteAll.TabIndex = 10;
            btnDeleteAll.TextContent = "清除所有数据";
            btnDeleteAll.UseDefaultStyle = false;
            // 
            // BaseDeleteProductsForm
            // 
            ClientSize = new Size(1000, 646);
            Name = "BaseDeleteProductsForm";
            Text = "LabelPrintForm";
            cirDown.ResumeLayout(false);
            cirContent.ResumeLayout(false);
            ((ISupportInitialize)dataGrid).EndInit();
            ResumeLayout(false);
        }


        private DataGridViewTextBoxColumn model;
        private DataGridViewTextBoxColumn barCode;
        private DataGridViewTextBoxColumn spec;
        private DataGridViewTextBoxColumn remark;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn standardName;
        private DataGridViewTextBoxColumn productName;
        private DataGridViewTextBoxColumn categoryName;
        private DataGridViewTextBoxColumn productCode;
        private DataGridViewTextBoxColumn selectBox;
        private Controls.InputSearchEnterTextBox txtSearch;
        private Controls.CommonPanel btnDeleteProduct;
        private Controls.DataGridViewEx dataGrid;
        private Controls.CommonPanel btnDeleteAll;

        #endregion
    }
}

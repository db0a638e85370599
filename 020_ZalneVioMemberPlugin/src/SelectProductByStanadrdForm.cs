/*
 * Shows product standards in a paged, single-choice grid and exposes the product detail the user
 * picks as SelectProduct. SetDatas loads the standards list and starts at page 1.
 * PageContentForm_PageDataChanged then fills one page of rows, loading each product detail once
 * and caching it. The checkbox column is kept in step with SelectProduct through SelectionChanged
 * and CellClick. Enter inside the grid confirms the choice.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZalneVio.InterfaceCore.DatabaseService;
using System.Linq;
using ZalneVio.Entitys;

namespace ZalneVio.MemberPlugin
{
    public class SelectProductByStanadrdForm : PageContentForm
    {
        public string FormTitle
        {
            get { return cirTop.TextContent; }
            set { cirTop.TextContent = value; }
        }

        /// <summary>
        /// Null until a page is filled. The first row drawn while it is null becomes the default
        /// choice.
        /// </summary>
        public ProductDetailEntity SelectProduct { get; private set; }

        /// <summary>
        /// The full list given to SetDatas. Each page reads a slice of it by StartIndex and Count.
        /// </summary>
        private List<ProductStandardEntity> _allStandards = new List<ProductStandardEntity>();
        /// <summary>
        /// Cache of fetched product details, matched by the Id of their first standard. SetDatas
        /// never clears it, so entries stay across reloads.
        /// </summary>
        private List<ProductDetailEntity> _productDetail = new List<ProductDetailEntity>();

        public SelectProductByStanadrdForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            // Gives the inherited paging logic, such as CurrentPage in BtnPageUp_Click, this grid
            // to work on.
            DataGrid = dataGrid;

            dataGrid.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;//设置列表头字符居中
        }


        private void InitEvent()
        {
            dataGrid.SelectionChanged += DataGrid_SelectionChanged;
            dataGrid.CellClick += DataGrid_CellClick;
            dataGrid.InputKeyPress += DataGrid_InputKeyPress;
        }

        /// <summary>
        /// Appends one row per standard in the page slice. Each row's Tag holds its
        /// ProductDetailEntity, and the selection handlers read it back.
        /// </summary>
        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            // GetRange throws if StartIndex plus Count runs past the list, so the page info must
            // match _allStandards.Count set in SetDatas.
            foreach (var standard in _allStandards.GetRange(e.StartIndex, e.Count))
            {
                int index = dataGrid.Rows.Add();

                // Assumes every cached detail has at least one standard. A detail with an empty
                // Standards list would throw here.
                var product = _productDetail.Find(p => p.Standards[0].Id == standard.Id);
                if (product == null)
                {
                    // Cache miss: the detail is fetched by standard Id and kept for later pages.
                    product = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, standard.Id);
                    _productDetail.Add(product);
                }

                dataGrid.Rows[index].Tag = product;

                dataGrid[0, index].Value = SelectProduct == null || SelectProduct == product;
                dataGrid[1, index].Value = product.Category.Name;
                dataGrid[2, index].Value = product.Product.Name;
                dataGrid[3, index].Value = product.Product.Spec;
                dataGrid[4, index].Value = product.Product.Model;
                dataGrid[5, index].Value = standard.StandardName;
                dataGrid[6, index].Value = standard.RetailPrice;

                //计价模式（2.称重 3.计数 其他为普通）
                var priceType = "普通商品";
                if (product.Product.PricingMode == 2)
                {
                    priceType = "称重商品";
                }
                else if (product.Product.PricingMode == 3)
                {
                    priceType = "计数商品";
                }
                dataGrid[7, index].Value = priceType;

                if (SelectProduct == null) SelectProduct = product;
            }
        }

        /// <summary>
        /// Steps back one page while the page is above 1. For example, page 2 becomes 1, but page 1
        /// only shows a tip.
        /// </summary>
        protected override void BtnPageUp_Click(object sender, EventArgs e)
        {
            if (DataGrid.CurrentPage - 1 > 0)
            {
                DataGrid.CurrentPage--;
                SetGridDatas();

                // Only when the grid itself is the sender is the last row of the new page focused
                // and checked.
                if (DataGrid == sender)
                {
                    var dataGrid = sender as DataGridViewEx;
                    dataGrid.CurrentCell = dataGrid.Rows[dataGrid.RowCount - 1].Cells[0];
                    DataGrid_CellClick(sender, new DataGridViewCellEventArgs(0, this.dataGrid.CurrentRow.Index));
                }
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "已经第一页");
            }
        }

        /// <summary>
        /// Any row change updates SelectProduct from the row Tag, then reuses the click handler so
        /// only that row stays checked.
        /// </summary>
        private void DataGrid_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGrid.CurrentRow.Tag != null)
            {
                SelectProduct = dataGrid.CurrentRow.Tag as ProductDetailEntity;
                DataGrid_CellClick(sender, new DataGridViewCellEventArgs(0, this.dataGrid.CurrentRow.Index));
            }
        }

        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only on a real row whose box is unchecked, so clicking the header or a checked
            // row changes nothing.
            if (e.RowIndex != -1 && (bool)dataGrid[0, e.RowIndex].Value == false)
            {
                dataGrid[0, e.RowIndex].Value = true;

                // Unchecks every row except CurrentRow, not e.RowIndex. The callers above pass the
                // current row's index, so the two match.
                for (int i = 0; i < dataGrid.RowCount; i++)
                {
                    if (dataGrid.CurrentRow != dataGrid.Rows[i])
                    {
                        dataGrid[0, i].Value = false;
                    }
                }
                SelectProduct = dataGrid.CurrentRow.Tag as ProductDetailEntity;
            }
        }

        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter confirms the current SelectProduct and closes with OK.
            if (e.KeyChar == '\r') { DialogResultOKClose(); e.Handled = true; }
        }

        /// <summary>
        /// Replaces the standards list, resets the total count and page 1, and refills the grid.
        /// SelectProduct is not reset.
        /// </summary>
        public void SetDatas(List<ProductStandardEntity> datas)
        {
            _allStandards = datas;
            this.dataGrid.DataCountTotal = _allStandards.Count;
            this.dataGrid.CurrentPage = 1;

            SetGridDatas();
        }

        private IContainer components = null;
        private DataGridViewEx dataGrid;
        private DataGridViewCheckBoxColumn selectBox;
        private DataGridViewTextBoxColumn categoryName;
        private DataGridViewTextBoxColumn productName;
        private DataGridViewTextBoxColumn spec;
        private DataGridViewTextBoxColumn model;
        private DataGridViewTextBoxColumn standardName;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn remark;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.remark = new DataGridViewTextBoxColumn();
            this.price = new DataGridViewTextBoxColumn();
            this.standardName = new DataGridViewTextBoxColumn();
            this.model = new DataGridViewTextBoxColumn();
            this.spec = new DataGridViewTextBoxColumn();
            this.productName = new DataGridViewTextBoxColumn();
            this.categoryName = new DataGridViewTextBoxColumn();
            this.selectBox = new DataGridViewCheckBoxColumn();
            this.dataGrid = new DataGridViewEx();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            ((ISupportInitialize)(this.dataGrid)).BeginInit();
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
            this.cirTop.AllConetnt = "商品选择";
            this.cirTop.GTextPoint = new System.Drawing.Point(373, 18);
            this.cirTop.Location = new System.Drawing.Point(4, 4);
            this.cirTop.TextContent = "商品选择";
            // 
            // cirDown
            // 
            this.cirDown.Location = new System.Drawing.Point(4, 584);
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.topSplitControl.Location = new System.Drawing.Point(4, 79);
            // 
            // downSplitControl
            // 
            this.downSplitControl.Location = new System.Drawing.Point(4, 576);
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(255, 255, 255);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Location = new System.Drawing.Point(4, 87);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(8, 150, 255);
            this.btnOk.Location = new System.Drawing.Point(622, 15);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(82, 15);
            // 
            // remark
            // 
            this.remark.HeaderText = "商品信息";
            this.remark.Name = "remark";
            this.remark.ReadOnly = true;
            this.remark.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.remark.Width = 150;
            // 
            // price
            // 
            this.price.HeaderText = "商品售价";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // standardName
            // 
            this.standardName.HeaderText = "商品单位";
            this.standardName.Name = "standardName";
            this.standardName.ReadOnly = true;
            this.standardName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.standardName.Width = 85;
            // 
            // model
            // 
            this.model.HeaderText = "型号型号";
            this.model.Name = "model";
            this.model.ReadOnly = true;
            this.model.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // spec
            // 
            this.spec.HeaderText = "商品规格";
            this.spec.Name = "spec";
            this.spec.ReadOnly = true;
            this.spec.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // productName
            // 
            this.productName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.productName.HeaderText = "商品名称";
            this.productName.Name = "productName";
            this.productName.ReadOnly = true;
            this.productName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // categoryName
            // 
            this.categoryName.HeaderText = "商品分类";
            this.categoryName.Name = "categoryName";
            this.categoryName.ReadOnly = true;
            this.categoryName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // selectBox
            // 
            this.selectBox.HeaderText = "#";
            this.selectBox.Name = "selectBox";
            this.selectBox.ReadOnly = true;
            this.selectBox.Resizable = DataGridViewTriState.True;
            this.selectBox.Width = 50;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            alternatingStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dataGrid.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dataGrid.BorderStyle = BorderStyle.None;
            this.dataGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            headerStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.selectBox,
            this.categoryName,
            this.productName,
            this.spec,
            this.model,
            this.standardName,
            this.price,
            this.remark});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            defaultStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            defaultStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultStyle.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            defaultStyle.SelectionForeColor = System.Drawing.Color.Black;
            defaultStyle.WrapMode = DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = defaultStyle;
            this.dataGrid.Dock = DockStyle.Fill;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = RoundPathStyleEnum.All;
            this.dataGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            rowsStyle.BackColor = System.Drawing.Color.FromArgb(240, 245, 252);
            rowsStyle.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            rowsStyle.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
            rowsStyle.SelectionForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.dataGrid.RowsDefaultCellStyle = rowsStyle;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(865, 489);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 3;
            // 
            // SelectProductByStanadrdForm
            // 
            this.ClientSize = new System.Drawing.Size(865, 655);
            this.Name = "SelectProductByStanadrdForm";
            this.Text = "SelectBillProductForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

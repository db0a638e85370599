/*
 * Base for paged product pickers where clicking a row ticks or unticks it. The subclass supplies
 * the column titles, the cell values, the total count, one page of data and an equality test. The
 * grid is built in code with a checkbox column first and handed to PageContentForm for paging.
 * SelectProducts keeps ticked items across pages, and rows are re-ticked through IsSameProduct
 * whenever a page is filled. On OK with nothing ticked, the current row becomes the single choice.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.MorePlugin
{
    /// <summary>
    /// 分页勾选商品窗体：单击行勾选或取消，确定时返回勾选的商品（未勾选时取当前行）
    /// </summary>
    /// <typeparam name="T">商品数据类型</typeparam>
    public abstract class BaseSelectProductForm<T> : PageContentForm where T : class
    {
        /// <summary>
        /// 商品列表
        /// </summary>
        protected DataGridViewEx dataGrid;

        /// <summary>
        /// 选中的商品
        /// </summary>
        public List<T> SelectProducts { get; private set; } = new List<T>();

        protected BaseSelectProductForm()
        {
            // InitGrid runs inside the base constructor and reads ColumnTitles before any subclass
            // constructor body runs, so an override must not rely on fields set there.
            InitGrid();
            // Handing the grid to the paging base lets its page buttons drive
            // PageContentForm_PageDataChanged for this grid.
            DataGrid = dataGrid;
            Load += BaseSelectProductForm_Load;
            dataGrid.CellClick += DataGrid_CellClick;
        }

        #region 子类实现

        /// <summary>
        /// 列标题（勾选列之后）
        /// </summary>
        protected abstract string[] ColumnTitles { get; }

        /// <summary>
        /// 一行的显示值，与 ColumnTitles 对应
        /// </summary>
        protected abstract object[] GetCellValues(T data);

        /// <summary>
        /// 商品总数
        /// </summary>
        protected abstract int GetDataCount();

        /// <summary>
        /// 一页商品
        /// </summary>
        protected abstract List<T> GetDatas(int startIndex, int count);

        /// <summary>
        /// 两条数据是否为同一商品
        /// </summary>
        protected abstract bool IsSameProduct(T data1, T data2);

        #endregion

        private void InitGrid()
        {
            dataGrid = new DataGridViewEx();
            ((System.ComponentModel.ISupportInitialize)dataGrid).BeginInit();
            dataGrid.AllowUserToAddRows = false;
            dataGrid.AllowUserToDeleteRows = false;
            dataGrid.AllowUserToResizeRows = false;
            dataGrid.BorderStyle = BorderStyle.None;
            dataGrid.ColumnHeadersHeight = 45;
            dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGrid.Dock = DockStyle.Fill;
            dataGrid.MultiSelect = false;
            dataGrid.Name = "dataGrid";
            dataGrid.PageCount = 9;
            dataGrid.ReadOnly = true;
            dataGrid.RowHeadersVisible = false;
            dataGrid.RowTemplate.Height = 40;
            dataGrid.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F);
            dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The checkbox column is index 0, so the text columns start at index 1, matching the i
            // + 1 offset used when rows are filled.
            dataGrid.Columns.Add(new DataGridViewCheckBoxColumn() { Name = "selectBox", HeaderText = "选择", FillWeight = 40 });
            foreach (var title in ColumnTitles)
            {
                // Sorting is turned off so rows stay in the order GetDatas returned them.
                dataGrid.Columns.Add(new DataGridViewTextBoxColumn() { HeaderText = title, SortMode = DataGridViewColumnSortMode.NotSortable });
            }
            cirContent.Controls.Add(dataGrid);
            ((System.ComponentModel.ISupportInitialize)dataGrid).EndInit();
            // The page buttons sit at the left edge, on the same line as the OK button.
            btnPageUp.Location = new Point(20, btnOk.Location.Y);
            btnPageDown.Location = new Point(btnPageUp.Right + 10, btnOk.Location.Y);
        }

        private void BaseSelectProductForm_Load(object sender, EventArgs e)
        {
            // The count is read once on load; paging then starts from page 1.
            dataGrid.CurrentPage = 1;
            dataGrid.DataCountTotal = GetDataCount();
            SetGridDatas();
        }

        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            // An empty page request adds no rows and calls no GetDatas.
            if (e.Count <= 0)
            {
                return;
            }
            foreach (var item in GetDatas(e.StartIndex, e.Count))
            {
                int index = dataGrid.Rows.Add();
                dataGrid.Rows[index].Tag = item;
                // The tick comes from SelectProducts rather than from the row, so an item ticked
                // on one page shows ticked again when its page is reloaded.
                dataGrid[0, index].Value = SelectProducts.Exists(s => IsSameProduct(s, item));
                object[] values = GetCellValues(item);
                // GetCellValues must return no more values than ColumnTitles has entries, or the
                // column index runs past the grid.
                for (int i = 0; i < values.Length; i++)
                {
                    dataGrid[i + 1, index].Value = values[i];
                }
            }
        }

        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and change nothing.
            if (e.RowIndex < 0)
            {
                return;
            }
            T item = dataGrid.Rows[e.RowIndex].Tag as T;
            // This toggles the choice: an unticked row gives -1 and is added, then its box is set
            // to true; a ticked row is removed and its box is set to false.
            int selectIndex = SelectProducts.FindIndex(s => IsSameProduct(s, item));
            if (selectIndex >= 0)
            {
                SelectProducts.RemoveAt(selectIndex);
            }
            else
            {
                SelectProducts.Add(item);
            }
            dataGrid[0, e.RowIndex].Value = selectIndex < 0;
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Nothing ticked but a current row present: that row is taken as the only selection.
            if (SelectProducts.Count <= 0 && dataGrid.CurrentRow?.Tag is T current)
            {
                SelectProducts.Add(current);
            }
            // This is reached only when nothing is ticked and the grid has no current row.
            if (SelectProducts.Count <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择商品");
                return;
            }
            DialogResultOKClose();
        }
    }
}

/*
 * Lets the cashier search store stock by keyword, page through the results in a grid and pick one
 * product to confirm. A search resets paging and the selection, then SetGridDatas works out the
 * current page's start index and row count and hands them to OnPageDataChanged.
 * PageContentForm_PageDataChanged takes such a start and count, queries the ERP stock list,
 * updates the grid's total and fills the rows. SelectInventoryProduct is the selection shared by
 * the row fill, cell clicks and the OK button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 查库存
    /// </summary>
    public partial class QureyInventoryForm : PageContentForm
    {
        /// <summary>
        /// Placeholder shown in the empty search box; SearchButton_Click rejects text equal to it
        /// so it is never sent as a keyword.
        /// </summary>
        private string _defaultText = "条码 / 编码 / 名称 / 拼音码 / 规格 / 型号";

        /// <summary>
        /// 当前选中库存商品
        /// </summary>
        public ProductStockResponse SelectInventoryProduct { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public QureyInventoryForm()
        {
            // Must run first, because InitControl and InitEvent use the designer-created controls.
            InitializeComponent();
            this.InitControl();
            this.InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.cirTop.GTextPoint = Point.Empty;
            // Points the base class's DataGrid at this grid, so the paging members that use
            // DataGrid act on it.
            this.DataGrid = this.dataGrid;
            this.btnOk.TextContent = "加入(Enter)";
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += this.QureyInventoryForm_Load;
            this.Shown += QureyInventoryForm_Shown;
            this.txtSearch.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
            this.txtSearch.SearchButton.Click += SearchButton_Click;
            this.dataGrid.CellClick += DataGrid_CellClick;
        }

        /// <summary>
        /// 设置表格数据
        /// </summary>
        protected override void SetGridDatas()
        {
            this.DataGrid.Rows.Clear();
            // Example: page 3 with PageCount 9 gives startIndex 18; with DataCountTotal 22 only 4
            // rows remain, so count is cut to 4. A total of 0 skips the cut and asks for a full
            // page.
            int startIndex = (DataGrid.CurrentPage - 1) * DataGrid.PageCount;
            int count = DataGrid.PageCount;
            if (DataGrid.DataCountTotal > 0 && count > DataGrid.DataCountTotal - startIndex)
            {
                count = DataGrid.DataCountTotal - startIndex;
            }

            this.OnPageDataChanged(this, new PageIndexInfoEntity { StartIndex = startIndex, Count = count });
        }

        protected override void PageContentForm_PageDataChanged(object sender, PageIndexInfoEntity e)
        {
            // Checked before the grid is cleared, so the rows already shown stay visible when
            // offline.
            if (!CommonBasicData.NetworkState)
            {
                MessageBoxEx.ShowMessage(this.Theme.GetResToString("tip_network_error_string"));
                return;
            }
            this.dataGrid.Rows.Clear();
            List<ProductStockResponse> results = new List<ProductStockResponse>();
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                //查库存
                VELNOLIAProductStockPageListRequest req = new VELNOLIAProductStockPageListRequest
                {
                    Keyword = this.txtSearch.TextBoxText,
                    StoreId = CommonBasicData.PosBindInfo.StoreId,
                    SkipCount = e.StartIndex,
                    MaxResultCount = e.Count
                };
                RepertoryQueryItemResponse result = IocService.NetworkRequestAsync<IErpAPI, RepertoryQueryItemResponse>(NetworkRequestEnum.GetProductStockPageList, req).Result;
                // The server total replaces the placeholder total, so later calls to SetGridDatas
                // cut the last page correctly.
                this.dataGrid.DataCountTotal = result.TotalCount;
                results = result.Items;
            });
            // On null or empty results the grid stays cleared and only a tip is shown.
            if (results == null || results.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "没有库存商品数据");
                return;
            }

            for (int i = 0; i < results.Count; i++)
            {
                ProductStockResponse inventoryGoodsInfo = results[i];
                int index = this.dataGrid.Rows.Add();
                this.dataGrid.Rows[index].Tag = inventoryGoodsInfo;
                // Checked when the row matches the selected Id, or when nothing is selected yet.
                // Together with the assignment below, after a fresh search only the first row is
                // checked and becomes the selection. If the kept selection is not on this page, no
                // row is checked.
                this.dataGrid["qureyInventorySelectBox", index].Value = this.SelectInventoryProduct?.Id == inventoryGoodsInfo.Id || this.SelectInventoryProduct == null;
                // Row numbers continue across pages: page 2 with PageCount 9 starts at 10.
                this.dataGrid["qureyInventoryRowNo", index].Value = (this.dataGrid.CurrentPage - 1) * this.dataGrid.PageCount + (i + 1);
                this.dataGrid["qureyInventoryBarCode", index].Value = inventoryGoodsInfo.BarCode;
                this.dataGrid["qureyInventoryCode", index].Value = inventoryGoodsInfo.ProductCode;
                this.dataGrid["qureyInventoryProductName", index].Value = inventoryGoodsInfo.ProductName;
                this.dataGrid["qureyInventoryModel", index].Value = inventoryGoodsInfo.Model;
                this.dataGrid["qureyInventorySpec", index].Value = inventoryGoodsInfo.Spec;
                this.dataGrid["qureyInventoryStandard", index].Value = inventoryGoodsInfo.StandardName;
                // Shows up to three decimals without trailing zeros: 12.5000 becomes "12.5".
                this.dataGrid["qureyInventoryQty", index].Value = inventoryGoodsInfo.StockQty.ToString("0.###");
                this.dataGrid["qureyInventoryCategory", index].Value = inventoryGoodsInfo.CategoryName;
                this.dataGrid["qureyInventoryBrand", index].Value = inventoryGoodsInfo.BrandName;
                this.dataGrid["qureyInventoryAssistQty", index].Value = inventoryGoodsInfo.AssistQty;
                if (this.SelectInventoryProduct==null)
                {
                    this.SelectInventoryProduct = inventoryGoodsInfo;
                }
            }
            this.dataGrid.Focus();
        }

        protected override void BtnPageUp_Click(object sender, EventArgs e)
        {
            // Moves back only while the current page is above 1.
            if (this.DataGrid.CurrentPage - 1 > 0)
            {
                this.DataGrid.CurrentPage--;
                this.SetGridDatas();
                // Only when the grid itself raised the call: the last row of the new page becomes
                // current and is selected as if clicked.
                if (this.DataGrid == sender && this.DataGrid.RowCount > 0)
                {
                    DataGridViewEx dataGridView = sender as DataGridViewEx;
                    dataGridView.CurrentCell = dataGridView.Rows[dataGridView.RowCount - 1].Cells[0];
                    this.DataGrid_CellClick(sender, new DataGridViewCellEventArgs(0, this.dataGrid.CurrentRow.Index));
                }
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "已经第一页");
            }
        }

        /// <summary>
        /// 键盘按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter confirms only while the grid has focus. Enter elsewhere is not passed to the
            // base, and the search box handles its own Enter through ContentTextBox_KeyDown.
            if (e.KeyCode == Keys.Enter)
            {
                if (this.dataGrid.Focused)
                {
                    BtnOk_Click(this.btnOk, null);
                    return;
                }
            }
            else
            {
                base.Window_KeyDown(sender, e);
            }
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // Confirming needs a selected product; the base OK handling is skipped otherwise.
            if (SelectInventoryProduct==null)
            {
                MessageBoxEx.ShowCommonTip(this, "请选择要添加的商品");
                return;
            }
            base.BtnOk_Click(sender, e);
        }

        private void QureyInventoryForm_Load(object sender, EventArgs e)
        {
            this.dataGrid.SetGridColumnStyle();
            // Setting the total to one page's size makes the first SetGridDatas request a full
            // page (start 0, count 9 is not greater than 9 − 0).
            this.dataGrid.DataCountTotal = this.dataGrid.PageCount;
        }

        private void QureyInventoryForm_Shown(object sender, EventArgs e)
        {
            this.txtSearch.ContentTextBox.DefaultText = this._defaultText;
            this.txtSearch.ContentTextBox.Focus();
        }

        /// <summary>
        /// 搜索框按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SearchButton_Click(null, null);
            }
        }

        /// <summary>
        /// 搜索框按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // Blank input or the placeholder text is refused before any query.
            if (this.txtSearch.TextBoxText.Equals(_defaultText) || string.IsNullOrWhiteSpace(this.txtSearch.TextBoxText))
            {
                MessageBoxEx.ShowCommonTip(this, "请输入搜索关键字");
                return;
            }
            // Resets to page 1 with a placeholder total and clears the selection, so the first row
            // of the new results becomes the selection.
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = this.dataGrid.PageCount;
            this.SelectInventoryProduct = null;
            this.SetGridDatas();
        }

        /// <summary>
        /// 表格单元格点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Acts only on an unchecked row; clicking the already checked row changes nothing. The
            // cast relies on every row's checkbox being given a bool when it is filled.
            if (!((bool)this.dataGrid["qureyInventorySelectBox", e.RowIndex].Value))
            {
                this.dataGrid["qureyInventorySelectBox", e.RowIndex].Value = true;
                // Unchecks every row except CurrentRow, so at most one row stays checked.
                for (int i = 0; i < this.dataGrid.RowCount; i++)
                {
                    if (this.dataGrid.CurrentRow != this.dataGrid.Rows[i])
                    {
                        this.dataGrid["qureyInventorySelectBox", i].Value = false;
                    }
                }
                // The product comes from the row's Tag, set when the row was filled.
                this.SelectInventoryProduct = this.dataGrid.CurrentRow.Tag as ProductStockResponse;
            }
        }
    }
}

/*
 * Runs a stock-taking screen. The user finds products by barcode or product code, and each found
 * unit is added to a paged grid as a count line. Quantities and batch numbers are edited in the
 * grid, and the whole list is then posted to the ERP service as one stock-check bill.
 * _stockCheckProducts holds the lines in display order with the newest first, and
 * _stockCheckGoodsNumber maps a line's product object to the batch chosen for it. Edits change
 * those objects and then either patch the visible cells or call SetDatas2Grid to rebuild the
 * current page, and every handler addresses grid columns by index, relying on the column order set
 * in InitializeComponent.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Resources;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using static ZalneVio.Controls.LoadingWaitForm;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// Column indices used throughout are 0 code, 1 barcode, 2 name, 3 unit, 4 minus image, 5
    /// quantity, 6 plus image, 7 batch number and 8 delete link, as added by InitializeComponent.
    /// </summary>
    public class VELLEZOStockTakingOrderControl : BaseVELLEZOBusinessControl
    {
        #region 字段属性
        /// <summary>
        /// 是否禁用键盘输入
        /// </summary>
        private bool _suppressKeyPress;
        /// <summary>
        /// 单据商品列表
        /// </summary>
        private List<VELLEZOProduct4StockCheckResponse> _stockCheckProducts = new List<VELLEZOProduct4StockCheckResponse>();
        /// <summary>
        /// 物料批次号分配列表
        /// </summary>
        private Dictionary<VELLEZOProduct4StockCheckResponse, VELLEZOProduct4StockCheckGoodsNumber> _stockCheckGoodsNumber = new Dictionary<VELLEZOProduct4StockCheckResponse, VELLEZOProduct4StockCheckGoodsNumber>();
        /// <summary>
        /// 数据列表原始单元格前景色
        /// </summary>
        private Color _oldCellForeColor = Color.Empty;
        /// <summary>
        /// 数据列表原始单元格选择状态下前景色
        /// </summary>
        private Color _oldCellSelectForeColor = Color.Empty;
        #endregion
        /// <summary>
        /// InitializeComponent must run first, because InitControl and InitEvent reach into the
        /// grid columns and child controls it creates.
        /// </summary>
        public VELLEZOStockTakingOrderControl() : base()
        {
            InitializeComponent();
            // Only the quantity (5), batch (7) and delete (8) columns are centred; header and cell
            // alignment are set separately, so both must change to keep them in line.
            InitControl();
            InitEvent();
        }
        #region 方法
        #region 界面初始化
        private void InitControl()
        {
            // Sets the placeholder text shown in the two empty search boxes.
            txtSearchBarCode.ContentTextBox.DefaultText = "输入商品条码查询";
            txtSearchProductCode.ContentTextBox.DefaultText = "输入商品编码查询";
            //调整列位置
            dataGrid.Columns[5].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGrid.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGrid.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGrid.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGrid.Columns[8].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGrid.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }
        #endregion
        #region 事件
        /// <summary>
        /// Wires the paging buttons and the grid's own page keys to the same two handlers.
        /// PageButton_PageUp can then tell from the sender whether paging started in the grid.
        /// </summary>
        private void InitEvent()
        {
            SizeChanged += VELLEZOStockTakingOrderControl_SizeChanged;
            txtSearchBarCode.ContentTextBox.KeyPress += ContentTextBox_KeyPress;
            txtSearchProductCode.ContentTextBox.KeyPress += ContentTextBox_KeyPress;
            txtSearchBarCode.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
            txtSearchProductCode.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
            btnSearch.Click += BtnSearch_Click;
            dataGrid.GotFocus += DataGrid_GotFocus;
            dataGrid.CellMouseEnter += DataGrid_CellMouseEnter;
            dataGrid.CellMouseLeave += DataGrid_CellMouseLeave;
            dataGrid.CellClick += DataGrid_CellClick;
            dataGrid.SelectionChanged += DataGrid_SelectionChanged;
            dataGrid.InputKeyPress += DataGrid_InputKeyPress;
            pageButton.PageUp += PageButton_PageUp;
            pageButton.PageDown += PageButton_PageDown;
            dataGrid.PageUpAction = PageButton_PageUp;
            dataGrid.PageDownAction = PageButton_PageDown;
            pageButton.PageJump += PageButton_PageJump;
            // The save button and the keyboard shortcut bound to the same KeyboardMethod id both
            // end in SaveStockTakingOrder.
            btnSaveExit.Click += (o, y) => { SaveStockTakingOrder(); };
        }
        #endregion
        /// <summary>
        /// The search button colour comes from the current theme, and it is set before the base
        /// class applies its own theme settings.
        /// </summary>
        protected override void SetTheme()
        {
            btnSearch.BackColor = Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }

        #region 键盘快捷键
        /// <summary>
        /// Runs a shortcut method only when the focus is on the grid or on a search box that is
        /// still empty, so shortcut keys never fight with text being typed. Returning false leaves
        /// the key unhandled here.
        /// </summary>
        protected override bool ExecuteJudgeMothod(KeyboardShortcutEntity keyboard, MethodInfo method)
        {
            //全局操作没有冲突的快捷键
            if ((txtSearchBarCode.ContentTextBox.Focused && string.IsNullOrWhiteSpace(txtSearchBarCode.TextBoxText))
                    || (txtSearchProductCode.ContentTextBox.Focused && string.IsNullOrWhiteSpace(txtSearchProductCode.TextBoxText))
                    || dataGrid.Focused)
            {
                // The flag makes the next KeyPress in a search box swallow the shortcut's
                // character and blank the box. ContentTextBox_KeyPress then clears the flag.
                _suppressKeyPress = true;
                method.Invoke(this, null);
                return true;
            }
            return false;
        }

        #endregion
        /// <summary>
        /// Column widths follow the grid width. At a width of 1000, columns 0 and 1 get 138 each,
        /// column 3 gets 64, column 5 gets 110, column 7 gets 90 and column 8 gets 51. The image
        /// columns are fixed at 45, and column 2 fills whatever is left.
        /// </summary>
        private void VELLEZOStockTakingOrderControl_SizeChanged(object sender, EventArgs e)
        {
            dataGrid.Columns[0].Width = Convert.ToInt32(dataGrid.Width * 0.138);
            dataGrid.Columns[1].Width = Convert.ToInt32(dataGrid.Width * 0.138);
            dataGrid.Columns[3].Width = Convert.ToInt32(dataGrid.Width * 0.064);
            dataGrid.Columns[4].Width = 45;
            dataGrid.Columns[5].Width = Convert.ToInt32(dataGrid.Width * 0.110);
            dataGrid.Columns[6].Width = 45;
            dataGrid.Columns[7].Width = Convert.ToInt32(dataGrid.Width * 0.09);
            dataGrid.Columns[8].Width = Convert.ToInt32(dataGrid.Width * 0.051);
        }
        /// <summary>
        /// Pressing Enter in either search box runs the same search as the button, using whatever
        /// both boxes currently hold.
        /// </summary>
        private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    BtnSearch_Click(null, null);
                    break;
                case Keys.Up:

                    break;
            }
        }
        /// <summary>
        /// Consumes exactly one keypress after a shortcut fired from an empty search box. The box
        /// is emptied, the character is marked handled and the flag is reset.
        /// </summary>
        private void ContentTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_suppressKeyPress)
            {
                (sender as TextBoxEx).Text = string.Empty;
                e.Handled = true;
                _suppressKeyPress = false;
            }
        }
        /// <summary>
        /// 搜索按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // Both boxes are sent together with the store's warehouse id, so either or both codes
            // may narrow the search.
            var sData = CommonBasicData.VELLEZOStoreSettingInfo;
            string pCode = txtSearchProductCode.TextBoxText;
            string barCode = txtSearchBarCode.TextBoxText;

            List<VELLEZOProduct4StockCheckResponse> products = new List<VELLEZOProduct4StockCheckResponse>();
            List<ShowStockTakingProductEntity> result = new List<ShowStockTakingProductEntity>();
            // The request runs inside the loading form. products and result are filled inside that
            // delegate and only read after ShowLoadingForm returns.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // The fixed arguments 1 and 100 are passed through unchanged, ahead of the two
                // codes and the warehouse id. .Result blocks until the request completes.
                var productContent = IocService.NetworkRequestAsync<IErpAPI, VELLEZOProductList4StockCheckResponse>(NetworkRequestEnum.GetObneniaGoodsUnits4StockCheck, new object[] { 1, 100, pCode, barCode, sData.WhsID }).Result;
                products = productContent.Items;
                for (int i = 0; i < products.Count; i++)
                {
                    VELLEZOProduct4StockCheckResponse product = products[i];
                    // MapKey joins goods code and unit code with a comma, for example "A01,PCS".
                    // It is split again later to find the matching response object, because one
                    // goods code can come back under several units.
                    result.Add(new ShowStockTakingProductEntity
                    {
                        MapKey = $"{product.GoodsCode},{product.UnitsCode}",
                        ProductCode = product.GoodsCode,
                        ProductBarCode = product.BarCode,
                        ProductName = product.GoodsName,
                        StandardName = product.UnitName
                    });
                }
            }, null);
            //如果没有搜索到商品，直接提示推出方法
            if (result.Count <= 0)
            {
                // An empty result shows a tip and leaves the current list untouched.
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "没有搜索到商品");
                return;
            }
            var showTemp = result[0];
            //如果有多个商品，选择商品
            if (result.Count > 1)
            {
                // With more than one match, the user picks one in a dialog. Cancelling it adds
                // nothing.
                SelectStockTakingProductForm stockTakingProductForm = new SelectStockTakingProductForm();
                stockTakingProductForm.Products = result;
                if (stockTakingProductForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                showTemp = stockTakingProductForm.SelectStockTakingProduct;
            }
            // keys[0] is the goods code and keys[1] the unit code. Together they locate the
            // response object that the chosen display row was built from.
            string[] keys = showTemp.MapKey.ToString().Split(',');
            VELLEZOProduct4StockCheckResponse tempProduct = products.Find(p => p.GoodsCode.Equals(keys[0]) && p.UnitsCode.Equals(keys[1]));
            if (tempProduct == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "商品添加错误");
                return;
            }
            // Both boxes are cleared only once a product has been resolved, so a failed or
            // cancelled search keeps what was typed.
            txtSearchProductCode.TextBoxText = string.Empty;
            txtSearchBarCode.TextBoxText = string.Empty;
            // Lines are matched with Equals. A repeat scan of the same unit therefore usually
            // updates the existing line instead of adding a new one.
            VELLEZOProduct4StockCheckResponse existedProduct = _stockCheckProducts.Find(p => p.Equals(tempProduct));
            if (existedProduct != null)
            {
                //商品没有多个批次或者还未选择批次，直接累加数量后退出方法
                if (existedProduct.GoodsNumbers.Count <= 1 || !_stockCheckGoodsNumber.ContainsKey(existedProduct))
                {
                    existedProduct.Qty = existedProduct.Qty + 1;

                    //修改数据列表中的现有商品的数量
                    for (int i = 0; i < dataGrid.RowCount; i++)
                    {
                        // Rows carry their product object in Tag. Comparing references finds the
                        // visible row or rows showing this line.
                        if (dataGrid.Rows[i].Tag == existedProduct)
                        {
                            dataGrid.Rows[i].Cells[5].Value = existedProduct.Qty.ToString("0.###");
                        }
                    }
                    // Returning here skips the insert and the full redraw below.
                    return;
                }
            }
            else
            {
                //这是一个没有在盘点列表出现过的零售商品，有且只有一个批次
                if (tempProduct.GoodsNumbers.Count == 1)
                {
                    // A new product with exactly one batch gets that batch assigned straight away,
                    // so saving never asks the user to choose it.
                    _stockCheckGoodsNumber.Add(tempProduct, tempProduct.GoodsNumbers[0]);
                }
            }
            // Reaching this point means either a new product, or a known one that has several
            // batches with one already chosen. The object is inserted at the top even if it is
            // already listed, so one object can appear in several rows.
            tempProduct.Qty = tempProduct.Qty + 1;
            _stockCheckProducts.Insert(0, tempProduct);
            // Jumping to page 1 makes the inserted top line visible after the rebuild.
            dataGrid.CurrentPage = 1;
            SetDatas2Grid();
        }
        private void DataGrid_GotFocus(object sender, EventArgs e)
        {
            // An empty grid hands focus back to the barcode box, so focus never rests on a grid
            // with no rows.
            if (dataGrid.RowCount <= 0)
            {
                txtSearchBarCode.ContentTextBox.Focus();
            }
        }
        private void DataGrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header row events carry RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            DataGridViewCell cell = dataGrid[e.ColumnIndex, e.RowIndex];
            switch (e.ColumnIndex)
            {
                //进入减少图标
                case 4:
                    // Swaps the minus icon for its hover variant, scaled to 45 by 45 to match the
                    // fixed column width.
                    cell.Value = Theme.GetResToImage("icon_reduce_enter").ProportionallyResizeImage(new Size(45, 45));
                    break;
                case 5:
                    DataGridViewCellStyle style = cell.Style;
                    // Remembers the cell's own colours before highlighting, so
                    // DataGrid_CellMouseLeave can put them back.
                    _oldCellForeColor = style.ForeColor;
                    _oldCellSelectForeColor = style.SelectionForeColor;
                    style.SelectionForeColor = style.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");
                    // The hand cursor marks the quantity cell as clickable; clicking it opens the
                    // quantity dialog.
                    Cursor = Cursors.Hand;
                    break;
                case 6:
                    //进入新增选中的图标
                    cell.Value = Theme.GetResToImage("icon_add_enter").ProportionallyResizeImage(new Size(45, 45));
                    break;
                case 8:
                    //鼠标进入删除链接
                    (cell as DataGridViewLinkCell).LinkColor = Color.Red;
                    break;
            }
        }
        private void DataGrid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Undoes each change made in DataGrid_CellMouseEnter for the same column.
            if (e.RowIndex < 0) return;
            DataGridViewCell cell = dataGrid[e.ColumnIndex, e.RowIndex];

            switch (e.ColumnIndex)
            {
                case 4:
                    cell.Value = Theme.GetResToImage("icon_reduce_normal").ProportionallyResizeImage(new Size(45, 45));
                    break;
                case 5:
                    DataGridViewCellStyle style = cell.Style;
                    // Restores the colours saved on enter. This relies on every leave being
                    // preceded by an enter on the same cell.
                    style.ForeColor = _oldCellForeColor;
                    style.SelectionForeColor = _oldCellSelectForeColor;
                    Cursor = Cursors.Default;
                    break;
                case 6:
                    //退出新增选中的图标
                    cell.Value = Theme.GetResToImage("icon_add_normal").ProportionallyResizeImage(new Size(45, 45));
                    break;
                case 8:
                    //鼠标离开删除链接
                    (cell as DataGridViewLinkCell).LinkColor = Theme.GetResToColor("theme_common_datagridview_content_font_color");
                    break;
            }
        }
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks carry RowIndex -1 and do nothing.
            if (e.RowIndex < 0) return;
            //点击数量列（减号，数量，加号）
            if (e.ColumnIndex == 4 || e.ColumnIndex == 5 || e.ColumnIndex == 6)
            {
                DataGridViewCell qtyCell = dataGrid[5, e.RowIndex];
                // If the cell text does not parse, qty is 0.
                decimal.TryParse(qtyCell.Value.ToString(), out decimal qty);
                switch (e.ColumnIndex)
                {
                    //点击去数量
                    case 4:
                        // The minus button stops at 0. With 0.5 in the cell, 0.5 - 1 is negative,
                        // so the value stays 0.5.
                        if (qty - 1 >= 0)
                        {
                            qtyCell.Value = (qty - 1).ToString("0.###");
                        }
                        break;
                    //直接输入数量
                    case 5:
                        // The dialog opens with the current quantity. Cancelling leaves the cell
                        // and the product unchanged.
                        InputQtyForm inputQtyForm = new InputQtyForm
                        {
                            FormTitle = "修改数量",
                            Result = qty
                        };
                        if (inputQtyForm.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                        qtyCell.Value = inputQtyForm.Result.ToString("0.###");
                        break;
                    //点击加数量
                    case 6:
                        // The plus button stores a decimal rather than a formatted string. It is
                        // read back through ToString on the next line anyway.
                        qtyCell.Value = qty + 1;
                        break;
                }
                // Whatever the button did, the cell text is parsed back and copied into the row's
                // product, so the saved Qty matches the display.
                decimal.TryParse(qtyCell.Value.ToString(), out decimal disQty);
                (dataGrid.CurrentRow.Tag as VELLEZOProduct4StockCheckResponse).Qty = disQty;
                return;
            }
            else if (e.ColumnIndex == 7)
            {
                VELLEZOProduct4StockCheckResponse product = dataGrid.CurrentRow.Tag as VELLEZOProduct4StockCheckResponse;
                //有多个零售批号
                if (product.GoodsNumbers.Count > 1)
                {
                    SelectGoodsNumberForm selectGoodsNumberForm = new SelectGoodsNumberForm();
                    selectGoodsNumberForm.GoodsNumbers = product.GoodsNumbers;
                    // The picker opens with the batch currently stored in the cell's Tag, which is
                    // empty after every SetDatas2Grid rebuild.
                    selectGoodsNumberForm.SelectGoodsNumber = dataGrid[7, e.RowIndex].Tag as VELLEZOProduct4StockCheckGoodsNumber;
                    if (selectGoodsNumberForm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    dataGrid[7, e.RowIndex].Tag = selectGoodsNumberForm.SelectGoodsNumber;
                    dataGrid[7, e.RowIndex].Value = selectGoodsNumberForm.SelectGoodsNumber.GoodsNumber;

                    // The dictionary is keyed by the product object, so a new choice replaces the
                    // old one. Every row showing the same object then shares one batch.
                    if (_stockCheckGoodsNumber.ContainsKey(product))
                    {
                        _stockCheckGoodsNumber[product] = selectGoodsNumberForm.SelectGoodsNumber;
                    }
                    else
                    {
                        _stockCheckGoodsNumber.Add(product, selectGoodsNumberForm.SelectGoodsNumber);
                    }
                }
            }
            else if (e.ColumnIndex == 8)
            {
                VELLEZOProduct4StockCheckResponse deleted = dataGrid.CurrentRow.Tag as VELLEZOProduct4StockCheckResponse;
                // Remove takes out only the first occurrence. The batch mapping is dropped only
                // when no other row still holds the same object.
                _stockCheckProducts.Remove(deleted);
                if (!_stockCheckProducts.Contains(deleted))
                {
                    _stockCheckGoodsNumber.Remove(deleted);
                }
                if (_stockCheckProducts.Count > 0)
                {
                    // Clamps the current page after a delete. With PageCount 10, going from 21
                    // lines to 20 gives ceiling(20 / 10) = 2 pages, so a user on page 3 is moved
                    // to page 2.
                    int pageTotal = Convert.ToInt32(Math.Ceiling((_stockCheckProducts.Count * 1.0) / dataGrid.PageCount));
                    //如果总页数小于当前页面
                    if (pageTotal < dataGrid.CurrentPage)
                    {
                        dataGrid.CurrentPage = pageTotal;
                    }
                }

                // An empty list skips the clamp above; SetDatas2Grid then just clears the grid and
                // resets the pager.
                SetDatas2Grid();
            }
        }
        /// <summary>
        /// 数据表选中的行发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Rewrites every visible quantity from its product's Qty. Text typed into a cell that
            // never parsed, such as an empty cell, reverts to the last valid value.
            for (int i = 0; i < dataGrid.RowCount; i++)
            {
                object tag = dataGrid.Rows[i].Tag;
                if (tag is VELLEZOProduct4StockCheckResponse pTag)
                {
                    dataGrid[5, i].Value = pTag.Qty.ToString("0.###");
                }
            }
            // The next digit typed after a selection change replaces the cell instead of being
            // appended.
            _firstInput = true;
        }
        /// <summary>
        /// Set by DataGrid_SelectionChanged and cleared by the first digit or backspace typed into
        /// a row's quantity, so typing starts from an empty cell.
        /// </summary>
        private bool _firstInput = true;
        /// <summary>
        /// 数据列表键盘输入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            //如果按了一个tab
            if (e.KeyChar == '\t')
            {
                // Tab leaves the grid for the barcode box instead of moving between cells.
                txtSearchBarCode.ContentTextBox.Focus();
                e.Handled = true;
                return;
            }
            if (dataGrid.CurrentRow == null || dataGrid.CurrentRow.Index < 0)
            {
                return;
            }
            // Keys typed anywhere in a row always edit that row's quantity column, whichever cell
            // is current.
            DataGridViewCell currentCell = dataGrid[5, dataGrid.CurrentRow.Index];
            var cellValue = currentCell.Value.ToString();
            //键入的是数字
            if (e.KeyChar >= '0' && e.KeyChar <= '9' || e.KeyChar == '.')
            {
                // On the first digit after a selection change the old quantity is wiped, so typing
                // 5 over 12 gives 5, not 125.
                if (_firstInput)
                {
                    currentCell.Value = string.Empty;
                    _firstInput = false;
                }
                cellValue = currentCell.Value.ToString();
                //校验输入的数字
                var isValid = cellValue.ValidateNumber(e.KeyChar.ToString(), true, 3, false, false, 999999999m);
                e.Handled = !isValid;
                if (!e.Handled)
                {
                    // The accepted character is appended by hand and the key is marked handled,
                    // because the read-only grid does not edit the cell itself.
                    currentCell.Value = currentCell.Value?.ToString() + e.KeyChar;
                    e.Handled = true;
                }
            }
            else if (e.KeyChar == 8)
            {
                //第一次输入，清空单元格内容
                if (_firstInput)
                {
                    currentCell.Value = string.Empty;
                    _firstInput = false;
                }
                else if (cellValue.Length > 0)
                {
                    currentCell.Value = cellValue.Substring(0, cellValue.Length - 1);
                }
            }
            // The product's Qty changes only when the cell parses. An empty cell leaves the
            // previous Qty in place until a valid number is typed.
            if (decimal.TryParse(currentCell.Value.ToString(), out decimal currentQty))
            {
                (dataGrid.CurrentRow.Tag as VELLEZOProduct4StockCheckResponse).Qty = currentQty;
            }
        }
        #region 翻页
        /// <summary>
        /// Used both by the pager button and by the grid's page-up key. Page 1 cannot go back, so
        /// the user gets a tip instead.
        /// </summary>
        private void PageButton_PageUp(object sender, EventArgs e)
        {
            //判断页码是否可以减1
            if (dataGrid.CurrentPage - 1 > 0)
            {
                dataGrid.CurrentPage--;
                SetDatas2Grid();

                //由数据列表翻页时，选中最后一行
                if (dataGrid == sender)
                {
                    var grid = sender as DataGridViewEx;
                    grid.CurrentCell = grid.Rows[grid.RowCount - 1].Cells[0];
                }
                return;
            }
            MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
        }
        private void PageButton_PageDown(object sender, EventArgs e)
        {
            //判断页码是否可以加1
            if (dataGrid.CurrentPage + 1 <= dataGrid.PageTotal)
            {
                dataGrid.CurrentPage++;
                SetDatas2Grid();
                return;
            }
            MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
        }
        private void PageButton_PageJump(object sender, int e)
        {
            //判断页码是否改变
            if (e != dataGrid.CurrentPage)
            {
                dataGrid.CurrentPage = e;
                SetDatas2Grid();
            }
        }
        #endregion
        /// <summary>
        /// 设置数据列表数据
        /// </summary>
        private void SetDatas2Grid()
        {
            // Redraws the current page from _stockCheckProducts. It clears the rows and pushes the
            // new total to the grid and the pager before anything else.
            dataGrid.Rows.Clear();
            dataGrid.DataCountTotal = _stockCheckProducts.Count;
            pageButton.SetNumberPage(dataGrid.CurrentPage, dataGrid.PageTotal);
            // An empty list leaves the grid cleared and the pager updated, then returns.
            if (dataGrid.DataCountTotal <= 0) return;

            // With PageCount 10, page 3 and 23 lines, the page starts at index 20 and the range
            // shrinks from 10 to 23 - 20 = 3 rows.
            int startRowIndex = (dataGrid.CurrentPage - 1) * dataGrid.PageCount;
            int rangeCount = dataGrid.PageCount;
            if (rangeCount > (dataGrid.DataCountTotal - startRowIndex))
            {
                rangeCount = (dataGrid.DataCountTotal - startRowIndex);
            }
            List<VELLEZOProduct4StockCheckResponse> pageContent = _stockCheckProducts.GetRange(startRowIndex, rangeCount);

            for (int i = 0; i < pageContent.Count; i++)
            {
                // Reads the same object that pageContent holds at position i, so each row's Tag is
                // the very object stored in the list.
                VELLEZOProduct4StockCheckResponse product = _stockCheckProducts[startRowIndex + i];
                int index = dataGrid.Rows.Add();
                dataGrid.Rows[index].Tag = product;
                dataGrid[0, index].Value = product.GoodsCode;
                dataGrid[1, index].Value = product.BarCode;
                dataGrid[2, index].Value = product.GoodsName;
                dataGrid[3, index].Value = product.UnitName;
                dataGrid[5, index].Value = product.Qty.ToString("0.###");
                dataGrid[5, index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dataGrid[4, index].Value = Theme.GetResToImage("icon_reduce_normal").ProportionallyResizeImage(new Size(45, 45));
                dataGrid[6, index].Value = Theme.GetResToImage("icon_add_normal").ProportionallyResizeImage(new Size(45, 45));
                // The batch column stays empty for products without batches. Those rows are
                // skipped when saving and need no choice.
                if (product.GoodsNumbers.Count > 0)
                {
                    dataGrid[7, index].Value = "点此选择批次";
                    if (_stockCheckGoodsNumber.ContainsKey(product))
                    {
                        // The chosen batch replaces the "pick a batch" prompt. The cell's Tag is
                        // left unset here.
                        dataGrid[7, index].Value = _stockCheckGoodsNumber[product].GoodsNumber;
                    }
                    dataGrid[7, index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                dataGrid[8, index].Value = "删  除";
                dataGrid[8, index].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // The delete link takes the theme text colour for both link and visited states, so
                // clicking it does not recolour it.
                DataGridViewLinkCell deleteCell = dataGrid[8, index] as DataGridViewLinkCell;
                deleteCell.LinkColor = Theme.GetResToColor("theme_common_datagridview_content_font_color");
                deleteCell.VisitedLinkColor = deleteCell.LinkColor;
                deleteCell.Style.Font = new System.Drawing.Font("微软雅黑", 9, FontStyle.Bold);
            }
        }
        #region 单据保存操作
        /// <summary>
        /// 保存盘点单
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        private void SaveStockTakingOrder()
        {
            //没有盘点商品时提示
            if (_stockCheckProducts == null || _stockCheckProducts.Count() <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加盘点商品");
                return;
            }

            var sData = CommonBasicData.VELLEZOStoreSettingInfo;
            // Header fields come from the store settings, and the bill time is taken from the
            // application clock.
            PosStockCheckBillRequest stockTakeDto = new PosStockCheckBillRequest
            {
                BillDate = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                EmployeeCode = sData.EmployeeCode,
                WhsCode = sData.WhsCode,
                Checke = sData.CheckerCode
            };
            stockTakeDto.Detail = new List<PosStockCheckBillGoodsDetailRequest>();

            foreach (VELLEZOProduct4StockCheckResponse item in _stockCheckProducts)
            {
                // Qty is converted to base units through Rate. Two units at a rate of 12 give Qty
                // 24, while MQty keeps the counted 2.
                PosStockCheckBillGoodsDetailRequest detail = new PosStockCheckBillGoodsDetailRequest
                {
                    GoodsCode = item.GoodsCode,
                    Qty = item.Qty * item.Rate,
                    MUnitCode = item.UnitsCode,
                    MUnitRate = item.Rate,
                    MQty = item.Qty
                };
                //如果有批次
                if (_stockCheckGoodsNumber.ContainsKey(item))
                {
                    // A chosen batch adds its stock figure, number and dates to the line.
                    var goodsNumber = _stockCheckGoodsNumber[item];
                    detail.StockQty = goodsNumber.StockQty;
                    detail.StockQty = goodsNumber.StockQty;
                    detail.GoodsNumber = goodsNumber.GoodsNumber;
                    detail.ProduceDate = goodsNumber.ProduceDate;
                    detail.ValidDate = goodsNumber.ValidDate;
                }
                else if (item.GoodsNumbers.Count > 0 && !_stockCheckGoodsNumber.ContainsKey(item))
                {
                    // One product that has batches but no chosen batch stops the whole save.
                    // Nothing is sent, and the user is told which product and unit to fix.
                    MessageBoxEx.ShowMessage("有盘点商品未选择批次号", $"{item.GoodsName}({item.UnitName}) 未选择盘点批次，请选择后保存");
                    return;
                }
                stockTakeDto.Detail.Add(detail);
            }

            //显示盘点中滚轮提示
            bool saveCheckResult = LoadingWaitForm.ShowLoadingForm<bool>(() =>
            {
                VELLEZOResultResponse oResult = IocService.NetworkRequestAsync<IErpAPI, VELLEZOResultResponse>(NetworkRequestEnum.StockCheckInsert, new object[] { stockTakeDto }).Result;
                if (oResult == null)
                {
                    return new Tuple<Func<bool>, bool>(null, false);
                }
                LogLibrary.DebugLoggerWrite("盘点单返回结果", oResult.TryToJson(false, "", false));
                return new Tuple<Func<bool>, bool>(null, true);
            }, null);
            if (!saveCheckResult)
            {
                // On failure the list is kept, so the user can retry without re-scanning.
                MessageBoxEx.ShowMessage("服务器未返回成功结果，保存盘点单失败", "");
                return;
            }
            txtSearchProductCode.TextBoxText = string.Empty;
            txtSearchBarCode.TextBoxText = string.Empty;

            // After a successful post both the lines and their batch choices are dropped together.
            // The grid redraws empty and focus returns to scanning.
            _stockCheckProducts.Clear();
            _stockCheckGoodsNumber.Clear();
            SetDatas2Grid();
            txtSearchBarCode.ContentTextBox.Focus();
        }
        #endregion
        #region 资源回收
        /// <summary>
        /// Disposes the designer container before the base control releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// Designer fields: the search bar, the paged grid with its nine columns, and the save and
        /// pager controls in the base footer.
        /// </summary>
        private IContainer components;
        private CommonPanel panelOperationBar;
        private CommonPanel btnSearch;
        protected InputSearchTextBox txtSearchBarCode;
        protected InputSearchTextBox txtSearchProductCode;
        private DataGridViewEx dataGrid;
        protected CommonShortcutsButton btnSaveExit;
        private NumberPageButton pageButton;
        private DataGridViewTextBoxColumn productCode;
        private DataGridViewTextBoxColumn productBarCode;
        private DataGridViewTextBoxColumn productName;
        private DataGridViewTextBoxColumn standard;
        /// <summary>
        /// Image column showing the minus icon; clicking it lowers the quantity, stopping at 0.
        /// </summary>
        private DataGridViewImageColumn remove;
        /// <summary>
        /// Quantity column. It is read-only, so every edit goes through clicks or
        /// DataGrid_InputKeyPress.
        /// </summary>
        private DataGridViewTextBoxColumn checkQty;
        /// <summary>
        /// Image column showing the plus icon; clicking it adds 1 to the quantity.
        /// </summary>
        private DataGridViewImageColumn add;
        /// <summary>
        /// Batch column. It holds the prompt text or the chosen batch number, and its cell Tag
        /// holds the batch picked in this row.
        /// </summary>
        private DataGridViewTextBoxColumn goodsNumber;
        /// <summary>
        /// Link column whose click deletes the row's line.
        /// </summary>
        private DataGridViewLinkColumn deleteProduct;

        /// <summary>
        /// Builds the layout. The column order in AddRange fixes the indices used by every handler,
        /// and PageCount 10 sets how many lines one page shows. btnSaveExit's ShortcutsKeyId
        /// matches the KeyboardMethod id on SaveStockTakingOrder.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle gridDefaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle deleteProductStyle = new DataGridViewCellStyle();
            panelOperationBar = new CommonPanel();
            txtSearchProductCode = new InputSearchTextBox();
            txtSearchBarCode = new InputSearchTextBox();
            btnSearch = new CommonPanel();
            dataGrid = new DataGridViewEx();
            btnSaveExit = new CommonShortcutsButton();
            pageButton = new NumberPageButton();
            productCode = new DataGridViewTextBoxColumn();
            productBarCode = new DataGridViewTextBoxColumn();
            productName = new DataGridViewTextBoxColumn();
            standard = new DataGridViewTextBoxColumn();
            remove = new DataGridViewImageColumn();
            checkQty = new DataGridViewTextBoxColumn();
            add = new DataGridViewImageColumn();
            goodsNumber = new DataGridViewTextBoxColumn();
            deleteProduct = new DataGridViewLinkColumn();
            cirDown.SuspendLayout();
            cirContent.SuspendLayout();
            panelOperationBar.SuspendLayout();
            ((ISupportInitialize)dataGrid).BeginInit();
            SuspendLayout();
            // 
            // cirTop
            // 
            cirTop.GTextPoint = new Point(409, 18);
            cirTop.TextContent = "库存盘点";
            // 
            // cirDown
            // 
            cirDown.Controls.Add(btnSaveExit);
            cirDown.Controls.Add(pageButton);
            cirDown.Controls.SetChildIndex(pageButton, 0);
            cirDown.Controls.SetChildIndex(btnSaveExit, 0);
            cirDown.Controls.SetChildIndex(btnCancel, 0);
            // 
            // cirContent
            // 
            cirContent.Controls.Add(dataGrid);
            cirContent.Controls.Add(panelOperationBar);
            // 
            // btnCancel
            // 
            btnCancel.Location = new Point(54, 15);
            // 
            // panelOperationBar
            // 
            panelOperationBar.ActiveBackColor = Color.Empty;
            panelOperationBar.ActiveBorderColor = Color.Empty;
            panelOperationBar.ActiveForeColor = Color.Empty;
            panelOperationBar.AutoLayout = true;
            panelOperationBar.AutoLayoutSpace = 20;
            panelOperationBar.BackColor = Color.Empty;
            panelOperationBar.BorderColor = Color.Empty;
            panelOperationBar.BorderWidth = 0;
            panelOperationBar.Controls.Add(txtSearchProductCode);
            panelOperationBar.Controls.Add(txtSearchBarCode);
            panelOperationBar.Controls.Add(btnSearch);
            panelOperationBar.Dock = DockStyle.Top;
            panelOperationBar.GTextPoint = new Point(37, 11);
            panelOperationBar.Icon = null;
            panelOperationBar.IconDrawType = IconDrawTypeEnum.Normal;
            panelOperationBar.IconPoint = new Point(0, 0);
            panelOperationBar.Location = new Point(0, 0);
            panelOperationBar.MouseEnterBackColorChange = false;
            panelOperationBar.MouseEnterCursorChnange = true;
            panelOperationBar.Name = "panelOperationBar";
            panelOperationBar.Radius = 14;
            panelOperationBar.RoundPathStyle = RoundPathStyleEnum.None;
            panelOperationBar.Size = new Size(936, 50);
            panelOperationBar.TabIndex = 2;
            panelOperationBar.TextContent = "";
            // 
            // txtSearchProductCode
            // 
            txtSearchProductCode.ActiveBackColor = Color.Empty;
            txtSearchProductCode.ActiveBorderColor = Color.Empty;
            txtSearchProductCode.ActiveForeColor = Color.Empty;
            txtSearchProductCode.AutoLayout = true;
            txtSearchProductCode.AutoLayoutSpace = 20;
            txtSearchProductCode.BorderWidth = 0;
            txtSearchProductCode.GTextPoint = new Point(275, 20);
            txtSearchProductCode.IconDrawType = IconDrawTypeEnum.Normal;
            txtSearchProductCode.IconPoint = new Point(9, 9);
            txtSearchProductCode.Location = new Point(339, 3);
            txtSearchProductCode.MouseEnterBackColorChange = false;
            txtSearchProductCode.MouseEnterCursorChnange = false;
            txtSearchProductCode.Name = "txtSearchProductCode";
            txtSearchProductCode.Radius = 14;
            txtSearchProductCode.RoundPathStyle = RoundPathStyleEnum.All;
            txtSearchProductCode.Size = new Size(305, 40);
            txtSearchProductCode.TabIndex = 8;
            txtSearchProductCode.TextBoxText = "";
            txtSearchProductCode.TextContent = "";
            // 
            // txtSearchBarCode
            // 
            txtSearchBarCode.ActiveBackColor = Color.Empty;
            txtSearchBarCode.ActiveBorderColor = Color.Empty;
            txtSearchBarCode.ActiveForeColor = Color.Empty;
            txtSearchBarCode.AutoLayout = true;
            txtSearchBarCode.AutoLayoutSpace = 20;
            txtSearchBarCode.BorderWidth = 0;
            txtSearchBarCode.GTextPoint = new Point(275, 20);
            txtSearchBarCode.IconDrawType = IconDrawTypeEnum.Normal;
            txtSearchBarCode.IconPoint = new Point(9, 9);
            txtSearchBarCode.Location = new Point(8, 3);
            txtSearchBarCode.MouseEnterBackColorChange = false;
            txtSearchBarCode.MouseEnterCursorChnange = false;
            txtSearchBarCode.Name = "txtSearchBarCode";
            txtSearchBarCode.Radius = 14;
            txtSearchBarCode.RoundPathStyle = RoundPathStyleEnum.All;
            txtSearchBarCode.Size = new Size(305, 40);
            txtSearchBarCode.TabIndex = 7;
            txtSearchBarCode.TextBoxText = "";
            txtSearchBarCode.TextContent = "";
            // 
            // btnSearch
            // 
            btnSearch.ActiveBackColor = Color.Empty;
            btnSearch.ActiveBorderColor = Color.Empty;
            btnSearch.ActiveForeColor = Color.Empty;
            btnSearch.AutoLayout = true;
            btnSearch.AutoLayoutSpace = 20;
            btnSearch.ForeColor = Color.White;
            btnSearch.BorderWidth = 0;
            btnSearch.Font = new Font("微软雅黑", 12F);
            btnSearch.GTextPoint = new Point(20, 8);
            btnSearch.Icon = null;
            btnSearch.IconDrawType = IconDrawTypeEnum.Normal;
            btnSearch.IconPoint = new Point(0, 0);
            btnSearch.Location = new Point(670, 3);
            btnSearch.MouseEnterBackColorChange = true;
            btnSearch.MouseEnterCursorChnange = true;
            btnSearch.Name = "btnSearch";
            btnSearch.Radius = 14;
            btnSearch.RoundPathStyle = RoundPathStyleEnum.All;
            btnSearch.Size = new Size(130, 40);
            btnSearch.TabIndex = 6;
            btnSearch.TextContent = "搜索(Enter)";
            // 
            // dataGrid
            // 
            dataGrid.AllowUserToAddRows = false;
            dataGrid.AllowUserToDeleteRows = false;
            dataGrid.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = Color.FromArgb(240, 245, 252);
            dataGrid.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            dataGrid.AutoRowHeight = true;
            dataGrid.BackgroundColor = Color.White;
            dataGrid.BorderStyle = BorderStyle.None;
            dataGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = SystemColors.Control;
            columnHeadersStyle.Font = new Font("微软雅黑", 10F, FontStyle.Bold);
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            dataGrid.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            dataGrid.ColumnHeadersHeight = 45;
            dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGrid.Columns.AddRange(new DataGridViewColumn[] { productCode, productBarCode, productName, standard, remove, checkQty, add, goodsNumber, deleteProduct });
            dataGrid.CurrentPage = 1;
            dataGrid.DataCountTotal = 0;
            gridDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            gridDefaultCellStyle.BackColor = SystemColors.Window;
            gridDefaultCellStyle.Font = new Font("宋体", 9F);
            gridDefaultCellStyle.ForeColor = Color.Black;
            gridDefaultCellStyle.SelectionBackColor = Color.FromArgb(230, 225, 225);
            gridDefaultCellStyle.SelectionForeColor = Color.Black;
            gridDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            dataGrid.DefaultCellStyle = gridDefaultCellStyle;
            dataGrid.Dock = DockStyle.Fill;
            dataGrid.EnableHeadersVisualStyles = false;
            dataGrid.GridColor = Color.White;
            dataGrid.IsValid = true;
            dataGrid.Location = new Point(0, 50);
            dataGrid.MultiSelect = false;
            dataGrid.Name = "dataGrid";
            dataGrid.PageCount = 10;
            dataGrid.PageDownAction = null;
            dataGrid.PageTotal = 0;
            dataGrid.PageUpAction = null;
            dataGrid.Radius = 14;
            dataGrid.ReadOnly = true;
            dataGrid.RoundPathStyle = RoundPathStyleEnum.None;
            dataGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGrid.RowHeadersVisible = false;
            dataGrid.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F);
            dataGrid.RowTemplate.Height = 40;
            dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGrid.Size = new Size(936, 480);
            dataGrid.StandardTab = true;
            dataGrid.TabIndex = 5;
            // 
            // btnSaveExit
            // 
            btnSaveExit.ActiveBackColor = Color.Empty;
            btnSaveExit.ActiveBorderColor = Color.Empty;
            btnSaveExit.ActiveForeColor = Color.Empty;
            btnSaveExit.AutoLayout = true;
            btnSaveExit.AutoLayoutSpace = 20;
            btnSaveExit.BackColor = Color.FromArgb(69, 73, 94);
            btnSaveExit.BorderColor = Color.Empty;
            btnSaveExit.BorderWidth = 0;
            btnSaveExit.Font = new Font("微软雅黑", 12F);
            btnSaveExit.ForeColor = Color.White;
            btnSaveExit.GTextPoint = new Point(44, 11);
            btnSaveExit.Icon = null;
            btnSaveExit.IconDrawType = IconDrawTypeEnum.Normal;
            btnSaveExit.IconPoint = new Point(0, 0);
            btnSaveExit.Location = new Point(721, 15);
            btnSaveExit.MouseEnterBackColorChange = true;
            btnSaveExit.MouseEnterCursorChnange = true;
            btnSaveExit.Name = "btnSaveExit";
            btnSaveExit.Radius = 14;
            btnSaveExit.RoundPathStyle = RoundPathStyleEnum.All;
            btnSaveExit.Shortcuts = null;
            btnSaveExit.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost";
            btnSaveExit.ShortcutsString = "";
            btnSaveExit.Size = new Size(160, 45);
            btnSaveExit.TabIndex = 21;
            btnSaveExit.TextContent = "保存退出";
            // 
            // pageButton
            // 
            pageButton.ActiveBackColor = Color.Empty;
            pageButton.ActiveBorderColor = Color.Empty;
            pageButton.ActiveForeColor = Color.Empty;
            pageButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pageButton.AutoLayout = true;
            pageButton.AutoLayoutSpace = 20;
            pageButton.BackColor = Color.Empty;
            pageButton.BorderColor = Color.Empty;
            pageButton.BorderWidth = 0;
            pageButton.GTextPoint = new Point(37, 11);
            pageButton.Icon = null;
            pageButton.IconDrawType = IconDrawTypeEnum.Normal;
            pageButton.IconPoint = new Point(0, 0);
            pageButton.Location = new Point(220, 15);
            pageButton.MouseEnterBackColorChange = false;
            pageButton.MouseEnterCursorChnange = true;
            pageButton.Name = "pageButton";
            pageButton.Radius = 14;
            pageButton.RoundPathStyle = RoundPathStyleEnum.All;
            pageButton.Size = new Size(495, 45);
            pageButton.TabIndex = 20;
            pageButton.TextContent = "";
            // 
            // productCode
            // 
            productCode.HeaderText = "商品编码";
            productCode.Name = "productCode";
            productCode.ReadOnly = true;
            productCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // productBarCode
            // 
            productBarCode.HeaderText = "商品条码";
            productBarCode.Name = "productBarCode";
            productBarCode.ReadOnly = true;
            productBarCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // productName
            // 
            productName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            productName.HeaderText = "商品名称";
            productName.Name = "productName";
            productName.ReadOnly = true;
            productName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // standard
            // 
            standard.HeaderText = "单位";
            standard.Name = "standard";
            standard.ReadOnly = true;
            standard.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // remove
            // 
            remove.HeaderText = "";
            remove.Name = "remove";
            remove.ReadOnly = true;
            // 
            // checkQty
            // 
            checkQty.HeaderText = "盘点数量";
            checkQty.Name = "checkQty";
            checkQty.ReadOnly = true;
            checkQty.Resizable = DataGridViewTriState.True;
            checkQty.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // add
            // 
            add.HeaderText = "";
            add.Name = "add";
            add.ReadOnly = true;
            // 
            // goodsNumber
            // 
            goodsNumber.HeaderText = "批次号";
            goodsNumber.Name = "goodsNumber";
            goodsNumber.ReadOnly = true;
            goodsNumber.Resizable = DataGridViewTriState.True;
            goodsNumber.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // deleteProduct
            // 
            deleteProductStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            deleteProduct.DefaultCellStyle = deleteProductStyle;
            deleteProduct.HeaderText = "#";
            deleteProduct.Name = "deleteProduct";
            deleteProduct.ReadOnly = true;
            deleteProduct.Resizable = DataGridViewTriState.True;
            // 
            // VELLEZOStockTakingOrderControl
            // 
            Name = "VELLEZOStockTakingOrderControl";
            cirDown.ResumeLayout(false);
            cirContent.ResumeLayout(false);
            panelOperationBar.ResumeLayout(false);
            ((ISupportInitialize)dataGrid).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}

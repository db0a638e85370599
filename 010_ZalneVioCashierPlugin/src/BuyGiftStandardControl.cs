/*
 * Shows one buy-gift promotion as a header button above a grid of gift rows, lets the cashier tick
 * rows and, when GiveWay is 3, edit quantities, and hands the picks back through
 * SelectProductStandards. SetData must run before Load, because Load reads _projectMaster and
 * BuyGiftDetail to add one row per detail, in the same order, and to fill ProductDiscountPrices.
 * In each row, column 0 holds the tick with the ProductDetailEntity in its Tag, column 5 the
 * quantity with its cap in its Tag, and column 6 the markup amount with the per-unit markup in its
 * Tag. Row toggles go through SetDataGridViewRowSelectState, which keeps the header's checked
 * state in step and, for GiveWay 2, allows only one ticked row.
 */
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 套餐活动赠送类型面板（1：全部赠送  2：任选其一  3：任选搭配）
    /// </summary>
    public partial class BuyGiftStandardControl : BaseUserControl
    {
        #region 字段&属性
        /// <summary>
        /// 判断单元格是否在范围选择模式下做首次输入判断的标识
        /// </summary>
        private bool _firstInput = true;
        /// <summary>
        /// 获取或设置当前单元格前景色
        /// </summary>
        private Color _oldCellForeColor = Color.Empty;
        /// <summary>
        /// 获取或设置当前选择单元格前景色
        /// </summary>
        private Color _oldCellSelectForeColor = Color.Empty;
        /// <summary>
        /// 获取或设置折让商品价格（键：商品规格ID；值：项[1]=折前价格；值项[2]=折后价格）
        /// </summary>
        public Dictionary<long, Tuple<decimal, decimal>> ProductDiscountPrices { get; set; } = new Dictionary<long, Tuple<decimal, decimal>>();
        /// <summary>
        /// 获取面板头部
        /// </summary>
        public GCheckButton CheckButton
        {
            // Exposes the header button itself, so the host can read or change its checked state
            // directly, without the row updates that SetCheckState applies.
            get { return lblTitle; }
        }
        /// <summary>
        /// 获取或设置当前面板所封装的活动子表数据
        /// </summary>
        public List<ProjectMaster4BuyGiftsDetailEntity> BuyGiftDetail { get; set; } = new List<ProjectMaster4BuyGiftsDetailEntity>();
        /// <summary>
        /// Assigned only by SetData; Load and every handler dereference it, so the control must not
        /// load before SetData.
        /// </summary>
        private ProjectMasterEntity _projectMaster;
        /// <summary>
        /// 获取当前活动母表
        /// </summary>
        public ProjectMasterEntity ProjectMaster
        {
            get { return _projectMaster; }
        }
        /// <summary>
        /// 活动名称
        /// </summary>
        public string ActivityName { get; set; }

        /// <summary>
        /// 获取当前选择的赠送商品
        /// </summary>
        /// <returns>返回商品（项[1]=商品规格实体；项[2]=赠送数量）</returns>
        public List<Tuple<ProductDetailEntity, decimal>> SelectProductStandards
        {
            get
            {
                // Runs the selection-change normalisation first: blank or non-positive quantities
                // are unticked and set to "0", and quantities above the cap are reset. The result
                // then only holds rows with a usable quantity; this call may show a message box.
                DataGrid_SelectionChanged(dataGrid, null);
                var result = new List<Tuple<ProductDetailEntity, decimal>>();
                // Rows map one-to-one to BuyGiftDetail, because Load adds them in that order.
                for (int i = 0; i < dataGrid.RowCount; i++)
                {
                    if (Convert.ToBoolean(dataGrid[0, i].Value))
                    {
                        // The quantity is re-parsed from the column 5 text, so it reflects any
                        // edit the cashier made, not the original gift count.
                        result.Add(new Tuple<ProductDetailEntity, decimal>(dataGrid[0, i].Tag as ProductDetailEntity
                            , decimal.Parse(dataGrid[5, i].Value.ToString())));
                    }
                }
                return result;
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 激活赠送的上一个控件事件
        /// </summary>
        public event EventHandler NextBeforControl;

        /// <summary>
        /// 激活赠送的下一个控件事件
        /// </summary>
        public event EventHandler NextAfterControl;

        /// <summary>
        /// 赠送面板的键盘按下事件
        /// </summary>
        public event EventHandler<KeyPressEventArgs> GridKeyPress;

        /// <summary>
        /// 当前赠送面板被选中事件
        /// </summary>
        public event EventHandler IsCheckedChanged;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数,初始化面板
        /// </summary>
        public BuyGiftStandardControl()
        {
            // InitializeComponent must come first, because InitControl and InitEvent touch the
            // grid and header it creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }
        #endregion

        #region 界面控件&事件
        private void InitControl()
        {
            // Centres the tick column header, which the Designer leaves at the default MiddleLeft
            // header style.
            dataGrid.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void InitEvent()
        {
            // Row filling is deferred to Load so that SetData can supply the promotion data after
            // construction.
            this.Load += BuyGiftStandardControl_Load;
            lblTitle.Click += LblTitle_SelectChenged;
            lblTitle.IsCheckedChanged += LblTitle_IsCheckedChanged;

            dataGrid.CellMouseEnter += DataGrid_CellMouseEnter;
            dataGrid.CellMouseLeave += DataGrid_CellMouseLeave;
            dataGrid.CellClick += DataGrid_CellClick;
            dataGrid.SelectionChanged += DataGrid_SelectionChanged;
            dataGrid.InputKeyPress += DataGrid_InputKeyPress;
            dataGrid.CellValueChanged += DataGrid_CellValueChanged;
        }

        private void BuyGiftStandardControl_Load(object sender, EventArgs e)
        {
            string btnName = "全部赠送";
            // Any GiveWay other than 2 or 3 keeps the "全部赠送" label.
            switch (_projectMaster.BuyGift.GiveWay)
            {
                case 2:
                    btnName = "任选其一";
                    break;
                case 3:
                    btnName = "任选搭配";
                    break;
            }
            // For example, ActivityName "A" with IsSuperpositionPromotion true and GiveWay 2 gives
            // "A（活动限制 / 任选其一）".
            lblTitle.TextContent = ActivityName + "（" + (_projectMaster.BuyGift.IsSuperpositionPromotion ? "活动限制 / " : "") + btnName + "）";
            dataGrid.DataCountTotal = BuyGiftDetail.Count;
            dataGrid.PageCount = BuyGiftDetail.Count;
            // Sizes the grid to show every row without scrolling: with 3 details, 3 * 35 + 45 + 15
            // = 165 pixels, using the Designer's row and header heights.
            dataGrid.Height = BuyGiftDetail.Count * dataGrid.RowTemplate.Height +
                dataGrid.ColumnHeadersHeight + 15;
            ProjectMaster4BuyGiftsDetailEntity proM;
            for (int i = 0; i < BuyGiftDetail.Count; i++)
            {
                proM = BuyGiftDetail[i];
                // Looks up the product and its standard by the detail's ProductStandardId; the
                // columns below read only Standards[0].
                ProductDetailEntity standardobj = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(InterfaceCore.DatabaseService.DatabaseOperationEnum.GetProductDetailByStandardId, proM.ProductStandardId);
                var n = dataGrid.Rows.Add();
                dataGrid[0, n].Selected = false;
                // For give-one-of-several promotions the default gift starts ticked, which also
                // checks the header through SetDataGridViewRowSelectState.
                if (_projectMaster.BuyGift.GiveWay == 2 && proM.IsDefault)
                {
                    SetDataGridViewRowSelectState(n, 0);
                }
                dataGrid[0, n].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                dataGrid[0, n].Tag = standardobj;
                dataGrid[1, n].Value = standardobj.Product.Code;
                dataGrid[2, n].Value = standardobj.Product.Name;
                dataGrid[3, n].Value = standardobj.Standards[0].StandardName;
                dataGrid[4, n].Value = standardobj.Standards[0].RetailPrice.ToString("0.##");

                // The cap is the per-set gift count times the multiple; GiftsNum 2 and Multiple 3
                // give 6. The cap is kept in the Tag and shown as text with up to three decimals.
                var qty = proM.GiftsNum * proM.Multiple;
                dataGrid[5, n].Tag = qty;
                dataGrid[5, n].Value = qty.ToString("0.###");

                // Only pick-and-mix rows get the orange bold quantity, which marks it as editable
                // by clicking or typing.
                if (_projectMaster.BuyGift.GiveWay == 3)
                {
                    dataGrid[5, n].Style.Font = new Font("微软雅黑", 10, FontStyle.Bold);
                    dataGrid[5, n].Style.ForeColor = Color.FromArgb(252, 141, 59);
                    dataGrid[5, n].Style.SelectionForeColor = Color.FromArgb(252, 141, 59);
                }

                // Without a markup the discounted price equals the retail price, and column 6's
                // Tag stays null.
                var discountPrice = standardobj.Standards[0].RetailPrice;
                if (proM.PriceMarkup > 0)
                {
                    // Spreads the markup over the gift quantity. With retail 10, qty 6,
                    // PriceMarkup 2 and Multiple 3, GiveWay 1 gives newTotal 6 and a unit price of
                    // (60 - 6) / 6 = 9 before Price() rounding. GiveWay 3 gives newTotal 12 and a
                    // unit price of 8.
                    var oldTotal = standardobj.Standards[0].RetailPrice * qty;
                    var newTotal = proM.PriceMarkup * proM.Multiple;
                    if (_projectMaster.BuyGift.GiveWay == 3)
                    {
                        newTotal = proM.PriceMarkup * qty;
                    }
                    discountPrice = ((oldTotal - newTotal) / qty).Price();
                    // The per-unit markup (1 or 2 in the example) is what
                    // DataGrid_CellValueChanged multiplies by the edited quantity.
                    dataGrid[6, n].Tag = newTotal / qty; // 加价金额保存在这里
                }

                // Dictionary.Add throws if two details share a ProductStandardId. The entry is
                // added after column 5 is filled, so the CellValueChanged run triggered at that
                // step skips this row.
                ProductDiscountPrices.Add(proM.ProductStandardId, new Tuple<decimal, decimal>
                    (standardobj.Standards[0].RetailPrice, discountPrice));

                // Pick-and-mix shows the markup for the full quantity (12 in the example); the
                // other ways show it per multiple (6).
                if (_projectMaster.BuyGift.GiveWay == 3)
                {
                    dataGrid[6, n].Value = (proM.PriceMarkup * qty).ToString("0.##");
                }
                else
                {
                    dataGrid[6, n].Value = (proM.PriceMarkup * proM.Multiple).ToString("0.##");
                }
            }

            // Fits the control to the header plus the resized grid, with 3 extra pixels.
            int height = 0;
            for (int i = 0; i < Controls.Count; i++)
            {
                height += Controls[i].Height;
            }
            Height = height + 3;

            // Give-all promotions start with the header checked and every row ticked.
            if (_projectMaster.BuyGift.GiveWay == 1)
            {
                lblTitle.IsChecked = true;
                LblTitle_SelectChenged(null, null);
            }

            dataGrid.SetGridColumnStyle(true);
        }

        /// <summary>
        /// Handles header clicks and is also called by Load and SetCheckState. It writes the tick
        /// cells directly, so the header state is not re-evaluated here.
        /// </summary>
        private void LblTitle_SelectChenged(object sender, EventArgs e)
        {
            if (lblTitle.IsChecked)
            {
                switch (_projectMaster.BuyGift.GiveWay)
                {
                    case 1:     // 全部赠送
                        // If some row is already ticked, the current ticks are kept; otherwise
                        // every row is ticked.
                        var is_select = false;
                        for (int i = 0; i < dataGrid.RowCount; i++)
                        {
                            is_select = Convert.ToBoolean(dataGrid[0, i].Value);
                            if (is_select) break;
                        }

                        if (is_select) break;
                        for (int i = 0; i < dataGrid.RowCount; i++)
                        {
                            dataGrid[0, i].Value = true;
                        }

                        break;
                    case 2:     // 任选其一
                        // 找到默认
                        var index = 0;
                        for (int i = 0; i < BuyGiftDetail.Count; i++)
                        {
                            if (BuyGiftDetail[i].IsDefault)
                            {
                                index = i;
                                break;
                            }
                        }
                        // The row index equals the BuyGiftDetail index because Load adds rows in
                        // the same order. Row 0 is used when no detail is flagged as default.
                        // An existing selection is kept instead of ticking the default as well.
                        if (!dataGrid.Rows.Cast<DataGridViewRow>().Any(r => Convert.ToBoolean(r.Cells[0].Value)))
                            dataGrid[0, index].Value = true;
                        break;
                    case 3:     // 任选搭配
                        // Ticks only the first row, so at least one row must exist.
                        dataGrid[0, 0].Value = true;
                        break;
                }
            }
            else
            {
                // Unchecking the header clears every tick, whatever the give way.
                for (int i = 0; i < dataGrid.RowCount; i++)
                {
                    dataGrid[0, i].Value = false;
                }
            }
        }

        private void LblTitle_IsCheckedChanged(object sender, EventArgs e)
        {
            // Relays the header's change with this control as sender, so the host can tell panels
            // apart.
            IsCheckedChanged?.Invoke(this, EventArgs.Empty);
        }

        private void DataGrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Hover feedback applies only to editable quantity cells, which exist only when
            // GiveWay is 3.
            if (e.RowIndex < 0 || _projectMaster.BuyGift.GiveWay != 3) return;
            var currCell = dataGrid[e.ColumnIndex, e.RowIndex];
            if (e.ColumnIndex == 5)
            {
                var cellStyle = currCell.Style;
                // Saves the colours in shared fields so that CellMouseLeave restores them; only
                // one hovered cell is tracked at a time.
                _oldCellForeColor = cellStyle.ForeColor;
                _oldCellSelectForeColor = cellStyle.SelectionForeColor;
                cellStyle.SelectionForeColor = cellStyle.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");
                Cursor = Cursors.Hand;
            }
        }

        private void DataGrid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || _projectMaster.BuyGift.GiveWay != 3) return;
            var currCell = dataGrid[e.ColumnIndex, e.RowIndex];
            if (e.ColumnIndex == 5)
            {
                var cellStyle = currCell.Style;
                cellStyle.ForeColor = _oldCellForeColor;
                cellStyle.SelectionForeColor = _oldCellSelectForeColor;
                Cursor = Cursors.Default;
            }
        }

        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header-row clicks have RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;

            // 仅任选搭配可调数量
            if (e.RowIndex >= 0 && _projectMaster.BuyGift.GiveWay == 3 && e.ColumnIndex == 5)
            {
                // 弹窗修改数量
                InputQtyForm form = new InputQtyForm
                {
                    FormTitle = "修改数量",
                    Result = Convert.ToDecimal(dataGrid[5, e.RowIndex].Value)
                };
                // Cancelling the dialog leaves quantity and tick unchanged.
                if (form.ShowDialog() != DialogResult.OK) return;

                // 规定可赠送的数量并修改
                decimal allowNum = Convert.ToDecimal(dataGrid[5, e.RowIndex].Tag);
                if (form.Result > allowNum)
                {
                    MessageBoxEx.ShowMessage(@"商品选择赠送数量大于活动规定可选数量", @"系统自动设置为最多可赠送数量");
                    form.Result = allowNum;

                    if (!Convert.ToBoolean(dataGrid[0, e.RowIndex].Value))
                    {
                        SetDataGridViewRowSelectState(e.RowIndex, 0);
                    }
                }
                else if (form.Result <= 0)
                {
                    if (Convert.ToBoolean(dataGrid[0, e.RowIndex].Value))
                    {
                        SetDataGridViewRowSelectState(e.RowIndex, 0);
                    }
                }
                else if (form.Result > 0 && !Convert.ToBoolean(dataGrid[0, e.RowIndex].Value))
                {
                    SetDataGridViewRowSelectState(e.RowIndex, 0);
                }
                // Writing the value raises CellValueChanged, which recomputes the markup in column
                // 6.
                dataGrid[5, e.RowIndex].Value = form.Result.ToString("0.###");
                return;
            }
            // 修改选择状态
            if (Convert.ToDecimal(dataGrid[5, e.RowIndex].Value) <= 0)
            {
                var qty = BuyGiftDetail[e.RowIndex];
                dataGrid[5, e.RowIndex].Value = qty.GiftsNum > 1 ? "1" : qty.GiftsNum.ToString("0.###");
            }
            SetDataGridViewRowSelectState(e.RowIndex, 0);
        }

        private void DataGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Resetting the flag makes the next digit typed replace the quantity instead of
            // appending to it.
            _firstInput = true;
            for (int i = 0; i < dataGrid.Rows.Count; i++)
            {
                string value = dataGrid.Rows[i].Cells[5].Value?.ToString() ?? "";
                // A non-numeric quantity matches neither branch below and is left as it is.
                if (string.IsNullOrEmpty(value) || (decimal.TryParse(value, out var quantity) && quantity <= 0))
                {
                    if (Convert.ToBoolean(dataGrid[0, i].Value))
                    {
                        SetDataGridViewRowSelectState(i, 0);
                    }
                    dataGrid[5, i].Value = "0";
                }
                else
                {
                    // 可能输入大于商品规定可赠送
                    if (decimal.TryParse(value, out var qty))
                    {
                        decimal oldQty = Convert.ToDecimal(dataGrid[5, i].Tag);
                        // Compares against the cap from Load; a larger value is reset to the cap
                        // and its row is ticked.
                        if (qty > oldQty)
                        {
                            // 恢复数量
                            dataGrid[5, i].Value = oldQty.ToString("0.###");
                            // 并提示
                            MessageBoxEx.ShowMessage(@"商品选择赠送数量大于活动规定可选数量",
                                @"系统自动设置为最多可赠送数量");
                            if (!Convert.ToBoolean(dataGrid[0, i].Value))
                            {
                                SetDataGridViewRowSelectState(i, 0);
                            }
                        }
                    }
                }
            }
        }

        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            if (dataGrid.CurrentRow == null || dataGrid.CurrentRow.Index < 0) return;
            DataGridViewCell currCell = dataGrid[5, dataGrid.CurrentRow.Index];
            // Reads the current row's quantity cell, which Load always fills, before any branch
            // changes it.
            string oldQty = currCell.Value.ToString();
            // Character codes 48 to 57 and 46 are the digits and the decimal point; only
            // pick-and-mix rows accept them, and other give ways fall through to the navigation
            // branch.
            if (_projectMaster.BuyGift.GiveWay == 3 && ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 46))
            {
                if (_firstInput)
                {
                    currCell.Value = string.Empty;
                    _firstInput = false;
                }
                oldQty = currCell.Value.ToString();
                // ValidateNumber decides whether the character may be appended to the current
                // text; a rejected key is swallowed.
                e.Handled = !oldQty.ValidateNumber(e.KeyChar.ToString(), true, 3, false, false, 999999999);
                if (e.Handled) return;
                // The character is appended manually and the key is marked handled, so the grid
                // does not also process it.
                currCell.Value = $"{currCell.Value}{e.KeyChar}";
                e.Handled = true;
            }
            else if (_projectMaster.BuyGift.GiveWay == 3 && e.KeyChar == ((char)Keys.Back))
            {
                if (!string.IsNullOrWhiteSpace(oldQty))
                {
                    // Removes the last typed character; a blank cell lets the key pass through.
                    currCell.Value = oldQty.Substring(0, oldQty.Length - 1);
                    e.Handled = true;
                }
            }
            else if (_projectMaster.BuyGift.GiveWay == 3 && e.KeyChar == 13)
            {
                if (!decimal.TryParse(oldQty, out var newQty))
                {
                    currCell.Value = "0";
                }
                else
                {
                    currCell.Value = newQty.ToString("0.###");
                }

                var saleDetail = dataGrid.CurrentRow.Tag as BillOrderDetailEntity;
                // Applies only when the current row's Tag is a BillOrderDetailEntity, rejecting
                // quantities below 0.001 or above Qty - BackQty.
                if (saleDetail != null && (newQty > (saleDetail.Qty - saleDetail.BackQty) || newQty < (decimal)0.001))
                {
                    MessageBoxEx.ShowCommonTip(this, "退货数量错误");
                    e.Handled = true;
                }
            }
            else
            {
                // Code 38 moves to the previous row, or at the first row raises NextBeforControl
                // for the host.
                if (e.KeyChar == 38)
                {
                    if (dataGrid.CurrentRow.Index != 0)
                    {
                        this.dataGrid[0, this.dataGrid.CurrentRow.Index - 1].Selected = true;
                        return;
                    }
                    // Resetting the flag makes typing replace the quantity when focus comes back
                    // to this panel.
                    _firstInput = true;
                    NextBeforControl?.Invoke(this, e);
                    return;
                }
                // Code 40 moves to the next row, or at the last row raises NextAfterControl.
                if (e.KeyChar == 40)
                {
                    if (dataGrid.CurrentRow.Index != dataGrid.RowCount - 1)
                    {
                        this.dataGrid[0, this.dataGrid.CurrentRow.Index + 1].Selected = true;
                        return;
                    }
                    _firstInput = true;
                    NextAfterControl?.Invoke(this, e);
                    return;
                }
                // Code 112 toggles the current row's tick.
                if (e.KeyChar == 112)
                {
                    SetDataGridViewRowSelectState(dataGrid.CurrentRow.Index, 0);
                    return;
                }
                // Any other key is forwarded with the grid as sender.
                GridKeyPress?.Invoke(sender, e);
            }
        }

        private void DataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // 修改数量时，折扣价格小计也修改
            if (_projectMaster.BuyGift.GiveWay == 3 && e.ColumnIndex == 5 && dataGrid[0, e.RowIndex].Tag != null)
            {
                var stand = dataGrid[0, e.RowIndex].Tag as ProductDetailEntity;
                if (ProductDiscountPrices.ContainsKey(stand.Standards[0].Id))
                {
                    decimal.TryParse(dataGrid[5, e.RowIndex].Value?.ToString() ?? "0",out var qty);
                    decimal.TryParse(dataGrid[6, e.RowIndex].Tag?.ToString() ?? "0", out var addPrice);
                    // Column 6 becomes the absolute per-unit markup times the quantity; a Tag of 2
                    // and a quantity of 4 give "8", and a null Tag gives 0.
                    dataGrid[6, e.RowIndex].Value = (Math.Abs(addPrice).Price() * qty).Total().ToString("0.##");
                }
            }
        }

        /// <summary>
        /// Toggles the tick in column cIndex, then updates the header. The loops below read and
        /// clear column 0, which is the only column any caller passes.
        /// </summary>
        private void SetDataGridViewRowSelectState(int rIndex, int cIndex)
        {
            if (rIndex < 0) return;
            var isSelect = !Convert.ToBoolean(dataGrid[cIndex, rIndex].Value);
            dataGrid[cIndex, rIndex].Value = isSelect;

            // Ticking any row checks the header.
            if (isSelect && !lblTitle.IsChecked)
            {
                lblTitle.IsChecked = true;
            }
            // 任选其一 改变另外的全部为未选状态
            if (_projectMaster.BuyGift.GiveWay == 2)
            {
                for (int i = 0; i < dataGrid.RowCount; i++)
                {
                    if (i == rIndex)
                    {
                        if (!isSelect)
                        {
                            dataGrid[cIndex, rIndex].Value = true;
                            return;
                        }
                    }
                    else
                        dataGrid[0, i].Value = false;
                }
            }
            else
            {
                // For the other give ways, the header is unchecked once no row is ticked.
                var isExists = false;
                for (int i = 0; i < dataGrid.RowCount; i++)
                {
                    isExists = Convert.ToBoolean(dataGrid[0, i].Value);
                    if (isExists) break;
                }

                if (!isExists)
                {
                    lblTitle.IsChecked = false;
                }
            }
        }
        #endregion

        #region 逻辑方法

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="name">活动名称</param>
        /// <param name="pMaster">活动实体</param>
        /// <param name="datas">数据源</param>
        public void SetData(string name, ProjectMasterEntity pMaster, List<ProjectMaster4BuyGiftsDetailEntity> datas)
        {
            // Only stores references; rows are built later in Load, so calling this after the
            // control has loaded does not refresh the grid.
            _projectMaster = pMaster;
            ActivityName = name;
            BuyGiftDetail = datas;
        }

        /// <summary>
        /// 清除当前选中行焦点
        /// </summary>
        public void ClearDataGridViewCurrentRowFocus()
        {
            dataGrid.Focus();
            // Requires a current row; it deselects its first cell.
            dataGrid[0, dataGrid.CurrentRow.Index].Selected = false;
        }

        /// <summary>
        /// 设置第一行为当前焦点行
        /// </summary>
        public void GetDataGridViewFirstRowFocus()
        {
            dataGrid.Focus();
            // Requires at least one row.
            dataGrid[0, 0].Selected = true;
        }

        /// <summary>
        /// 设置最后一行为当前焦点行
        /// </summary>
        public void GetDataGridViewLastRowFocus()
        {
            dataGrid.Focus();
            // Requires at least one row.
            dataGrid[0, dataGrid.RowCount - 1].Selected = true;
        }

        /// <summary>
        /// 设置面板选中状态
        /// </summary>
        /// <param name="state">指定的状态</param>
        public void SetCheckState(bool state)
        {
            lblTitle.IsChecked = state;
            // Applies the new state to the rows as a header click would: false clears every tick,
            // and true ticks rows according to GiveWay.
            LblTitle_SelectChenged(lblTitle, EventArgs.Empty);
        }
        #endregion
    }
}

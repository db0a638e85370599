/*
 * Loads a purchase-receipt bill from the base form's BillDetail and shows its lines in the
 * inherited grid. The user can change line quantities by typing or through InputQtyForm, view
 * serial numbers, or mark lines deleted. Each grid row's Tag points at its BuyBillDetailResponse
 * in _billDetail, so grid edits land in the objects that both save handlers later turn into a
 * BuyBillQtyUpdateDeal request: IsCheck 0 for a draft, 1 for save-and-post. The _firstInput flag
 * is shared by the key-press, click, selection-change and value-change handlers. It decides
 * whether typing replaces the quantity cell and whether the line amount is recomputed. The load
 * handler must fill _billDetail before either save button is used.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    public partial class VELLEZOBuyBillUpdateForm : CalmebexGridModelDetailForm
    {
        #region 变量

        /// <summary>
        /// Filled by the load handler from BillDetail. Rows removed from the grid stay in its
        /// Detail list with OperationType 1, and both save handlers iterate this list, not the
        /// grid.
        /// </summary>
        private BuyBillResponse _billDetail = null;

        /// <summary>
        /// While true, the next digit, dot or backspace empties the quantity cell before editing,
        /// and CellValueChanged skips the amount recalculation. Typing or a cell click sets it
        /// false; SelectionChanged sets it back to true.
        /// </summary>
        private bool _firstInput = true;

        #endregion

        #region 构造方法

        /// <summary>
        /// InitializeComponent must run before InitEvent, which subscribes to btnPost, a control
        /// created there.
        /// </summary>
        public VELLEZOBuyBillUpdateForm()
            : base()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #endregion

        #region 初始化

        /// <summary>
        /// Recolours the three title labels and their read-only text boxes from theme resources,
        /// then lets the base apply its own theme.
        /// </summary>
        protected override void SetTheme()
        {
            lblBillNumberTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            txtBillNumber.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            txtBillNumber.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");

            lblCommentTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            txtComment.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            txtComment.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");

            lblRemarkTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            txtRemark.BackColor = Theme.GetResToColor("theme_common_content_bgcolor");
            txtRemark.ForeColor = Theme.GetResToColor("theme_common_content_text_font_color");

            base.SetTheme();
        }

        #endregion
        #region 控件事件

        /// <summary>
        /// Saves the current quantities as a draft. The base click runs only when the request
        /// returns true; a failed request leaves the form open with no message from this handler.
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            bool isSuccess = false;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var requestParam = new VELLEZOBuyBillQtyUpdateDealRequest();
                requestParam.BillNumberId = _billDetail.BillNumberId;
                // Draft mode; BtnPost_Click sends the same request with IsCheck 1.
                requestParam.IsCheck = 0;
                requestParam.Details = new List<VELLEZOBuyBillQtyUpdateDealDetailRequest>();
                // Walks _billDetail.Detail, not the grid, so lines deleted in the grid are still
                // sent, carrying OperationType 1.
                for (int i = 0; i < _billDetail.Detail.Count; i++)
                {
                    var data = _billDetail.Detail[i];
                    var detailData = new VELLEZOBuyBillQtyUpdateDealDetailRequest()
                    {
                        DetailId = data.DetailId,
                        MQty = data.MQty,
                        GoodsNumber = data.GoodsNumber,
                        ProduceDate = data.ProduceDate,
                        ValidDate = data.ValidDate,
                        GoodsCostPrice = data.GoodsCostPrice,
                        OperationType = data.OperationType,
                    };

                    requestParam.Details.Add(detailData);
                }

                // Blocks on Result inside the loading-form action until the network call finishes.
                isSuccess = IocService.NetworkRequestAsync<IErpAPI, bool>(NetworkRequestEnum.BuyBillQtyUpdateDeal, requestParam).Result;
            });

            if (isSuccess)
            {
                MessageBoxEx.ShowMessage("采购入库单保存草稿成功！", _billDetail.BillCode + " 修改数量成功，操作员：" + CommonBasicData.VELLEZOStoreSettingInfo.CheckerCode);
                base.BtnOk_Click(sender, e);
            }
        }

        /// <summary>
        /// Grid column positions are fixed and used by index elsewhere: 3 is quantity, 6 serials, 7
        /// price (raw value in Tag), 8 amount, and 9 the delete cell. Column 9 must stay last
        /// because the handlers test ColumnCount - 1.
        /// </summary>
        protected override void CalmebexGridModelDetailForm_Load(object sender, EventArgs e)
        {
            btnOk.TextContent = "保存草稿(Enter)";
            btnOk.GTextPoint = Point.Empty;

            dataGrid.Columns.Add("rNo", "序号");
            dataGrid.Columns.Add("billDate", "商品名称");
            dataGrid.Columns.Add("billNumber", "单位");
            dataGrid.Columns.Add("billState", "数量");
            dataGrid.Columns.Add("produceDate", "生产日期");
            dataGrid.Columns.Add("goodsNumber", "批号");
            dataGrid.Columns.Add("serial", "序列号");
            dataGrid.Columns.Add("supplierName", "折后单价");
            dataGrid.Columns.Add("billAmount", "折后金额");
            dataGrid.Columns.Add("operation", "");

            dataGrid.Columns[0].Width = 60;
            dataGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            // Integer percentages of the grid width: a 1000-pixel grid gives column 2 a width of
            // 70. Column 4 uses 13.9 as a double, giving 139.
            dataGrid.Columns[2].Width = Convert.ToInt32(dataGrid.Width * 7 / 100);
            dataGrid.Columns[3].Width = Convert.ToInt32(dataGrid.Width * 8 / 100);
            dataGrid.Columns[4].Width = Convert.ToInt32((dataGrid.Width * 13.9) / 100);
            dataGrid.Columns[5].Width = Convert.ToInt32(dataGrid.Width * 10 / 100);
            dataGrid.Columns[6].Width = Convert.ToInt32(dataGrid.Width * 10 / 100);
            dataGrid.Columns[7].Width = Convert.ToInt32(dataGrid.Width * 11 / 100);
            dataGrid.Columns[8].Width = Convert.ToInt32(dataGrid.Width * 11 / 100);
            dataGrid.Columns[9].Width = Convert.ToInt32(dataGrid.Width * 8 / 100);

            base.CalmebexGridModelDetailForm_Load(sender, e);

            // The cast yields null if BillDetail is not a BuyBillResponse.
            _billDetail = (BillDetail as BuyBillResponse).DeepCopy<BuyBillResponse>();
            for (int i = 0; i < _billDetail.Detail.Count; i++)
            {
                BuyBillDetailResponse data = _billDetail.Detail[i];
                int rowIndex = dataGrid.Rows.Add();
                // Handlers cast this Tag back to update MQty and OperationType on the underlying
                // detail.
                dataGrid.Rows[rowIndex].Tag = data;
                dataGrid[0, rowIndex].Value = i + 1;
                dataGrid[1, rowIndex].Value = data.PName;
                dataGrid[2, rowIndex].Value = data.SaleUnits;
                // "0.###" keeps at most three decimals and drops trailing zeros, so 2.500 shows as
                // "2.5" and 3 as "3".
                dataGrid[3, rowIndex].Value = data.MQty.ToString("0.###");
                dataGrid[4, rowIndex].Value = data.ProduceDate;
                dataGrid[5, rowIndex].Value = data.GoodsNumber;

                string serialText = string.Empty;
                if (!string.IsNullOrEmpty(data.Serial))
                {
                    // Splits on the separator character, dropping empty parts, and rejoins with a
                    // full-width semicolon, so two serials A and B show as "A；B". The cell's Tag
                    // is set only when serials exist, and CellClick shows the popup only when it
                    // is set.
                    var serial = data.Serial.Split(new char[] { '\u044F' }, StringSplitOptions.RemoveEmptyEntries);
                    serialText = string.Join("；", serial);
                    dataGrid[6, rowIndex].Tag = serialText;
                }
                dataGrid[6, rowIndex].Value = serialText;

                string discountPrice = data.CurMDiscountPrice.ToString("0.##");
                string discountTotal = data.CurMDiscountTotal.ToString("0.##");
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    discountPrice = "***";
                    discountTotal = "***";
                }
                // The raw price is kept in Tag even when the text is masked, so CellValueChanged
                // can still compute amounts.
                dataGrid[7, rowIndex].Tag = data.CurMDiscountPrice;
                dataGrid[7, rowIndex].Value = discountPrice;
                dataGrid[8, rowIndex].Value = discountTotal;

                dataGrid[9, rowIndex].Value = "删除";
                dataGrid[9, rowIndex].Style = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleCenter, ForeColor = Color.Red, SelectionForeColor = Color.Red };
            }
            txtBillNumber.Text = _billDetail.BillCode;
            lblCompanyName.TextContent = _billDetail.DBName;
            lblHandlerName.TextContent = _billDetail.EName;
            lblBillDate.TextContent = _billDetail.BillDate;
            txtComment.Text = _billDetail.Comment;
            txtRemark.Text = _billDetail.Explain;

            // The total uses "0.00", so 12.5 shows as "12.50". Line amounts use "0.##" and would
            // show "12.5".
            string totalMoney = _billDetail.TotalMoney.ToString("0.00");
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                totalMoney = "***";
            }
            lblTotal.TextContent = totalMoney;
        }

        /// <summary>
        /// Header clicks and cells with a null value are ignored. After any handled click, the
        /// amount of the current row is recomputed with _firstInput forced false.
        /// </summary>
        protected virtual void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (dataGrid[e.ColumnIndex, e.RowIndex].Value == null)
            {
                return;
            }
            if (e.ColumnIndex == dataGrid.ColumnCount - 1)
            {
                if (MessageBoxEx.ShowQuestion("确定删除当前明细行数据?", ""))
                {
                    (dataGrid.CurrentRow.Tag as BuyBillDetailResponse).OperationType = 1;
                    dataGrid.Rows.Remove(dataGrid.CurrentRow);
                }
            }
            else if (e.ColumnIndex == 3)
            {
                //修改数量
                DataGridViewCell cell = dataGrid[3, e.RowIndex];
                // An unparsable cell leaves qty at 0, which seeds the dialog.
                decimal.TryParse(cell.Value.ToString(), out decimal qty);
                InputQtyForm inputQtyForm = new InputQtyForm();
                inputQtyForm.FormTitle = "修改数量";
                inputQtyForm.Result = qty;
                // Cancelling the dialog returns before _firstInput is cleared and before the
                // amount is recomputed.
                if (inputQtyForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                BuyBillDetailResponse curRowTag = dataGrid.CurrentRow.Tag as BuyBillDetailResponse;
                curRowTag.MQty = inputQtyForm.Result;
                cell.Value = curRowTag.MQty.ToString("0.###");
            }
            else if (e.ColumnIndex == 6)
            {
                if (dataGrid[6, e.RowIndex].Tag != null)
                {
                    MessageBoxEx.ShowMessage("商品包含的序列号", dataGrid[6, e.RowIndex].Tag?.ToString());
                }
            }
            // Clearing the flag first is what lets the direct CellValueChanged call below actually
            // recompute the amount.
            _firstInput = false;
            if (dataGrid.CurrentRow != null)
            {
                DataGrid_CellValueChanged(null, new DataGridViewCellEventArgs(3, dataGrid.CurrentRow.Index));
            }
        }

        /// <summary>
        /// Highlights only the delete cell; other cells keep their style.
        /// </summary>
        protected virtual void DataGrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex == dataGrid.ColumnCount - 1 && dataGrid[e.ColumnIndex, e.RowIndex].Value != null)
            {
                dataGrid[e.ColumnIndex, e.RowIndex].Style.ForeColor = Theme.GetResToColor("theme_highlighted_color");
                dataGrid[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = Theme.GetResToColor("theme_highlighted_color");
            }
        }

        /// <summary>
        /// Returns the delete cell's text to red, matching the style set when rows were loaded.
        /// </summary>
        protected virtual void DataGrid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex == dataGrid.ColumnCount - 1 && dataGrid[e.ColumnIndex, e.RowIndex].Value != null)
            {
                var fontColor = Theme.GetResToColor("theme_common_datagridview_content_font_color");
                if (e.ColumnIndex == dataGrid.ColumnCount - 1)
                {
                    fontColor = Color.Red;
                }
                dataGrid[e.ColumnIndex, e.RowIndex].Style.ForeColor = fontColor;
                dataGrid[e.ColumnIndex, e.RowIndex].Style.SelectionForeColor = fontColor;
            }
        }

        /// <summary>
        /// Puts focus in the grid on first display so key presses reach DataGrid_InputKeyPress.
        /// </summary>
        private void VELLEZOBuyBillUpdateForm_Shown(object sender, EventArgs e)
        {
            dataGrid.Focus();
        }

        /// <summary>
        /// Runs its loop only after an edit has cleared _firstInput. For example, if the user
        /// backspaces a quantity to empty and then moves to another row, the blank cell is refilled
        /// from the Tag's MQty. It then rearms _firstInput so the next keystroke replaces the new
        /// row's quantity.
        /// </summary>
        private void DataGrid_SelectionChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGrid.RowCount && !_firstInput; i++)
            {
                var cellValue = dataGrid[3, i].Value;
                if (cellValue == null || string.IsNullOrWhiteSpace(cellValue.ToString()))
                {
                    dataGrid[3, i].Value = (dataGrid.Rows[i].Tag as BuyBillDetailResponse).MQty.ToString("0.###");
                }
            }
            _firstInput = true;
        }

        /// <summary>
        /// Handles typing into the quantity column of the current row: codes 48–57 are digits, 46
        /// is the dot and 8 is backspace. For example, with the cell at "5" and _firstInput true,
        /// typing 1 empties the cell and then appends, giving "1" and MQty 1.
        /// </summary>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            if (dataGrid.CurrentRow == null || dataGrid.CurrentRow.Index < 0)
            {
                return;
            }
            DataGridViewCell cell_MQty = dataGrid[3, dataGrid.CurrentRow.Index];
            string curQTY = cell_MQty.Value.ToString();
            if (e.KeyChar >= 48 && e.KeyChar <= 57 || e.KeyChar == 46)
            {
                if (_firstInput)
                {
                    cell_MQty.Value = string.Empty;
                    _firstInput = false;
                }
                curQTY = cell_MQty.Value.ToString();
                // ValidateNumber decides whether appending the key keeps the value acceptable. If
                // not, Handled stays true and the key is dropped.
                e.Handled = !ExtensionLibrary.ValidateNumber(curQTY, e.KeyChar.ToString(), true, 3, false, false, 999999999);
                if (!e.Handled)
                {
                    // An accepted key is appended by hand, then marked handled so the grid does
                    // not also process it.
                    cell_MQty.Value = cell_MQty.Value?.ToString() + e.KeyChar.ToString();
                    e.Handled = true;
                }
            }
            else if (e.KeyChar == 8)
            {
                if (_firstInput)
                {
                    cell_MQty.Value = string.Empty;
                    _firstInput = false;
                }
                else
                {
                    if (curQTY.Length > 0)
                    {
                        cell_MQty.Value = curQTY.Substring(0, curQTY.Length - 1);
                    }
                }
            }
            // MQty changes only when the cell parses as a decimal. An empty cell after backspacing
            // leaves the previous MQty in place.
            if (decimal.TryParse(cell_MQty.Value.ToString(), out decimal d))
            {
                (dataGrid.CurrentRow.Tag as BuyBillDetailResponse).MQty = d;
            }
        }

        /// <summary>
        /// Recomputes the line amount as quantity times the price in column 7's Tag. For example,
        /// quantity 2 and price 3.5 give 7, which shows as "7".
        /// </summary>
        private void DataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3 && !_firstInput)
            {
                _ = decimal.TryParse(dataGrid[3, e.RowIndex].Value.ToString(), out decimal qty);
                decimal money = qty * decimal.Parse(dataGrid[7, e.RowIndex].Tag.ToString());
                string moneyStr = money.ToString("0.##");
                // This masking checks IsVisibleCostPrice, as the load code does.
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    moneyStr = "***";
                }
                dataGrid[8, e.RowIndex].Value = moneyStr;
            }
        }

        /// <summary>
        /// Checks permission before any work. Inside the loading action, any line with serials must
        /// have MQty equal to its serial count; lines marked deleted are checked too. For example,
        /// two serials with MQty 3 fails.
        /// </summary>
        private void BtnPost_Click(object sender, EventArgs e)
        {
            if (!UserPermission.PosRight_Erp_ObneniaBuyBill_DoPosting)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "采购入库记账(PostingBillOrder)");
                return;
            }
            bool isSuccess = false;
            string tip = string.Empty;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var requestParam = new VELLEZOBuyBillQtyUpdateDealRequest();
                requestParam.BillNumberId = _billDetail.BillNumberId;
                requestParam.IsCheck = 1;
                requestParam.Details = new List<VELLEZOBuyBillQtyUpdateDealDetailRequest>();
                for (int i = 0; i < _billDetail.Detail.Count; i++)
                {
                    var data = _billDetail.Detail[i];
                    if (!string.IsNullOrEmpty(data.Serial))
                    {
                        var serial = data.Serial.Split(new char[] { '\u044F' }, StringSplitOptions.RemoveEmptyEntries);
                        if (data.MQty != serial.Length)
                        {
                            // The first mismatching line is recorded, and the return leaves the
                            // lambda before the request is built or sent, so isSuccess stays
                            // false.
                            tip = data.PName + "(" + data.SaleUnits + ")、";
                            return;
                        }
                    }
                    var detailData = new VELLEZOBuyBillQtyUpdateDealDetailRequest()
                    {
                        DetailId = data.DetailId,
                        MQty = data.MQty,
                        GoodsNumber = data.GoodsNumber,
                        ProduceDate = data.ProduceDate,
                        ValidDate = data.ValidDate,
                        GoodsCostPrice = data.GoodsCostPrice,
                        OperationType = data.OperationType,
                    };

                    requestParam.Details.Add(detailData);
                }

                isSuccess = IocService.NetworkRequestAsync<IErpAPI, bool>(NetworkRequestEnum.BuyBillQtyUpdateDeal, requestParam).Result;
            });
            // The mismatch warning is checked before the result, because a validation failure also
            // leaves isSuccess false.
            if (!string.IsNullOrWhiteSpace(tip))
            {
                MessageBoxEx.ShowWarning("商品数量与序列号不匹配，禁止保存并过账", tip);
                return;
            }
            if (isSuccess)
            {
                MessageBoxEx.ShowMessage("采购入库单保存并过账成功！", _billDetail.BillCode + " 保存并过账成功，操作员：" + CommonBasicData.VELLEZOStoreSettingInfo.CheckerCode);
                base.BtnOk_Click(sender, e);
            }
        }
        #endregion

        #region 初始化控件属性

        private void InitControl()
        {

        }

        /// <summary>
        /// Called once from the constructor; calling it again would attach every handler a second
        /// time.
        /// </summary>
        private void InitEvent()
        {
            Shown += VELLEZOBuyBillUpdateForm_Shown;
            dataGrid.CellMouseEnter += DataGrid_CellMouseEnter;
            dataGrid.CellClick += DataGrid_CellClick;
            dataGrid.CellMouseLeave += DataGrid_CellMouseLeave;
            dataGrid.SelectionChanged += DataGrid_SelectionChanged;
            dataGrid.InputKeyPress += DataGrid_InputKeyPress;
            dataGrid.CellValueChanged += DataGrid_CellValueChanged;

            btnPost.Click += BtnPost_Click;
        }

        #endregion
    }
}

/*
 * Shows one delivery bill's outstanding product lines for acceptance and posts the accepted
 * quantities back to the ERP. BillData must be assigned before the form loads. The Load handler
 * fills the header labels and adds one grid row per line that still has quantity left, keeping the
 * response object in each row's Tag. Clicks, double clicks and typed keys edit the quantity in
 * column 7, through a serial-number picker, a numeric dialog or direct typing, and each change
 * recomputes the row amount in column 9. The OK button, or Enter typed in the grid, validates
 * every remaining row, builds the request from BillData and the row Tags, posts it, prints on
 * success and closes the form.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    public partial class VELLEZODeliveryCheckForm : ZalneVio.Controls.ContentForm
    {
        /// <summary>
        /// Bill being accepted. Load, BtnOk_Click and the header labels all read it, so it must be
        /// set before the form is shown.
        /// </summary>
        public VELLEZODeliveryCheckOrderResponse BillData { get; set; }
        /// <summary>
        /// 首次输入
        /// </summary>
        private bool _firstInput = true;

        /// <summary>
        /// InitControl runs after InitializeComponent so its cirTop position replaces the
        /// designer's value. Events are wired last, once all controls exist.
        /// </summary>
        public VELLEZODeliveryCheckForm()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// Replaces the designer's title text point for cirTop with the origin and turns on the
        /// base form's DynamicLayout.
        /// </summary>
        private void InitControl()
        {
            this.DynamicLayout = true;
            this.cirTop.GTextPoint = new System.Drawing.Point(0, 0);
        }

        private void InitEvent()
        {
            this.Load += VELLEZODeliveryCheckForm_Load;
            this.SizeChanged += VELLEZODeliveryCheckForm_SizeChanged;
            this.dataGrid.CellClick += DataGrid_CellClick;
            this.dataGrid.CellDoubleClick += DataGrid_CellDoubleClick;
            // Any change of the selected row re-arms _firstInput, so the first digit typed on the
            // new row replaces its quantity instead of appending to it.
            this.dataGrid.SelectionChanged += delegate(object sender, EventArgs e)
            {
                _firstInput = true;
            };
            this.dataGrid.InputKeyPress += DataGrid_InputKeyPress;
            this.dataGrid.CellValueChanged += DataGrid_CellValueChanged;
        }

        /// <summary>
        /// Requires cost-price permission and validates each row's quantity. It then posts the
        /// request while a loading form is shown, and closes with an OK result only when the server
        /// returns no Info text.
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            #region 维度验证
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                MessageBoxEx.ShowMessage("暂无成本权限，记账失败");
                return;
            }
            #endregion

            // Header fields come from the loaded bill; the checker code comes from the store
            // settings, not from the bill.
            VELLEZODeliveryCheckOrderRequest deliveryCheckOrder = new VELLEZODeliveryCheckOrderRequest()
            {
                Checke = CommonBasicData.VELLEZOStoreSettingInfo.CheckerCode,//验收人
                ApplyECode = BillData.ApplyECode,
                ApplyEName = BillData.ApplyEName,
                SCode = BillData.SCode,
                SName = BillData.SName,
                DCode = BillData.DCode,
                DName = BillData.DName,
                KCode = BillData.KCode,
                KName = BillData.KName,
                InKCode = BillData.InKCode,
                Explain = BillData.Comment,//备注
            };
            // Set when any row fails validation. Every row is still checked, so all bad rows are
            // coloured red before the single message appears.
            bool isvalid = false;
            // Only rows still in the grid are posted, so lines removed with the delete link, or
            // skipped at load, are left out of the request.
            for (int i = 0; i < dataGrid.Rows.Count; i++)
            {
                DataGridViewCell qtyCell = dataGrid[7, i];
                decimal _qty = 0;
                decimal.TryParse(qtyCell.Value.ToString(), out _qty);
                VELLEZODeliveryCheckOrderProductResponse orderProduct = dataGrid.Rows[i].Tag as VELLEZODeliveryCheckOrderProductResponse;
                // Remaining quantity in main units: each sub-unit quantity is divided by MUnitRate
                // before it is subtracted. For example, MQty 10, rate 12, CheckQty 24, BackQty 12
                // and DraftBackQty 0 give 10 - 2 - 1 - 0 = 7.
                decimal currentQty = orderProduct.MQty - orderProduct.CheckQty / orderProduct.MUnitRate - orderProduct.BackQty / orderProduct.MUnitRate - orderProduct.DraftBackQty / orderProduct.MUnitRate;
                // A valid quantity is above zero and at most the remaining quantity. Text that is
                // not a number leaves _qty at 0 and so also fails.
                if (qtyCell.Value == null || string.IsNullOrEmpty(qtyCell.Value.ToString()) || _qty <= 0 || _qty > currentQty)//验证录入了正确的验收数量
                {
                    dataGrid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                    dataGrid.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Red;
                    isvalid = true;
                }
                else
                {
                    // Valid rows get their normal colours back, alternating by row index, which
                    // undoes the red marking from an earlier failed attempt.
                    dataGrid.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
                    if ((i + 1) % 2 == 0)
                    {
                        dataGrid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(240, 245, 252);
                    }
                    else
                    {
                        dataGrid.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    }
                }

                // MQty is the accepted quantity in main units; Qty and Total convert it to
                // sub-units with MUnitRate. For example, 0.5 main units at rate 12 and Price 3
                // give Qty 6 and Total 18.
                VELLEZODeliveryCheckProductRequest product = new VELLEZODeliveryCheckProductRequest()
                {
                    DeliveryId = orderProduct.DetailId,
                    PCode = orderProduct.PCode,
                    Comment = orderProduct.DetailComment,
                    OutKCode = BillData.KCode,
                    OutCargoCode = orderProduct.OutCargoCode,
                    InKCode = BillData.InKCode,
                    InCargoCode = orderProduct.InCargoCode,
                    MUnitCode = orderProduct.MUnitCode,
                    MQty = _qty,//主单位数量
                    MPrice = orderProduct.MPrice,
                    Qty = _qty * orderProduct.MUnitRate,//子单位数量
                    Price = orderProduct.Price,
                    Total = _qty * orderProduct.MUnitRate * orderProduct.Price,
                    PName = orderProduct.PName,
                    MUnitName = orderProduct.MUnitName,
                    GoodsNumber = orderProduct.GoodsNumber,
                    ProduceDate = orderProduct.ProduceDate,
                    ValidDate = orderProduct.ValidDate,
                };
                //商品是否有序列号
                if (orderProduct.CheckedSerial != null && orderProduct.CheckedSerial.Count > 0)
                {
                    // Serials are joined with the separator and wrapped in it at both ends, so [A,
                    // B] becomes яAяBя. Load and CellClick split on the same character.
                    product.Serial = "я" + string.Join("я", orderProduct.CheckedSerial) + "я";
                }
                //未验收商品序列号
                if (orderProduct.CheckedBackSerial != null && orderProduct.CheckedBackSerial.Count > 0)
                {
                    // Serials left unselected in the picker are sent separately in SerialBack,
                    // with the same wrapping.
                    product.SerialBack = "я" + string.Join("я", orderProduct.CheckedBackSerial) + "я";
                }
                deliveryCheckOrder.Detail.Add(product);
            }
            // Nothing is posted while any row is invalid.
            if (isvalid)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请输入正确验收数量");
                return;
            }
            //记账处理
            bool result = false;
            string msg = string.Empty;
            // The request runs inside the loading form's delegate and blocks on Result; result and
            // msg carry the outcome back out. A null response sets neither, so the form stays open
            // with no message.
            LoadingWaitForm.ShowLoadingForm(delegate
            {
                LogLibrary.DebugLoggerWrite("配送验收入参", deliveryCheckOrder.TryToJson(false, "", false));
                VELLEZOResultResponse resultResponse = IocService.NetworkRequestAsync<IErpAPI, VELLEZOResultResponse>(NetworkRequestEnum.CheckDeyBillInsert, deliveryCheckOrder).Result;
                if (resultResponse != null)
                {
                    // An empty Info means success: the returned bill code is copied onto the
                    // request before it is handed to the print service.
                    if (string.IsNullOrEmpty(resultResponse.Info))
                    {
                        deliveryCheckOrder.BillCode = resultResponse.BillCode;
                        PrintManager.PrintBillService<ErpDeliveryCheckOrder>(deliveryCheckOrder);
                        result = true;
                    }
                    else
                    {
                        msg = resultResponse.Info;
                    }
                }
            }, null);
            if (result && string.IsNullOrEmpty(msg))
            {
                this.DialogResultOKClose();
            }
            else
            {
                if (!string.IsNullOrEmpty(msg))
                {
                    MessageBoxEx.ShowMessage(msg);
                }
            }
        }

        #region Events
        /// <summary>
        /// Scales column widths to the grid's current width and fills the header labels from
        /// BillData. It then adds a grid row for each detail line that still has quantity to
        /// accept.
        /// </summary>
        private void VELLEZODeliveryCheckForm_Load(object sender, EventArgs e)
        {
            //计算单元格大小比例
            dataGrid.Columns[1].Width = Convert.ToInt32(dataGrid.Width * (100.0 / 864));
            // Widths are shares of the 864-pixel design width: at 864, column 1 is 100 and these
            // are 75. Column 2 is not set because it fills the remaining space.
            dataGrid.Columns[3].Width = Convert.ToInt32(dataGrid.Width * (75.0 / 864));
            dataGrid.Columns[4].Width = Convert.ToInt32(dataGrid.Width * (75.0 / 864));
            dataGrid.Columns[5].Width = Convert.ToInt32(dataGrid.Width * (75.0 / 864));
            dataGrid.Columns[6].Width = Convert.ToInt32(dataGrid.Width * (75.0 / 864));
            dataGrid.Columns[7].Width = Convert.ToInt32(dataGrid.Width * (75.0 / 864));
            dataGrid.Columns[8].Width = Convert.ToInt32(dataGrid.Width * (75.0 / 864));
            dataGrid.Columns[9].Width = Convert.ToInt32(dataGrid.Width * (75.0 / 864));
            dataGrid.Columns[10].Width = Convert.ToInt32(dataGrid.Width * (75.0 / 864));

            lblHandleMan.TextContent = BillData.ApplyEName;
            lblBranch.TextContent = BillData.SName;
            lblDepartment.TextContent = BillData.DName;
            lblOutWarehouse.TextContent = BillData.KName;
            lblInWarehouse.TextContent = BillData.InKName;
            #region 报货商品列表
            for (int i = 0; i < BillData.Detail.Count; i++)
            {
                VELLEZODeliveryCheckOrderProductResponse data = BillData.Detail[i];
                // Same remaining-quantity formula as BtnOk_Click. Lines at or below zero are not
                // shown and so are never posted.
                decimal currentQty = data.MQty - data.CheckQty / data.MUnitRate - data.BackQty / data.MUnitRate - data.DraftBackQty / data.MUnitRate;
                if (currentQty <= 0)
                {
                    //该行数据已验收完
                    continue;
                }
                // When the line has serials, all of them start out selected in CheckedSerial, so a
                // row left untouched posts every serial.
                string[] serials = data.Serial?.Split(new[] { 'я' }, StringSplitOptions.RemoveEmptyEntries);
                if (serials != null && serials.Length > 0)
                {
                    data.CheckedSerial = serials.ToList();
                }
                int rownum = dataGrid.Rows.Add();
                // The Tag holds the response object itself. Later edits to CheckedSerial and
                // CheckedBackSerial change this object, and BtnOk_Click reads them back from here.
                dataGrid.Rows[rownum].Tag = data;
                // The number shown is the position in BillData.Detail, so skipped lines leave gaps
                // in the sequence.
                dataGrid[0, rownum].Value = i + 1;
                dataGrid[1, rownum].Value = data.PCode;
                dataGrid[2, rownum].Value = data.PName;
                dataGrid[3, rownum].Value = data.ProduceDate;
                dataGrid[4, rownum].Value = data.ValidDate;
                dataGrid[5, rownum].Value = data.GoodsNumber;
                dataGrid[6, rownum].Value = data.MUnitName;
                // Column 7 starts at the full remaining quantity, shown in the highlight colour,
                // and is the only column edited on this form.
                dataGrid[7, rownum].Value = currentQty.ToString("0.####");
                dataGrid[7, rownum].Style = new DataGridViewCellStyle()
                {
                    ForeColor = this.Theme.GetResToColor("theme_highlighted_color"),
                    SelectionForeColor = this.Theme.GetResToColor("theme_highlighted_color"),
                };

                // Without cost permission, the visible price and amount are masked, but the cell
                // Tags keep the real figures for recalculation. For example, 7 units at MPrice 2.5
                // give a Tag of 17.5.
                string price = data.MPrice.ToString("0.####");
                string itemTotal = (currentQty * data.MPrice).ToString("0.##");
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    price = "***";
                    itemTotal = "***";
                }
                dataGrid[8, rownum].Value = price;
                // Column 8's Tag is set after column 7's value. CellValueChanged skips rows whose
                // column 8 Tag is still null, which is the case while column 7 is first filled
                // above.
                dataGrid[8, rownum].Tag = data.MPrice.ToString("0.####");
                dataGrid[9, rownum].Value = itemTotal;
                dataGrid[9, rownum].Tag = (currentQty * data.MPrice).ToString("0.##");
                dataGrid[10, rownum].Value = "删除";
            }
            #endregion
        }

        /// <summary>
        /// Lays the header labels out left to right in rows that fit the form width, then resizes
        /// the grid columns.
        /// </summary>
        private void VELLEZODeliveryCheckForm_SizeChanged(object sender, EventArgs e)
        {
            //基础信息布局
            int x = 0, y = 0;
            // Labels are placed from the last control to the first, so lblHandleMan comes first.
            // With a form width of 864 and labels 288 wide, three fit at 0, 288 and 576. The
            // fourth would end at 1152, so it wraps to y 40 and the panel height becomes 80.
            for (int i = (this.panelHeadInfo.Controls.Count - 1); i >= 0; i--)
            {
                int _index = i;
                Control ctl = this.panelHeadInfo.Controls[_index];
                int _x = x * ctl.Width;
                if ((_x + ctl.Width) > this.Width)
                {
                    _x = 0;
                    // The new row's y is one label height below the control placed just before
                    // this one.
                    y = this.panelHeadInfo.Controls[i + 1].Location.Y + ctl.Height;
                    x = 0;
                }
                ctl.Location = new System.Drawing.Point(_x, y);
                x++;
            }
            this.panelHeadInfo.Height = y + 40;

            //dataGrid列维度
            this.dataGrid.Columns[0].Width = 55;
            // Columns 1, 3 and 4 get 11.57% of the grid width, capped at 125; columns 5 to 9 get
            // the same share uncapped. At a width of 1200 the share is 139, so the first group
            // gets 125 and the second 139.
            int v = Convert.ToInt32(this.dataGrid.Width * 11.57 / 100);
            if (v > 125)
            {
                v = 125;
            }
            this.dataGrid.Columns[1].Width = v;
            this.dataGrid.Columns[3].Width = v;
            this.dataGrid.Columns[4].Width = v;
            this.dataGrid.Columns[5].Width = Convert.ToInt32(this.dataGrid.Width * 11.57 / 100);
            this.dataGrid.Columns[6].Width = Convert.ToInt32(this.dataGrid.Width * 11.57 / 100);
            this.dataGrid.Columns[7].Width = Convert.ToInt32(this.dataGrid.Width * 11.57 / 100);
            this.dataGrid.Columns[8].Width = Convert.ToInt32(this.dataGrid.Width * 11.57 / 100);
            this.dataGrid.Columns[9].Width = Convert.ToInt32(this.dataGrid.Width * 11.57 / 100);
        }

        /// <summary>
        /// A click on column 7 opens an editor for the accepted quantity, and a click on column 10
        /// deletes the row after confirmation. Header clicks, with row index -1, are ignored.
        /// </summary>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == 7)//修改验收数量
                {
                    // The line is read from CurrentRow rather than e.RowIndex, while the new
                    // quantity is written to e.RowIndex.
                    VELLEZODeliveryCheckOrderProductResponse orderProduct = this.dataGrid.CurrentRow.Tag as VELLEZODeliveryCheckOrderProductResponse;
                    string[] serials = orderProduct.Serial?.Split(new[] { 'я' }, StringSplitOptions.RemoveEmptyEntries);
                    // Lines with serials set their quantity by choosing serials. Other lines use a
                    // numeric dialog capped at the remaining quantity.
                    if (serials != null && serials.Length > 0)//商品有序列号
                    {
                        List<string> allSerialList = serials.ToList();
                        List<string> selectSerialList = orderProduct.CheckedSerial.DeepCopy<List<string>>();
                        if (allSerialList == null || allSerialList.Count <= 0)
                        {
                            MessageBoxEx.ShowMessage("当前商品无可用序列号", "商品【" + orderProduct.PName + "】无可用序列号，无法选择序列号");
                            return;
                        }
                        // The picker receives quantity 1 and the unit rate as StandardRelation;
                        // the chosen count is then converted to main units.
                        BillOrderDetailEntity productDetail = new BillOrderDetailEntity()
                        {
                            Qty = 1,
                            StandardRelation = orderProduct.MUnitRate,
                        };
                        SelectProductSerialNumberForm form = new SelectProductSerialNumberForm();
                        form.IsErpDeliveryCheckProduct = true;
                        form.ProductDetail = productDetail;
                        form.AllSerialNumberList = allSerialList;
                        form.SerialNumberList = selectSerialList;
                        if (form.ShowDialog() != DialogResult.OK) { return; }
                        // Quantity is the number of chosen serials, divided by the rate when the
                        // rate is not 1. For example, 6 serials at rate 12 give 0.5.
                        decimal _qty = form.SerialNumberList.Count;
                        if (productDetail.StandardRelation != 1)
                        {
                            _qty = form.SerialNumberList.Count * 1.0M / productDetail.StandardRelation;
                        }
                        orderProduct.CheckedSerial.Clear();
                        orderProduct.CheckedBackSerial.Clear();
                        // When only some serials were chosen, each serial is sorted into
                        // CheckedSerial or CheckedBackSerial in its original order. When all were
                        // chosen, the full list becomes CheckedSerial and the back list stays
                        // empty.
                        if (form.SerialNumberList.Count != allSerialList.Count)//存在未验收的序列号
                        {
                            for (int i = 0; i < allSerialList.Count; i++)
                            {
                                string s = allSerialList[i];
                                if (form.SerialNumberList.Find(p => p.Equals(s)) != null)//验收的商品序列号
                                {
                                    orderProduct.CheckedSerial.Add(s);
                                }
                                else
                                {
                                    orderProduct.CheckedBackSerial.Add(s);
                                }
                            }
                        }
                        else
                        {
                            orderProduct.CheckedSerial = allSerialList;
                        }
                        // Writing column 7 raises CellValueChanged, which recomputes the row
                        // amount.
                        dataGrid[7, e.RowIndex].Value = _qty.ToString("0.####");
                    }
                    else
                    {
                        InputQtyForm form = new InputQtyForm();
                        form.FormTitle = "修改数量";
                        form.ValidatekDecimalCount = 4;
                        // Same remaining-quantity formula as at load, in main units.
                        form.MaxQty = orderProduct.MQty - orderProduct.CheckQty / orderProduct.MUnitRate - orderProduct.BackQty / orderProduct.MUnitRate - orderProduct.DraftBackQty / orderProduct.MUnitRate;//验收数量不能超出主单位可用最大数量
                        decimal _qty = 0;
                        // The dialog starts from the current cell value, or from 0 if the text is
                        // not a number.
                        decimal.TryParse(dataGrid[7, e.RowIndex].Value.ToString(), out _qty);
                        form.Result = _qty;
                        if (form.ShowDialog() != DialogResult.OK) { return; }
                        dataGrid[7, e.RowIndex].Value = form.Result.ToString("0.####");
                    }
                }
                else if (e.ColumnIndex == 10)//删除当前行
                {
                    if (MessageBoxEx.ShowQuestion("是否删除当前行验收商品？"))
                    {
                        // Removing the row drops the line from the posted request; BillData.Detail
                        // itself is unchanged.
                        dataGrid.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }

        }

        /// <summary>
        /// Double-clicking any cell behaves like clicking the quantity cell of that row.
        /// </summary>
        private void DataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGrid_CellClick(sender, new DataGridViewCellEventArgs(7, e.RowIndex));
        }

        /// <summary>
        /// Typed keys edit the current row's quantity without opening the cell editor. Digits and a
        /// point append, backspace removes the last character, and Enter saves.
        /// </summary>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            if (dataGrid.CurrentRow == null || dataGrid.CurrentRow.Index < 0) { return; }
            //存在序列号的商品跳出输入数量弹层
            VELLEZODeliveryCheckOrderProductResponse orderProduct = this.dataGrid.CurrentRow.Tag as VELLEZODeliveryCheckOrderProductResponse;
            string seriaStr = orderProduct.Serial;
            string[] serials = seriaStr?.Split(new[] { 'я' });
            // For lines with a Serial value, a digit opens the serial picker instead, and every
            // other key is ignored here.
            if (serials != null && serials.Length > 0)
            {
                if (e.KeyChar >= '0' && e.KeyChar <= '9')
                {
                    DataGrid_CellDoubleClick(dataGrid.CurrentCell, new DataGridViewCellEventArgs(7, this.dataGrid.CurrentRow.Index));
                }
                return;
            }
            DataGridViewCell cell = dataGrid[7, dataGrid.CurrentRow.Index];
            string value = cell.Value.ToString();
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.')
            {
                // The first accepted key after a row change clears the old quantity, so typing
                // replaces the value rather than appending to it.
                if (_firstInput)
                {
                    cell.Value = string.Empty;
                    _firstInput = false;
                }
                value = cell.Value.ToString();
                // The key is appended only when ValidateNumber accepts the text plus the key.
                // Handled is then set to true so the grid does not process the key again.
                e.Handled = !value.ValidateNumber(e.KeyChar.ToString(), true, 4, false, false, 999999999);
                if (!e.Handled)
                {
                    cell.Value = cell.Value?.ToString() + e.KeyChar.ToString();
                    e.Handled = true;
                }
            }
            //退格键
            else if (e.KeyChar == '\b')
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    // Backspace on an empty cell leaves Handled false.
                    cell.Value = value.Substring(0, (value.Length - 1));
                    e.Handled = true;
                }
            }
            else if (e.KeyChar == '\r')
            {
                e.Handled = true;
                // Enter posts the bill directly, through the same checks as the OK button.
                BtnOk_Click(null, null);
            }
        }

        /// <summary>
        /// Keeps the amount in column 9 in step with the quantity in column 7, using the unmasked
        /// price from column 8's Tag.
        /// </summary>
        private void DataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7)
            {
                // This is null during Load before column 8 is filled, so the initial fill computes
                // nothing here; Load sets column 9 itself.
                if (this.dataGrid[8, e.RowIndex].Tag != null)
                {
                    decimal _qty = 0;
                    decimal.TryParse(this.dataGrid[7, e.RowIndex].Value.ToString(), out _qty);
                    decimal totalAmount = _qty * decimal.Parse(this.dataGrid[8, e.RowIndex].Tag.ToString());
                    string subTotal = totalAmount.ToString("0.##");
                    if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                    {
                        subTotal = "***";
                    }
                    this.dataGrid[9, e.RowIndex].Value = subTotal;
                    this.dataGrid[9, e.RowIndex].Tag = totalAmount.ToString("0.##");
                    // A row coloured red by a failed save gets its normal colours back as soon as
                    // its quantity changes. This check uses CurrentRow, not e.RowIndex.
                    if (this.dataGrid.CurrentRow.DefaultCellStyle.SelectionBackColor == System.Drawing.Color.Red)
                    {
                        this.dataGrid.CurrentRow.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(230, 225, 225);
                        if ((this.dataGrid.CurrentRow.Index + 1) % 2 == 0)
                        {
                            this.dataGrid.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(240, 245, 252);
                        }
                        else
                        {
                            this.dataGrid.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                        }
                    }
                }
            }

        }
        #endregion
    }
}

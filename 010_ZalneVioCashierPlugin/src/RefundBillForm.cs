/*
 * Loads a paid bill and lets the operator refund it in full or in part. The bill arrives in one of
 * three ways: the caller sets RefundBill, the load step fetches the newest paid bill, or the
 * operator searches by number locally or over the network. SetGridDatas checks invoice state and
 * fills the grid. Each row's Tag holds an order line, and the return quantity is edited by typing,
 * by the +/- image cells or by picking serial numbers. The quantities and the
 * _productSerialNumbers map are read back by HandlerSectionRefund. That feeds SectionRefund (or
 * PartRefund via OK), while the F9 path builds a whole-bill refund in RefundOrderBill.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static ZalneVio.Controls.LoadingWaitForm;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 退货界面
    /// </summary>
    public partial class RefundBillForm : ZalneVio.Controls.ContentForm
    {
        #region --字段、属性及构造函数--

        /// <summary>
        /// 第一次输入数量
        /// </summary>
        bool _firstInput = true;

        /// <summary>
        /// 商品旧数据列的前景色
        /// </summary>
        Color _oldCellForeColor = Color.Empty;

        /// <summary>
        /// 商品旧数据选择列前景色
        /// </summary>
        Color _oldCellSelectForeColor = Color.Empty;

        /// <summary>
        /// 退货产品序列号
        /// </summary>
        Dictionary<Guid, List<string>> _productSerialNumbers = new Dictionary<Guid, List<string>>();

        /// <summary>
        /// 联网查询的账单
        /// </summary>
        public bool IsNetworkBill { get; set; }

        /// <summary>
        /// 退货的账单信息
        /// </summary>
        public BillMasterEntity RefundBill { get; set; }

        /// <summary>
        /// 是否免单退货成功事件
        /// </summary>
        public event EventHandler FreeRefund;

        /// <summary>
        /// 部分退货事件
        /// </summary>
        public event EventHandler<List<BillOrderDetailEntity>> PartRefund;

        /// <summary>
        /// InitializeComponent has to run before InitControl and InitEvent, because both read and
        /// wire the designer-created controls such as switchNetworkState, btnSearch and dataGrid.
        /// </summary>
        public RefundBillForm()
        {
            InitializeComponent();

            // 初始化控件
            InitControl();
            // 初始化事件
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // The network-query switch is only shown to users whose profile allows network
            // queries; the same flag decides where the search button sits.
            switchNetworkState.Visible = CommonBasicData.UserInfo.AllowNetworkQuery;
            if(!CommonBasicData.UserInfo.AllowNetworkQuery)
            {
                // With the switch hidden, the search button slides left into the switch's slot
                // (designer X 427) so no gap is left; otherwise it is pinned at X 666 instead of
                // the designer's 658.
                btnSearch.Location = new Point(switchNetworkState.Location.X, btnSearch.Location.Y);
            }
            else
            {
                btnSearch.Location = new Point(666, btnSearch.Location.Y);
            }

            // Overrides the designer's MiddleRight alignment for the return-quantity column;
            // SetGridDatas also centres each cell it creates.
            dataGrid.Columns["refundBillBackQty"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // 窗体加载
            this.Load += RefundBillForm_Load;
            // 窗体初始化完成
            this.Shown += (sender, e) =>
            {
                // Focus goes to the grid only when a bill is already loaded, so digit keys typed
                // right away reach DataGrid_InputKeyPress; with no bill the default focus is left
                // alone.
                if (RefundBill != null)
                {
                    dataGrid.Focus();
                }
            };
            // 账单号输入框按键
            txtBillNumber.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
            // 查询单据按钮点击事件
            btnSearch.Click += BtnSearch_Click;
            // 联网查询按钮切换监听
            switchNetworkState.SwitchChanged += SwitchNetworkState_SwitchChanged;
            // 库存订单项插入数量
            dataGrid.CellMouseEnter += DataGrid_CellMouseEnter;
            // 库存订单项离开
            dataGrid.CellMouseLeave += DataGrid_CellMouseLeave;
            // 库存订单项点击
            dataGrid.CellClick += DataGrid_CellClick;
            // 选择改变事件
            dataGrid.SelectionChanged += DataGrid_SelectionChanged;
            // 按键事件
            dataGrid.InputKeyPress += DataGrid_InputKeyPress;
            // 整单退款按钮点击事件
            btnBillRefund.Click += BtnBillRefund_Click;
            // 部分退款按钮点击事件
            btnSectionRefund.Click += BtnSectionRefund_Click;
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            // The base theme runs first so the search button and OK button colours set below win
            // over whatever the base assigns.
            base.SetTheme();

            // 设置背景色
            btnSearch.BackColor = Theme.GetResToColor("theme_highlighted_color");
            // 退货模式按钮
            btnOk.BackColor = Color.FromArgb(66, 73, 94);
        }

        /// <summary>
        /// 窗体按键监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            // F4 and F9 match the captions on the partial and whole-bill buttons; both handlers
            // are called with null sender and args, which neither of them reads. Every other key
            // goes to the base handler.
            switch (e.KeyCode)
            {
                // 部分退货按钮激活
                case Keys.F4:
                    BtnSectionRefund_Click(null, null);
                    break;

                // 整单退货按钮激活
                case Keys.F9:
                    BtnBillRefund_Click(null, null);
                    break;

                default:
                    // 关闭窗体
                    base.Window_KeyDown(sender, e);
                    break;
            }
        }

        #endregion

        #region --重写按钮事件--

        /// <summary>
        /// 取消按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnCancel_Click(object sender, EventArgs e)
        {
            // 已选择退货账单
            if (RefundBill != null)
            {
                // 快速订单|| 售货后付费
                if (RefundBill.IsFastCash || RefundBill.BillType == (int)BillTypeEnum.Consume)
                {
                    // 输入一致  原单退款关闭
                    if (RefundBill.BillNumber.Equals(txtBillNumber.TextBoxText))
                    {
                        // Plain cancel happens only when the loaded bill is fast-cash or a Consume
                        // bill and the text box still shows that bill's number. With no bill,
                        // another bill type or an edited number, control falls through to
                        // FreeRefund instead.
                        base.BtnCancel_Click(sender, e);
                        return;
                    }
                }
            }

            // 进入退货模式
            FreeRefund?.Invoke(sender, e);
            // 关闭窗体
            this.Close();
            // Logged after Close, using the current user's name, for every path that raised
            // FreeRefund.
            LogLibrary.InfoLoggerWrite("自由退货模式", CommonBasicData.UserInfo.UserName + "用户进入自由退货模式");
        }

        /// <summary>
        /// 确认按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // 获取部分退货的单据商品项
            var refundProducts = HandlerSectionRefund();
            // HandlerSectionRefund has already shown its own message whenever it returns null, so
            // nothing more is shown here.
            if (refundProducts == null)
                return;

            // 部分退货成功
            PartRefund?.Invoke(this, refundProducts);
            // 关闭窗体
            this.Close();
            // RefundBill is non-null at this point because ValidateSectionRefundBill rejects a
            // null bill. Unlike SectionRefund, this path saves nothing itself; the chosen lines
            // are handed to PartRefund subscribers.
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "用户部分退货", "退货单号：" + RefundBill.BillNumber + Environment.NewLine + "退货商品：" + refundProducts.TryToJson(false));
        }

        #endregion

        #region --父账单查询、联网查询、账单获取事件--

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void RefundBillForm_Load(object sender, EventArgs e)
        {
            // Grid column styling is applied before any row is added by SetGridDatas below.
            dataGrid.SetGridColumnStyle(true);

            // 自由退货模式
            if (RefundBill == null)
            {
                // No bill was supplied, so the bill service is asked for one page of size 1 of
                // this POS's Paid or Completed bills ordered by CreationTime, and the first result
                // (or null) becomes the candidate.
                RefundBill = IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetBills,
                    CommonBasicData.PosBindInfo.Id, new BillStateEnum[] { BillStateEnum.Paid, BillStateEnum.Completed }, false, "CreationTime", true, 0, 1, "1,3,4").FirstOrDefault();
                // 获取账单信息失败
                if (RefundBill == null)
                    return;

                // 是会员卡支付账单 or 售货后付款 or 一卡通账单 or  账单使用会员积分抵扣 不允许退款
                if (RefundBill.IsCounterCard || RefundBill.BillTypeDetail == BillTypeDetailEnum.CounterCard
                    || RefundBill.IsOneCardPay || RefundBill.ClientBillPayDetailList.Any(p => p.PaymentWayCode == "PS00006"))
                {
                    // Counter-card, one-card and PS00006-paid bills are dropped silently, so the
                    // form opens empty rather than showing a bill it would refuse to refund.
                    RefundBill = null;
                }
            }
            else
            {
                // A caller-supplied bill carries its own network flag; the switch mirrors it so
                // later invoice checks and partial-refund validation treat the bill as
                // network-sourced.
                switchNetworkState.IsSwitch = IsNetworkBill;
            }
            // Reached with either the supplied bill or the fetched one; isLoad true suppresses the
            // "already fully refunded" tip during startup.
            if (RefundBill != null)
            {
                txtBillNumber.TextBoxText = RefundBill.BillNumber;
                SetGridDatas(true);
            }
        }

        /// <summary>
        /// 账单搜索框按键售后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // 退货验证
            if (e.KeyCode == Keys.Return)
            {
                // Only Enter starts a lookup; every other key is left to the text box.
                SelectBill();
            }
        }

        /// <summary>
        /// 查询按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // An empty box makes the button do nothing, whereas Enter on an empty box reaches
            // SelectBill and shows a tip.
            if (string.IsNullOrWhiteSpace(txtBillNumber.TextBoxText))
                return;

            // 查询账单
            ContentTextBox_KeyDown(sender, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// 联网状态改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SwitchNetworkState_SwitchChanged(object sender, EventArgs e)
        {
            // Only switching on while offline is refused: the user is told and the switch is
            // forced back off. Switching off always proceeds.
            if (!CommonBasicData.NetworkState && switchNetworkState.IsSwitch)
            {
                MessageBoxEx.ShowMessage(Theme.GetResToString("tip_network_error_string"));
                switchNetworkState.IsSwitch = false;
                return;
            }

            // 无单据无需进行查询
            if (string.IsNullOrWhiteSpace(txtBillNumber.TextBoxText))
            {
                // Without a bill number there is nothing to re-query, so just the rows are
                // cleared; RefundBill itself is not reset here.
                dataGrid.Rows.Clear();
                return;
            }
            // 查询账单
            ContentTextBox_KeyDown(sender, new KeyEventArgs(Keys.Return));
        }
        #endregion

        #region --订单项列表事件--

        /// <summary>
        /// 当鼠标进入表格单元
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, which has no cells to restyle.
            if (e.RowIndex < 0)
                return;

            DataGridViewCell c = this.dataGrid[e.ColumnIndex, e.RowIndex];

            // 判断是否鼠标移进减按钮
            if (dataGrid.Columns[e.ColumnIndex].Name == "refundBillReduce")
            {
                // Hovering the minus cell swaps in the "enter" variant of the icon at 45x45;
                // DataGrid_CellMouseLeave puts the "normal" variant back.
                c.Value = Theme.GetResToImage("icon_reduce_enter").ProportionallyResizeImage(new Size(45, 45));
                return;
            }
            // 判断是否鼠标进入数量列
            else if (dataGrid.Columns[e.ColumnIndex].Name == "refundBillBackQty")
            {
                DataGridViewCellStyle style = c.Style;
                // The cell's colours are saved before highlighting so the leave handler can
                // restore them. One pair of fields is enough because enter and leave always arrive
                // in pairs for a single cell.
                _oldCellForeColor = style.ForeColor;
                _oldCellSelectForeColor = style.SelectionForeColor;
                style.SelectionForeColor = style.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");
                // The hand cursor signals that clicking the quantity cell opens the quantity
                // dialog; leave resets it to the default.
                this.Cursor = Cursors.Hand;
                return;
            }
            // 判断是否鼠标移进加按钮
            else if (dataGrid.Columns[e.ColumnIndex].Name == "refundBillAdd")
            {
                // Same swap as the minus cell, using the plus icon.
                c.Value = Theme.GetResToImage("icon_add_enter").ProportionallyResizeImage(new Size(45, 45));
                return;
            }
        }

        /// <summary>
        /// 当鼠标离开表格单元
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Mirrors the enter handler: header cells are skipped.
            if (e.RowIndex < 0)
                return;

            DataGridViewCell c = this.dataGrid[e.ColumnIndex, e.RowIndex];

            // 判断是否鼠标移进减按钮
            if (dataGrid.Columns[e.ColumnIndex].Name == "refundBillReduce")
            {
                // Restores the normal minus icon at the same 45x45 size used when rows are built.
                c.Value = Theme.GetResToImage("icon_reduce_normal").ProportionallyResizeImage(new Size(45, 45));
                return;
            }
            // 判断是否鼠标进入数量列
            else if (dataGrid.Columns[e.ColumnIndex].Name == "refundBillBackQty")
            {
                DataGridViewCellStyle style = c.Style;
                // Puts back the colours captured on enter, so the quantity cell returns to the
                // grey set in SetGridDatas.
                style.ForeColor = _oldCellForeColor;
                style.SelectionForeColor = _oldCellSelectForeColor;
                this.Cursor = Cursors.Default;
                return;
            }
            // 判断是否鼠标移进加按钮
            else if (dataGrid.Columns[e.ColumnIndex].Name == "refundBillAdd")
            {
                // Restores the normal plus icon.
                c.Value = Theme.GetResToImage("icon_add_normal").ProportionallyResizeImage(new Size(45, 45));
                return;
            }
        }

        /// <summary>
        /// 当点击表格单元
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // 点击空位置不操作
            if (e.RowIndex < 0)
                return;

            // The return-quantity cell of the clicked row is read whichever column was clicked,
            // since the minus and plus cells act on it.
            DataGridViewCell c = this.dataGrid["refundBillBackQty", e.RowIndex];
            decimal backQty;
            // If the text is not a number, backQty stays 0, so minus does nothing and plus gives
            // 1.
            decimal.TryParse(c.Value.ToString(), out backQty);

            // 获取子账单
            var billDetail = dataGrid.CurrentRow.Tag as BillOrderDetailEntity;
            // 是否启用序列号
            if (billDetail.IsEnableSerialNumber)
            {
                // 获取序列号
                var soureNumbers = billDetail.SequenceNumber.Split(new char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                // 打开选取序列号界面
                SelectProductSerialNumberForm s = new SelectProductSerialNumberForm()
                {
                    IsRefundProduct = true,
                    ProductDetail = billDetail,
                    AllSerialNumberList = soureNumbers.DeepCopy()
                };
                // 是否选择序列号
                if (_productSerialNumbers.ContainsKey(billDetail.GUID))
                    s.SerialNumberList = _productSerialNumbers[billDetail.GUID];

                // 选择序列号失败
                if (s.ShowDialog() != DialogResult.OK)
                    return;

                // 是否强制序列号退货
                bool isStrictSerial = CommonBasicData.ServerConfig.SerialNumberManageType == "Strict";
                // 退货序列号
                if (s.SerialNumberList.Count > 0)
                { 
                    // A non-empty pick replaces any earlier pick for this line, keyed by the
                    // line's GUID; HandlerSectionRefund later joins this list into SequenceNumber.
                    if (_productSerialNumbers.ContainsKey(billDetail.GUID))
                        _productSerialNumbers[billDetail.GUID] = s.SerialNumberList;
                    else
                        _productSerialNumbers.Add(billDetail.GUID, s.SerialNumberList);
                }
                else
                {
                    // An empty pick removes the entry so the line goes out with no serial numbers.
                    if (_productSerialNumbers.ContainsKey(billDetail.GUID))
                        _productSerialNumbers.Remove(billDetail.GUID);

                    // Only in non-strict mode with no serials picked do the minus/plus cells
                    // adjust the dialog's InputQty by one, with minus never going below zero. In
                    // strict mode the quantity comes from the picked serials and the dialog alone.
                    if(!isStrictSerial)
                    {
                        switch (dataGrid.Columns[e.ColumnIndex].Name)
                        {
                            // 减按钮
                            case "refundBillReduce":
                                if ((backQty - 1M) >= 0)
                                {
                                    s.InputQty = backQty - 1M;
                                }
                                break;
                            // 加按钮
                            case "refundBillAdd":
                                s.InputQty = backQty + 1M;
                                break;
                        }
                    }
                }

                // A line with no stored serials would make the divisor zero, so it is raised to 1.
                var allSerialNum = soureNumbers.Count;
                if (allSerialNum == 0) 
                    allSerialNum = 1;

                // The picked share of the line's serials becomes the quantity part. For example, 2
                // picked out of 4 gives 0.5, and with InputQty 0 the cell shows "0.5"; 1 of 3
                // shows "0.333".
                decimal processNumber = (s.SerialNumberList.Count * 1.0M / allSerialNum);
                c.Value = (processNumber + s.InputQty).ToString("0.###");
                // Serial lines stop here, so they never reach the plain minus/plus/quantity
                // handling below.
                return;
            }

            // 判断是否鼠标移进减按钮
            if (dataGrid.Columns[e.ColumnIndex].Name == "refundBillReduce")
            {
                // Minus never takes the value below zero: at 0 the click is ignored. From 2 it
                // writes "1".
                if (backQty - 1M >= 0)
                {
                    c.Value = (backQty - 1M).ToString("0.###");
                    return;
                }
            }
            // 判断是否鼠标进入数量列
            else if (dataGrid.Columns[e.ColumnIndex].Name == "refundBillBackQty")
            {
                // Clicking the quantity cell itself opens the numeric dialog.
                UpdateQty();
            }
            // 判断是否鼠标移进加按钮
            else if (dataGrid.Columns[e.ColumnIndex].Name == "refundBillAdd")
            {
                // Plus has no upper limit here. A value above the refundable quantity is only
                // rejected when the refund is submitted, in ValidateSectionRefundProductQty.
                c.Value = (backQty + 1);
            }

            /// <summary>
            /// 更新数量
            /// </summary>
            void UpdateQty()
            {
                // 输入数量
                InputQtyForm i = new InputQtyForm();
                // The local function reuses the clicked row index captured from the enclosing
                // handler's e.
                i.FormTitle = "修改数量";
                i.Result = Convert.ToDecimal(dataGrid["refundBillBackQty", e.RowIndex].Value);
                // A zero return quantity pre-fills the dialog with the refundable remainder. For
                // example, Qty 5 with BackQty 2 shows "3", so the dialog opens at 3.
                if (i.Result == decimal.Zero)
                    i.Result = Convert.ToDecimal(dataGrid["refundBillSurplusQty", e.RowIndex].Value);
                // 取消修改
                if (i.ShowDialog() != DialogResult.OK)
                    return;

                // The value is written only after OK, formatted to at most three decimals;
                // cancelling keeps the old value.
                dataGrid["refundBillBackQty", e.RowIndex].Value = i.Result.ToString("0.###");
            }
        }

        /// <summary>
        /// 当选择改变后
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Moving to another row re-arms first-input mode, so the next digit replaces that
            // row's value instead of being appended to it.
            _firstInput = true;
        }

        /// <summary>
        ///  “订单项”按键激活
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            // 没有选择到子项
            if (dataGrid.CurrentRow == null || dataGrid.CurrentRow.Index < 0)
                return;

            // Serial-tracked lines cannot be typed into; their quantity only comes from the serial
            // picker opened by clicking.
            var billDetal = dataGrid.CurrentRow.Tag as BillOrderDetailEntity;
            if (billDetal.IsEnableSerialNumber)
            {
                MessageBoxEx.ShowCommonTip(this, "请点击选择退货商品序列号");
                return;
            }

            DataGridViewCell c = this.dataGrid["refundBillBackQty", dataGrid.CurrentRow.Index];
            // A snapshot used by the backspace and Enter branches; the digit branch re-reads the
            // cell after it may have been cleared.
            string cValue = c.Value.ToString();
            //数字验证
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.')
            {
                //第一次输入
                if (_firstInput)
                {
                    // The first digit after a selection change clears the existing text, so typing
                    // 3 over "0" gives "3", not "03".
                    c.Value = "";
                    _firstInput = false;
                }
                cValue = c.Value.ToString();
                // ValidateNumber judges whether the key may be appended to the current text under
                // the settings passed here. When it says no, Handled stays true and the key is
                // dropped.
                e.Handled = !cValue.ValidateNumber(e.KeyChar.ToString(), true, 3, false, false, 999999999);
                // 数字键输入
                if (e.Handled == false)
                {
                    // An accepted key is appended by hand and then marked handled, so the grid
                    // does not also process it.
                    c.Value = c.Value?.ToString() + e.KeyChar.ToString();
                    e.Handled = true;
                    return;
                }
            }
            //退格键
            else if (e.KeyChar == 8)
            {
                // 输入的数字不为空
                if (string.IsNullOrWhiteSpace(cValue) == false)
                {
                    // Backspace trims the last character; on an empty cell it falls through
                    // unhandled.
                    c.Value = cValue.Substring(0, cValue.Length - 1);
                    e.Handled = true;
                    return;
                }
            }
            else if (e.KeyChar == '\r')
            {
                decimal refundQty;
                // Enter normalises the cell. Text that won't parse becomes "0" and then fails the
                // range check below; "2.50" becomes "2.5".
                if (!decimal.TryParse(cValue, out refundQty))
                    c.Value = "0";
                else
                    c.Value = refundQty.ToString("0.###");

                //判断退货数量是否有错误
                var info = dataGrid.CurrentRow.Tag as BillOrderDetailEntity;
                // The allowed range runs from 0.001 up to what has not yet been returned. With Qty
                // 5 and BackQty 2, 3 passes while 3.5 and 0 are rejected. A rejected value is left
                // in the cell.
                if (refundQty > (info.Qty - info.BackQty) || refundQty < 0.001M)
                {
                    MessageBoxEx.ShowCommonTip(this, "退货数量错误");
                    e.Handled = true;
                }
            }
        }
        #endregion

        #region --退款事件--

        /// <summary>
        /// 整单退款按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnBillRefund_Click(object sender, EventArgs e)
        {
            // 退单验证
            if (RefundBill == null)
            {
                // There is nothing to refund until a bill is loaded.
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
                return;
            }

            // A whole-bill refund needs every line untouched: any line with a non-zero BackQty
            // sends the operator to partial refund instead.
            if (RefundBill.ClientBillOrderDetailList.Any(p => p.BackQty != 0M))
            {
                MessageBoxEx.ShowWarning("当前订单已退部分商品，不能进行整单退款。");
                return;
            }

            // Bills with a PS00006 payment are refused for whole-bill refunds here, and for
            // partial ones in ValidateSectionRefundBill.
            if (RefundBill.ClientBillPayDetailList.Any(p => p.PaymentWayCode == "PS00006"))
            {
                MessageBoxEx.ShowWarning("核销积分订单，不允许退款");
                return;
            }

            // Serial checks call the server in ValidateSerialNumbers, so a bill with any
            // serial-tracked line can only be refunded whole while online.
            if (RefundBill.ClientBillOrderDetailList.Find(p => p.IsEnableSerialNumber) != null)
            {
                if(!CommonBasicData.NetworkState)
                {
                    MessageBoxEx.ShowMessage(Theme.GetResToString("tip_network_error_string"));
                    return;
                }

                // 整单序列号验证
                if (!ValidateSerialNumbers(RefundBill))
                    return;
            }

            // 打开退单详情
            RefundOrderBillForm r = new RefundOrderBillForm();
            // The detail dialog is shown the live bill; Cancel aborts before anything is saved.
            r.RefundBillMaster = RefundBill;
            if (r.ShowDialog() != DialogResult.OK)
                return;

            // RefundOrderBill rewrites the bill it receives into a refund document while still
            // reading the original RefundBill, so it gets the DeepCopy result rather than the
            // dialog's object.
            try
            {
                // 整单退款
                RefundOrderBill(r.RefundBillMaster.DeepCopy());
            }
            catch (Exception ex)
            {
                // Only exceptions stop the close here. Save and update failures inside
                // RefundOrderBill show their own message and return normally, so those cases still
                // reach the log and the close below.
                MessageBoxEx.ShowException("保存退款单时出现异常", ex);
                return;
            }
            // Uses RefundBill's number, which is still the original bill's number here.
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "用户整单退货", "退货单据号：" + RefundBill.BillNumber);

            // 关闭窗体
            this.DialogResultOKClose();
        }

        /// <summary>
        /// 部分退款按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSectionRefund_Click(object sender, EventArgs e)
        {
            // Reached from both the button and F4.
            SectionRefund();
        }

        /// <summary>
        /// 通过账单号查询账单
        /// </summary>
        private void SelectBill()
        {
            // An empty number clears any shown rows and tells the operator to enter a bill number.
            if (string.IsNullOrWhiteSpace(txtBillNumber.TextBoxText))
            {
                dataGrid.Rows.Clear();
                MessageBoxEx.ShowCommonTip(this, "请输入要查询的订单编号");
                return;
            }

            List<BillMasterEntity> billList = new List<BillMasterEntity>();
            // The search window runs from 00:00:00 on the same day one month before AppDateTime to
            // 23:59:59 on AppDateTime's day, as formatted strings.
            var keyworks = txtBillNumber.TextBoxText;
            // 查询时间 1 个月
            var sDate = CommonBasicData.AppDateTime.AddMonths(-1).Date.ToString("yyyy-MM-dd 00:00:00");
            var eDate = CommonBasicData.AppDateTime.Date.ToString("yyyy-MM-dd 23:59:59");
            // 开始下标
            int sIdx = 0;
            // Only the first page of up to 100 matches is fetched.
            int pageCount = 100;
            // 联网查询账单
            if (switchNetworkState.IsSwitch)
            {
                // The network call runs behind the loading form and blocks on .Result. Server
                // results are kept only when they are Sales or Consume bills and are neither
                // counter-card nor one-card bills.
                billList = LoadingWaitForm.ShowLoadingForm(new LoadingWaitResult<List<BillMasterEntity>>(() =>
                {
                    var response = IocService.NetworkRequestAsync<IBillAPI, BillDatasResponse>(NetworkRequestEnum.GetBills, keyworks, sDate, eDate, sIdx, pageCount, 0).Result;
                    return new Tuple<Func<List<BillMasterEntity>>, List<BillMasterEntity>>(null, response.Items.FindAll(b => ( b.BillType == (int)BillTypeEnum.Sales || b.BillType == (int)BillTypeEnum.Consume ) && !b.IsCounterCard && b.BillTypeDetail != BillTypeDetailEnum.CounterCard && !b.IsOneCardPay));
                }));
            }
            // 离线查询账单
            else
            {
                // The offline lookup matches the keyword against this POS's local Paid or
                // Completed bills in the same window and page.
                billList = IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetBillsByKeywords,
                    CommonBasicData.PosBindInfo.Id, keyworks, sDate, eDate, new BillStateEnum[] { BillStateEnum.Paid, BillStateEnum.Completed }, false, "CreationTime", true, sIdx, pageCount, "1,3,4");
            }

            // No matches from either source ends the search with a warning; the previous bill and
            // rows stay as they were.
            if (billList == null || billList.Count <= 0)
            {
                MessageBoxEx.ShowWarning("没有查询到指定的单据", "请确认确认新是是否录入正确或订单是否允许退款类型");
                return;
            }
            // --------------------多条数据，选择账单------------------------

            // 过滤会员卡支付账单 售货后付款 一卡通账单
            billList = billList.FindAll(b => !b.IsCounterCard && b.BillTypeDetail != BillTypeDetailEnum.CounterCard && !b.IsOneCardPay);
            // This repeats the counter-card and one-card exclusion for both sources, so an offline
            // result made up only of such bills ends with the same warning.
            if (billList == null || billList.Count <= 0)
            {
                MessageBoxEx.ShowWarning("没有查询到指定的单据", "请确认确认新是是否录入正确或订单是否允许退款类型");
                return;
            }
            // Several matches open a picker. Cancelling it keeps the previously loaded bill and
            // grid untouched.
            if (billList.Count > 1)
            {
                RefundSelectBillForm r = new RefundSelectBillForm();
                r.Bills = billList;
                if (r.ShowDialog() != DialogResult.OK)
                    return;

                RefundBill = r.SelectBill;
            }
            else
            {
                RefundBill = billList[0];
            }
            // isLoad false means the "already fully refunded" tip is shown if nothing is left to
            // return.
            SetGridDatas(false);
        }

        /// <summary>
        /// 将账单信息赋值到表格上
        /// </summary>
        private void SetGridDatas(bool isLoad, bool isRefundOrder = false)
        {
            // SelectBill and the load step can leave RefundBill null, and this method then does
            // nothing.
            if (RefundBill == null)
                return;

            // 开启联网、 or 单据由联网产生  查询单据发票状态
            if (CommonBasicData.NetworkState)
            {
                // 选择联网查询
                if (switchNetworkState.IsSwitch || !string.IsNullOrWhiteSpace(RefundBill.TaxTray))
                {
                    // Online, the invoice state is queried for network-selected bills or any bill
                    // with a TaxTray. State 1 (submitted) or 2 (issued) clears RefundBill and
                    // blocks the refund.
                    var taxState = IocService.NetworkRequestAsync<IBillAPI, int>(NetworkRequestEnum.GetInvoiceState, RefundBill.BillNumber).Result;
                    // 发票状态验证
                    if (new List<int>() { 1, 2 }.Any(s => s == taxState))
                    {
                        MessageBoxEx.ShowMessage("当前单据" + (taxState == 1 ? "开票信息已提交" : "开票成功") + " ，禁止退款", "单据编号：" + RefundBill.BillNumber);
                        RefundBill = null;
                        return;
                    }
                }
            }
            // 离线操作
            else
            {
                // 查询单据信息
                var taxTray = RefundBill.TaxTray;
                // 选择联网查找
                if (switchNetworkState.IsSwitch && string.IsNullOrWhiteSpace(taxTray))
                {
                    // Offline with the network switch on and no TaxTray on the bill, the local
                    // copy is consulted for its TaxTray. If no local copy exists and the
                    // PrintTaxReceiptInfo setting is selected, the refund is refused because the
                    // invoice state cannot be known.
                    var tempBill = IocService.DBOperaion<IBillBLL, BillMasterEntity>(DatabaseOperationEnum.GetBill,
                            CommonBasicData.PosBindInfo.Id, RefundBill.BillNumber, RefundBill.BillType);
                    // 存在本地数据
                    if (tempBill != null)
                    {
                        taxTray = tempBill.TaxTray;
                    }
                    else
                    {
                        // 开启了强制提交单据发票
                        if (CommonLocationConfigs.GetConfigData<LocationSelectConfig>("PrintTaxReceiptInfo").IsSelected)
                        {
                            MessageBoxEx.ShowMessage("单据发票状态未知，禁止离线退款");
                            RefundBill = null;
                            return;
                        }
                    }
                }

                // Offline, any TaxTray blocks the refund, because its invoice state cannot be
                // checked.
                if (!string.IsNullOrWhiteSpace(taxTray))
                {
                    // 禁止查询发票状态
                    MessageBoxEx.ShowMessage("当前单据存在开票信息，禁止离线退款", "单据编号：" + RefundBill.BillNumber);
                    RefundBill = null;
                    return;
                }
            }

            // 清空单据项
            dataGrid.Rows.Clear();

            // 无订单项 or 订单折扣未计算
            if (RefundBill.ClientBillOrderDetailList == null || RefundBill.ClientBillOrderDetailList.Count <= 0)
            {
                // A bill without loaded lines is replaced by the detailed entity returned from the
                // database before the lines are used below.
                RefundBill = IocService.DBOperaion<IBillBLL, BillMasterEntity>(DatabaseOperationEnum.GetBillDetail, RefundBill);
            }

            // 退货模式
            if (!isRefundOrder)
            {
                // 判断是否有可退款账单项
                decimal total = 0M, quantity = 0M;
                // Sums sold and returned quantity over all lines. For example, lines of 2 and 3
                // with 2 and 3 returned give 5 - 5 = 0, so nothing is refundable. This check is
                // skipped when isRefundOrder is true, which is how the post-save redraw still
                // shows a fully returned bill.
                for (int i = 0; i < RefundBill.ClientBillOrderDetailList.Count; i++)
                {
                    var product = RefundBill.ClientBillOrderDetailList[i];
                    total += product.Qty;
                    quantity += product.BackQty;
                }
                // 无可退项
                if (total - quantity <= 0)
                {
                    // 清除账单数据
                    _firstInput = true;
                    // Resets every piece of per-bill state so the form behaves as if no bill were
                    // loaded.
                    RefundBill = null;
                    _oldCellForeColor = Color.Empty;
                    _oldCellSelectForeColor = Color.Empty;
                    _productSerialNumbers.Clear();
                    txtBillNumber.TextBoxText = string.Empty;

                    // 未初始化数据时候提醒
                    if (!isLoad)
                    {
                        MessageBoxEx.ShowCommonTip(this, "查询的订单已完成退款，无法继续退款");
                    }
                    return;
                }
            }

            // Discount sharing is recomputed on a DeepCopy result, and the row Tags point to this
            // copy's lines. HandlerSectionRefund therefore reads the shared FinalTotal values,
            // while RefundBill keeps its stored figures.
            var temp = RefundBill.DeepCopy();
            // 重新统计折扣
            BusinessDataCalculate.InitParameters();
            // 售货后付款不计算折扣成本
            if (temp.BillType != (int)BillTypeEnum.Consume)
            {
                // 是否强制分摊优惠 or 网络单据存在抵值优惠券计算
                var isCalcSharePrice = false;
                // 强制分摊优惠
                if (!switchNetworkState.IsSwitch || ( switchNetworkState.IsSwitch && temp.ClientBillPayDetailList.Find(p => p.CouponPayLog != null && p.CouponPayLog.ProcessMode == 1 ) != null ) )
                {
                    // Sharing is forced for locally found bills, and for network bills that have a
                    // coupon log with ProcessMode 1.
                    isCalcSharePrice = true;
                }
                // The last argument is true when the bill's own discount ProcessMode is 1; Consume
                // bills skip this recalculation entirely.
                BusinessDataCalculate.HandleBillDiscountSharePrice(temp, isCalcSharePrice, temp.BillDiscountProcessMode == 1);
            }

            // 判断是否显示商品批次号和生产日期
            dataGrid.Columns["refundBillBatchNo"].Visible = temp.ClientBillOrderDetailList.Any(p => !string.IsNullOrWhiteSpace(p.BatchNo));
            // The production-date column appears only if some line has a date, and the due-date
            // column follows it exactly.
            dataGrid.Columns["refundBillProductionDate"].Visible = temp.ClientBillOrderDetailList.Any(p => p.ProductionDate.HasValue);
            dataGrid.Columns["refundBillDueDate"].Visible = dataGrid.Columns["refundBillProductionDate"].Visible;
            // 显示单据详细表格
            for (int i = 0; i < temp.ClientBillOrderDetailList.Count; i++)
            {
                // Zero-quantity lines are skipped, which also keeps the per-unit divisions below
                // from dividing by zero.
                var p = temp.ClientBillOrderDetailList[i];
                // 数量为0 不显示
                if (p.Qty == 0)
                    continue;

                // The Tag is the link every other handler uses to get from a row back to its order
                // line.
                int rowIndex = dataGrid.Rows.Add();
                dataGrid.Rows[rowIndex].Tag = p;   // 给数据行标记上当前的订单项
                dataGrid["refundBillProductName", rowIndex].Value = p.ProductName;  // 名称
                dataGrid["refundBillBatchNo", rowIndex].Value = p.BatchNo;    // 批次号
                dataGrid["refundBillProductionDate", rowIndex].Value = p.ProductionDate?.ToString("yyyy-MM-dd");    // 生产日期
                dataGrid["refundBillDueDate", rowIndex].Value = p.DueDate?.ToString("yyyy-MM-dd");    // 到期日期
                dataGrid["refundBillSpec", rowIndex].Value = p.Spec; // 规格
                dataGrid["refundBillModel", rowIndex].Value = p.Model;  // 型号
                dataGrid["refundBillStandardName", rowIndex].Value = p.StandardName;    // 单位
                dataGrid["refundBillBusinessManName", rowIndex].Value = p.BusinessManName;  // 业务员
                // Unit prices are derived from the line totals. For example, OriginalTotal 30 over
                // Qty 3 shows "10.00".
                dataGrid["refundBillOriginalPrice", rowIndex].Value = (p.OriginalTotal / p.Qty).ToString("0.00");  // 原价
                dataGrid["refundBillFinalPrice", rowIndex].Value = (p.FinalTotal / p.Qty).ToString("0.00");        // 实收价格
                dataGrid["refundBillFinalPrice", rowIndex].Style.ForeColor = Theme.GetResToColor("theme_highlighted_color");
                dataGrid["refundBillQty", rowIndex].Value = p.Qty.ToString("0.###");        // 数量
                // The refundable remainder, for example 5 - 2 shown as "3"; UpdateQty pre-fills
                // its dialog from this cell.
                dataGrid["refundBillSurplusQty", rowIndex].Value = (p.Qty - p.BackQty).ToString("0.###");   // 可退货数量
                dataGrid["refundBillReduce", rowIndex].Value = Theme.GetResToImage("icon_reduce_normal").ProportionallyResizeImage(new Size(45, 45));   // 退货数量-
                // Every row starts with nothing to return; HandlerSectionRefund skips rows still
                // at 0.
                dataGrid["refundBillBackQty", rowIndex].Value = "0";  // 退货数量
                dataGrid["refundBillBackQty", rowIndex].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // This grey is the colour the mouse-enter handler saves and the leave handler
                // restores.
                dataGrid["refundBillBackQty", rowIndex].Style.ForeColor = Color.FromArgb(102, 102, 102);
                dataGrid["refundBillAdd", rowIndex].Value = Theme.GetResToImage("icon_add_normal").ProportionallyResizeImage(new Size(45, 45));   // 退货数量+
            }

            // 激活表格
            dataGrid.Focus();
        }

        /// <summary>
        /// 整单序列号验证
        /// </summary>
        /// <param name="nowBill">要退货的账单</param>
        private bool ValidateSerialNumbers(BillMasterEntity nowBill)
        {
            // 存在启用序列号的商品
            if (nowBill.ClientBillOrderDetailList.Find(p => p.IsEnableSerialNumber) != null)
            {
                // 验证参数
                List<ValidateInSequenceNumberRequest> vParameters = new List<ValidateInSequenceNumberRequest>();
                // Every line's highlight flag is cleared first. A serial-tracked line with no
                // serials is flagged at once, and each stored serial becomes one validation
                // request.
                foreach (var product in nowBill.ClientBillOrderDetailList)
                {
                    product.IsHighlighted = false;
                    if (product.IsEnableSerialNumber)
                    {
                        if (!string.IsNullOrWhiteSpace(product.SequenceNumber))
                        {
                            // Serials are stored joined by 'я'; empty pieces are dropped, so a
                            // trailing separator adds no request.
                            var numbers = product.SequenceNumber.Split(new char[] { 'я' }, StringSplitOptions.RemoveEmptyEntries);
                            for (int i = 0; i < numbers.Length; i++)
                            {
                                vParameters.Add(new ValidateInSequenceNumberRequest()
                                {
                                    ProductGUID = product.GUID,
                                    ProductId = product.ProductId,
                                    ShopId = CommonBasicData.PosBindInfo.StoreId,
                                    SequenceNumber = numbers[i]
                                });
                            }
                        }
                        else
                        {
                            // 未录入序列号
                            product.IsHighlighted = true;
                        }
                    }
                }

                // 查询已在库的序列号
                var existNumbers = LoadingWaitForm.ShowLoadingForm(new LoadingWaitResult<List<string>>(() =>
                {
                    // The server answers with the submitted serials that are already in stock; any
                    // such serial makes the whole refund fail.
                    var result = IocService.NetworkRequestAsync<ISerialNumberAPI, List<string>>(NetworkRequestEnum.ValidateInSequenceNumber, vParameters).Result;
                    return new Tuple<Func<List<string>>, List<string>>(null, result);
                }));

                // 已在库的序列号对应商品
                Dictionary<string, BillOrderDetailEntity> existProducts = new Dictionary<string, BillOrderDetailEntity>();
                if (existNumbers != null && existNumbers.Count > 0)
                {
                    for (int i = 0; i < existNumbers.Count; i++)
                    {
                        string number = existNumbers[i];
                        // Each in-stock serial is traced back through its request to the owning
                        // line by GUID, which is then flagged and listed.
                        var vp = vParameters.Find(p => p.SequenceNumber.Equals(number));
                        if (vp != null)
                        {
                            var product = nowBill.ClientBillOrderDetailList.Find(sc => sc.GUID == vp.ProductGUID);
                            if (product != null)
                            {
                                product.IsHighlighted = true;
                                existProducts.Add(number, product);
                            }
                        }
                    }
                }

                // 存在验证失败的商品
                if (nowBill.ClientBillOrderDetailList.Find(p => p.IsHighlighted) != null)
                {
                    // The message lists only in-stock serials; lines flagged for having no serials
                    // still fail the check but are not named in the list.
                    MessageBoxEx.ShowMessage("部分商品序列号已在库，整单退款失败", string.Join(Environment.NewLine, existProducts.Select(tp => "商品" + tp.Value.ProductName + "序列号" + tp.Key + "已存在")));
                    return false;
                }
            }
            // Also returned when the bill has no serial-tracked line at all.
            return true;
        }

        /// <summary>
        /// 整单退款
        /// </summary>
        /// <param name="refundBill">退款单</param>
        private void RefundOrderBill(BillMasterEntity refundBill)
        {
            if (RefundBill != null)
            {
                // The local lookup below uses the same one-month window and first page as
                // SelectBill.
                var billNumber = RefundBill.BillNumber;
                // 查询时间 1 个月
                var sDate = CommonBasicData.AppDateTime.AddMonths(-1).Date.ToString("yyyy-MM-dd 00:00:00");
                var eDate = CommonBasicData.AppDateTime.Date.ToString("yyyy-MM-dd 23:59:59");
                int sIdx = 0;
                int pageCount = 100;
                // 本地存在原账单
                if (IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetBillsByKeywords,
                    CommonBasicData.PosBindInfo.Id, billNumber, sDate, eDate, new BillStateEnum[] { BillStateEnum.Paid, BillStateEnum.Completed }, false, "CreationTime", true, sIdx, pageCount, "1,3,4").Count > 0)
                {
                    // When the original exists locally, each refund line is matched to its
                    // original by OrderDetailId, given a new GUID and linked back. The original's
                    // BackQty is set to the full refunded quantity, which works because
                    // BtnBillRefund_Click only allows this path when every BackQty is 0.
                    foreach (var product in refundBill.ClientBillOrderDetailList)
                    {
                        var original = RefundBill.ClientBillOrderDetailList.Find(p => p.OrderDetailId.Equals(product.OrderDetailId));
                        if (original != null)
                        {
                            product.SetGUID();
                            product.OriginalOrderDetailId = original.OrderDetailId;
                            original.BackQty = Math.Abs(product.Qty);
                        }
                    }

                    // 更新原账单
                    if (!IocService.DBOperaion<IBillBLL, bool>(DatabaseOperationEnum.Update, RefundBill))
                    {
                        // If the original cannot be updated, the method returns before any refund
                        // bill is saved or printed.
                        MessageBoxEx.ShowErrorMassage("更新原账单数据出错", "账单退款成功，更新原订单时出现错误，请联系系统管理员处理。" + Environment.NewLine + "要更新的订单数据：" + RefundBill.TryToJson(false));
                        return;
                    }
                    // isRefundOrder true redraws the grid from the updated original without the
                    // "fully refunded" reset.
                    SetGridDatas(false, true);
                }
                else
                {
                    // With no local original, each line records its own OrderDetailId as the
                    // original before taking a new GUID.
                    foreach (var product in refundBill.ClientBillOrderDetailList)
                    {
                        product.OriginalOrderDetailId = product.OrderDetailId;
                        product.SetGUID();
                    }
                }
            }

            // 生成退款单
            refundBill.SetGUID();
            // The refund bill keeps the original number only in OriginalBillNumber; its own number
            // and meal card number are blanked.
            refundBill.OriginalBillNumber = RefundBill.BillNumber;
            refundBill.BillNumber = string.Empty;
            refundBill.MealCardNumber = string.Empty;
            refundBill.BillType = (int)BillTypeEnum.Refund;
            // 售货后付款
            if (RefundBill.BillType == (int)BillTypeEnum.Consume)
            {
                // Consume bills become RefundBackBill, and each line gets a remark built from its
                // points and amount. For example, 120 points and 5.5 give "共退回120积分，退款金额5.5元".
                refundBill.BillType = (int)BillTypeEnum.RefundBackBill;
                for (int i = 0; i < refundBill.ClientBillOrderDetailList.Count; i++)
                {
                    var product = refundBill.ClientBillOrderDetailList[i];
                    product.Remark = string.Format("共退回{0:0}积分，退款金额{1:0.0#}元", product.ConsumeIntegral, product.ConsumeAmount);
                }
            }
            refundBill.BillState = BillStateEnum.Completed;
            // ReturnMode 1 marks a whole-bill refund; SectionRefund writes 0.
            refundBill.ReturnMode = 1;
            refundBill.CreatorUserId = CommonBasicData.UserInfo.Id;
            refundBill.CreatorUserName = CommonBasicData.UserInfo.Name;
            refundBill.ClientPosBindId = CommonBasicData.PosBindInfo.Id;
            refundBill.ClientShiftKey = CommonBasicData.ShiftData.ShiftKey;
            // Each payment and each attached log gets a fresh GUID. A payment with a customer-care
            // log is also switched to PaymentWayType 1 with IsPointExchange set.
            foreach (var pay in refundBill.ClientBillPayDetailList)
            {
                pay.SetGUID();
                pay.ProjectPayLog?.SetGUID();
                pay.MemberCardPayLog?.SetGUID();
                pay.MemberCreditPayLog?.SetGUID();
                pay.MemberPointPayLog?.SetGUID();
                pay.VeltaTroLog?.SetGUID();
                pay.CustomerCarePayLog?.SetGUID();
                if (pay.CustomerCarePayLog != null)
                {
                    pay.PaymentWayType = 1;
                    pay.IsPointExchange = true;
                }
            }
            // Refund processing runs on the finished document, and only after that is the creation
            // time stamped.
            BusinessDataCalculate.HandleBillRefundData(refundBill);
            refundBill.CreationTime = CommonBasicData.AppDateTime;
            // 保存退款单
            if (!IocService.InsertBill(refundBill))
            {
                // A failed insert is reported together with the refund bill's JSON; nothing is
                // printed in that case.
                MessageBoxEx.ShowErrorMassage("保存退款单数据出错", "账单退款成功，保存退款单时出现错误，请联系系统管理员处理。" + Environment.NewLine + "要保存的订单数据：" + refundBill.TryToJson(false));
                return;
            }
            // 打印退款单
            PrintManager.PrintBillService<ZalneVio.PrintLibrary.RefundBill>(refundBill);
            // The auto task flag follows the current network state, so it is only raised while
            // online.
            CommonBasicData.PerformOneAutoTask = CommonBasicData.NetworkState;
        }

        #endregion

        #region --部分退款事件--

        /// <summary>
        /// 部分退款
        /// </summary>
        private void SectionRefund()
        {
            // Also guards against the F4 path running before any bill is loaded.
            if (RefundBill == null)
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
                return;
            }

            // 是否免单
            bool isFreeBill = RefundBill.ClientBillPayDetailList.Find(f => f.PaymentWayCode.Equals("YH005")) != null;
            // 优惠券 礼品卡 积分抵扣
            var discountPay = RefundBill.ClientBillPayDetailList.Find(p => p.CouponPayLog != null || p.GiftCardPayLog != null || p.MemberPointPayLog != null);
            // Partial refund is refused for bills paid with YH005 or any coupon, gift-card or
            // member-point log, and for counter-card or one-card bills.
            if (isFreeBill || discountPay != null || RefundBill.BillTypeDetail == BillTypeDetailEnum.CounterCard || RefundBill.IsOneCardPay)
            {
                MessageBoxEx.ShowMessage("不允许使用部分退货", "账单已使用免单/优惠券/礼品卡/积分抵扣/一卡通，不允许使用部分退货");
                return;
            }

            // 获取部分退货的单据商品项
            var refundProducts = HandlerSectionRefund();
            // HandlerSectionRefund has already explained why it returned null.
            if (refundProducts == null)
                return;

            // 打开部分退款详情
            RefundSectionBillForm r = new RefundSectionBillForm()
            {
                RefundBillMaster = RefundBill,
                RefundProducts = refundProducts
            };
            // The dialog adjusts the chosen lines and computes the refund payments; Cancel leaves
            // everything unsaved.
            if (r.ShowDialog() != DialogResult.OK)
                return;

            // 本地不存在原账单
            bool isLocalMissing = false;
            // The refund bill starts from a copy of the original, then takes the dialog's lines
            // and its computed refund payments in place of the original ones.
            var refundBill = RefundBill.DeepCopy();
            refundBill.ClientBillOrderDetailList = r.RefundProducts.DeepCopy();
            refundBill.ClientBillPayDetailList = r.RefundMoenyResult;
            // RefundBill is non-null here because the method returned early otherwise.
            if (RefundBill != null)
            {
                var billNumber = RefundBill.BillNumber;
                // 查询时间 1 个月
                var sDate = CommonBasicData.AppDateTime.AddMonths(-1).Date.ToString("yyyy-MM-dd 00:00:00");
                var eDate = CommonBasicData.AppDateTime.Date.ToString("yyyy-MM-dd 23:59:59");
                int sIdx = 0;
                int pageCount = 100;
                // 本地存在原账单
                if (IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(DatabaseOperationEnum.GetBillsByKeywords,
                    CommonBasicData.PosBindInfo.Id, billNumber, sDate, eDate, new BillStateEnum[] { BillStateEnum.Paid, BillStateEnum.Completed }, false, "CreationTime", true, sIdx, pageCount, "1,3,4").Count > 0)
                {
                    // BackQty accumulates here, so repeated partial refunds add up. For example, 1
                    // already returned plus 2 now gives 3.
                    foreach (var product in refundBill.ClientBillOrderDetailList)
                    {
                        var original = RefundBill.ClientBillOrderDetailList.Find(p => p.OrderDetailId.Equals(product.OrderDetailId));
                        if (original != null)
                        {
                            product.SetGUID();
                            product.OriginalOrderDetailId = original.OrderDetailId;
                            original.BackQty += Math.Abs(product.Qty);
                        }
                    }
                    // Payments are matched by PayDetailId, and each original's BackAmount grows by
                    // the absolute refunded amount.
                    foreach (var pay in refundBill.ClientBillPayDetailList)
                    {
                        var originalPay = RefundBill.ClientBillPayDetailList.Find(p => p.PayDetailId.Equals(pay.PayDetailId));
                        if (originalPay != null)
                        {
                            pay.SetGUID();
                            pay.OriginalPayDetailId = originalPay.PayDetailId;
                            originalPay.BackAmount += Math.Abs(pay.Amount);
                        }
                    }

                    // 更新原账单
                    if (!IocService.DBOperaion<IBillBLL, bool>(DatabaseOperationEnum.Update, RefundBill))
                    {
                        MessageBoxEx.ShowErrorMassage("更新原账单数据出错", "账单退款成功，更新原订单时出现错误，请联系系统管理员处理。" + Environment.NewLine + "要更新的订单数据：" + RefundBill.TryToJson(false));
                        return;
                    }
                    // The grid is redrawn from the updated original while skipping the "fully
                    // refunded" reset.
                    SetGridDatas(false, true);
                }
                else
                {
                    // This flag makes the later loops link each line and payment to its own id
                    // instead.
                    isLocalMissing = true;
                }
            }

            // 生成退款单
            refundBill.SetGUID();
            refundBill.OriginalBillNumber = RefundBill.BillNumber;
            refundBill.BillNumber = string.Empty;
            refundBill.MealCardNumber = string.Empty;
            refundBill.BillType = (int)BillTypeEnum.Refund;
            // 售货后付款
            if (RefundBill.BillType == (int)BillTypeEnum.Consume)
            {
                refundBill.BillType = (int)BillTypeEnum.RefundBackBill;
                for (int i = 0; i < refundBill.ClientBillOrderDetailList.Count; i++)
                {
                    var product = refundBill.ClientBillOrderDetailList[i];
                    product.Remark = string.Format("共退回{0:0}积分，退款金额{1:0.0#}元", product.ConsumeIntegral, product.ConsumeAmount);
                }
            }
            refundBill.BillState = BillStateEnum.Completed;
            // ReturnMode 0 marks a partial refund.
            refundBill.ReturnMode = 0;
            refundBill.CreatorUserId = CommonBasicData.UserInfo.Id;
            refundBill.CreatorUserName = CommonBasicData.UserInfo.Name;
            refundBill.ClientPosBindId = CommonBasicData.PosBindInfo.Id;
            refundBill.ClientShiftKey = CommonBasicData.ShiftData.ShiftKey;
            // For Consume bills the remark above has already been written from the scaled points
            // and amount, before this loop zeroes them.
            foreach (var product in refundBill.ClientBillOrderDetailList)
            {
                if (isLocalMissing)
                {
                    product.OriginalOrderDetailId = product.OrderDetailId;
                    product.SetGUID();
                }
                // Totals are rebuilt from unit price times returned quantity. For example, a price
                // of 12.5 over 2 units gives 25, and DiscountTotal is the gap between the two
                // totals.
                product.OriginalTotal = (product.RetailPrice * product.Qty).Total();
                product.FinalTotal = (product.FinalPrice * product.Qty).Total();
                product.DiscountTotal = product.OriginalTotal - product.FinalTotal;
                product.ConsumeIntegral = 0M;
                product.ConsumeAmount = 0M;
            }
            foreach (var pay in refundBill.ClientBillPayDetailList)
            {
                if (isLocalMissing)
                {
                    pay.OriginalPayDetailId = pay.PayDetailId;
                    pay.SetGUID();
                }
                // The customer-care log gets its GUID inside the same check that switches the
                // payment to type 1.
                pay.ProjectPayLog?.SetGUID();
                pay.MemberCardPayLog?.SetGUID();
                pay.MemberCreditPayLog?.SetGUID();
                pay.MemberPointPayLog?.SetGUID();
                pay.VeltaTroLog?.SetGUID();
                if (pay.CustomerCarePayLog != null)
                {
                    pay.PaymentWayType = 1;
                    pay.IsPointExchange = true;
                    pay.CustomerCarePayLog?.SetGUID();
                }
            }
            // 重新统计金额
            refundBill.OriginalTotal = refundBill.ClientBillOrderDetailList.Sum(p => p.OriginalTotal);
            // Header totals are re-summed from the rebuilt lines, and member points earned are
            // zeroed, before HandleBillRefundData runs.
            refundBill.FinalTotal = refundBill.ClientBillOrderDetailList.Sum(p => p.FinalTotal);
            refundBill.DiscountTotal = refundBill.OriginalTotal - refundBill.FinalTotal;
            refundBill.ObtainMemberPoint = 0M;
            // Refund processing runs on the fully recalculated bill; the creation time is stamped
            // after it.
            BusinessDataCalculate.HandleBillRefundData(refundBill);
            refundBill.CreationTime = CommonBasicData.AppDateTime;
            // 保存退款单
            if (!IocService.InsertBill(refundBill))
            {
                MessageBoxEx.ShowErrorMassage("保存退款单数据出错", "账单退款成功，保存退款单时出现错误，请联系系统管理员处理。" + Environment.NewLine + "要保存的订单数据：" + refundBill.TryToJson(false));
                return;
            }
            // 打印退款单
            PrintManager.PrintBillService<ZalneVio.PrintLibrary.RefundBill>(refundBill);
            // Same auto-task flag as the whole-bill path, followed by a log of the original bill
            // number.
            CommonBasicData.PerformOneAutoTask = CommonBasicData.NetworkState;
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "用户部分退款", "退货单据号：" + RefundBill.BillNumber);

            // 关闭窗体
            this.DialogResultOKClose();
        }

        /// <summary>
        /// 验证是否能够部分退款
        /// </summary>
        private bool ValidateSectionRefundBill()
        {
            // A focused bill-number box counts as invalid, so F4 or OK pressed while typing a
            // number does nothing beyond the tip.
            if (txtBillNumber.ContentTextBox.Focused || RefundBill == null)
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
                return false;
            }

            // 积分兑换不允许退部分券
            if(RefundBill.ClientBillPayDetailList.Any(p => p.PaymentWayCode == "PS00006"))
            {
                // PS00006 bills are refused here as they are for whole-bill refunds.
                MessageBoxEx.ShowWarning("核销积分订单，不允许退款");
                return false;
            }

            // 存在快速收银账单 快速收银账单
            if (RefundBill.IsFastCash)
            {
                // Fast-cash bills can only be refunded whole.
                MessageBoxEx.ShowCommonTip(this, "快速收银只能整单退款");
                return false;
            }

            // 开启了联网查询
            if (switchNetworkState.IsSwitch)
            {
                // 账单存在整单未分摊抵价优惠券支付方式
                if (RefundBill.ClientBillPayDetailList.Find(p => p.CouponPayLog != null && p.CouponPayLog.ProcessMode == 2) != null)
                {
                    // For network bills, a coupon log with ProcessMode 2 blocks partial refunds.
                    MessageBoxEx.ShowCommonTip(this, "未分摊优惠券的账单，禁止部分退款");
                    return false;
                }
            }

            // 账单存在整单未分摊抵价礼品卡
            if (RefundBill.ClientBillPayDetailList.Find(p => p.GiftCardPayLog != null && p.GiftCardPayLog.ProcessMode == 2) != null)
            {
                // A gift-card log with ProcessMode 2 blocks partial refunds whether or not the
                // bill came from the network.
                MessageBoxEx.ShowCommonTip(this, "未分摊礼品卡的账单，禁止部分退款");
                return false;
            }
            // Reaching this point lets HandlerSectionRefund go on to read the grid.
            return true;
        }

        /// <summary>
        /// 验证是否能够部分退款
        /// </summary>
        private bool ValidateSectionRefundProductQty(decimal tempQty, BillOrderDetailEntity product)
        {
            // 数量验证
            if (tempQty > (product.Qty - product.BackQty) || tempQty < 0.001M)
            {
                // Same range as the Enter check in DataGrid_InputKeyPress: from 0.001 to Qty -
                // BackQty.
                MessageBoxEx.ShowMessage("商品 " + product.ProductName + "(" + product.StandardName + ") 数量输入错误，请重新输入");
                return false;
            }

            // 非套餐
            if (product.ProductAttribute != 4)
            {
                // 是否带有单品口味
                if (product.Tastes?.Count > 0 && tempQty != product.Qty)
                {
                    // Lines with tastes, other than attribute 4, must be returned in their full
                    // Qty. Together with the range check, this needs BackQty 0: for Qty 2,
                    // returning 2 passes and returning 1 fails.
                    MessageBoxEx.ShowMessage("商品 " + product.ProductName + "(" + product.StandardName + ") 存在口味，不允许部分退");
                    return false;
                }
            }

            // 是否为套餐
            if (product.ProductAttribute == 4 && tempQty != product.Qty)
            {
                // Attribute 4 lines follow the same all-or-nothing rule.
                MessageBoxEx.ShowMessage("套餐商品 " + product.ProductName + "(" + product.StandardName + ") ，不允许部分退");
                return false;
            }

            // Reached only when the quantity is in range and the taste and attribute 4 rules are
            // met.
            return true;
        }

        /// <summary>
        /// 处理部分退款的数据
        /// </summary>
        private List<BillOrderDetailEntity> HandlerSectionRefund()
        {
            // 退单验证
            if (!ValidateSectionRefundBill())
                return null;

            // 验证
            List<BillOrderDetailEntity> refundProducts = new List<BillOrderDetailEntity>();
            // Every row is scanned, and a row still at 0 is simply skipped.
            for (int i = 0; i < dataGrid.RowCount; ++i)
            {
                DataGridViewCell c = this.dataGrid["refundBillBackQty", i];
                decimal tempQty;
                // Text that won't parse leaves tempQty at 0, so that row is skipped.
                decimal.TryParse(c.Value.ToString(), out tempQty);
                // 过滤为空 小于0 的行
                if (c.Value == null || tempQty <= 0)
                    continue;

                // Works on a copy of the row's line, which carries the discount-shared totals from
                // SetGridDatas.
                var product = (dataGrid.Rows[i].Tag as BillOrderDetailEntity).DeepCopy();
                // 验证部分退单商品
                if (!ValidateSectionRefundProductQty(tempQty, product))
                    return null;

                // The line remembers its source before its quantity and prices are rewritten.
                product.OriginalOrderDetailId = product.OrderDetailId;
                // 记录原始数量
                decimal originalQty = product.Qty;
                // 更改商品数量
                product.Qty = tempQty;
                // 更改折扣相关数据
                product.RowIndex = 0;
                // Discount and project data are cleared, so the refund line carries a single net
                // price.
                product.DiscountTotal = 0;  // 折扣0
                product.ProjectMasterId = 0;
                product.ProjectMasterName = string.Empty;
                // 重新计算口味
                if(product?.Tastes.Count > 0)
                {
                    // Taste totals are taken out of FinalTotal before the unit price is derived.
                    product.FinalTotal -= BusinessDataCalculate.GetProductTasteFinalTotal(product);
                }
                // 重新计算套餐
                if(product.ProductAttribute == 4)
                {
                    // Package totals are taken out too. The next line then divides what remains by
                    // the original quantity; for example, FinalTotal 27 over 3 units gives a price
                    // of 9.
                    product.FinalTotal -= BusinessDataCalculate.GetProductPackageFinalTotal(product);
                }
                // 重新统计价格
                product.RetailPrice = product.FinalPrice = (product.FinalTotal / originalQty).Price(); // 重新计算单价
                // 主账单是售货后付款
                if(RefundBill.BillType == (int)BillTypeEnum.Consume)
                {
                    // The consume amount is scaled to the returned quantity by way of a rounded
                    // unit figure. For example, 10 over 4 units is 2.5 per unit, and returning 2
                    // gives 5.
                    if (product.ConsumeAmount > 0)
                    {
                        product.ConsumeAmount = (tempQty * (product.ConsumeAmount / originalQty).Price()).Total();
                    }
                    if (product.ConsumeIntegral > 0)
                    {
                        // Points are scaled the same way. For example, 120 over 3 units is 40 per
                        // unit, and returning 1 gives 40.
                        product.ConsumeIntegral = (tempQty * (product.ConsumeIntegral / originalQty).Price()).Total();
                    }
                    // The remark shows the scaled points and amount, which SectionRefund later
                    // copies into the refund bill.
                    product.Remark = string.Format("共退回{0:0}积分，退款金额{1:0.0#}元", product.ConsumeIntegral, product.ConsumeAmount);
                }

                // 更改序列号
                if (_productSerialNumbers.ContainsKey(product.GUID))
                    product.SequenceNumber = string.Join("я", _productSerialNumbers[product.GUID]);
                else
                    product.SequenceNumber = null;

                // Only serials picked for this line's GUID travel with it; a line with no pick
                // gets a null SequenceNumber.
                refundProducts.Add(product);
            }

            // 存在可退货账单
            if (refundProducts.Count <= 0)
            {
                // Every row was at zero, so there is nothing to refund.
                MessageBoxEx.ShowCommonTip(this, "请选择要退货的商品");
                return null;
            }
            // The caller receives edited copies; the grid's Tag lines are not changed.
            return refundProducts;
        }

        #endregion

        #region --释放资源--

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, not during
            // finalization, and the base class still runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}

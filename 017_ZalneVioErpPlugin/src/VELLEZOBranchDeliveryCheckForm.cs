/*
 * Shows the product lines of an outbound branch delivery bill in a grid, lets the user edit each
 * line's accepted quantity, and posts the acceptance to the server. BillData must be set before
 * the form loads, because both the Load handler and the save read it. Load adds one row for each
 * detail with a positive MQty. Each row's Tag holds its detail object, and the price and amount
 * cells keep unmasked values in their Tags. Click, double-click and keystroke handlers write only
 * the quantity cell (column 7), and CellValueChanged then recomputes the amount from the price
 * Tag. BtnOk_Click, also reached by Enter, checks every row against its MQty, sends the request
 * under a loading form, prints on success and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 分支机构配送验收界面
    /// </summary>
    public class VELLEZOBranchDeliveryCheckForm : ContentForm
    {
        #region 属性

        /// <summary>
        /// 接收上来的单据信息
        /// </summary>
        public YLSSTypeBillOutSearchResponse BillData { get; set; }

        /// <summary>
        /// 第一次输入
        /// </summary>
        private bool _firstInput = true;

        #endregion

        #region 初始化

        /// <summary>
        /// 分支机构配送验收界面
        /// </summary>
        public VELLEZOBranchDeliveryCheckForm()
        {
            // InitializeComponent has to run first, since InitEvent hooks events on dataGrid,
            // which is created there.
            this.InitializeComponent();
            this.InitControl();
            this.InitEvent();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitControl()
        {
            this.DynamicLayout = true;
            cirTop.GTextPoint = Point.Empty;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            this.Load += VELLEZODeliveryCheckForm_Load;
            this.SizeChanged += VELLEZODeliveryCheckForm_SizeChanged;
            this.dataGrid.CellClick += DataGrid_CellClick;
            this.dataGrid.CellDoubleClick += DataGrid_CellDoubleClick;
            //dataGrid按键事件
            this.dataGrid.SelectionChanged += (sender, e) =>
            {
                // Reset on every selection change, so the first digit typed into a newly selected
                // row replaces its quantity instead of appending to it.
                _firstInput = true;
            };
            // The grid and all its columns are ReadOnly, so quantities change only through this
            // key handler and the click handlers writing cell values directly.
            this.dataGrid.InputKeyPress += DataGrid_InputKeyPress;
            this.dataGrid.CellValueChanged += DataGrid_CellValueChanged;
        }

        #endregion

        #region 界面操作

        /// <summary>
        /// 保存记账
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            //判断是否有成本权限
            if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
            {
                // The save is refused before any row is checked whenever the user lacks cost
                // visibility.
                MessageBoxEx.ShowMessage("暂无成本权限，记账失败", "");
                return;
            }
            // OperatorCode comes from the store setting's checker code, not from the logged-in
            // user.
            VELLEZOBranchDeliveryCheckRequest deliveryCheckOrder = new VELLEZOBranchDeliveryCheckRequest()
            {
                OperatorCode = CommonBasicData.VELLEZOStoreSettingInfo.CheckerCode,
                BillNumberId = this.BillData.BillNumberId,
                IsCheck = 1,
            };
            // Every row is checked and recoloured before the save aborts, so all bad rows turn red
            // at once rather than only the first.
            bool isInvalid = false;
            for (int i = 0; i < dataGrid.Rows.Count; i++)
            {
                DataGridViewCell cOuntCell = dataGrid[7, i];
                // A failed parse leaves count at 0, so non-numeric text is caught by the count <=
                // 0 test below.
                decimal.TryParse(cOuntCell.Value.ToString(), out decimal count);
                YLSSTypeBillOutProductDetailResponse detailInfo = dataGrid.Rows[i].Tag as YLSSTypeBillOutProductDetailResponse;
                decimal maxCount = detailInfo.MQty;
                // The accepted range is 0 < count <= MQty. For example, with MQty 5, the entries 0
                // and 5.5 turn the row red while 3 passes.
                if (cOuntCell.Value == null || string.IsNullOrEmpty(cOuntCell.Value.ToString()) || count <= 0 || count > maxCount)
                {
                    dataGrid.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                    dataGrid.Rows[i].DefaultCellStyle.SelectionBackColor = Color.Red;
                    isInvalid = true;
                }
                else
                {
                    //清空选择行颜色
                    dataGrid.Rows[i].DefaultCellStyle.SelectionBackColor = Color.FromArgb(230, 225, 225);
                    //清除错误单元格颜色
                    if ((i + 1) % 2 == 0)
                    {
                        dataGrid.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(240, 245, 252);
                    }
                    else
                    {
                        dataGrid.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }
                }
                // The entered count is multiplied by MUnitRate. For example, 2 in the unit shown
                // in column 6 with a rate of 12 is sent as Qty 24.
                VELLEZOBranchDeliveryCheckDetailRequest detail = new VELLEZOBranchDeliveryCheckDetailRequest()
                {
                    DetailId = detailInfo.DetailId,
                    Qty = count * detailInfo.MUnitRate
                };
                deliveryCheckOrder.Details.Add(detail);
            }
            if (isInvalid)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请输入正确验收数量");
                return;
            }
            //开始请求处理
            bool isSuccess = false;
            // The network call blocks on .Result inside the callback. isSuccess is written there
            // and read after ShowLoadingForm returns.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var result = IocService.NetworkRequestAsync<IErpAPI, VELLEZOResultResponse>(NetworkRequestEnum.StoreMoveBillChecked, new object[] { deliveryCheckOrder }).Result;
                if (result != null && result.Result)
                {
                    // Printing receives both the original bill and the request just sent, and
                    // happens only when the response is non-null and its Result is true.
                    PrintManager.PrintBillService<ErpBranchDeliveryCheckOrder>(new object[] { BillData, deliveryCheckOrder });
                    isSuccess = true;
                }
            }, null);
            // A null response and a false Result both end here, and the form stays open with the
            // entered quantities.
            if (!isSuccess)
            {
                MessageBoxEx.ShowMessage("服务器未返回成功结果，分支机构配送验收失败", "");
                return;
            }
            this.DialogResultOKClose();
        }

        /// <summary>
        /// 界面加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VELLEZODeliveryCheckForm_Load(object sender, EventArgs e)
        {
            // These are initial widths as fractions of the grid width. With a grid 864 wide,
            // 10/86.4 gives 100 px and 7.5/86.4 gives 75 px. Column 0 keeps its designer width,
            // and column 2 fills the remainder.
            dataGrid.Columns[1].Width = Convert.ToInt32(dataGrid.Width * (10 / 86.4));
            dataGrid.Columns[3].Width = Convert.ToInt32(dataGrid.Width * (10 / 86.4));
            dataGrid.Columns[4].Width = Convert.ToInt32(dataGrid.Width * (10 / 86.4));
            dataGrid.Columns[5].Width = Convert.ToInt32(dataGrid.Width * (10 / 86.4));
            dataGrid.Columns[6].Width = Convert.ToInt32(dataGrid.Width * (7.5 / 86.4));
            dataGrid.Columns[7].Width = Convert.ToInt32(dataGrid.Width * (7.5 / 86.4));
            dataGrid.Columns[8].Width = Convert.ToInt32(dataGrid.Width * (7.5 / 86.4));
            dataGrid.Columns[9].Width = Convert.ToInt32(dataGrid.Width * (7.5 / 86.4));
            this.lblHandleMan.TextContent = BillData.EName;
            this.lblBranch.TextContent = BillData.SName;
            this.lblDepartment.TextContent = BillData.DName;
            this.lblOutWarehouse.TextContent = BillData.KName;
            this.lblInWarehouse.TextContent = BillData.InKName;
            // Details with MQty <= 0 get no row, so they are never sent on save. Column 0 shows
            // the position in the detail list, so its numbering can skip.
            for (int i = 0; i < BillData.Detail.Count; i++)
            {
                YLSSTypeBillOutProductDetailResponse detailInfo = BillData.Detail[i];
                decimal qty = detailInfo.MQty;
                if (qty <= 0)
                {
                    continue;
                }
                int rowIndex = dataGrid.Rows.Add();
                dataGrid.Rows[rowIndex].Tag = detailInfo;
                dataGrid[0, rowIndex].Value = i + 1;
                dataGrid[1, rowIndex].Value = detailInfo.PCode;
                dataGrid[2, rowIndex].Value = detailInfo.PName;
                dataGrid[3, rowIndex].Value = detailInfo.ProduceDate;
                dataGrid[4, rowIndex].Value = detailInfo.ValidDate;
                dataGrid[5, rowIndex].Value = detailInfo.GoodsNumber;
                dataGrid[6, rowIndex].Value = detailInfo.MUnitName;
                // "0.####" keeps up to four decimals and drops trailing zeros, so 2.5000 shows as
                // "2.5".
                dataGrid[7, rowIndex].Value = qty.ToString("0.####");
                string pricePoint = detailInfo.MPrice.ToString("0.####");
                string moneyPoint = (qty * detailInfo.MPrice).ToString("0.##");
                // Users without cost visibility see "***", while the cell Tags below still hold
                // the real figures for recomputation.
                if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                {
                    pricePoint = "***";
                    moneyPoint = "***";
                }
                dataGrid[8, rowIndex].Value = pricePoint;
                dataGrid[8, rowIndex].Tag = detailInfo.MPrice.ToString("0.####");
                dataGrid[9, rowIndex].Value = moneyPoint;
                dataGrid[9, rowIndex].Tag = (qty * detailInfo.MPrice).ToString("0.##");
            }
        }

        /// <summary>
        /// 界面大小更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void VELLEZODeliveryCheckForm_SizeChanged(object sender, EventArgs e)
        {
            //设置头部位置
            int xIndex = 0; int yItem = 0;
            #region foreac倒序
            // InitializeComponent adds lblInWarehouse first and lblHandleMan last, so walking the
            // controls backwards lays them out with lblHandleMan first.
            for (int i = panelHeadInfo.Controls.Count - 1; i >= 0; i--)
            {
                int c = i;
                //设置每个headInfo位置
                Control headInfo = panelHeadInfo.Controls[c];
                int xPoint = xIndex * headInfo.Width;
                // Labels wrap when the next one would pass the form width. With width 864 and
                // 288-wide labels, three fit at x = 0, 288 and 576. The fourth wraps to x = 0 and
                // y = 0 + 40, and the fifth goes to (288, 40). That leaves yItem at 40 and the
                // panel height at 80.
                if (xPoint + headInfo.Width > this.Width)
                {
                    //重置
                    xPoint = 0;
                    // Index i + 1 is the control placed just before this one in the backward walk,
                    // so the new line starts one label height below it.
                    yItem = panelHeadInfo.Controls[i + 1].Location.Y + headInfo.Height;
                    xIndex = 0;
                }
                headInfo.Location = new Point(xPoint, yItem);
                xIndex++;
            }
            #endregion
            //设置最后高度
            panelHeadInfo.Height = yItem + 40;
            #region 设置表格
            this.dataGrid.Columns[0].Width = 55;
            int width;
            // At 11.57% of the grid width, a grid 864 wide gives 99.96, which rounds to 100. A
            // grid 1200 wide gives 139, which is capped to 125 for columns 1, 3 and 4 only.
            // Columns 5 to 9 take the uncapped value.
            width = Convert.ToInt32((this.dataGrid.Width * 11.57) / 100);
            if (width > 125)
            {
                width = 125;
            }
            dataGrid.Columns[1].Width = width;
            dataGrid.Columns[3].Width = width;
            dataGrid.Columns[4].Width = width;
            dataGrid.Columns[5].Width = Convert.ToInt32((this.dataGrid.Width * 11.57) / 100);
            dataGrid.Columns[6].Width = Convert.ToInt32((this.dataGrid.Width * 11.57) / 100);
            dataGrid.Columns[7].Width = Convert.ToInt32((this.dataGrid.Width * 11.57) / 100);
            dataGrid.Columns[8].Width = Convert.ToInt32((this.dataGrid.Width * 11.57) / 100);
            dataGrid.Columns[9].Width = Convert.ToInt32((this.dataGrid.Width * 11.57) / 100);
            #endregion
        }

        /// <summary>
        /// 修改数量单元格事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (RowIndex -1) and clicks on any column other than the quantity are
            // ignored.
            if (e.RowIndex < 0 || e.ColumnIndex != 7)
            {
                return;
            }
            YLSSTypeBillOutProductDetailResponse detailInfo = this.dataGrid.CurrentRow.Tag as YLSSTypeBillOutProductDetailResponse;
            //打开输入框界面
            InputQtyForm inputQtyForm = new InputQtyForm();
            inputQtyForm.FormTitle = "修改数量";
            // The dialog accepts four decimals, is bounded by the line's shipped quantity MQty and
            // opens with the current cell value.
            inputQtyForm.ValidatekDecimalCount = 4;
            inputQtyForm.MaxQty = detailInfo.MQty;
            decimal.TryParse(dataGrid[7, e.RowIndex].Value.ToString(), out decimal number);
            inputQtyForm.Result = number;
            if (inputQtyForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Writing the value raises CellValueChanged, which refreshes the amount and clears a
            // red mark. A cancelled dialog leaves the cell untouched.
            dataGrid[7, e.RowIndex].Value = inputQtyForm.Result.ToString("0.####");
        }

        /// <summary>
        /// 修改数量单元格事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click anywhere in a row is forwarded as a click on column 7 of that row.
            DataGrid_CellClick(sender, new DataGridViewCellEventArgs(7, e.RowIndex));
        }

        /// <summary>
        /// 表格按键事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            if (dataGrid.CurrentRow == null || dataGrid.CurrentRow.Index < 0)
            {
                return;
            }
            DataGridViewCell cOuntCell = dataGrid[7, dataGrid.CurrentRow.Index];
            string tagStr = cOuntCell.Value.ToString();
            // Digits and '.' are appended to the quantity cell. The first one after a selection
            // change clears the cell first.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.')
            {
                if (_firstInput)
                {
                    cOuntCell.Value = string.Empty;
                    _firstInput = false;
                }
                tagStr = cOuntCell.Value.ToString();
                // ExtensionLibrary.ValidateNumber judges the current text plus the new character.
                // On rejection Handled stays true and the character is dropped. MQty is not
                // enforced here, and BtnOk_Click rejects larger values at save.
                e.Handled = !ExtensionLibrary.ValidateNumber(tagStr, e.KeyChar.ToString(), true, 4, false, false, 999999999);
                if (!e.Handled)
                {
                    // Handled is set after appending so the grid itself does not process the key.
                    // The assignment raises CellValueChanged.
                    cOuntCell.Value = cOuntCell.Value + e.KeyChar.ToString();
                    e.Handled = true;
                    return;
                }
            }
            else if (e.KeyChar == (char)Keys.Back)
            {
                if (!string.IsNullOrWhiteSpace(tagStr))
                {
                    // Backspace removes the last character, so "12.5" becomes "12.". An empty cell
                    // is left as it is.
                    cOuntCell.Value = tagStr.Substring(0, tagStr.Length - 1);
                    e.Handled = true;
                    return;
                }
            }
            else if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                // Enter saves directly, which matches the "(Enter)" label on btnOk.
                BtnOk_Click(null, null);
            }
        }

        /// <summary>
        /// 表格内容更新事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 7)
            {
                //更新对应金额
                if (dataGrid[8, e.RowIndex].Tag != null)
                {
                    // For example, a count of 3 at a price Tag of "2.5" gives 7.5, displayed as
                    // "7.5" or as "***" when cost is hidden.
                    decimal.TryParse(dataGrid[7, e.RowIndex].Value.ToString(), out decimal count);
                    decimal totalMoney = count * decimal.Parse(dataGrid[8, e.RowIndex].Tag.ToString());
                    string moneyPoint = totalMoney.ToString("0.##");
                    if (!CommonBasicData.UserInfo.IsVisibleCostPrice)
                    {
                        moneyPoint = "***";
                    }
                    dataGrid[9, e.RowIndex].Value = moneyPoint;
                    dataGrid[9, e.RowIndex].Tag = totalMoney.ToString("0.##");
                    //清空错误颜色
                    if (dataGrid.CurrentRow.DefaultCellStyle.SelectionBackColor == Color.Red)
                    {
                        //清空选择行颜色
                        dataGrid.CurrentRow.DefaultCellStyle.SelectionBackColor = Color.FromArgb(230, 225, 225);

                        if ((dataGrid.CurrentRow.Index + 1) % 2 == 0)
                        {
                            dataGrid.CurrentRow.DefaultCellStyle.BackColor = Color.FromArgb(240, 245, 252);
                        }
                        else
                        {
                            dataGrid.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                        }
                    }
                }
            }
        }

        #endregion

        #region 系统方法

        /// <summary>
        /// IContainer 
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ZalneVio.Controls.BasePanel panelHeadInfo;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblDepartment;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblBranch;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblHandleMan;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblOutWarehouse;
        private ZalneVio.Controls.ShowOrdinaryTextLabel lblInWarehouse;
        private ZalneVio.Controls.DataGridViewEx dataGrid;
        /// <summary>
        /// The order in which these columns are added fixes the indices the handlers use: 7 is
        /// quantity, 8 is price and 9 is amount.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn rNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn productCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn productName;
        private System.Windows.Forms.DataGridViewTextBoxColumn productionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn validityDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn batchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn standard;
        private System.Windows.Forms.DataGridViewTextBoxColumn qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn price;
        private System.Windows.Forms.DataGridViewTextBoxColumn total;

        /// <summary>
        /// dispose components
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only for an explicit dispose, then lets the base
            // form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VELLEZODeliveryCheckForm));
            this.panelHeadInfo = new ZalneVio.Controls.BasePanel();
            this.lblInWarehouse = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblOutWarehouse = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblDepartment = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblBranch = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.lblHandleMan = new ZalneVio.Controls.ShowOrdinaryTextLabel();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.rNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.productionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validityDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.batchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelHeadInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cirTop
            // 
            this.cirTop.TextContent = "分支机构配送验收";
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.panelHeadInfo);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(150)))), ((int)(((byte)(255)))));
            this.btnOk.GTextPoint = new System.Drawing.Point(13, 10);
            this.btnOk.Location = new System.Drawing.Point(442, 15);
            this.btnOk.TextContent = "保存记账(Enter)";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(124)))), ((int)(((byte)(137)))), ((int)(((byte)(159)))));
            this.btnCancel.Location = new System.Drawing.Point(262, 15);
            // 
            // panelHeadInfo
            // 
            this.panelHeadInfo.AutoLayout = true;
            this.panelHeadInfo.AutoLayoutSpace = 20;
            this.panelHeadInfo.BackColor = System.Drawing.Color.Empty;
            this.panelHeadInfo.Controls.Add(this.lblInWarehouse);
            this.panelHeadInfo.Controls.Add(this.lblOutWarehouse);
            this.panelHeadInfo.Controls.Add(this.lblDepartment);
            this.panelHeadInfo.Controls.Add(this.lblBranch);
            this.panelHeadInfo.Controls.Add(this.lblHandleMan);
            this.panelHeadInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeadInfo.Location = new System.Drawing.Point(0, 0);
            this.panelHeadInfo.Name = "panelHeadInfo";
            this.panelHeadInfo.Radius = 14;
            this.panelHeadInfo.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop;
            this.panelHeadInfo.Size = new System.Drawing.Size(864, 80);
            this.panelHeadInfo.TabIndex = 1;
            // 
            // lblInWarehouse
            // 
            this.lblInWarehouse.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblInWarehouse.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblInWarehouse.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblInWarehouse.AutoLayout = true;
            this.lblInWarehouse.AutoLayoutSpace = 20;
            this.lblInWarehouse.BackColor = System.Drawing.Color.Empty;
            this.lblInWarehouse.BorderColor = System.Drawing.Color.Empty;
            this.lblInWarehouse.BorderWidth = 0;
            this.lblInWarehouse.DefaultTextContent = "-";
            this.lblInWarehouse.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblInWarehouse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblInWarehouse.GTextPoint = new System.Drawing.Point(105, 7);
            this.lblInWarehouse.Icon = null;
            this.lblInWarehouse.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.无;
            this.lblInWarehouse.IconPoint = new System.Drawing.Point(0, 0);
            this.lblInWarehouse.Location = new System.Drawing.Point(288, 40);
            this.lblInWarehouse.MouseEnterBackColorChange = false;
            this.lblInWarehouse.MouseEnterCursorChnange = false;
            this.lblInWarehouse.Name = "lblInWarehouse";
            this.lblInWarehouse.Radius = 14;
            this.lblInWarehouse.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop;
            this.lblInWarehouse.Size = new System.Drawing.Size(288, 40);
            this.lblInWarehouse.Space = 10;
            this.lblInWarehouse.TabIndex = 5;
            this.lblInWarehouse.TextContent = "仓库001";
            this.lblInWarehouse.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblInWarehouse.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblInWarehouse.TitleText = "入库仓库";
            // 
            // lblOutWarehouse
            // 
            this.lblOutWarehouse.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblOutWarehouse.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblOutWarehouse.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblOutWarehouse.AutoLayout = true;
            this.lblOutWarehouse.AutoLayoutSpace = 20;
            this.lblOutWarehouse.BackColor = System.Drawing.Color.Empty;
            this.lblOutWarehouse.BorderColor = System.Drawing.Color.Empty;
            this.lblOutWarehouse.BorderWidth = 0;
            this.lblOutWarehouse.DefaultTextContent = "-";
            this.lblOutWarehouse.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblOutWarehouse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblOutWarehouse.GTextPoint = new System.Drawing.Point(105, 7);
            this.lblOutWarehouse.Icon = null;
            this.lblOutWarehouse.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.无;
            this.lblOutWarehouse.IconPoint = new System.Drawing.Point(0, 0);
            this.lblOutWarehouse.Location = new System.Drawing.Point(0, 40);
            this.lblOutWarehouse.MouseEnterBackColorChange = false;
            this.lblOutWarehouse.MouseEnterCursorChnange = false;
            this.lblOutWarehouse.Name = "lblOutWarehouse";
            this.lblOutWarehouse.Radius = 14;
            this.lblOutWarehouse.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop;
            this.lblOutWarehouse.Size = new System.Drawing.Size(288, 40);
            this.lblOutWarehouse.Space = 10;
            this.lblOutWarehouse.TabIndex = 4;
            this.lblOutWarehouse.TextContent = "仓库003";
            this.lblOutWarehouse.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblOutWarehouse.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblOutWarehouse.TitleText = "出库仓库";
            // 
            // lblDepartment
            // 
            this.lblDepartment.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblDepartment.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblDepartment.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblDepartment.AutoLayout = true;
            this.lblDepartment.AutoLayoutSpace = 20;
            this.lblDepartment.BackColor = System.Drawing.Color.Empty;
            this.lblDepartment.BorderColor = System.Drawing.Color.Empty;
            this.lblDepartment.BorderWidth = 0;
            this.lblDepartment.DefaultTextContent = "-";
            this.lblDepartment.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblDepartment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblDepartment.GTextPoint = new System.Drawing.Point(105, 7);
            this.lblDepartment.Icon = null;
            this.lblDepartment.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.无;
            this.lblDepartment.IconPoint = new System.Drawing.Point(0, 0);
            this.lblDepartment.Location = new System.Drawing.Point(576, 0);
            this.lblDepartment.MouseEnterBackColorChange = false;
            this.lblDepartment.MouseEnterCursorChnange = false;
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Radius = 14;
            this.lblDepartment.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop;
            this.lblDepartment.Size = new System.Drawing.Size(288, 40);
            this.lblDepartment.Space = 10;
            this.lblDepartment.TabIndex = 3;
            this.lblDepartment.TextContent = "默认系统部门";
            this.lblDepartment.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblDepartment.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblDepartment.TitleText = "部  门";
            // 
            // lblBranch
            // 
            this.lblBranch.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblBranch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblBranch.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblBranch.AutoLayout = true;
            this.lblBranch.AutoLayoutSpace = 20;
            this.lblBranch.BackColor = System.Drawing.Color.Empty;
            this.lblBranch.BorderColor = System.Drawing.Color.Empty;
            this.lblBranch.BorderWidth = 0;
            this.lblBranch.DefaultTextContent = "-";
            this.lblBranch.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblBranch.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblBranch.GTextPoint = new System.Drawing.Point(105, 7);
            this.lblBranch.Icon = null;
            this.lblBranch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.无;
            this.lblBranch.IconPoint = new System.Drawing.Point(0, 0);
            this.lblBranch.Location = new System.Drawing.Point(288, 0);
            this.lblBranch.MouseEnterBackColorChange = false;
            this.lblBranch.MouseEnterCursorChnange = false;
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Radius = 14;
            this.lblBranch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop;
            this.lblBranch.Size = new System.Drawing.Size(288, 40);
            this.lblBranch.Space = 10;
            this.lblBranch.TabIndex = 2;
            this.lblBranch.TextContent = "默认分支机构";
            this.lblBranch.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblBranch.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblBranch.TitleText = "分支机构";
            // 
            // lblHandleMan
            // 
            this.lblHandleMan.ActiveBackColor = System.Drawing.Color.Empty;
            this.lblHandleMan.ActiveBorderColor = System.Drawing.Color.Empty;
            this.lblHandleMan.ActiveForeColor = System.Drawing.Color.Empty;
            this.lblHandleMan.AutoLayout = true;
            this.lblHandleMan.AutoLayoutSpace = 20;
            this.lblHandleMan.BackColor = System.Drawing.Color.Empty;
            this.lblHandleMan.BorderColor = System.Drawing.Color.Empty;
            this.lblHandleMan.BorderWidth = 0;
            this.lblHandleMan.DefaultTextContent = "-";
            this.lblHandleMan.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblHandleMan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblHandleMan.GTextPoint = new System.Drawing.Point(105, 7);
            this.lblHandleMan.Icon = null;
            this.lblHandleMan.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.无;
            this.lblHandleMan.IconPoint = new System.Drawing.Point(0, 0);
            this.lblHandleMan.Location = new System.Drawing.Point(0, 0);
            this.lblHandleMan.MouseEnterBackColorChange = false;
            this.lblHandleMan.MouseEnterCursorChnange = false;
            this.lblHandleMan.Name = "lblHandleMan";
            this.lblHandleMan.Radius = 14;
            this.lblHandleMan.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_RightTop;
            this.lblHandleMan.Size = new System.Drawing.Size(288, 40);
            this.lblHandleMan.Space = 10;
            this.lblHandleMan.TabIndex = 1;
            this.lblHandleMan.TextContent = "业务员";
            this.lblHandleMan.TitleFont = new System.Drawing.Font("微软雅黑", 13F);
            this.lblHandleMan.TitleForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.lblHandleMan.TitleText = "经手人";
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.White;
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rNo,
            this.productCode,
            this.productName,
            this.productionDate,
            this.validityDate,
            this.batchNo,
            this.standard,
            this.qty,
            this.price,
            this.total});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 80);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 9;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.LeftTop_LeftBottom;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(864, 410);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 5;
            // 
            // rNo
            // 
            this.rNo.HeaderText = "序号";
            this.rNo.Name = "rNo";
            this.rNo.ReadOnly = true;
            this.rNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rNo.Width = 55;
            // 
            // productCode
            // 
            this.productCode.HeaderText = "商品编号";
            this.productCode.Name = "productCode";
            this.productCode.ReadOnly = true;
            this.productCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // productName
            // 
            this.productName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.productName.HeaderText = "商品名称";
            this.productName.Name = "productName";
            this.productName.ReadOnly = true;
            this.productName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // productionDate
            // 
            this.productionDate.HeaderText = "生产日期";
            this.productionDate.Name = "productionDate";
            this.productionDate.ReadOnly = true;
            this.productionDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // validityDate
            // 
            this.validityDate.HeaderText = "效期至";
            this.validityDate.Name = "validityDate";
            this.validityDate.ReadOnly = true;
            this.validityDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // batchNo
            // 
            this.batchNo.HeaderText = "批次号";
            this.batchNo.Name = "batchNo";
            this.batchNo.ReadOnly = true;
            this.batchNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // standard
            // 
            this.standard.HeaderText = "库存单位";
            this.standard.Name = "standard";
            this.standard.ReadOnly = true;
            this.standard.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // qty
            // 
            this.qty.HeaderText = "验收数量";
            this.qty.Name = "qty";
            this.qty.ReadOnly = true;
            this.qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // price
            // 
            this.price.HeaderText = "验收价格";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // total
            // 
            this.total.HeaderText = "验收金额";
            this.total.Name = "total";
            this.total.ReadOnly = true;
            this.total.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // VELLEZODeliveryCheckForm
            // 
            this.ClientSize = new System.Drawing.Size(864, 656);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "VELLEZODeliveryCheckForm";
            this.Text = "VELLEZODeliveryCheckForm";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelHeadInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

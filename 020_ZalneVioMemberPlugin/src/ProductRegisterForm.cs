/*
 * Registers a member's goods for storage ("寄存"), either picked from their recent bills or entered
 * item by item, then uploads and prints the deposit bill. On load it pages bills from the server
 * into `billList`, and it falls back to product mode when none come back. Clicking a bill fills
 * `dataGrid` with its eligible lines, and the select and quantity cells drive which rows count.
 * `_currentContentPanel` records the active mode and is read by loading, switching, confirming and
 * bill building. On OK, `BtnOk_Click` gathers the lines, `CreateBill` builds the request, and the
 * upload, print and close happen only on a successful response.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Entitys.NetworkEntity.RequestEntity.Member;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.PrintLibrary;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 商品寄存窗口
    /// </summary>
    public partial class ProductRegisterForm : ContentForm, IClearMemberInfoOperation
    {
        /// <summary>
        /// 会员信息
        /// </summary>
        public MemberPersonEntity MemberInfo { get; set; }

        /// <summary>
        /// 拉取会员信息失败事件
        /// </summary>
        public event EventHandler ClearMemberInfo;

        /// <summary>
        /// 请填写数量
        /// </summary>
        private const string _registerQtyString = "请填写数量";

        /// <summary>
        /// 不可寄存
        /// </summary>
        private const string _notRegisterString = "不可寄存";

        /// <summary>
        /// Holds `panelBill` or `panelProduct` to mark the active mode. It is compared by reference
        /// throughout, and `CreateBill` uses it to decide whether each detail line gets a source
        /// bill id.
        /// </summary>
        private CommonPanel _currentContentPanel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ProductRegisterForm()
        {
            // Must run first because `InitControl` and `InitEvent` touch controls that the
            // designer code creates.
            InitializeComponent();

            //初始化组件
            InitControl();

            //初始化事件
            InitEvent();
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitControl()
        {
            //表格列样式
            dataGrid.SetGridColumnStyle(true);
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            //页面加载完成
            Load += ProductRegisterForm_Load;
            //页面显示完成
            Shown += ProductRegisterForm_Shown;

            //账单选择被点击
            billList.ContentControlClick += BillList_ContentControlClick;
            //账单选择往上查看被点击
            billList.PageUp += BillList_PageUp;
            //账单选择往下查看被点击
            billList.PageDown += BillList_PageDown;

            //列表单元格值发送改变
            dataGrid.CellValueChanged += DataGrid_CellValueChanged;
            //列表单元格点击
            dataGrid.CellClick += DataGrid_CellClick;

            //切换按钮被点击
            btnSwitch.Click += BtnSwitch_Click;
        }

        protected override void DialogResultOKClose()
        {
            // Listeners are told to clear member info after each successful deposit, before the
            // base close runs.
            ClearMemberInfo?.Invoke(this, null);
            base.DialogResultOKClose();
        }

        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            #region 快捷键

            // Enter confirms and J switches modes, unless the product search box has focus. In
            // that case the key is left alone so typing and searching there are not hijacked. Any
            // other key goes to the base handler.
            switch (e.KeyCode)
            {
                case Keys.Return: if (this.productControl.SearchEnterTextBox.ContentTextBox.Focused) return; BtnOk_Click(this.btnOk, null); break;
                case Keys.J: if (this.productControl.SearchEnterTextBox.ContentTextBox.Focused) return; BtnSwitch_Click(null, null); break;
                default: base.Window_KeyDown(sender, e); break;
            }

            #endregion
        }

        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // In bill mode only checked rows are added. In product mode the list is replaced by
            // the control's own selection.
            List<BillOrderDetailEntity> productList = new List<BillOrderDetailEntity>();
            if (_currentContentPanel == this.panelBill)
            {
                for (int i = 0; i < dataGrid.RowCount; i++)
                {
                    DataGridViewRow rowItem = dataGrid.Rows[i];
                    // Column 0 is the select checkbox. An unset cell value converts to false, so
                    // untouched rows are skipped.
                    if (Convert.ToBoolean(rowItem.Cells[0].Value))
                    {
                        // The cell holds a string written by a click or by the input dialog, for
                        // example "2.0", which converts to 2.
                        decimal qty = Convert.ToDecimal(rowItem.Cells["productRegisterQty"].Value);
                        if (qty <= 0)
                        {
                            MessageBoxEx.ShowCommonTip(this, "寄存商品数量必须大于0");
                            return;
                        }

                        BillOrderDetailEntity model = rowItem.Tag as BillOrderDetailEntity;
                        // Caps the deposit at the bill's quantity. For example, a bill quantity of
                        // 2 with 3 entered on the first row reports row 1 and stops without
                        // uploading.
                        if (qty > model.Qty)
                        {
                            MessageBoxEx.ShowCommonTip(this, $"第{i + 1}行{model.ProductName}({model.StandardName})寄存数量不能超过{model.Qty:0.###}");
                            return;
                        }
                        // Writes the chosen quantity back into the detail entity held in the row's
                        // `Tag`. That same object goes into `productList`.
                        model.Qty = qty;
                        productList.Add(model);
                    }
                }
            }
            else if (_currentContentPanel == this.panelProduct)
            {
                productList = productControl.SelectOrderProductList;
            }

            // An empty selection in either mode closes as cancelled without uploading anything.
            if (productList.Count > 0)
            {
                // Returns null when any line has a quantity of 0 or less. A tip has already been
                // shown, so the method simply stops.
                DepositOrderRequest bill = CreateBill(productList);
                if (bill == null)
                    return;

                //上传寄存账单
                BillUploadResponse response = LoadingWaitForm.ShowLoadingForm(() =>
                {
                    // The lambda blocks on `.Result` of the deposit request inside the loading
                    // form. It returns the response as the tuple's second item and leaves the
                    // first item null.
                    return new Tuple<Func<BillUploadResponse>, BillUploadResponse>(null, IocService.NetworkRequestAsync<IMemberAPI, BillUploadResponse>(NetworkRequestEnum.MemberClientDeposit, bill).Result);
                });
                // Both a missing response and a non-OK response keep the form open so the user can
                // retry.
                if (response == null || !response.IsOk)
                {
                    ZalneVio.Controls.MessageBoxEx.ShowCommonTip(this, "寄存失败，请稍后重试");
                    return;
                }

                //打印账单
                PrintManager.PrintBillService<ProductRegisterBill>(bill);
                // Printing happens only after the server has accepted the bill.
                DialogResultOKClose();
            }
            else
            {
                DialogResultCancelClose();
            }
        }

        /// <summary>
        /// 页面加载完成
        /// </summary>
        private void ProductRegisterForm_Load(object sender, EventArgs e)
        {
            // Set before `GetServerBillList` runs, so that an empty result switches from bill mode
            // to product mode.
            _currentContentPanel = panelBill;

            // Overrides the designer's title text point with (0,0).
            cirTop.GTextPoint = new Point();

            // Switches paging to fixed and builds the content controls before the first page of
            // bills is fetched and handed to `SetDatas`.
            billList.ContentPagingType = ContentPagingTypeEnum.Fixed;
            billList.CreateContentControl();//创建分页内容控件
            var dataList = GetServerBillList();
            billList.SetDatas(dataList);//设置数据
        }

        /// <summary>
        /// 页面显示完成
        /// </summary>
        private void ProductRegisterForm_Shown(object sender, EventArgs e)
        {
            if (_currentContentPanel == this.panelProduct)
            {
                productControl.SearchEnterTextBox.ContentTextBox.Focus();
            }
        }

        /// <summary>
        /// 账单选择被点击
        /// </summary>
        private void BillList_ContentControlClick(object sender, EventArgs e)
        {
            // Each bill click rebuilds the grid from scratch, so earlier selections and quantities
            // are discarded.
            dataGrid.Rows.Clear();

            // The batch and date columns start hidden for each bill. Only a row that carries that
            // data reshows them, using the visibility stored in the location config.
            dataGrid.Columns["productRegisterBatchNo"].Visible = false;
            dataGrid.Columns["productRegisterProductionDate"].Visible = false;
            dataGrid.Columns["productRegisterDueDate"].Visible = false;

            // Counts only the rows actually added, so skipped detail lines leave no gaps. For
            // example, if the second of three lines is skipped, the rows are numbered 1 and 2.
            int rowNo = 1;
            var contentControl = sender as ProductRegisterBillControl;
            for (int i = 0; i < contentControl.BillMaster.ClientBillOrderDetailList.Count; i++)
            {
                var OrderDetail = contentControl.BillMaster.ClientBillOrderDetailList[i];
                //商品商品是订货且不支持序列号商品不允许寄存
                if (OrderDetail.ProductAttribute == 0 && !OrderDetail.IsEnableSerialNumber)
                {
                    // `Tag` keeps the source detail entity. `BtnOk_Click` and the quantity editor
                    // read it back from the row.
                    int index = dataGrid.Rows.Add();
                    dataGrid.Rows[index].Tag = OrderDetail;

                    dataGrid["productRegisterRowNo", index].Value = rowNo;//行号
                    dataGrid["productRegisterProductCode", index].Value = OrderDetail.ProductCode;//商品编号
                    dataGrid["productRegisterProductName", index].Value = OrderDetail.ProductName;//商品名称

                    if (OrderDetail.IsBatchNo && !string.IsNullOrWhiteSpace(OrderDetail.BatchNo))
                    {
                        LocationGridConfig config = CommonLocationConfigs.GetConfigData<LocationGridConfig>("productRegisterBatchNo");
                        dataGrid.Columns["productRegisterBatchNo"].Visible = config.Visible;
                        dataGrid["productRegisterBatchNo", index].Value = OrderDetail.BatchNo;
                    }

                    // Formatting a null `ProductionDate` yields null, which counts as blank, so
                    // the dates are shown only when a production date exists.
                    if (OrderDetail.IsShelfLife && !string.IsNullOrWhiteSpace(OrderDetail.ProductionDate?.ToString("yyyy-MM-dd")))
                    {
                        LocationGridConfig config = CommonLocationConfigs.GetConfigData<LocationGridConfig>("productRegisterProductionDate");
                        dataGrid.Columns["productRegisterProductionDate"].Visible = config.Visible;
                        dataGrid["productRegisterProductionDate", index].Value = OrderDetail.ProductionDate?.ToString("yyyy-MM-dd");

                        config = CommonLocationConfigs.GetConfigData<LocationGridConfig>("productRegisterDueDate");
                        dataGrid.Columns["productRegisterDueDate"].Visible = config.Visible;
                        dataGrid["productRegisterDueDate", index].Value = OrderDetail.DueDate?.ToString("yyyy-MM-dd");
                    }

                    dataGrid["productRegisterStandardName", index].Value = OrderDetail.StandardName;//单位
                    // "0.0##" always keeps one decimal place, so 2 shows as "2.0" and 1.2345 as
                    // "1.235". The amount uses "0.##", so 12.5 shows as "12.5".
                    dataGrid["productRegisterProductQty", index].Value = OrderDetail.Qty.ToString("0.0##");//数量
                    dataGrid["productRegisterFinalTotal", index].Value = OrderDetail.FinalTotal.ToString("0.##");//金额
                    // A row is depositable unless it is batch-tracked with no batch number, or
                    // shelf-life-tracked with no production date. Rows marked `_notRegisterString`
                    // cannot be selected or edited later.
                    if ((!OrderDetail.IsBatchNo || !string.IsNullOrWhiteSpace(OrderDetail.BatchNo))
                        && (!OrderDetail.IsShelfLife || !string.IsNullOrWhiteSpace(OrderDetail.ProductionDate?.ToString("yyyy-MM-dd"))))
                    {
                        dataGrid["productRegisterQty", index].Value = _registerQtyString;//寄存数量
                    }
                    else
                    {
                        dataGrid["productRegisterQty", index].Value = _notRegisterString;//寄存数量
                    }

                    rowNo++;
                }
            }

            // Shows a tip when every detail line of the bill was filtered out.
            if (dataGrid.RowCount <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "账单无可用寄存商品");
            }
        }

        /// <summary>
        /// 账单选择往上查看被点击
        /// </summary>
        private void BillList_PageUp(object sender, EventArgs e)
        {
            // Page 1 minus 1 is 0, so on the first page only the tip is shown and no request is
            // sent.
            if (billList.CurrentPage - 1 > 0)
            {
                billList.CurrentPage--;
                billList.SetDatas(GetServerBillList());//设置数据
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "已经第一页");
            }
        }

        /// <summary>
        /// 账单选择往下查看被点击
        /// </summary>
        private void BillList_PageDown(object sender, EventArgs e)
        {
            // Moves forward only while the next page number stays within `PageTotal`. Each page
            // change refetches that page from the server.
            if ((billList.CurrentPage + 1) <= billList.PageTotal)
            {
                billList.CurrentPage++;
                billList.SetDatas(GetServerBillList());//设置数据
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "已经最后一页");
            }
        }

        /// <summary>
        /// 控件值改变
        /// </summary>
        private void DataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            #region 数量改变

            // Recolors the deposit quantity cell whenever it changes. A positive number is
            // highlighted, while anything else is greyed, including "0.0", "请填写数量" and "不可寄存".
            if (dataGrid.Columns[e.ColumnIndex].Name == "productRegisterQty")
            {
                if (decimal.TryParse(dataGrid["productRegisterQty", e.RowIndex].Value.ToString(), out decimal result) && result > 0)
                {
                    dataGrid["productRegisterQty", e.RowIndex].Style.ForeColor = Theme.GetResToColor("theme_highlighted_color");
                    dataGrid["productRegisterQty", e.RowIndex].Style.SelectionForeColor = Theme.GetResToColor("theme_highlighted_color");
                }
                else
                {
                    dataGrid["productRegisterQty", e.RowIndex].Style.ForeColor = Color.FromArgb(155, 155, 155);
                    dataGrid["productRegisterQty", e.RowIndex].Style.SelectionForeColor = Theme.GetResToColor("theme_common_datagridview_content_font_color");
                }
            }

            #endregion
        }

        /// <summary>
        /// 表格单元格点击
        /// </summary>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click reports row index -1.
            if (e.RowIndex < 0)//表头不处理
                return;

            switch (dataGrid.Columns[e.ColumnIndex].Name)
            {
                #region 选择行

                case "productRegisterSelect":
                    {
                        // Rows that cannot be deposited ignore the checkbox.
                        if (dataGrid["productRegisterQty", e.RowIndex].Value.ToString() == _notRegisterString)
                            return;

                        // Toggles the checkbox. Checking copies the bill quantity string, for
                        // example "3.0", as the default; unchecking writes "0.0", which greys the
                        // cell.
                        bool check = !Convert.ToBoolean(dataGrid[0, e.RowIndex].Value);
                        dataGrid[0, e.RowIndex].Value = check;//标记选中

                        if (check)
                            dataGrid["productRegisterQty", e.RowIndex].Value = dataGrid["productRegisterProductQty", e.RowIndex].Value;//默认数量为最大数量
                        else
                            dataGrid["productRegisterQty", e.RowIndex].Value = "0.0";
                    }
                    break;

                #endregion

                #region 编辑数量

                case "productRegisterQty":
                    {
                        var model = dataGrid.CurrentRow.Tag as BillOrderDetailEntity;
                        // Blocks editing for rows that fail the same batch and shelf-life rule
                        // used when the grid is filled. A row whose `Tag` is not a detail entity
                        // is not blocked by this check.
                        if (model != null && !((!model.IsBatchNo || !string.IsNullOrWhiteSpace(model.BatchNo))
                            && (!model.IsShelfLife || !string.IsNullOrWhiteSpace(model.ProductionDate?.ToString("yyyy-MM-dd")))))
                        {
                            return;
                        }

                        InputQtyForm f = new InputQtyForm();
                        f.FormTitle = "修改数量";
                        // A failed parse, such as on "请填写数量", leaves qty at 0. The dialog then
                        // starts from the bill quantity instead.
                        decimal.TryParse(dataGrid["productRegisterQty", e.RowIndex].Value.ToString(), out decimal qty);
                        f.Result = qty;
                        if (f.Result == 0m)
                        {
                            f.Result = Convert.ToDecimal(dataGrid["productRegisterProductQty", e.RowIndex].Value);
                        }
                        if (f.ShowDialog() != DialogResult.OK)
                            return;

                        // Stored with the grid's "0.0##" format, so 1.5 becomes "1.5" and 2
                        // becomes "2.0".
                        dataGrid["productRegisterQty", e.RowIndex].Value = f.Result.ToString("0.0##");//寄存数量

                        // Entering 0 unchecks the row and any positive value checks it, keeping
                        // the checkbox in step with the quantity.
                        dataGrid[0, e.RowIndex].Value = f.Result > 0;//标记选中
                    }
                    break;

                    #endregion
            }
        }

        /// <summary>
        /// 切换按钮被点击
        /// </summary>
        private void BtnSwitch_Click(object sender, EventArgs e)
        {
            #region 寄存的单品变为账单

            // Entering product mode reinitialises the product control's data on every switch and
            // focuses its search box.
            if (_currentContentPanel == this.panelBill)
            {
                this.panelBill.Visible = false;
                this.panelProduct.Visible = true;

                _currentContentPanel = panelProduct;
                productControl.InitControlData();
                productControl.SearchEnterTextBox.ContentTextBox.Focus();

                btnSwitch.TextContent = "账单寄存(J)";
            }

            #endregion

            #region 寄存的账单变为单品

            else if (_currentContentPanel == this.panelProduct)
            {
                // `DataCountTotal` is set from the server's total in `GetServerBillList`. When it
                // is zero there are no bills to return to, so the form stays in product mode.
                if (billList.DataCountTotal <= 0)
                {
                    MessageBoxEx.ShowMessage("会员无可用寄存账单", "");
                    return;
                }
                this.panelBill.Visible = true;
                this.panelProduct.Visible = false;

                _currentContentPanel = panelBill;
                dataGrid.Focus();

                btnSwitch.TextContent = "单品寄存(J)";
            }

            #endregion

            // Forces a repaint so the new button caption appears.
            btnSwitch.Invalidate();
        }

        /// <summary>
        /// 获取服务器账单
        /// </summary>
        private List<BillMasterEntity> GetServerBillList()
        {
            // Runs the request inside the loading form and blocks on `.Result`. The tuple's second
            // item carries the bills back to the caller.
            var dataList = LoadingWaitForm.ShowLoadingForm(() =>
            {
                string keyword = string.Empty;
                // The query covers seven calendar days: from today minus 6 days at 00:00 to today
                // at 23:59:59.
                DateTime beginDate = DateTime.Now.Date.AddDays(-6);
                DateTime endDate = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                // Page offsets are zero-based. For example, page 3 with a `PageCount` of 5 skips
                // 10 bills and takes 5.
                int skipCount = (billList.CurrentPage - 1) * billList.PageCount;
                int maxResultCount = billList.PageCount;

                ClientBillMasterGetAllInput input = new ClientBillMasterGetAllInput()
                {
                    Keyword = keyword,
                    BeginDate = beginDate,
                    EndDate = endDate,
                    BillType = 1,
                    SkipCount = skipCount,
                    MaxResultCount = maxResultCount,
                    IsErpBillQueryBatchNoProductionDutDate = true
                };
                var response = IocService.NetworkRequestAsync<IBillAPI, BillDatasResponse>(NetworkRequestEnum.GetBillList4MemberDepositBill, input).Result;
                // Also updates the list's total, which `BtnSwitch_Click` checks before allowing a
                // return to bill mode.
                billList.DataCountTotal = response.TotalCount;//总条数
                return new Tuple<Func<List<BillMasterEntity>>, List<BillMasterEntity>>(null, response.Items);
            });

            // When no bills come back, switching from bill mode moves the form to product mode.
            // This applies both on load and when paging returns an empty page.
            if (dataList == null || dataList.Count == 0)
            {
                //无账单时跳转商品寄存
                BtnSwitch_Click(_currentContentPanel, null);
            }
            return dataList;
        }

        /// <summary>
        /// 创建账单
        /// </summary>
        private ZalneVio.Entitys.NetworkEntity.DepositOrderRequest CreateBill(List<BillOrderDetailEntity> products)
        {
            ZalneVio.Entitys.NetworkEntity.DepositOrderRequest bill = new ZalneVio.Entitys.NetworkEntity.DepositOrderRequest();

            // The bill number comes from the local database, keyed by the POS code. Every detail
            // line copies it.
            bill.BillNumber = IocService.DBOperaion<ILocalSystemDataBLL, string>(DatabaseOperationEnum.GetBillNumber, CommonBasicData.PosBindInfo.PosCode);
            bill.ClientDepositBillType = (int)ClientDepositBillTypeEnum.Storage;
            bill.ClientPosBindId = CommonBasicData.PosBindInfo.Id;
            bill.MemberUserId = MemberInfo.MemberUser.Id;
            bill.ClientShiftKey = CommonBasicData.ShiftData.ShiftKey;
            bill.CreationTime = DateTime.Now;
            bill.CreatorUserId = CommonBasicData.UserInfo.Id;
            bill.ClientDepositBillDetailList = new List<DepositProductDetailRequest>();

            for (int i = 0; i < products.Count; i++)
            {
                var item = products[i];

                // Product-mode lines are not checked in `BtnOk_Click`, so a zero or negative
                // quantity is caught here. The method returns null, which makes the caller stop.
                if (item.Qty <= 0)
                {
                    ZalneVio.Controls.MessageBoxEx.ShowMessage("寄存商品数量必须大于0", $"【{item.ProductName}】商品数量必须大于0，请修改后重试。");
                    return null;
                }

                DepositProductDetailRequest detail = new DepositProductDetailRequest();
                detail.BillNumber = bill.BillNumber;
                // Only bill-mode lines record the currently selected source bill's id.
                // Product-mode lines leave it unset.
                if (_currentContentPanel == this.panelBill)//原账单的id
                    detail.FromClientBillMasterId = billList.CurrentSelectData.Id;
                detail.RowIndex = i + 1;//行号
                // Each detail line gets a new sequential GUID, rendered as a string, for its own
                // id.
                detail.OrderDetailId = default(Guid).NewSequentialGuid(SequentialGuidType.SequentialAsString).ToString();//单据详情id
                detail.ProductStandardId = item.ProductStandardId;//商品规格id
                detail.StandardName = item.StandardName; //单位名称
                detail.Spec = item.Spec;//规格
                detail.ProductId = item.ProductId;//商品id
                detail.ProductName = item.ProductName;//商品名称
                detail.ProductAttribute = item.ProductAttribute;//商品属性
                detail.CreatorUserId = CommonBasicData.UserInfo.Id;//创建人id
                detail.CreationTime = DateTime.Now;//创建时间
                detail.StoreId = CommonBasicData.PosBindInfo.StoreId;//门店id
                detail.Qty = item.Qty;//数量
                detail.BarCode = item.BarCode;//条码
                detail.Remark = item.Remark;//备注

                detail.BatchNoProductionDutDateMainId = item.BatchNoProductionDutDateMainId;//批次效期配置主表Id
                detail.BatchNo = item.BatchNo;//批次号
                detail.ProductionDate = item.ProductionDate;//生产日期
                detail.DueDate = item.DueDate;//到期日期

                bill.ClientDepositBillDetailList.Add(detail);
            }

            return bill;
        }
    }
}

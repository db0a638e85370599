/*
 * Handles pickup of a member's deposited products: it lists the deposits page by page from the
 * member API, lets the user tick rows or type quantities, then uploads a pickup bill, prints a
 * receipt and closes. Loading the form or searching goes through InitDataGridDataList, which
 * resets the selection and fetches the first page; page changes fetch other pages without a reset,
 * and both paths render through SetDataGridRowDatas. Cell clicks edit _currentProductList, the
 * selection shared by every page, and BtnOk_Click turns that list into the bill through
 * CreateBill. MemberInfo must be set before the form loads, because every request reads
 * MemberInfo.MemberUser.Id.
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

namespace ZalneVio.MemberPlugin
{
    /// <summary>
    /// 取货
    /// </summary>
    public partial class ProductExtractForm : PageContentForm, IClearMemberInfoOperation
    {
        /// <summary>
        /// 会员对象
        /// </summary>
        public MemberPersonEntity MemberInfo { get; set; }

        /// <summary>
        /// 清除会员信息
        /// </summary>
        public event EventHandler ClearMemberInfo;

        /// <summary>
        /// 当前商品列表
        /// </summary>
        private List<MemberClientDepositProductDetailResponse> _currentProductList = new List<MemberClientDepositProductDetailResponse>();

        /// <summary>
        /// 请填写数量
        /// </summary>
        private const string _registerQtyString = "请填写数量";

        /// <summary>
        /// 取货
        /// </summary>
        public ProductExtractForm()
        {
            // InitializeComponent must run first, because InitControl and InitEvent use the grid
            // and search box it creates.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            this.txtSearch.ContentTextBox.DefaultText = "条码 / 编码 / 名称 / 拼音码";
            // The grid is passed to the PageContentForm base through its DataGrid property.
            this.DataGrid = this.dataGrid;
            //标题居中
            this.dataGrid.Columns["productExtractSelect"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // The first data request happens on Load, not in the constructor, so MemberInfo can
            // still be assigned after the form is constructed.
            this.Load += ProductExtractForm_Load;
            this.txtSearch.SearchButton.Click += SearchButton_Click;
            // CellValueChanged fires for programmatic writes as well, so every quantity value set
            // in this class is restyled or reset by DataGrid_CellValueChanged.
            this.dataGrid.CellValueChanged += DataGrid_CellValueChanged;
            this.dataGrid.CellClick += DataGrid_CellClick;
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        protected override void DialogResultOKClose()
        {
            //会员明细清除
            this.ClearMemberInfo?.Invoke(this, null);
            // The member clear is raised before the base close runs, and only on the OK path;
            // DialogResultCancelClose does not raise it.
            base.DialogResultOKClose();
        }

        #region Form快捷键

        /// <summary>
        /// 输入框回车不触发这个事件，按钮回车会触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void Window_KeyDown(object sender, KeyEventArgs e)
        {
            //搜索框
            if (e.KeyCode == Keys.Return)
            {
                //数据列表
                if (!this.txtSearch.ContentTextBox.Focused)
                {
                    // Enter anywhere but the search box confirms the pickup; inside the search box
                    // it runs the search instead.
                    BtnOk_Click(null, null);
                }
                else
                {
                    SearchButton_Click(null, null);
                }
                // Returning here keeps Enter away from the base handler.
                return;
            }
            // All other keys are left to the base form.
            base.Window_KeyDown(sender, e);
        }

        #endregion

        #region 分页按钮事件

        /// <summary>
        /// 页码改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void PageContentForm_PageDataChanged(object sender, CommonEntitys.PageIndexInfoEntity e)
        {
            // Fetches the requested page with e.StartIndex and e.Count and the current search
            // text. Neither the total count nor _currentProductList is touched, so ticks made on
            // other pages are kept.
            var pageResult = LoadingWaitForm.ShowLoadingForm<List<MemberClientDepositProductDetailResponse>>(() =>
            {
                MemberClientDepositProductListResponse products = IocService.NetworkRequestAsync<IMemberAPI, MemberClientDepositProductListResponse>(NetworkRequestEnum.GetMemberClientDepositProductDetails,
                    CommonBasicData.PosBindInfo.StoreId, MemberInfo.MemberUser.Id, this.txtSearch.TextBoxText, e.StartIndex, e.Count).Result;
                // The callback slot of the tuple is null; the item list is the value handed back.
                return new Tuple<Func<List<MemberClientDepositProductDetailResponse>>, List<MemberClientDepositProductDetailResponse>>(null, products.Items);
            });
            SetDataGridRowDatas(pageResult);
        }

        #endregion

        #region 按钮事件

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            //选择不为空
            if (_currentProductList.Count > 0)
            {
                // The bill covers every selected product, including ticks made on pages not now
                // shown.
                DepositOrderRequest bill = CreateBill(_currentProductList);
                BillUploadResponse fricResult = LoadingWaitForm.ShowLoadingForm<BillUploadResponse>(() =>
                {
                    BillUploadResponse frBillResult = IocService.NetworkRequestAsync<IMemberAPI, BillUploadResponse>(NetworkRequestEnum.MemberClientDeposit, bill).Result;
                    return new Tuple<Func<BillUploadResponse>, BillUploadResponse>(null, frBillResult);
                });
                // A null or not-OK upload shows a tip and returns, so the form stays open with the
                // selection intact; printing and closing happen only after a successful upload.
                if (fricResult == null || !fricResult.IsOk)
                {
                    MessageBoxEx.ShowCommonTip(this, "取货失败，请稍后重试");
                    return;
                }
                //打印小票
                PrintManager.PrintBillService<ProductExtractBill>(bill);
                //关闭
                this.DialogResultOKClose();
            }
            else
            {
                // With nothing selected, confirming closes as cancelled and no bill is made.
                this.DialogResultCancelClose();
            }
        }
        #endregion

        #region DataGridViewEx表格事件

        /// <summary>
        /// 第一次加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProductExtractForm_Load(object sender, EventArgs e)
        {
            InitDataGridDataList();
        }

        /// <summary>
        /// 搜索按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            InitDataGridDataList();
        }

        /// <summary>
        /// 数量修改改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Only the pickup quantity column is restyled.
            if (this.dataGrid.Columns[e.ColumnIndex].Name == "productExtractQty")
            {
                string content = this.dataGrid["productExtractQty", e.RowIndex].Value.ToString();
                // The placeholder text marks a row with no quantity entered; it gets the grey
                // style in the else branch.
                if (!_registerQtyString.Equals(content))
                {
                    // A failed parse leaves regQty at 0, so text that is not a number takes the
                    // same path as zero or a negative value.
                    decimal.TryParse(content, out decimal regQty);
                    if (regQty > 0)
                    {
                        // A positive quantity is drawn in the theme highlight color, also while
                        // the row is selected.
                        this.dataGrid["productExtractQty", e.RowIndex].Style.ForeColor = this.Theme.GetResToColor("theme_highlighted_color");
                        this.dataGrid["productExtractQty", e.RowIndex].Style.SelectionForeColor = this.Theme.GetResToColor("theme_highlighted_color");
                    }
                    else
                    {
                        // Writing the placeholder fires this handler again and then takes the grey
                        // branch. For example, unticking a row writes "0.0", which parses to 0,
                        // becomes the placeholder, and ends up grey.
                        this.dataGrid["productExtractQty", e.RowIndex].Value = _registerQtyString;
                    }
                }
                else
                {
                    // Grey for the placeholder; the selected-row color comes from the theme's grid
                    // content color.
                    this.dataGrid["productExtractQty", e.RowIndex].Style.ForeColor = Color.FromArgb(155, 155, 155);
                    this.dataGrid["productExtractQty", e.RowIndex].Style.SelectionForeColor = this.Theme.GetResToColor("theme_common_datagridview_content_font_color");
                }
            }
        }

        /// <summary>
        /// 行点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //行标题点击
            if (e.RowIndex < 0)
                return;
            // Columns are told apart by name, so the names set in the designer must match these
            // strings.
            string colName = this.dataGrid.Columns[e.ColumnIndex].Name;
            if (colName == "productExtractSelect")
            {
                // The row Tag holds the response object that SetDataGridRowDatas stored for that
                // row.
                MemberClientDepositProductDetailResponse curProduct = this.dataGrid.CurrentRow.Tag as MemberClientDepositProductDetailResponse;
                // A row with nothing left to pick up cannot be ticked.
                if (curProduct.SulQty <= 0)
                {
                    MessageBoxEx.ShowCommonTip(this, "可取货数量为0，操作无效");
                    return;
                }
                //选中
                bool isSelect = !Convert.ToBoolean(this.dataGrid["productExtractSelect", e.RowIndex].Value);
                // Toggles the checkbox; a null value converts to false, so the first click ticks
                // the row.
                this.dataGrid["productExtractSelect", e.RowIndex].Value = isSelect;
                // The row is looked up in the selection with Equals, not by grid position.
                MemberClientDepositProductDetailResponse selectProduct = _currentProductList.Find(p => p.Equals(curProduct));
                if (isSelect)
                {
                    //选中
                    this.dataGrid["productExtractQty", e.RowIndex].Value = this.dataGrid["productExtractHaveQty", e.RowIndex].Value;
                    // On a first tick the whole remaining amount is taken: Qty and OutQty both
                    // become SulQty. For example, SulQty 3 gives OutQty 3, and the cell copies
                    // "3.0" from the available column.
                    if (selectProduct == null)
                    {
                        curProduct.Qty = curProduct.SulQty;
                        curProduct.OutQty = curProduct.SulQty;
                        _currentProductList.Add(curProduct);
                    }
                }
                else
                {
                    //移除
                    this.dataGrid["productExtractQty", e.RowIndex].Value = "0.0";
                    // Unticking writes "0.0" to the quantity cell, which the change handler turns
                    // into the placeholder, and drops the product from the selection.
                    if (selectProduct != null)
                    {
                        _currentProductList.Remove(selectProduct);
                    }
                }
            }
            else if (colName == "productExtractQty")
            {
                //修改数量
                InputQtyForm inputForm = new InputQtyForm();
                inputForm.FormTitle = "修改数量";
                // The placeholder and other non-numeric text parse to 0.
                decimal.TryParse(this.dataGrid["productExtractQty", e.RowIndex].Value.ToString(), out decimal nowVal);
                inputForm.Result = nowVal;
                // With no quantity entered yet, the dialog opens pre-filled with the full
                // available amount.
                if (inputForm.Result == 0)
                    inputForm.Result = Convert.ToDecimal(this.dataGrid["productExtractHaveQty", e.RowIndex].Value);
                if (inputForm.ShowDialog() != DialogResult.OK)
                    return;
                MemberClientDepositProductDetailResponse curProduct = this.dataGrid.CurrentRow.Tag as MemberClientDepositProductDetailResponse;
                // Anything above SulQty is rejected and nothing changes. Only the upper bound is
                // checked here.
                if (inputForm.Result > curProduct.SulQty)
                {
                    MessageBoxEx.ShowCommonTip(this, "超过最大可取货数量，修改无效");
                    return;
                }
                // The cell shows the value formatted with "0.0##" (2 shows as "2.0", 0.1234 as
                // "0.123"), while OutQty keeps the exact entered value.
                this.dataGrid["productExtractQty", e.RowIndex].Value = inputForm.Result.ToString("0.0##");
                //选中
                this.dataGrid["productExtractSelect", e.RowIndex].Value = inputForm.Result > 0;
                // Unlike the tick path, Qty is left alone here; only OutQty is set.
                MemberClientDepositProductDetailResponse selectProduct = _currentProductList.Find(p => p.Equals(curProduct));
                // A positive result adds the product to the selection or updates its OutQty; zero
                // or below unticks it and removes it.
                if (inputForm.Result > 0)
                {
                    if (selectProduct == null)
                    {
                        curProduct.OutQty = inputForm.Result;
                        _currentProductList.Add(curProduct);
                    }
                    else
                    {
                        selectProduct.OutQty = inputForm.Result;
                    }
                }
                else
                {
                    if (selectProduct != null)
                    {
                        _currentProductList.Remove(selectProduct);
                    }
                }
            }
        }

        /// <summary>
        /// 初始化数据列表数据
        /// </summary>
        private void InitDataGridDataList()
        {
            // A new search or the first load discards every earlier selection.
            _currentProductList = new List<MemberClientDepositProductDetailResponse>();
            var pageResult = LoadingWaitForm.ShowLoadingForm<List<MemberClientDepositProductDetailResponse>>(() =>
            {
                MemberClientDepositProductListResponse products = IocService.NetworkRequestAsync<IMemberAPI, MemberClientDepositProductListResponse>(NetworkRequestEnum.GetMemberClientDepositProductDetails,
                    CommonBasicData.PosBindInfo.StoreId, MemberInfo.MemberUser.Id, this.txtSearch.TextBoxText, 0, this.dataGrid.PageCount).Result;
                // The total count is set only here, so paging keeps the count from the last
                // search.
                this.dataGrid.DataCountTotal = products.TotalCount;
                return new Tuple<Func<List<MemberClientDepositProductDetailResponse>>, List<MemberClientDepositProductDetailResponse>>(null, products.Items);
            });
            // Resetting to page 1 before rendering makes row numbers start at 1.
            this.dataGrid.CurrentPage = 1;
            SetDataGridRowDatas(pageResult);
        }

        /// <summary>
        /// 设置列表数据
        /// </summary>
        /// <param name="products">商品</param>
        private void SetDataGridRowDatas(List<MemberClientDepositProductDetailResponse> products)
        {
            // An empty list leaves the grid empty and the optional columns as they were.
            this.dataGrid.Rows.Clear();
            if (products.Count <= 0)
                return;
            // The batch and date columns are hidden, then shown again as soon as any row on this
            // page has those values.
            this.dataGrid.Columns["productExtractBatchNo"].Visible = false;
            this.dataGrid.Columns["productExtractProductionDate"].Visible = false;
            this.dataGrid.Columns["productExtractDueDate"].Visible = false;
            for (int i = 0; i < products.Count; i++)
            {
                MemberClientDepositProductDetailResponse product = products[i];
                MemberClientDepositProductDetailResponse selectProduct = _currentProductList.Find(p1 => p1.Equals(product));
                int index = this.dataGrid.Rows.Add();
                this.dataGrid.Rows[index].Tag = product;
                // The tick is restored when the product is already in the selection.
                this.dataGrid["productExtractSelect", index].Value = selectProduct != null;
                // Row numbers continue across pages: page 2 with PageCount 12 gives row i=0 the
                // number 13.
                this.dataGrid["productExtractRowNo", index].Value = (this.dataGrid.CurrentPage - 1) * this.dataGrid.PageCount + i + 1;
                this.dataGrid["productExtractProductCode", index].Value = product.BarCode;
                this.dataGrid["productExtractProductName", index].Value = product.ProductName;
                if (!string.IsNullOrWhiteSpace(product.BatchNo))
                {
                    this.dataGrid.Columns["productExtractBatchNo"].Visible = true;
                    this.dataGrid["productExtractBatchNo", index].Value = product.BatchNo;
                }
                // A null ProductionDate gives null through ?., so the row is skipped. The due date
                // is shown only together with the production date.
                if (!string.IsNullOrWhiteSpace(product.ProductionDate?.ToString("yyyy-MM-dd")))
                {
                    this.dataGrid.Columns["productExtractProductionDate"].Visible = true;
                    this.dataGrid["productExtractProductionDate", index].Value = product.ProductionDate?.ToString("yyyy-MM-dd");
                    this.dataGrid.Columns["productExtractDueDate"].Visible = true;
                    this.dataGrid["productExtractDueDate", index].Value = product.DueDate?.ToString("yyyy-MM-dd");
                }
                this.dataGrid["productExtractStandardName", index].Value = product.ProductStandardName;
                this.dataGrid["productExtractRegisterQty", index].Value = product.Qty.ToString("0.0##");
                this.dataGrid["productExtractHaveQty", index].Value = product.SulQty.ToString("0.0##");
                // Starts as the placeholder; a selected product then shows its OutQty. Each write
                // passes through DataGrid_CellValueChanged for styling.
                this.dataGrid["productExtractQty", index].Value = _registerQtyString;
                if (selectProduct != null)
                {
                    this.dataGrid["productExtractQty", index].Value = selectProduct.OutQty.ToString("0.0##");
                }
            }
            // Focusing the grid moves focus out of the search box, so Enter goes to the OK path in
            // Window_KeyDown.
            this.dataGrid.Focus();
        }
        #endregion

        #region 创建单据

        /// <summary>
        /// 创建单据
        /// </summary>
        /// <param name="products">商品列表</param>
        private DepositOrderRequest CreateBill(List<MemberClientDepositProductDetailResponse> products)
        {
            DepositOrderRequest bill = new DepositOrderRequest();
            // The bill number comes from the local database operation GetBillNumber, keyed by the
            // POS code.
            bill.BillNumber = IocService.DBOperaion<ILocalSystemDataBLL, string>(DatabaseOperationEnum.GetBillNumber, CommonBasicData.PosBindInfo.PosCode);
            // The bill is marked with the Pickup type.
            bill.ClientDepositBillType = (int)ClientDepositBillTypeEnum.Pickup;
            bill.ClientPosBindId = CommonBasicData.PosBindInfo.Id;
            bill.MemberUserId = MemberInfo.MemberUser.Id;
            bill.ClientShiftKey = CommonBasicData.ShiftData.ShiftKey;
            bill.CreationTime = DateTime.Now;
            bill.CreatorUserId = CommonBasicData.UserInfo.Id;
            bill.ClientDepositBillDetailList = new List<DepositProductDetailRequest>();

            // Details follow the selection order, with RowIndex starting at 1.
            for (int i = 0; i < products.Count; i++)
            {
                MemberClientDepositProductDetailResponse product = products[i];
                DepositProductDetailRequest detailNew = new DepositProductDetailRequest();
                detailNew.BillNumber = bill.BillNumber;
                detailNew.RowIndex = i + 1;
                // Each detail line gets a new sequential GUID string as its id.
                detailNew.OrderDetailId = new Guid().NewSequentialGuid(SequentialGuidType.SequentialAsString).ToString();
                detailNew.ProductStandardId = product.ProductStandardId;
                detailNew.StandardName = product.ProductStandardName;
                detailNew.ProductId = product.ProductId;
                detailNew.ProductName = product.ProductName;
                detailNew.ProductAttribute = product.ProductAttribute;
                detailNew.CreatorUserId = CommonBasicData.UserInfo.Id;
                detailNew.CreationTime = DateTime.Now;
                detailNew.StoreId = CommonBasicData.PosBindInfo.StoreId;
                // Pickup amounts are sent as negatives. For example, OutQty 2 with SulQty 5 gives
                // Qty -2 and ResidueQty 3.
                detailNew.Qty = 0 - product.OutQty;
                detailNew.ResidueQty = product.SulQty - product.OutQty;
                detailNew.BarCode = product.BarCode;
                detailNew.BatchNoProductionDutDateMainId = product.BatchNoProductionDutDateMainId;
                detailNew.BatchNo = product.BatchNo;
                detailNew.ProductionDate = product.ProductionDate;
                detailNew.DueDate = product.DueDate;
                bill.ClientDepositBillDetailList.Add(detailNew);
            }
            return bill;
        }
        #endregion
    }
}

/*
 * A selection dialog that lists bills (purchase or sales, by BillType) for the store, warehouse
 * and company set on the form, shows one bill's product lines, and returns the chosen bill and its
 * ticked lines through BillData and Details. Loading the form and clicking Search call
 * GetBrowseOrderList, which fetches one page of bills, fills the bill grid and loads the first
 * bill's lines; selecting another bill row calls GetBrowseOrderDetail for that bill. Paging state
 * (CurrentPage, PageCount, PageTotal) lives on dataGridBillList and is shared by pageButton and
 * the grid's own page actions. BillType, CompanyId and WhsId are read when the form loads, so they
 * need to be set before it is shown. Every grid row keeps its DTO in Tag, and OK returns those
 * Tags.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.PrintLibrary;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalneVio.CommonLibrary;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// 采购入库 - 商品选择
    /// </summary>
    public partial class CallInProductForm : ContentForm
    {
        #region 属性

        /// <summary>
        /// 关联单据类型
        /// </summary>
        public ErpBillTypeEnum BillType { get; set; }

        /// <summary>
        /// 门店id
        /// </summary>
        public long CompanyId { get; set; }

        /// <summary>
        /// 仓库id
        /// </summary>
        public long WhsId { get; set; }

        /// <summary>
        /// 单据数据
        /// </summary>
        public object BillData { get; set; }

        /// <summary>
        /// 明细数据
        /// </summary>
        public List<object> Details { get; set; }

        #endregion

        #region 初始化

        public CallInProductForm()
        {
            InitializeComponent();

            // InitControl and InitEvent reference controls that InitializeComponent creates, so
            // they have to run after it.
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            DynamicLayout = true;
            cirTop.GTextPoint = Point.Empty;//取巧
            dataGridProductList.Columns["selectBox"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        private void InitEvent()
        {
            this.Load += CallInProductForm_Load;
            btnSearch.Click += BtnSearch_Click;
            dataGridBillList.SelectionChanged += DataGridBillList_SelectionChanged;
            // CellClick is wired rather than CellContentClick, so a click anywhere in a row
            // toggles its tick; the grid is ReadOnly, so this handler is the only place the tick
            // changes.
            dataGridProductList.CellClick += DataGridProductList_CellContentClick;


            pageButton.PageUp += PageButton_PageUp;
            pageButton.PageDown += PageButton_PageDown;
            // The bill grid's own page actions reuse the same handlers; in that case sender is the
            // grid, which PageButton_PageUp checks.
            dataGridBillList.PageUpAction = PageButton_PageUp;
            dataGridBillList.PageDownAction = PageButton_PageDown;
            pageButton.PageJump += PageButton_PageJump;
        }

        #endregion

        #region 重写方法

        protected override void SetTheme()
        {
            splitLine.BackColor = Theme.GetResToColor("theme_common_datagridview_head_bgcolor");
            base.SetTheme();
        }

        /// <summary>
        /// 确认
        /// </summary>
        protected override void BtnOk_Click(object sender, EventArgs e)
        {
            // With no current row (empty list) the bill is null; otherwise it is the
            // BuyOrderBillDto or SaleOrderBillDto stored in Tag.
            object booking = dataGridBillList.CurrentRow?.Tag;//给编辑器返回
            List<object> details = new List<object>();//给编辑器返回
            for (int i = 0; i < dataGridProductList.RowCount; i++)
            {
                // Column 0 is selectBox; GetBrowseOrderDetail sets it to false on every row it
                // adds, so the bool cast sees a value for each row.
                if ((bool)dataGridProductList[0, i].Value)
                {
                    details.Add(dataGridProductList.Rows[i].Tag);
                }
            }
            // With nothing ticked the dialog stays open and BillData and Details keep their
            // previous values.
            if (details.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择商品明细");
                return;
            }
            this.BillData = booking;
            this.Details = details;
            base.BtnOk_Click(sender, e);
        }

        #endregion

        #region 事件

        /// <summary>
        /// 载入事件
        /// </summary>
        private void CallInProductForm_Load(object sender, EventArgs e)
        {
            pageButton.Location = new Point((cirContent.Width - pageButton.Width) / 2, (cirContent.Height - pageButton.Height + panConditions.Height + splitLine.Height) / 2);

            // For sales bills the quantity-done columns are relabelled from received to shipped.
            if (this.BillType == ErpBillTypeEnum.XSCK)
            {
                dataGridProductList.Columns["callQty"].HeaderText = "已出库数量";
                dataGridProductList.Columns["realSubUnitQty"].HeaderText = "已出库副单位数量";
            }

            // Both grids share the space below the condition panel equally, less 30: a 500-high
            // content area gives (500 - 42) / 2 - 30 = 199 each.
            dataGridBillList.Height = (cirContent.Height - panConditions.Height) / 2 - 30;
            dataGridProductList.Height = dataGridBillList.Height;
            // Sub-unit columns start hidden in the designer and are shown only when the server
            // enables sub-units.
            if (CommonBasicData.ServerConfig.EnableSubUnit)
            {
                dataGridProductList.Columns["subUnitName"].Visible = true;
                dataGridProductList.Columns["subUnitQty"].Visible = true;
                dataGridProductList.Columns["realSubUnitQty"].Visible = true;
            }
            GetBrowseOrderList();
            if (!CommonBasicData.ServerConfig.IsEnableMultipleWhs)
                dataGridProductList.Columns["whsName"].Visible = false;
        }

        /// <summary>
        /// 查询事件
        /// </summary>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            // Search restarts at page 1 so the new filter is not asked for a page beyond its
            // results.
            dataGridBillList.CurrentPage = 1;
            GetBrowseOrderList();
        }

        /// <summary>
        /// 单据发生改变
        /// </summary>
        private void DataGridBillList_SelectionChanged(object sender, EventArgs e)
        {
            // SelectionChanged also fires while rows are cleared or added, so CurrentRow can be
            // null or not yet tagged; such cases are skipped.
            if (dataGridBillList.CurrentRow != null && dataGridBillList.CurrentRow.Tag != null)
            {
                dynamic getData = dataGridBillList.CurrentRow.Tag;
                // The Tag is dynamic, so Id is resolved at run time on whichever bill DTO type it
                // holds.
                GetBrowseOrderDetail(getData.Id);
            }
        }

        /// <summary>
        /// CheckBox选中状态
        /// </summary>
        private void DataGridProductList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Header clicks report RowIndex -1 and are ignored.
                bool checkValue = (bool)dataGridProductList[0, e.RowIndex].Value;
                dataGridProductList[0, e.RowIndex].Value = !checkValue;
            }
        }

        /// <summary>
        /// 上一页
        /// </summary>
        private void PageButton_PageUp(object sender, EventArgs e)
        {
            // On page 1 the request is refused with a tip instead of going to page 0.
            if (dataGridBillList.CurrentPage - 1 > 0)
            {
                dataGridBillList.CurrentPage--;
                GetBrowseOrderList();
                // When paging comes from the grid itself, the last row of the previous page is
                // selected so the cursor continues upward from there.
                if (dataGridBillList == sender)
                {
                    var view = sender as DataGridViewEx;
                    view.CurrentCell = view.Rows[view.RowCount - 1].Cells[0];
                }
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
            }
        }

        /// <summary>
        /// 下一页
        /// </summary>
        private void PageButton_PageDown(object sender, EventArgs e)
        {
            // The next page is allowed only while it does not pass PageTotal.
            if (dataGridBillList.CurrentPage + 1 <= dataGridBillList.PageTotal)
            {
                dataGridBillList.CurrentPage++;
                GetBrowseOrderList();
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
            }
        }

        /// <summary>
        /// 跳转
        /// </summary>
        private void PageButton_PageJump(object sender, int e)
        {
            // Jumping to the page already shown does nothing, avoiding a refetch.
            if (e != dataGridBillList.CurrentPage)
            {
                dataGridBillList.CurrentPage = e;
                GetBrowseOrderList();
            }
        }

        #endregion

        #region 作用方法

        /// <summary>
        /// 获取单据列表
        /// </summary>
        private void GetBrowseOrderList()
        {
            // Both grids are cleared first so lines of an old bill do not remain when the new
            // query returns no bills.
            dataGridBillList.Rows.Clear();
            dataGridProductList.Rows.Clear();

            // showPrice and orderList are filled inside the action and read after ShowLoadingForm
            // returns, so this code relies on the action having finished by then.
            bool showPrice = true;//是否显示价格
            List<object> orderList = new List<object>();
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                BaseBrowseGetInput input = new BaseBrowseGetInput
                {
                    BillCode = txtBillNumber.TextBoxText,
                    ShopId = CommonBasicData.PosBindInfo.StoreId,
                    WhsId = this.WhsId,
                    CompanyId = this.CompanyId,
                    StartTime = startEndDate.StartDateTime,
                    EndTime = startEndDate.EndDateTime,
                };
                // Page 3 with PageCount 4 gives SkipCount 8 and MaxResultCount 4, i.e. records 9
                // to 12.
                input.SkipCount = (dataGridBillList.CurrentPage - 1) * dataGridBillList.PageCount;
                input.MaxResultCount = dataGridBillList.PageCount;

                // Purchase types use the cost-price permission and sales uses the wholesale-price
                // permission; any other BillType sends no request and leaves the list empty.
                switch (BillType)
                {
                    case ErpBillTypeEnum.CGD:
                    case ErpBillTypeEnum.CGRK:
                        {
                            showPrice = CommonBasicData.UserInfo.IsVisibleCostPrice;
                            // Result blocks until the network request completes.
                            PagedResultDto<BuyOrderBillDto> orderResult = IocService.NetworkRequestAsync<IErpAPI, PagedResultDto<BuyOrderBillDto>>(NetworkRequestEnum.BuyOrderBrowse, input).Result;

                            dataGridBillList.DataCountTotal = orderResult.TotalCount;
                            orderList.AddRange(orderResult.Items);
                        }
                        break;
                    case ErpBillTypeEnum.XSCK:
                        {
                            showPrice = CommonBasicData.UserInfo.IsVisibleWholePrice;
                            PagedResultDto<SaleOrderBillDto> orderResult = IocService.NetworkRequestAsync<IErpAPI, PagedResultDto<SaleOrderBillDto>>(NetworkRequestEnum.SaleOrderBrowse, input).Result;

                            dataGridBillList.DataCountTotal = orderResult.TotalCount;
                            orderList.AddRange(orderResult.Items);
                        }
                        break;
                }
            });

            // The page indicator is refreshed after DataCountTotal has been set from the response.
            pageButton.SetNumberPage(dataGridBillList.CurrentPage, dataGridBillList.PageTotal);

            if (orderList.Count > 0)
            {
                for (int i = 0; i < orderList.Count; i++)
                {
                    dynamic row = orderList[i];
                    int index = dataGridBillList.Rows.Add();
                    dataGridBillList.Rows[index].Tag = row;
                    // Row numbers run on across pages: page 2 with PageCount 4 numbers its first
                    // row 5.
                    dataGridBillList["rowNo", index].Value = ((dataGridBillList.CurrentPage - 1) * dataGridBillList.PageCount + (i + 1));
                    dataGridBillList["billNumber", index].Value = row.BillCode;
                    dataGridBillList["billDate", index].Value = row.BillDate.ToString("yyyy-MM-dd");
                    // Amount after discount, with at most two decimals: Total 120.5 and
                    // DiscountTotal 20 show "100.5"; masked as "***" without price permission.
                    string tempTotal = (row.Total - row.DiscountTotal).ToString("0.##");
                    if (!showPrice)//是否显示价格
                        tempTotal = "***";
                    dataGridBillList["discountAfterTotal", index].Value = tempTotal;
                    dataGridBillList["handleName", index].Value = row.HandlerName;

                    // The first bill's lines are loaded here directly rather than through
                    // SelectionChanged, which skips rows whose Tag is not yet set.
                    if (i == 0)
                        GetBrowseOrderDetail(row.Id);
                }
            }
        }

        /// <summary>
        /// 获取单据明细
        /// </summary>
        private void GetBrowseOrderDetail(long billId)
        {
            // Cleared at the start so lines never mix between bills, including when the new bill
            // has none.
            dataGridProductList.Rows.Clear();

            bool showPrice = true;//是否显示价格
            var products = new List<object>();

            switch (BillType)
            {
                case ErpBillTypeEnum.CGD:
                case ErpBillTypeEnum.CGRK:
                    {
                        showPrice = CommonBasicData.UserInfo.IsVisibleCostPrice;
                        List<BuyOrderBillSerialDto> orderItems = IocService.NetworkRequestAsync<IErpAPI, List<BuyOrderBillSerialDto>>(NetworkRequestEnum.BuyOrderBrowseDetail, billId).Result;

                        dataGridProductList.DataCountTotal = orderItems.Count;
                        products.AddRange(orderItems);
                    }
                    break;
                case ErpBillTypeEnum.XSCK:
                    {
                        showPrice = CommonBasicData.UserInfo.IsVisibleWholePrice;
                        // The sales detail request also passes the form's warehouse id, unlike the
                        // purchase request.
                        List<SaleOrderBillSerialDto> orderItems = IocService.NetworkRequestAsync<IErpAPI, List<SaleOrderBillSerialDto>>(NetworkRequestEnum.SaleOrderBrowseDetail, billId,WhsId).Result;

                        dataGridProductList.DataCountTotal = orderItems.Count;
                        products.AddRange(orderItems);
                    }
                    break;
            }

            if (products.Count > 0)
            {
                for (int i = 0; i < products.Count; i++)
                {
                    dynamic row = products[i];
                    // Code and name come from the nested ProductInfo rather than from the line DTO
                    // itself.
                    var productRow = (row.ProductInfo) as ErpProductInfo;

                    int index = dataGridProductList.Rows.Add();
                    dataGridProductList.Rows[index].Tag = row;
                    // Every line starts unticked; BtnOk_Click relies on this value being a bool.
                    dataGridProductList["selectBox", index].Value = false;
                    dataGridProductList["productCode", index].Value = productRow.Code;
                    dataGridProductList["productName", index].Value = productRow.Name;
                    dataGridProductList["whsName", index].Value = row.WhsName;
                    dataGridProductList["standardName", index].Value = row.StandardName;
                    dataGridProductList["subUnitName", index].Value = row.SubUnitName;
                    // "0.###" keeps up to three decimals and drops trailing zeros: 2.5000 shows
                    // "2.5".
                    dataGridProductList["qty", index].Value = row.Qty.ToString("0.###");
                    // The null-conditional leaves the cell empty when the line has no sub-unit
                    // quantity.
                    dataGridProductList["subUnitQty", index].Value = row.SubUnitQty?.ToString("0.###");
                    dataGridProductList["callQty", index].Value = row.RealQty.ToString("0.###");
                    dataGridProductList["realSubUnitQty", index].Value = row.RealSubUnitQty?.ToString("0.###");
                    // Unit price keeps up to six decimals and line amount up to two; both are
                    // masked with "***" when the user lacks price permission.
                    string tempDiscountPrice = row.DiscountPrice.ToString("0.######");
                    string tempDiscountTotal = row.DiscountTotal.ToString("0.##");
                    if (!showPrice)//是否显示价格
                    {
                        tempDiscountPrice = "***";
                        tempDiscountTotal = "***";
                    }
                    dataGridProductList["discountPrice", index].Value = tempDiscountPrice;
                    dataGridProductList["discountTotal", index].Value = tempDiscountTotal;
                }
            }
        }

        #endregion
    }
}

/*
 * Builds a paged stock-inquiry screen that lists products with stock quantities for the POS's own
 * store or a chosen friend store. Every reload goes through SearchButton_Click, which reads the
 * keyword box, the two switches and GetStoreId, requests one page from the ERP API inside a
 * loading form, and refills the grid. Paging handlers change dataGrid.CurrentPage first and then
 * call the search with the string "paging", so the page they set is kept. The selected friend
 * store is the one piece of state kept between searches, and clicking the SN column of a row opens
 * its serial numbers.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using ZalneVio.CommonLibrary;
using System.Drawing;
using ZalneVio.InterfaceCore.NetworkService;

namespace ZalneVio.ErpPlugin
{
    /// <summary>
    /// cirTop, cirDown, cirContent, btnCancel and the split controls used below are inherited
    /// rather than declared here.
    /// </summary>
    public class RepertoryQueryControl : BaseBusinessUserControl
    {
        /// <summary>
        /// Null means no friend store is chosen, so GetStoreId uses the POS's bound store; it is
        /// also handed to the picker dialog to preselect the current choice.
        /// </summary>
        private StroreFriendResponse _selectFriendStrore = null;

        private IContainer components = null;
        private CommonPanel panelContent;
        private CommonPanel topOperation;
        private SwitchButton virtualStockQty;
        private SwitchButton haveInventory;
        private InputSearchEnterTextBox txtSearch;
        private DataGridViewEx dataGrid;
        private NumberPageButton pageButton;
        private InputButtonTextBox txtStroreName;
        private Label label1;
        private DataGridViewTextBoxColumn spac;
        private DataGridViewTextBoxColumn erpReportQueryRowNo;
        private DataGridViewTextBoxColumn erpReportQueryBarCode;
        private DataGridViewTextBoxColumn erpReportQueryCode;
        private DataGridViewTextBoxColumn erpReportQueryProductName;
        private DataGridViewTextBoxColumn erpReportQueryModel;
        private DataGridViewTextBoxColumn erpReportQuerySpec;
        private DataGridViewTextBoxColumn erpReportQueryStandard;
        private DataGridViewTextBoxColumn erpReportQueryQty;
        private DataGridViewTextBoxColumn erpReportQuerySubUnitName;
        private DataGridViewTextBoxColumn erpReportQuerySubUnitQty;
        private DataGridViewTextBoxColumn erpReportQueryCategory;
        private DataGridViewTextBoxColumn erpReportQueryBrand;
        private DataGridViewTextBoxColumn erpReportQueryAssistQty;
        private DataGridViewTextBoxColumn erpReportQueryStockQty;
        private DataGridViewTextBoxColumn erpReportQuerySN;

        /// <summary>
        /// InitializeComponent must run before InitEvent, because the handlers are attached to
        /// controls that it creates.
        /// </summary>
        public RepertoryQueryControl()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {

        }

        private void InitEvent()
        {
            // The Load handler runs the first search, so the grid fills as soon as the control is
            // shown.
            this.Load += RepertoryQueryControl_Load;
            //注意扫码枪触发回车事件
            (this.txtSearch.ContentTextBox).KeyDown += ContentTextBox_KeyDown;
            this.txtSearch.SearchButton.Click += SearchButton_Click;
            // Clicking the read-only text box and clicking the "+" button both open the same store
            // picker.
            this.txtStroreName.TextBox.Click += OperationButton_Click;
            this.txtStroreName.OperationButton.Click += OperationButton_Click;
            
            haveInventory.SwitchChanged += HaveInventory_SwitchChanged;
            virtualStockQty.SwitchChanged += VirtualStockQty_SwitchChanged;

            this.dataGrid.CellClick += DataGrid_CellClick;
            pageButton.PageUp += PageButton_PageUp;
            pageButton.PageDown += PageButton_PageDown;
            // The grid's own page actions reuse the pager handlers; in that case the grid is the
            // sender, which PageButton_PageUp checks.
            dataGrid.PageUpAction = PageButton_PageUp;
            dataGrid.PageDownAction = PageButton_PageDown;
            pageButton.PageJump += PageButton_PageJump;
        }

        /// <summary>
        /// Theme colours are set on the custom inputs and switches before the base class applies
        /// its own theme.
        /// </summary>
        protected override void SetTheme()
        {
            txtSearch.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");

            txtStroreName.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");

            virtualStockQty.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            virtualStockQty.ForeColor = Theme.GetResToColor("theme_common_button_font_color");

            haveInventory.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            haveInventory.ForeColor = Theme.GetResToColor("theme_common_button_font_color");

            base.SetTheme();
        }

        private void RepertoryQueryControl_Load(object sender, EventArgs e)
        {
            cirTop.GTextPoint = Point.Empty;
            txtSearch.ContentTextBox.DefaultText = "条码/编码/名称/拼音码/规格/型号";
            txtStroreName.TextBox.DefaultText = "请选择门店";
            txtStroreName.TextBox.ReadOnly = true;
            txtStroreName.OperationButton.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold);
            txtStroreName.OperationButton.Width = 40;
            txtStroreName.OperationButton.TextContent = "+";
            dataGrid.SetGridColumnStyle(true);

            // The in-stock switch shows only for ErpType 1, 24 or 25, and the virtual-stock switch
            // only for ErpType 1; for ErpType 24 the switch shows but the virtual one stays
            // hidden.
            List<int> visible_List = new List<int>() { 1, 24, 25 };
            haveInventory.Visible = visible_List.Any(t => t == CommonBasicData.PosBindInfo.ErpType);
            if (CommonBasicData.PosBindInfo.ErpType == 1)
            {
                virtualStockQty.Visible = true;
            }
            else
            {
                virtualStockQty.Visible = false;
            }

            erpReportQuerySN.Visible = CommonBasicData.ServerConfig.IsEnableSerialNumber;
            erpReportQuerySubUnitName.Visible = CommonBasicData.ServerConfig.EnableSubUnit;
            erpReportQuerySubUnitQty.Visible = CommonBasicData.ServerConfig.EnableSubUnit;

            //如果门店管理功能没有开启 则不显示门店选择框
            if (CommonBasicData.ServerConfig.IsEnableChainShopManage == false)
            {
                txtStroreName.Visible = false;
                // Without chain-shop management, the in-stock switch takes the store box's slot
                // and the virtual-stock switch sits 10 px to its right: with X 416 and width 190
                // that gives X 616.
                haveInventory.Location = txtStroreName.Location;
                virtualStockQty.Location = new System.Drawing.Point(haveInventory.Location.X + haveInventory.Width + 10, virtualStockQty.Location.Y);
            }

            // A null sender makes the search reset to page 1.
            SearchButton_Click(null, null);
        }

        private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SearchButton_Click(null, null);
            }
        }
        /// <summary>
        /// 搜索按钮点击时执行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // Only the exact string "paging" keeps the current page; null and real controls both
            // restart at page 1.
            if (sender?.ToString() != "paging")
            {
                dataGrid.CurrentPage = 1;
            }
            // Rows are cleared before the request, so an empty or failed result leaves the grid
            // blank.
            dataGrid.Rows.Clear();
            var items = new List<ProductStockResponse>();
            // The request runs in the loading-form callback and blocks on .Result; items stays an
            // empty list unless the callback assigns it.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                //获取库存汇总表数据列表
                var param = new VELNOLIAProductStockPageListRequest
                {
                    Keyword = txtSearch.TextBoxText,
                    ShowVirtualStock = virtualStockQty.IsSwitch,
                    ShowOnlyHasStock = haveInventory.IsSwitch,
                    StoreId = GetStoreId(),
                    SkipCount = (dataGrid.CurrentPage - 1) * dataGrid.PageCount,
                    MaxResultCount = dataGrid.PageCount
                };

                // SkipCount in the request is derived from the page: page 3 with PageCount 10
                // skips 20 rows and asks for 10.
                var erqQuery = new RepertoryQueryItemResponse();
                // ErpType 24 with the in-stock switch on uses a separate endpoint; for every other
                // case the switch is sent only as ShowOnlyHasStock.
                if (CommonBasicData.PosBindInfo.ErpType == 24 && haveInventory.IsSwitch)
                {
                    erqQuery = IocService.NetworkRequestAsync<IErpAPI, RepertoryQueryItemResponse>(NetworkRequestEnum.GetProductStockPageList4HaveInventory, param).Result;
                }
                else
                {
                    erqQuery = IocService.NetworkRequestAsync<IErpAPI, RepertoryQueryItemResponse>(NetworkRequestEnum.GetProductStockPageList, param).Result;
                }
                // The total count is stored on the grid, and the pager later reads
                // dataGrid.PageTotal.
                dataGrid.DataCountTotal = erqQuery.TotalCount;
                items = erqQuery.Items;

            });


            // On an empty page the pager is still updated before the tip is shown, so its numbers
            // match the current request.
            if (items == null || items.Count <= 0)
            {
                pageButton.SetNumberPage(dataGrid.CurrentPage, dataGrid.PageTotal);
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "没有库存商品数据");
                return;
            }
            for (int i = 0; i < items.Count; i++)
            {
                ProductStockResponse item = items[i];
                int rowIndex = dataGrid.Rows.Add();
                // The row Tag keeps the whole response item, which DataGrid_CellClick reads back
                // for the serial-number lookup.
                dataGrid.Rows[rowIndex].Tag = item;
                // Row numbers continue across pages: page 2 with PageCount 10 starts at 11.
                dataGrid["erpReportQueryRowNo", rowIndex].Value = (dataGrid.CurrentPage - 1) * dataGrid.PageCount + (i + 1);
                dataGrid["erpReportQueryBarCode", rowIndex].Value = item.BarCode;
                dataGrid["erpReportQueryCode", rowIndex].Value = item.ProductCode;
                dataGrid["erpReportQueryProductName", rowIndex].Value = item.ProductName;
                dataGrid["erpReportQueryModel", rowIndex].Value = item.Model;
                dataGrid["erpReportQuerySpec", rowIndex].Value = item.Spec;
                dataGrid["erpReportQueryStandard", rowIndex].Value = item.StandardName;
                // "0.###" keeps up to three decimals and drops trailing zeros, so 5.250 shows as
                // "5.25" and 3 as "3".
                dataGrid["erpReportQueryQty", rowIndex].Value = item.StockQty.ToString("0.###");
                dataGrid["erpReportQuerySubUnitName", rowIndex].Value = item.SubUnitName ?? "";
                // A null SubUnitQty leaves the cell value null.
                dataGrid["erpReportQuerySubUnitQty", rowIndex].Value = item.SubUnitQty?.ToString("0.###");
                dataGrid["erpReportQueryCategory", rowIndex].Value = item.CategoryName;
                dataGrid["erpReportQueryBrand", rowIndex].Value = item.BrandName;
                dataGrid["erpReportQueryAssistQty", rowIndex].Value = item.AssistQty;
                dataGrid["erpReportQueryStockQty", rowIndex].Value = item.VirtualStockQty.ToString("0.###");
                // The "SN" mark appears only for products flagged for serial numbers, but clicks
                // on that column are handled for every row.
                dataGrid["erpReportQuerySN", rowIndex].Value = item.IsEnableSerialNumber ? "SN" : string.Empty;
                dataGrid["erpReportQuerySN", rowIndex].Style.ForeColor = Color.Red;
                dataGrid["erpReportQuerySN", rowIndex].Style.SelectionForeColor = Color.Red;
            }
            pageButton.SetNumberPage(dataGrid.CurrentPage, dataGrid.PageTotal);
        }
        /// <summary>
        /// 展示门店选择弹窗
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OperationButton_Click(object sender, EventArgs e)
        {
            //检查是否存在友好门店
            var storeResponse = IocService.NetworkRequestAsync<IErpAPI, StroreFriendItemResponse>(NetworkRequestEnum.GetFriendStore, string.Empty, 0, 1).Result;
            // Only TotalCount of this lookup is read; with none the picker is never opened.
            if (storeResponse.TotalCount <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "暂无友好门店");
                return;
            }
            SelectFriendStoreForm selectFriendStoreForm = new SelectFriendStoreForm();
            selectFriendStoreForm.SelectStoreData = _selectFriendStrore;
            // Cancelling the dialog keeps the previous selection and does not reload.
            if (selectFriendStoreForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            _selectFriendStrore = selectFriendStoreForm.SelectStoreData;
            // Accepting with no store clears the box without a reload, while GetStoreId falls back
            // to the bound store for the next search.
            if (_selectFriendStrore != null)
            {
                this.txtStroreName.Content = _selectFriendStrore.StoreName;
                // A new store restarts at page 1, and focus returns to the search box for the next
                // keyword or scan.
                SearchButton_Click(null, null);
                this.txtSearch.ContentTextBox.Focus();
            }
            else
            {
                this.txtStroreName.Content = string.Empty;
            }
        }

        /// <summary>
        /// The in-stock filter changes the row set, so paging restarts at page 1.
        /// </summary>
        private void HaveInventory_SwitchChanged(object sender, EventArgs e)
        {
            dataGrid.CurrentPage = 1;
            SearchButton_Click(null, null);
        }

        private void VirtualStockQty_SwitchChanged(object sender, EventArgs e)
        {
            // Both extra columns follow the switch; the data is reloaded only when it turns on,
            // and turning it off just hides the columns.
            dataGrid.Columns["erpReportQueryAssistQty"].Visible = virtualStockQty.IsSwitch;
            dataGrid.Columns["erpReportQueryStockQty"].Visible = virtualStockQty.IsSwitch;
            if (virtualStockQty.IsSwitch)
            {
                dataGrid.CurrentPage = 1;
                SearchButton_Click(null, null);
            }
        }
        /// <summary>
        /// 表格中查看序列号执行的逻辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            //检查下查看序列号
            if (dataGrid.Columns[e.ColumnIndex].Name.Equals("erpReportQuerySN"))
            {
                var selectStroeData = dataGrid.CurrentRow.Tag as ProductStockResponse;
                var result = LoadingWaitForm.ShowLoadingForm<SerialNumberItemsResponse>(() =>
                {
                    try
                    {
                        // Requests every serial number of the product for the effective store,
                        // from offset 0 up to int.MaxValue items.
                        var serialNumberItems = IocService.NetworkRequestAsync<ISerialNumberAPI, SerialNumberItemsResponse>(NetworkRequestEnum.GetProductSequenceNumberList, GetStoreId(), selectStroeData.Id, string.Empty, 0, int.MaxValue).Result;
                        return new Tuple<Func<SerialNumberItemsResponse>, SerialNumberItemsResponse>(null, serialNumberItems);
                    }
                    catch (Exception ee)
                    {
                        // The failure is logged and null is returned, so a failed request and an
                        // empty list both end in the same tip below.
                        LogLibrary.ErrorLoggerWrite("获取序列号时出现错误", ee);
                        return null;
                    }
                });
                if (result == null || result.TotalCount <= 0)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "商品无可用序列号");
                    return;
                }
                VELNOLIAQuerySerialNumberForm velnoLiaQuerySerialNumberForm = new VELNOLIAQuerySerialNumberForm();
                velnoLiaQuerySerialNumberForm.AllSerialNumberList = result.Items;
                velnoLiaQuerySerialNumberForm.ShowDialog();
            }
        }
        private void PageButton_PageUp(object sender, EventArgs e)
        {
            // On page 1 there is no previous page, and a tip is shown instead.
            if (dataGrid.CurrentPage - 1 > 0)
            {
                dataGrid.CurrentPage--;
                SearchButton_Click("paging", null);
                // When paging came from the grid, the cursor moves to the first cell of the last
                // row, so moving up continues from the bottom of the previous page.
                if (dataGrid == sender)
                {
                    var dgv = sender as DataGridViewEx;
                    dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells[0];
                }
            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
            }
        }

        private void PageButton_PageDown(object sender, EventArgs e)
        {
            // The next page is allowed only up to dataGrid.PageTotal; PageCount is the page size,
            // not a page count.
            if (dataGrid.CurrentPage + 1 <= dataGrid.PageTotal)
            {
                dataGrid.CurrentPage++;
                SearchButton_Click("paging", null);

            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
            }
        }
        private void PageButton_PageJump(object sender, int e)
        {
            // Jumping to the page already shown is ignored; other values are not range-checked
            // here.
            if (e != dataGrid.CurrentPage)
            {
                dataGrid.CurrentPage = e;
                SearchButton_Click("paging", null);
            }
        }
        /// <summary>
        /// A chosen friend store takes priority over the POS's bound store, and both the stock
        /// query and the serial-number lookup use this value.
        /// </summary>
        private long GetStoreId()
        {
            long _stroeId = CommonBasicData.PosBindInfo.StoreId;
            if (_selectFriendStrore != null)
            {
                _stroeId = _selectFriendStrore.StoreId;
            }
            return _stroeId;
        }

        /// <summary>
        /// components is only disposed when it was created; base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the search box, store box and two switches at fixed points in topOperation,
        /// then adds the grid columns in display order; their Name values are the string keys used
        /// in SearchButton_Click and DataGrid_CellClick.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RepertoryQueryControl));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.panelContent = new CommonPanel();
            this.topOperation = new CommonPanel();
            this.label1 = new Label();
            this.txtStroreName = new InputButtonTextBox();
            this.virtualStockQty = new SwitchButton();
            this.haveInventory = new SwitchButton();
            this.txtSearch = new InputSearchEnterTextBox();
            this.dataGrid = new DataGridViewEx();
            this.pageButton = new NumberPageButton();
            this.spac = new DataGridViewTextBoxColumn();
            this.erpReportQueryRowNo = new DataGridViewTextBoxColumn();
            this.erpReportQueryBarCode = new DataGridViewTextBoxColumn();
            this.erpReportQueryCode = new DataGridViewTextBoxColumn();
            this.erpReportQueryProductName = new DataGridViewTextBoxColumn();
            this.erpReportQueryModel = new DataGridViewTextBoxColumn();
            this.erpReportQuerySpec = new DataGridViewTextBoxColumn();
            this.erpReportQueryStandard = new DataGridViewTextBoxColumn();
            this.erpReportQueryQty = new DataGridViewTextBoxColumn();
            this.erpReportQuerySubUnitName = new DataGridViewTextBoxColumn();
            this.erpReportQuerySubUnitQty = new DataGridViewTextBoxColumn();
            this.erpReportQueryCategory = new DataGridViewTextBoxColumn();
            this.erpReportQueryBrand = new DataGridViewTextBoxColumn();
            this.erpReportQueryAssistQty = new DataGridViewTextBoxColumn();
            this.erpReportQueryStockQty = new DataGridViewTextBoxColumn();
            this.erpReportQuerySN = new DataGridViewTextBoxColumn();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.topOperation.SuspendLayout();
            ((ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = Color.FromArgb(250, 249, 249);
            // 
            // cirTop
            // 
            this.cirTop.GTextPoint = new Point(16, 18);
            this.cirTop.TextContent = "库存查询";
            // 
            // downSplitControl
            // 
            this.downSplitControl.StartColor = Color.FromArgb(255, 255, 255);
            // 
            // cirDown
            // 
            this.cirDown.AutoLayoutSpace = 10;
            this.cirDown.Controls.Add(this.pageButton);
            this.cirDown.GTextPoint = new Point(75, 37);
            this.cirDown.Controls.SetChildIndex(this.pageButton, 0);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.topOperation);
            this.cirContent.RoundPathStyle = RoundPathStyleEnum.LeftBottom | RoundPathStyleEnum.RightBottom;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(605, 16);
            // 
            // panelContent
            // 
            this.panelContent.ActiveBackColor = Color.Empty;
            this.panelContent.ActiveBorderColor = Color.Empty;
            this.panelContent.ActiveForeColor = Color.Empty;
            this.panelContent.AutoGTextPoint = true;
            this.panelContent.AutoLayout = true;
            this.panelContent.AutoLayoutSpace = 20;
            this.panelContent.BackColor = Color.White;
            this.panelContent.BorderColor = Color.Empty;
            this.panelContent.BorderWidth = 0;
            this.panelContent.Dock = DockStyle.Fill;
            this.panelContent.GTextPoint = new Point(37, 11);
            this.panelContent.Icon = null;
            this.panelContent.IconDrawType = IconDrawTypeEnum.Normal;
            this.panelContent.IconPoint = new Point(0, 0);
            this.panelContent.Location = new Point(0, 0);
            this.panelContent.MouseEnterBackColorChange = false;
            this.panelContent.MouseEnterCursorChnange = true;
            this.panelContent.Name = "panelContent";
            this.panelContent.OtherText = null;
            this.panelContent.OtherTextColor = Color.Empty;
            this.panelContent.OtherTextFont = null;
            this.panelContent.OtherTextPoint = new Point(0, 0);
            this.panelContent.Radius = 14;
            this.panelContent.RoundPathStyle = RoundPathStyleEnum.All;
            this.panelContent.Size = new Size(936, 696);
            this.panelContent.TabIndex = 0;
            this.panelContent.TextContent = "";
            this.panelContent.UseDefaultStyle = false;
            // 
            // topOperation
            // 
            this.topOperation.ActiveBackColor = Color.Empty;
            this.topOperation.ActiveBorderColor = Color.Empty;
            this.topOperation.ActiveForeColor = Color.Empty;
            this.topOperation.AutoGTextPoint = true;
            this.topOperation.AutoLayout = true;
            this.topOperation.AutoLayoutSpace = 20;
            this.topOperation.BackColor = Color.Empty;
            this.topOperation.BorderColor = Color.Empty;
            this.topOperation.BorderWidth = 0;
            this.topOperation.Controls.Add(this.label1);
            this.topOperation.Controls.Add(this.txtStroreName);
            this.topOperation.Controls.Add(this.virtualStockQty);
            this.topOperation.Controls.Add(this.haveInventory);
            this.topOperation.Controls.Add(this.txtSearch);
            this.topOperation.Dock = DockStyle.Top;
            this.topOperation.Font = new Font("微软雅黑", 20F);
            this.topOperation.GTextPoint = new Point(409, 18);
            this.topOperation.Icon = null;
            this.topOperation.IconDrawType = IconDrawTypeEnum.Normal;
            this.topOperation.IconPoint = new Point(0, 0);
            this.topOperation.Location = new Point(0, 0);
            this.topOperation.MouseEnterBackColorChange = false;
            this.topOperation.MouseEnterCursorChnange = false;
            this.topOperation.Name = "topOperation";
            this.topOperation.OtherText = null;
            this.topOperation.OtherTextColor = Color.Empty;
            this.topOperation.OtherTextFont = null;
            this.topOperation.OtherTextPoint = new Point(0, 0);
            this.topOperation.Radius = 14;
            this.topOperation.RoundPathStyle = RoundPathStyleEnum.None;
            this.topOperation.Size = new Size(936, 50);
            this.topOperation.TabIndex = 8;
            this.topOperation.TextContent = "";
            this.topOperation.UseDefaultStyle = false;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Silver;
            this.label1.Location = new Point(407, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(2, 30);
            this.label1.TabIndex = 4;
            // 
            // txtStroreName
            // 
            this.txtStroreName.ActiveBackColor = Color.Empty;
            this.txtStroreName.ActiveBorderColor = Color.Empty;
            this.txtStroreName.ActiveForeColor = Color.Empty;
            this.txtStroreName.AutoGTextPoint = true;
            this.txtStroreName.AutoLayout = true;
            this.txtStroreName.AutoLayoutSpace = 20;
            this.txtStroreName.BackColor = Color.FromArgb(236, 240, 245);
            this.txtStroreName.BorderColor = Color.Empty;
            this.txtStroreName.BorderWidth = 0;
            this.txtStroreName.Content = "";
            this.txtStroreName.Font = new Font("微软雅黑", 11F);
            this.txtStroreName.GTextPoint = new Point(37, 11);
            this.txtStroreName.Icon = null;
            this.txtStroreName.IconDrawType = IconDrawTypeEnum.Normal;
            this.txtStroreName.IconPoint = new Point(0, 0);
            this.txtStroreName.Location = new Point(416, 5);
            this.txtStroreName.MouseEnterBackColorChange = false;
            this.txtStroreName.MouseEnterCursorChnange = true;
            this.txtStroreName.Name = "txtStroreName";
            this.txtStroreName.OtherText = null;
            this.txtStroreName.OtherTextColor = Color.Empty;
            this.txtStroreName.OtherTextFont = null;
            this.txtStroreName.OtherTextPoint = new Point(0, 0);
            this.txtStroreName.Radius = 14;
            this.txtStroreName.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtStroreName.Size = new Size(175, 40);
            this.txtStroreName.TabIndex = 3;
            this.txtStroreName.TextBoxPoint = new Point(5, 0);
            this.txtStroreName.TextContent = "";
            this.txtStroreName.UseDefaultStyle = false;
            // 
            // virtualStockQty
            // 
            this.virtualStockQty.ActiveBackColor = Color.Empty;
            this.virtualStockQty.ActiveBorderColor = Color.Empty;
            this.virtualStockQty.ActiveForeColor = Color.Empty;
            this.virtualStockQty.AutoGTextPoint = true;
            this.virtualStockQty.AutoLayout = true;
            this.virtualStockQty.AutoLayoutSpace = 20;
            this.virtualStockQty.BackColor = Color.FromArgb(236, 240, 245);
            this.virtualStockQty.BorderColor = Color.Empty;
            this.virtualStockQty.BorderWidth = 0;
            this.virtualStockQty.Font = new Font("微软雅黑", 12F);
            this.virtualStockQty.ForeColor = Color.FromArgb(81, 100, 152);
            this.virtualStockQty.GTextPoint = new Point(1, 8);
            this.virtualStockQty.Icon = ((Image)(resources.GetObject("virtualStockQty.Icon")));
            this.virtualStockQty.IconDrawType = IconDrawTypeEnum.Normal;
            this.virtualStockQty.IconPoint = new Point(69, 0);
            this.virtualStockQty.IsSwitch = false;
            this.virtualStockQty.Location = new Point(793, 5);
            this.virtualStockQty.MouseEnterBackColorChange = true;
            this.virtualStockQty.MouseEnterCursorChnange = true;
            this.virtualStockQty.Name = "virtualStockQty";
            this.virtualStockQty.OtherText = null;
            this.virtualStockQty.OtherTextColor = Color.Empty;
            this.virtualStockQty.OtherTextFont = null;
            this.virtualStockQty.OtherTextPoint = new Point(0, 0);
            this.virtualStockQty.Radius = 14;
            this.virtualStockQty.RoundPathStyle = RoundPathStyleEnum.All;
            this.virtualStockQty.Size = new Size(140, 40);
            this.virtualStockQty.TabIndex = 2;
            this.virtualStockQty.TextContent = "虚拟库存";
            this.virtualStockQty.UseDefaultStyle = false;
            // 
            // haveInventory
            // 
            this.haveInventory.ActiveBackColor = Color.Empty;
            this.haveInventory.ActiveBorderColor = Color.Empty;
            this.haveInventory.ActiveForeColor = Color.Empty;
            this.haveInventory.AutoGTextPoint = true;
            this.haveInventory.AutoLayout = true;
            this.haveInventory.AutoLayoutSpace = 20;
            this.haveInventory.BackColor = Color.FromArgb(236, 240, 245);
            this.haveInventory.BorderColor = Color.Empty;
            this.haveInventory.BorderWidth = 0;
            this.haveInventory.Font = new Font("微软雅黑", 12F);
            this.haveInventory.ForeColor = Color.FromArgb(81, 100, 152);
            this.haveInventory.GTextPoint = new Point(1, 8);
            this.haveInventory.Icon = ((Image)(resources.GetObject("haveInventory.Icon")));
            this.haveInventory.IconDrawType = IconDrawTypeEnum.Normal;
            this.haveInventory.IconPoint = new Point(119, 0);
            this.haveInventory.IsSwitch = false;
            this.haveInventory.Location = new Point(597, 5);
            this.haveInventory.MouseEnterBackColorChange = true;
            this.haveInventory.MouseEnterCursorChnange = true;
            this.haveInventory.Name = "haveInventory";
            this.haveInventory.OtherText = null;
            this.haveInventory.OtherTextColor = Color.Empty;
            this.haveInventory.OtherTextFont = null;
            this.haveInventory.OtherTextPoint = new Point(0, 0);
            this.haveInventory.Radius = 14;
            this.haveInventory.RoundPathStyle = RoundPathStyleEnum.All;
            this.haveInventory.Size = new Size(190, 40);
            this.haveInventory.TabIndex = 1;
            this.haveInventory.TextContent = "显示有库存商品";
            this.haveInventory.UseDefaultStyle = false;
            // 
            // txtSearch
            // 
            this.txtSearch.ActiveBackColor = Color.Empty;
            this.txtSearch.ActiveBorderColor = Color.Empty;
            this.txtSearch.ActiveForeColor = Color.Empty;
            this.txtSearch.AutoGTextPoint = true;
            this.txtSearch.AutoLayout = true;
            this.txtSearch.AutoLayoutSpace = 20;
            this.txtSearch.BackColor = Color.FromArgb(236, 240, 245);
            this.txtSearch.BorderColor = Color.Empty;
            this.txtSearch.BorderWidth = 0;
            this.txtSearch.GTextPoint = new Point(37, 11);
            this.txtSearch.Icon = null;
            this.txtSearch.IconDrawType = IconDrawTypeEnum.Normal;
            this.txtSearch.IconPoint = new Point(0, 0);
            this.txtSearch.Location = new Point(15, 5);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.OtherText = null;
            this.txtSearch.OtherTextColor = Color.Empty;
            this.txtSearch.OtherTextFont = null;
            this.txtSearch.OtherTextPoint = new Point(0, 0);
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = RoundPathStyleEnum.All;
            this.txtSearch.Size = new Size(386, 40);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextBoxText = "";
            this.txtSearch.TextContent = "";
            this.txtSearch.UseDefaultStyle = false;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(0, 0, 0);
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = Color.FromArgb(255, 255, 255);
            this.dataGrid.BorderStyle = BorderStyle.None;
            this.dataGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle2.Font = new Font("微软雅黑", 10F, FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.spac,
            this.erpReportQueryRowNo,
            this.erpReportQueryBarCode,
            this.erpReportQueryCode,
            this.erpReportQueryProductName,
            this.erpReportQueryModel,
            this.erpReportQuerySpec,
            this.erpReportQueryStandard,
            this.erpReportQueryQty,
            this.erpReportQuerySubUnitName,
            this.erpReportQuerySubUnitQty,
            this.erpReportQueryCategory,
            this.erpReportQueryBrand,
            this.erpReportQueryAssistQty,
            this.erpReportQueryStockQty,
            this.erpReportQuerySN});
            this.dataGrid.CurrentPage = 1;
            this.dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dataGrid.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new Point(0, 50);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 10;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = RoundPathStyleEnum.None;
            this.dataGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(240, 245, 252);
            dataGridViewCellStyle4.ForeColor = Color.FromArgb(0, 0, 0);
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle4.SelectionForeColor = Color.FromArgb(0, 0, 0);
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new Size(936, 480);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 9;
            // 
            // pageButton
            // 
            this.pageButton.ActiveBackColor = Color.Empty;
            this.pageButton.ActiveBorderColor = Color.Empty;
            this.pageButton.ActiveForeColor = Color.Empty;
            this.pageButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pageButton.AutoGTextPoint = true;
            this.pageButton.AutoLayout = true;
            this.pageButton.AutoLayoutSpace = 20;
            this.pageButton.BackColor = Color.Empty;
            this.pageButton.BorderColor = Color.Empty;
            this.pageButton.BorderWidth = 0;
            this.pageButton.GTextPoint = new Point(37, 11);
            this.pageButton.Icon = null;
            this.pageButton.IconDrawType = IconDrawTypeEnum.Normal;
            this.pageButton.IconPoint = new Point(0, 0);
            this.pageButton.Location = new Point(100, 16);
            this.pageButton.MouseEnterBackColorChange = false;
            this.pageButton.MouseEnterCursorChnange = true;
            this.pageButton.Name = "pageButton";
            this.pageButton.OtherText = null;
            this.pageButton.OtherTextColor = Color.Empty;
            this.pageButton.OtherTextFont = null;
            this.pageButton.OtherTextPoint = new Point(0, 0);
            this.pageButton.Radius = 14;
            this.pageButton.RoundPathStyle = RoundPathStyleEnum.All;
            this.pageButton.Size = new Size(495, 45);
            this.pageButton.TabIndex = 5;
            this.pageButton.TextContent = "";
            this.pageButton.UseDefaultStyle = false;
            // 
            // spac
            // 
            this.spac.HeaderText = "";
            this.spac.Name = "spac";
            this.spac.ReadOnly = true;
            this.spac.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.spac.Width = 10;
            // 
            // erpReportQueryRowNo
            // 
            this.erpReportQueryRowNo.HeaderText = "序号";
            this.erpReportQueryRowNo.Name = "erpReportQueryRowNo";
            this.erpReportQueryRowNo.ReadOnly = true;
            this.erpReportQueryRowNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpReportQueryRowNo.Width = 45;
            // 
            // erpReportQueryBarCode
            // 
            this.erpReportQueryBarCode.HeaderText = "商品条码";
            this.erpReportQueryBarCode.Name = "erpReportQueryBarCode";
            this.erpReportQueryBarCode.ReadOnly = true;
            this.erpReportQueryBarCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpReportQueryBarCode.Width = 85;
            // 
            // erpReportQueryCode
            // 
            this.erpReportQueryCode.HeaderText = "商品编码";
            this.erpReportQueryCode.Name = "erpReportQueryCode";
            this.erpReportQueryCode.ReadOnly = true;
            this.erpReportQueryCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpReportQueryCode.Width = 85;
            // 
            // erpReportQueryProductName
            // 
            this.erpReportQueryProductName.HeaderText = "商品名称";
            this.erpReportQueryProductName.Name = "erpReportQueryProductName";
            this.erpReportQueryProductName.ReadOnly = true;
            this.erpReportQueryProductName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpReportQueryProductName.Width = 246;
            // 
            // erpReportQueryModel
            // 
            this.erpReportQueryModel.HeaderText = "型号";
            this.erpReportQueryModel.Name = "erpReportQueryModel";
            this.erpReportQueryModel.ReadOnly = true;
            // 
            // erpReportQuerySpec
            // 
            this.erpReportQuerySpec.HeaderText = "规格";
            this.erpReportQuerySpec.Name = "erpReportQuerySpec";
            this.erpReportQuerySpec.ReadOnly = true;
            this.erpReportQuerySpec.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpReportQuerySpec.Width = 85;
            // 
            // erpReportQueryStandard
            // 
            this.erpReportQueryStandard.HeaderText = "单位";
            this.erpReportQueryStandard.Name = "erpReportQueryStandard";
            this.erpReportQueryStandard.ReadOnly = true;
            this.erpReportQueryStandard.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpReportQueryStandard.Width = 85;
            // 
            // erpReportQueryQty
            // 
            this.erpReportQueryQty.HeaderText = "数量";
            this.erpReportQueryQty.Name = "erpReportQueryQty";
            this.erpReportQueryQty.ReadOnly = true;
            this.erpReportQueryQty.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // erpReportQuerySubUnitName
            // 
            this.erpReportQuerySubUnitName.HeaderText = "副单位";
            this.erpReportQuerySubUnitName.Name = "erpReportQuerySubUnitName";
            this.erpReportQuerySubUnitName.ReadOnly = true;
            this.erpReportQuerySubUnitName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpReportQuerySubUnitName.Visible = false;
            this.erpReportQuerySubUnitName.Width = 85;
            // 
            // erpReportQuerySubUnitQty
            // 
            this.erpReportQuerySubUnitQty.HeaderText = "副单位数量";
            this.erpReportQuerySubUnitQty.Name = "erpReportQuerySubUnitQty";
            this.erpReportQuerySubUnitQty.ReadOnly = true;
            this.erpReportQuerySubUnitQty.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpReportQuerySubUnitQty.Visible = false;
            this.erpReportQuerySubUnitQty.Width = 85;
            // 
            // erpReportQueryCategory
            // 
            this.erpReportQueryCategory.HeaderText = "商品分类";
            this.erpReportQueryCategory.Name = "erpReportQueryCategory";
            this.erpReportQueryCategory.ReadOnly = true;
            this.erpReportQueryCategory.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpReportQueryCategory.Width = 75;
            // 
            // erpReportQueryBrand
            // 
            this.erpReportQueryBrand.HeaderText = "商品品牌";
            this.erpReportQueryBrand.Name = "erpReportQueryBrand";
            this.erpReportQueryBrand.ReadOnly = true;
            this.erpReportQueryBrand.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpReportQueryBrand.Width = 75;
            // 
            // erpReportQueryAssistQty
            // 
            this.erpReportQueryAssistQty.HeaderText = "辅助数量";
            this.erpReportQueryAssistQty.Name = "erpReportQueryAssistQty";
            this.erpReportQueryAssistQty.ReadOnly = true;
            this.erpReportQueryAssistQty.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpReportQueryAssistQty.Visible = false;
            this.erpReportQueryAssistQty.Width = 85;
            // 
            // erpReportQueryStockQty
            // 
            this.erpReportQueryStockQty.HeaderText = "虚拟库存";
            this.erpReportQueryStockQty.Name = "erpReportQueryStockQty";
            this.erpReportQueryStockQty.ReadOnly = true;
            this.erpReportQueryStockQty.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpReportQueryStockQty.Visible = false;
            this.erpReportQueryStockQty.Width = 85;
            // 
            // erpReportQuerySN
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.ForeColor = Color.Red;
            dataGridViewCellStyle5.SelectionForeColor = Color.Red;
            this.erpReportQuerySN.DefaultCellStyle = dataGridViewCellStyle5;
            this.erpReportQuerySN.HeaderText = "SN#";
            this.erpReportQuerySN.Name = "erpReportQuerySN";
            this.erpReportQuerySN.ReadOnly = true;
            this.erpReportQuerySN.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpReportQuerySN.Width = 45;
            // 
            // RepertoryQueryControl
            // 
            this.Controls.Add(this.panelContent);
            this.Name = "RepertoryQueryControl";
            this.Controls.SetChildIndex(this.panelContent, 0);
            this.Controls.SetChildIndex(this.cirTop, 0);
            this.Controls.SetChildIndex(this.topSplitControl, 0);
            this.Controls.SetChildIndex(this.cirDown, 0);
            this.Controls.SetChildIndex(this.downSplitControl, 0);
            this.Controls.SetChildIndex(this.cirContent, 0);
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.topOperation.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

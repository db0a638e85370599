/*
 * Shows the delivery acceptance orders that are still awaiting acceptance, filtered by date range,
 * bill code and organization, in a paged grid, and opens the acceptance dialog for a chosen bill.
 * The constructor builds the designer controls, adapts labels to the agency mode and wires events.
 * Load adds the print-count column and loads page 1. Filter changes call InitDatas2Grid, which
 * resets to page 1, while paging handlers move dataGrid.CurrentPage and call SetDatas2Grid.
 * SetDatas2Grid builds the request from the filters and _organizationData and fills rows whose Tag
 * holds the response record that the acceptance handler reads back.
 */
using ZalneVio.Controls;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    public class CalmebexDeliveryCheckOrderControl : BaseCalmebexBusinessControl
    {
        #region 控件声明
        private System.ComponentModel.IContainer components = null;
        private CommonPanel panelOperationBar;
        private DataGridViewEx dataGrid;
        private StartEndDateControl startEndDate;
        private InputOrderTextBox txtBillNumber;
        private DataGridViewTextBoxColumn rNo;
        private DataGridViewTextBoxColumn billNumber;
        private DataGridViewTextBoxColumn checkState;
        private DataGridViewTextBoxColumn organization;
        private DataGridViewTextBoxColumn qty;
        private DataGridViewTextBoxColumn subUnitQty;
        private DataGridViewTextBoxColumn price;
        private DataGridViewTextBoxColumn billDate;
        private InputTitleMoreTextBox txtOrganization;
        private CommonPanel btnSearch;
        private NumberPageButton pageButton;
        #endregion
        /// <summary>
        /// Current organization filter, handed to the selection dialog as its preselected value.
        /// The placeholder sets no Id, so it keeps Id 0, which SetDatas2Grid reads as "no
        /// organization filter".
        /// </summary>
        private VELNOLIAErpStoreResponse _organizationData = new VELNOLIAErpStoreResponse { Code = "全部配送中心", Name = "全部配送中心" };

        public CalmebexDeliveryCheckOrderControl()
        {
            // Must run first: InitControl and InitEvent use controls that only exist once
            // InitializeComponent has created them.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        #region 初始化
        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            txtBillNumber.ContentTextBox.DefaultText = "请输入订单编号";
            txtOrganization.TextBox.DefaultText = "全部配送中心";
            //如果是配送中心模式
            if (CommonData.CommonBasicData.PosBindInfo.AgencyAttribute == 1)
            {
                // Replaces the placeholder so the selection dialog and the filter default to
                // requesting organizations in this mode.
                _organizationData = new VELNOLIAErpStoreResponse { Code = "全部要货机构", Name = "全部要货机构" };
                txtOrganization.TextContent = "要货机构";
                txtOrganization.TextBox.DefaultText = "全部要货机构";
                // The same grid column then shows the receiving shop; SetDatas2Grid checks the
                // same AgencyAttribute condition when it fills it.
                dataGrid.Columns["organization"].HeaderText = "要货机构";
            }
            // The organization box is read-only and skipped by Tab, so its value changes only
            // through the selection dialog opened by clicking it or its button.
            txtOrganization.TextBox.TabStop = false;
            txtOrganization.TextBox.ReadOnly = true;
            txtOrganization.TextBox.BackColor = txtOrganization.BackColor;

            if (MainScreenSize.Width > 1024)
            {
                btnSearch.Width = 125;
                btnSearch.GTextPoint = new System.Drawing.Point(0, 0);
            }
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            Load += CalmebexDeliveryCheckOrderControl_Load;
            SizeChanged += CalmebexDeliveryCheckOrderControl_SizeChanged;

            // Enter in either date box, finishing the date picker, or entering a bill code each
            // reload from page 1.
            startEndDate.StartTextBox.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Enter) { InitDatas2Grid(); } };
            startEndDate.EndTextBox.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Enter) { InitDatas2Grid(); } };
            startEndDate.SelectDateTimeCompleted += (sender, e) => { InitDatas2Grid(); };

            txtBillNumber.EnterInputContent += (sender, e) => { InitDatas2Grid(); };
            txtBillNumber.ContentTextBox.KeyDown += (sender, e) => { if (e.KeyCode == Keys.Enter) { InitDatas2Grid(); } };

            txtOrganization.TextBox.Click += OperationButton_Click;
            txtOrganization.OperationButton.Click += OperationButton_Click;
            btnSearch.Click += (sender, e) => { InitDatas2Grid(); };
            dataGrid.CellDoubleClick += DataGrid_CellDoubleClick;
            dataGrid.InputKeyPress += DataGrid_InputKeyPress;

            // The same handlers serve the pager buttons and the grid's own page keys; when the
            // grid calls them, sender is the grid, which PageUp checks.
            pageButton.PageUp += PageButton_PageUp;
            pageButton.PageDown += PageButton_PageDown;
            dataGrid.PageUpAction = PageButton_PageUp;
            dataGrid.PageDownAction = PageButton_PageDown;
            pageButton.PageJump += PageButton_PageJump;
        }

        private void CalmebexDeliveryCheckOrderControl_Load(object sender, EventArgs e)
        {
            // The designer hides this column; it is shown only when the server config enables sub
            // units.
            if (CommonData.CommonBasicData.ServerConfig.EnableSubUnit)
                dataGrid.Columns["subUnitQty"].Visible = true;
            // Added at runtime after the eight designer columns, so it sits at index 8. It must
            // exist before InitDatas2Grid, because row filling writes to it by name.
            AddPrintedCountColumn();
            InitDatas2Grid();
        }

        /// <summary>
        /// 调整列宽
        /// </summary>
        private void CalmebexDeliveryCheckOrderControl_SizeChanged(object sender, EventArgs e)
        {
            // Columns 2 to 7 get fixed shares of the grid width, and billNumber (Fill mode) takes
            // the rest. For a 936-pixel grid, column 3 = 936*21.4/100 = 200.3, giving 200, and
            // column 7 = 164.7, giving 165, matching the designer widths.
            dataGrid.Columns[0].Width = 55;
            dataGrid.Columns[2].Width = Convert.ToInt32((dataGrid.Width * 9.6) / 100);
            dataGrid.Columns[3].Width = Convert.ToInt32((dataGrid.Width * 21.4) / 100);
            dataGrid.Columns[4].Width = Convert.ToInt32((dataGrid.Width * 10.7) / 100);
            dataGrid.Columns[5].Width = Convert.ToInt32((dataGrid.Width * 9.0) / 100);
            dataGrid.Columns[6].Width = Convert.ToInt32((dataGrid.Width * 10.7) / 100);
            dataGrid.Columns[7].Width = Convert.ToInt32((dataGrid.Width * 17.6) / 100);
        }
        #endregion

        #region 选择机构
        /// <summary>
        /// 选择机构
        /// </summary>
        private void OperationButton_Click(object sender, EventArgs e)
        {
            SelectVELNOLIADeliveryCheckOrganizationForm selectVELNOLIADeliveryCheckOrganizationForm = new SelectVELNOLIADeliveryCheckOrganizationForm();
            // Preloads the dialog with the current selection.
            selectVELNOLIADeliveryCheckOrganizationForm.Result = _organizationData;
            if (selectVELNOLIADeliveryCheckOrganizationForm.ShowDialog() != DialogResult.OK)
                return;
            VELNOLIAErpStoreResponse toNewStoreData = selectVELNOLIADeliveryCheckOrganizationForm.Result as VELNOLIAErpStoreResponse;
            // Picking the organization that is already selected (same Id) leaves the grid as it
            // is; only a different Id updates the text and reloads from page 1.
            if (_organizationData.Id != toNewStoreData.Id)
            {
                _organizationData = toNewStoreData;
                txtOrganization.Content = _organizationData.Name;
                InitDatas2Grid();
            }
        }
        #endregion

        #region 网格相关事件
        /// <summary>
        /// 验收
        /// </summary>
        private void DataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex below 0 (the header row) is ignored. The row itself is then read from
            // CurrentRow, not from e.RowIndex.
            if (e.RowIndex < 0)
                return;
            VELNOLIADeliveryCheckOrderResponse row = dataGrid.CurrentRow.Tag as VELNOLIADeliveryCheckOrderResponse;
            VELNOLIADeliveryCheckOrderDataResponse deliveryCheckOrderData = LoadingWaitForm.ShowLoadingForm(() =>
            {
                // Fetches the bill detail by BillId while the loading form is shown. The tuple
                // carries a null first item and the fetched detail as the second.
                VELNOLIADeliveryCheckOrderDataResponse Result = IocService.NetworkRequestAsync<IErpAPI, VELNOLIADeliveryCheckOrderDataResponse>(NetworkRequestEnum.DeliveryCheckBillDetail, row.BillId).Result;
                return new Tuple<Func<VELNOLIADeliveryCheckOrderDataResponse>, VELNOLIADeliveryCheckOrderDataResponse>(null, Result);
            });
            // A missing detail or an empty BillSerial list stops here with a tip, so the
            // acceptance dialog never opens without lines.
            if (null == deliveryCheckOrderData || null == deliveryCheckOrderData.BillSerial || deliveryCheckOrderData.BillSerial.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "验收单数据无效");
                return;
            }
            //验收
            var checkForm = new VELNOLIADeliveryCheckForm
            {
                DeliveryCheckData = deliveryCheckOrderData,
                ToShopName = row.ToShopName,
                DeliverCheckListControl = this
            };
            // Only an OK result reloads, and it keeps the current page rather than going back to
            // page 1.
            if (checkForm.ShowDialog() != DialogResult.OK)
                return;
            this.SetDatas2Grid();
        }

        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            // Tab moves focus back to the bill-code box. Enter acts like a double-click on the
            // current row; only the row index of the synthetic event args is read.
            switch (e.KeyChar)
            {
                case (char)Keys.Tab:
                    txtBillNumber.ContentTextBox.Focus();
                    e.Handled = true;
                    break;
                case (char)Keys.Enter:
                    if (dataGrid.CurrentRow != null)
                        DataGrid_CellDoubleClick(null, new DataGridViewCellEventArgs(0, dataGrid.CurrentRow.Index));
                    e.Handled = true;
                    break;
            }
        }
        #endregion

        #region 页码相关事件
        private void PageButton_PageUp(object sender, EventArgs e)
        {
            // Pages start at 1, so on page 1 this only shows the "invalid operation" tip.
            if (dataGrid.CurrentPage - 1 > 0)
            {
                dataGrid.CurrentPage--;
                SetDatas2Grid();
                // When paging up from inside the grid, the cursor lands on the last row of the
                // previous page, so moving upward continues without a jump.
                if (dataGrid == sender)
                {
                    var dataGridView = sender as DataGridViewEx;
                    dataGridView.CurrentCell = dataGridView.Rows[dataGridView.RowCount - 1].Cells[0];
                }
            }
            else
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
        }

        private void PageButton_PageDown(object sender, EventArgs e)
        {
            // The upper bound is the grid's PageTotal; on the last page the same tip is shown.
            if (dataGrid.CurrentPage + 1 <= dataGrid.PageTotal)
            {
                dataGrid.CurrentPage++;
                SetDatas2Grid();
            }
            else
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
        }

        private void PageButton_PageJump(object sender, int e)
        {
            // Jumping to the page already shown does nothing.
            if (e != dataGrid.CurrentPage)
            {
                dataGrid.CurrentPage = e;
                SetDatas2Grid();
            }
        }
        #endregion

        #region 数据网格视图相关
        /// <summary>
        /// 添加打印字段
        /// </summary>
        private void AddPrintedCountColumn()
        {

            var column = new DataGridViewTextBoxColumn()
            {
                Name = "printedCount",
                HeaderText = "打印次数",
                Width = 100,
                MinimumWidth = 100,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.None,
                ReadOnly = true,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Visible = true
            };
            dataGrid.Columns.Add(column);
        }
        /// <summary>
        /// 初始化网格数据
        /// </summary>
        private void InitDatas2Grid()
        {
            // Any filter change starts from page 1, because the old page position may no longer
            // exist in the new result set.
            dataGrid.CurrentPage = 1;
            SetDatas2Grid();
        }
        /// <summary>
        /// 设置网格数据
        /// </summary>
        private void SetDatas2Grid()
        {
            // Rows and the total are cleared before the request, so the grid stays empty if
            // nothing comes back.
            dataGrid.Rows.Clear();
            dataGrid.DataCountTotal = 0;
            // Dates are sent at day precision, and AcceptanceState is fixed to pending. Page 3
            // with PageCount 10 gives SkipCount 20 and MaxResultCount 10.
            VELNOLIADeliveryCheckOrderSelectRequest parameters = new VELNOLIADeliveryCheckOrderSelectRequest
            {
                StartDate = startEndDate.StartDateTime.ToString("yyyy-MM-dd"),
                EndDate = startEndDate.EndDateTime.ToString("yyyy-MM-dd"),
                BillCode = txtBillNumber.TextBoxText,
                AcceptanceState = 1, //1：待验收
                SkipCount = (dataGrid.CurrentPage - 1) * dataGrid.PageCount,
                MaxResultCount = dataGrid.PageCount
            };
            //从配送中心端查询
            if (CommonData.CommonBasicData.PosBindInfo.AgencyAttribute != 1)
            {
                // Outside distribution-center mode, only bills received by this store and its ERP
                // warehouse are listed.
                parameters.ToShopIds = new List<long> { CommonData.CommonBasicData.PosBindInfo.StoreId };
                parameters.ToWhsIds = new List<long> { CommonData.CommonBasicData.XZGERPSetting.WhsId };
            }
            // Id 0 (the "all" placeholder) adds no organization condition.
            if (_organizationData != null && _organizationData.Id != 0)
            {
                
                //从配送中心端查询
                if (CommonData.CommonBasicData.PosBindInfo.AgencyAttribute != 1)
                {
                    // In store mode the chosen organization is the sender; in distribution-center
                    // mode it is the receiving shop.
                    parameters.FromShopIds = new List<long> { _organizationData.Id };
                }
                else
                {
                    parameters.ToShopIds = new List<long> { _organizationData.Id };
                }            
            }

            List<VELNOLIADeliveryCheckOrderResponse> results = new List<VELNOLIADeliveryCheckOrderResponse>();
            // The request runs inside the loading form, and the lambda copies the total count and
            // items out into the grid and the results list.
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                var taskResult = IocService.NetworkRequestAsync<IErpAPI, VELNOLIADeliveryCheckOrderListResponse>(NetworkRequestEnum.DeliveryCheckBillList, parameters).Result;
                dataGrid.DataCountTotal = taskResult.TotalCount;
                results = taskResult.Items;
            });
            // The pager is refreshed before the empty-result return, so an empty search still
            // shows the current page state.
            pageButton.SetNumberPage(dataGrid.CurrentPage, dataGrid.PageTotal);
            if (null == results || results.Count <= 0)
                return;
            //显示数据
            for (int i = 0; i < results.Count; i++)
            {
                VELNOLIADeliveryCheckOrderResponse row = results[i];
                int index = dataGrid.Rows.Add();
                dataGrid.Rows[index].Tag = row;
                // Serial numbers continue across pages: page 2 with PageCount 10 starts at 11.
                dataGrid[0, index].Value = (dataGrid.CurrentPage - 1) * dataGrid.PageCount + (i + 1);
                dataGrid[1, index].Value = row.BillCode;
                dataGrid[2, index].Value = row.AcceptanceStateName;
                dataGrid[3, index].Value = row.FromShopName;
                if (CommonData.CommonBasicData.PosBindInfo.AgencyAttribute == 1)
                {
                    dataGrid[3, index].Value = row.ToShopName;
                }
                // "0.###" keeps up to three decimals and drops trailing zeros, so 12.500 shows as
                // 12.5. A null SubUnitQty on the next line leaves the cell empty.
                dataGrid[4, index].Value = row.DeliveryQty.ToString("0.###");
                dataGrid[5, index].Value = row.SubUnitQty?.ToString("0.###");
                var total = row.Total.ToString("0.00");
                // Users without delivery-price visibility see "***" instead of the amount.
                if (!CommonData.CommonBasicData.UserInfo.IsVisibleDeliveryPrice)
                {
                    total = "***";
                }
                dataGrid[6, index].Value = total;
                dataGrid[7, index].Value = row.BillDate.ToString("yyyy-MM-dd");
                dataGrid["printedCount", index].Value = row.PrintedCount;
            }
        }
        #endregion

        #region 释放资源
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalmebexDeliveryCheckOrderControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelOperationBar = new ZalneVio.Controls.CommonPanel();
            this.btnSearch = new ZalneVio.Controls.CommonPanel();
            this.txtOrganization = new ZalneVio.Controls.InputTitleMoreTextBox();
            this.startEndDate = new ZalneVio.Controls.StartEndDateControl();
            this.txtBillNumber = new ZalneVio.Controls.InputOrderTextBox();
            this.dataGrid = new ZalneVio.Controls.DataGridViewEx();
            this.rNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.organization = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subUnitQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.billDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pageButton = new ZalneVio.Controls.NumberPageButton();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelOperationBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(69)))), ((int)(((byte)(81)))));
            this.topSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            this.cirTop.TextContent = "配送验收";
            // 
            // downSplitControl
            // 
            this.downSplitControl.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(38)))), ((int)(((byte)(42)))));
            this.downSplitControl.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(65)))), ((int)(((byte)(65)))));
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.pageButton);
            this.cirDown.Controls.SetChildIndex(this.pageButton, 0);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.panelOperationBar);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(562, 15);
            // 
            // panelOperationBar
            // 
            this.panelOperationBar.ActiveBackColor = System.Drawing.Color.Empty;
            this.panelOperationBar.ActiveBorderColor = System.Drawing.Color.Empty;
            this.panelOperationBar.ActiveForeColor = System.Drawing.Color.Empty;
            this.panelOperationBar.AutoGTextPoint = true;
            this.panelOperationBar.AutoLayout = true;
            this.panelOperationBar.AutoLayoutSpace = 20;
            this.panelOperationBar.BackColor = System.Drawing.Color.Empty;
            this.panelOperationBar.BorderColor = System.Drawing.Color.Empty;
            this.panelOperationBar.BorderWidth = 0;
            this.panelOperationBar.Controls.Add(this.btnSearch);
            this.panelOperationBar.Controls.Add(this.txtOrganization);
            this.panelOperationBar.Controls.Add(this.startEndDate);
            this.panelOperationBar.Controls.Add(this.txtBillNumber);
            this.panelOperationBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelOperationBar.GTextPoint = new System.Drawing.Point(37, 11);
            this.panelOperationBar.Icon = null;
            this.panelOperationBar.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NO;
            this.panelOperationBar.IconPoint = new System.Drawing.Point(0, 0);
            this.panelOperationBar.Location = new System.Drawing.Point(0, 0);
            this.panelOperationBar.MouseEnterBackColorChange = false;
            this.panelOperationBar.MouseEnterCursorChnange = false;
            this.panelOperationBar.Name = "panelOperationBar";
            this.panelOperationBar.Radius = 14;
            this.panelOperationBar.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Left;
            this.panelOperationBar.Size = new System.Drawing.Size(936, 50);
            this.panelOperationBar.TabIndex = 0;
            this.panelOperationBar.TextContent = "";
            this.panelOperationBar.UseDefaultStyle = false;
            // 
            // btnSearch
            // 
            this.btnSearch.ActiveBackColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveBorderColor = System.Drawing.Color.Empty;
            this.btnSearch.ActiveForeColor = System.Drawing.Color.Empty;
            this.btnSearch.AutoGTextPoint = true;
            this.btnSearch.AutoLayout = true;
            this.btnSearch.AutoLayoutSpace = 20;
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(141)))), ((int)(((byte)(59)))));
            this.btnSearch.BorderColor = System.Drawing.Color.Empty;
            this.btnSearch.BorderWidth = 0;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.GTextPoint = new System.Drawing.Point(11, 8);
            this.btnSearch.Icon = null;
            this.btnSearch.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NO;
            this.btnSearch.IconPoint = new System.Drawing.Point(0, 0);
            this.btnSearch.Location = new System.Drawing.Point(873, 5);
            this.btnSearch.MouseEnterBackColorChange = true;
            this.btnSearch.MouseEnterCursorChnange = true;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Radius = 14;
            this.btnSearch.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.btnSearch.Size = new System.Drawing.Size(60, 40);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.TextContent = "查询";
            this.btnSearch.UseDefaultStyle = false;
            // 
            // txtOrganization
            // 
            this.txtOrganization.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtOrganization.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtOrganization.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtOrganization.AutoGTextPoint = true;
            this.txtOrganization.AutoLayout = true;
            this.txtOrganization.AutoLayoutSpace = 20;
            this.txtOrganization.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.txtOrganization.BorderColor = System.Drawing.Color.Gainsboro;
            this.txtOrganization.BorderWidth = 1;
            this.txtOrganization.Content = "配送中心";
            this.txtOrganization.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtOrganization.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(77)))), ((int)(((byte)(77)))), ((int)(((byte)(77)))));
            this.txtOrganization.GTextPoint = new System.Drawing.Point(19, 8);
            this.txtOrganization.Icon = null;
            this.txtOrganization.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NO;
            this.txtOrganization.IconPoint = new System.Drawing.Point(0, 0);
            this.txtOrganization.Location = new System.Drawing.Point(572, 5);
            this.txtOrganization.MouseEnterBackColorChange = false;
            this.txtOrganization.MouseEnterCursorChnange = false;
            this.txtOrganization.Name = "txtOrganization";
            this.txtOrganization.Radius = 14;
            this.txtOrganization.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtOrganization.Size = new System.Drawing.Size(295, 40);
            this.txtOrganization.Spac = 10;
            this.txtOrganization.TabIndex = 6;
            this.txtOrganization.TextBoxPoint = new System.Drawing.Point(105, 6);
            this.txtOrganization.TextContent = "配送中心";
            this.txtOrganization.UseDefaultStyle = false;
            // 
            // startEndDate
            // 
            this.startEndDate.ActiveBackColor = System.Drawing.Color.Empty;
            this.startEndDate.ActiveBorderColor = System.Drawing.Color.Empty;
            this.startEndDate.ActiveForeColor = System.Drawing.Color.Empty;
            this.startEndDate.AutoGTextPoint = true;
            this.startEndDate.AutoLayout = true;
            this.startEndDate.AutoLayoutSpace = 20;
            this.startEndDate.BorderWidth = 0;
            this.startEndDate.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.startEndDate.GTextPoint = new System.Drawing.Point(135, 11);
            this.startEndDate.Icon = ((System.Drawing.Image)(resources.GetObject("startEndDate.Icon")));
            this.startEndDate.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NO;
            this.startEndDate.IconPoint = new System.Drawing.Point(5, 11);
            this.startEndDate.Location = new System.Drawing.Point(8, 2);
            this.startEndDate.MouseEnterBackColorChange = false;
            this.startEndDate.MouseEnterCursorChnange = false;
            this.startEndDate.Name = "startEndDate";
            this.startEndDate.Radius = 14;
            this.startEndDate.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.startEndDate.Size = new System.Drawing.Size(305, 46);
            this.startEndDate.TabIndex = 5;
            this.startEndDate.TextContent = "~";
            this.startEndDate.UseDefaultStyle = false;
            // 
            // txtBillNumber
            // 
            this.txtBillNumber.ActiveBackColor = System.Drawing.Color.Empty;
            this.txtBillNumber.ActiveBorderColor = System.Drawing.Color.Empty;
            this.txtBillNumber.ActiveForeColor = System.Drawing.Color.Empty;
            this.txtBillNumber.AutoGTextPoint = true;
            this.txtBillNumber.AutoLayout = true;
            this.txtBillNumber.AutoLayoutSpace = 20;
            this.txtBillNumber.BorderWidth = 0;
            this.txtBillNumber.GTextPoint = new System.Drawing.Point(122, 23);
            this.txtBillNumber.Icon = ((System.Drawing.Image)(resources.GetObject("txtBillNumber.Icon")));
            this.txtBillNumber.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NO;
            this.txtBillNumber.IconPoint = new System.Drawing.Point(5, 8);
            this.txtBillNumber.KeyboardIconPoint = new System.Drawing.Point(0, 0);
            this.txtBillNumber.KeyboardIconVisible = true;
            this.txtBillNumber.Location = new System.Drawing.Point(319, 5);
            this.txtBillNumber.MouseEnterBackColorChange = false;
            this.txtBillNumber.MouseEnterCursorChnange = false;
            this.txtBillNumber.Name = "txtBillNumber";
            this.txtBillNumber.Radius = 14;
            this.txtBillNumber.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.txtBillNumber.Size = new System.Drawing.Size(247, 40);
            this.txtBillNumber.TabIndex = 4;
            this.txtBillNumber.TextBoxText = "";
            this.txtBillNumber.TextContent = "";
            this.txtBillNumber.UseDefaultStyle = false;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.dataGrid.AutoRowHeight = true;
            this.dataGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dataGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGrid.ColumnHeadersHeight = 45;
            this.dataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rNo,
            this.billNumber,
            this.checkState,
            this.organization,
            this.qty,
            this.subUnitQty,
            this.price,
            this.billDate});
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
            this.dataGrid.EnableHeadersVisualStyles = false;
            this.dataGrid.GridColor = System.Drawing.Color.White;
            this.dataGrid.IsValid = true;
            this.dataGrid.Location = new System.Drawing.Point(0, 50);
            this.dataGrid.MultiSelect = false;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.PageCount = 10;
            this.dataGrid.PageDownAction = null;
            this.dataGrid.PageTotal = 0;
            this.dataGrid.PageUpAction = null;
            this.dataGrid.Radius = 14;
            this.dataGrid.ReadOnly = true;
            this.dataGrid.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.Left;
            this.dataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(245)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dataGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dataGrid.RowTemplate.Height = 40;
            this.dataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGrid.Size = new System.Drawing.Size(936, 480);
            this.dataGrid.StandardTab = true;
            this.dataGrid.TabIndex = 3;
            // 
            // rNo
            // 
            this.rNo.HeaderText = "序号";
            this.rNo.Name = "rNo";
            this.rNo.ReadOnly = true;
            this.rNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.rNo.Width = 55;
            // 
            // billNumber
            // 
            this.billNumber.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.billNumber.HeaderText = "单据编号";
            this.billNumber.Name = "billNumber";
            this.billNumber.ReadOnly = true;
            this.billNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // checkState
            // 
            this.checkState.HeaderText = "验收状态";
            this.checkState.Name = "checkState";
            this.checkState.ReadOnly = true;
            this.checkState.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.checkState.Width = 90;
            // 
            // organization
            // 
            this.organization.HeaderText = "配送中心";
            this.organization.Name = "organization";
            this.organization.ReadOnly = true;
            this.organization.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.organization.Width = 200;
            // 
            // qty
            // 
            this.qty.HeaderText = "配送数量";
            this.qty.Name = "qty";
            this.qty.ReadOnly = true;
            this.qty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // subUnitQty
            // 
            this.subUnitQty.HeaderText = "配送副单位数量";
            this.subUnitQty.Name = "subUnitQty";
            this.subUnitQty.ReadOnly = true;
            this.subUnitQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.subUnitQty.Visible = false;
            // 
            // price
            // 
            this.price.HeaderText = "金额";
            this.price.Name = "price";
            this.price.ReadOnly = true;
            this.price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // billDate
            // 
            this.billDate.HeaderText = "单据日期";
            this.billDate.Name = "billDate";
            this.billDate.ReadOnly = true;
            this.billDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.billDate.Width = 165;
            // 
            // pageButton
            // 
            this.pageButton.ActiveBackColor = System.Drawing.Color.Empty;
            this.pageButton.ActiveBorderColor = System.Drawing.Color.Empty;
            this.pageButton.ActiveForeColor = System.Drawing.Color.Empty;
            this.pageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pageButton.AutoGTextPoint = true;
            this.pageButton.AutoLayout = true;
            this.pageButton.AutoLayoutSpace = 20;
            this.pageButton.BackColor = System.Drawing.Color.Empty;
            this.pageButton.BorderColor = System.Drawing.Color.Empty;
            this.pageButton.BorderWidth = 0;
            this.pageButton.GTextPoint = new System.Drawing.Point(37, 11);
            this.pageButton.Icon = null;
            this.pageButton.IconDrawType = ZalneVio.Controls.IconDrawTypeEnum.NO;
            this.pageButton.IconPoint = new System.Drawing.Point(0, 0);
            this.pageButton.Location = new System.Drawing.Point(61, 15);
            this.pageButton.MouseEnterBackColorChange = false;
            this.pageButton.MouseEnterCursorChnange = true;
            this.pageButton.Name = "pageButton";
            this.pageButton.Radius = 14;
            this.pageButton.RoundPathStyle = ZalneVio.CommonEntitys.RoundPathStyleEnum.All;
            this.pageButton.Size = new System.Drawing.Size(495, 45);
            this.pageButton.TabIndex = 9;
            this.pageButton.TextContent = "";
            this.pageButton.UseDefaultStyle = false;
            // 
            // CalmebexDeliveryCheckOrderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CalmebexDeliveryCheckOrderControl";
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelOperationBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}

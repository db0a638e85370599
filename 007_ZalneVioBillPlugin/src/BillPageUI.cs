/*
 * Shows the point-of-sale bill list as a plugin page, with a date range, a keyword box, a
 * network-query switch, a paged grid and a one-row totals grid. The constructor sets the plugin
 * info and layout. SwitchPluginHandle attaches events once, resets the filters and loads page 1
 * from the local database. Every search path (Return in the keyword box, the search button, the
 * switch) ends in ContentTextBox_KeyDown, which resets to page 1 and calls SetBillDatas2Grid. That
 * method sends the query either to the network API or to BillDatas4DB, according to
 * switchNetworkState.IsSwitch. Paging handlers only move dataGrid.CurrentPage and reload, so
 * dataGrid's CurrentPage, PageCount and DataCountTotal are the shared state every loader reads.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.Services;
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace ZalneVio.BillPlugin
{
    public partial class BillPageUI : BaseUserControl, IPlugin
    {
        #region 业务特有成员变量
        // 是否显示无数据提示
        private bool _showNotDataTip = true;
        #endregion

        #region Control General Implements
        /// <summary>
        /// The page itself is the content the plugin host displays.
        /// </summary>
        public Control PluginContentControl { get { return this; } }
        /// <summary>
        /// SwitchPluginHandle sets this to true after the first InitEvent call, so event handlers
        /// are attached only once however often the page is switched to.
        /// </summary>
        public bool InitControlCompleted { get; set; }
        public PluginInfoEntity PluginInfo { get; private set; }
        #endregion

        #region 构造方法
        public BillPageUI()
        {
            // Sort and the button name are the values the plugin host reads for this page's entry;
            // the icons are added below from theme resources.
            PluginInfo = new PluginInfoEntity()
            {
                PluginButtonName = "BillPage",
                Sort = 2,
            };

            PluginInfo.DefaultIcon = Theme.GetResToImage("calmebex_bill_page_normal");
            PluginInfo.SelectedIcon = Theme.GetResToImage("calmebex_bill_page_active");

            // InitializeComponent must run before InitControl, because InitControl reaches into
            // txtBillNumber, which it creates.
            InitializeComponent();// 加载页面布局文件

            InitControl(); // 初始化设置页面控件基础属性
        }

        //初始化设置页面控件基础属性
        private void InitControl()
        {
            // Placeholder shown in the empty keyword box; the same keyword is passed to the bill
            // number, trade number and remark queries alike.
            txtBillNumber.ContentTextBox.DefaultText = "订单编号 / 支付编号 / 备注";
        }

        /// <summary>
        /// Called lazily from SwitchPluginHandle rather than from the constructor, guarded by
        /// InitControlCompleted.
        /// </summary>
        private void InitEvent()
        {
            Load += BillPageUI_Load;
            startEndDate.EndTextBox.KeyDown += EndTextBox_KeyDown;
            // Finishing a date pick behaves like Return in the end-date box: it moves focus to the
            // keyword box but does not start a search.
            startEndDate.SelectDateTimeCompleted += (sender, e) => { EndTextBox_KeyDown(sender, new KeyEventArgs(Keys.Return)); };
            txtBillNumber.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
            switchNetworkState.SwitchChanged += SwitchNetworkState_SwitchChanged;
            // The search button is routed through the Return handler of the keyword box, so
            // clicking and pressing Return run the same validation and reload.
            btnSearch.Click += (sender, e) => { ContentTextBox_KeyDown(null, new KeyEventArgs(Keys.Return)); };

            dataGrid.InputKeyPress += DataGrid_InputKeyPress;
            dataGrid.CellDoubleClick += DataGrid_CellDoubleClick;
            // Keeps the totals grid aligned under the bill grid; this works by index because both
            // grids have 11 columns in the same order.
            dataGrid.ColumnWidthChanged += (sender, e) => { dataGridTotal.Columns[e.Column.Index].Width = e.Column.Width; };
            pageButton.PageUp += PageButton_PageUp;
            pageButton.PageDown += PageButton_PageDown;
            // The grid's own page actions reuse the button handlers; PageButton_PageUp checks
            // whether the sender is the grid to decide where to put the current cell.
            dataGrid.PageUpAction = PageButton_PageUp;
            dataGrid.PageDownAction = PageButton_PageDown;
            pageButton.PageJump += PageButton_PageJump;
        }

        /// <summary>
        /// Reloads the plugin icons and the search button colour from the current theme before the
        /// base class applies the rest of the theme.
        /// </summary>
        protected override void SetTheme()
        {
            this.PluginInfo.DefaultIcon = this.Theme.GetResToImage("calmebex_bill_page_normal");
            this.PluginInfo.SelectedIcon = this.Theme.GetResToImage("calmebex_bill_page_active");

            this.btnSearch.BackColor = Theme.GetResToColor("theme_highlighted_color");

            base.SetTheme();
        }
        #endregion


        #region General Interface Implements

        /// <summary>
        /// 切换本地插件，初始信息
        /// </summary>
        public bool SwitchPluginHandle()
        {
            // Set to false while the initial page loads, so an empty result at switch-in does not
            // pop the no-data tip; it is set back to true once loading finishes.
            _showNotDataTip = false;

            if (!this.InitControlCompleted)
            {
                //初始化事件
                InitEvent();
                this.InitControlCompleted = true;
            }

            // Chained assignment gives the spacer column of both grids the same 10 px width.
            dataGridTotal.Columns[0].Width = dataGrid.Columns[0].Width = 10;
            dataGrid.SetGridColumnStyle(true);
            dataGridTotal.SetGridColumnStyle(false);

            //初始化查询条件
            dataGridTotal.Columns[4].Visible = dataGrid.Columns[4].Visible = false;
            // Column 4 is the meal card number column, shown only for catering industry bindings.
            if (CommonBasicData.PosBindInfo.IndustryType == IndustryTypeEnum.Catering)
            {
                dataGridTotal.Columns[4].Visible = dataGrid.Columns[4].Visible = true;
            }

            // Each switch-in returns to local mode with both dates set to the application's
            // current date and an empty keyword.
            this.switchNetworkState.IsSwitch = false;
            this.startEndDate.StartTextBox.Text = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd");
            this.startEndDate.EndTextBox.Text = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd");
            this.txtBillNumber.TextBoxText = string.Empty;

            dataGridTotal.Rows.Clear();
            dataGrid.CurrentPage = 1;
            // The count drives paging and must be set before BillDatas4DB, which clamps take
            // against it. The start date is passed as a date only, the end as a full date-time
            // string.
            dataGrid.DataCountTotal = IocService.DBOperaion<IBillBLL, int>(DatabaseOperationEnum.GetBillCount, string.Empty, startEndDate.StartDateTime.ToString("yyyy-MM-dd"), startEndDate.EndDateTime.ToString("yyyy-MM-dd HH:mm:ss"));
            SetTotalGridDatas();
            BillDatas4DB();

            _showNotDataTip = true;

            //设置表格合计的显示隐藏
            var totalConfigData = ZalneVio.CommonData.CommonLocationConfigs.GetConfigData<LocationGridConfig>("billListGrifTotal");
            // The totals row visibility comes from the local config entry named in the call; when
            // it is hidden, the bill grid takes both rounded corners and the whole content panel
            // height.
            dataGridTotal.Visible = totalConfigData.Visible;
            if (!totalConfigData.Visible)
            {
                dataGrid.RoundPathStyle = RoundPathStyleEnum.Both;
                dataGrid.Height = panelContent.Height;
            }

            this.Visible = true;

            // The return value is the result of the focus call: the grid when it has rows,
            // otherwise the keyword box.
            if (dataGrid.RowCount > 0)
                return dataGrid.Focus();

            return txtBillNumber.ContentTextBox.Focus();
        }

        /// <summary>
        /// The page handles no keys itself, so it always returns false.
        /// </summary>
        public bool KeysValueHandled(KeyEventArgs key)
        {
            return false;
        }
        #endregion



        #region 事件Event
        private void BillPageUI_Load(object sender, EventArgs e)
        {
            switchNetworkState.Visible = CommonBasicData.UserInfo.AllowNetworkQuery;
            if (CommonBasicData.UserInfo.AllowNetworkQuery)
            {
                // With the switch visible, the search button goes 11 px to its right; for example
                // X 607 + width 175 + 11 = 793, the designer's position. Otherwise the button
                // takes the switch's slot.
                btnSearch.Location = new System.Drawing.Point(switchNetworkState.Location.X + switchNetworkState.Width + 11, btnSearch.Location.Y);
            }
            else
            {
                btnSearch.Location = new System.Drawing.Point(switchNetworkState.Location.X, btnSearch.Location.Y);
            }
        }

        private void EndTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Focus passes through the page before the keyword box, and the caret is placed
                // after any existing text so the user can keep typing.
                this.Focus();
                this.txtBillNumber.ContentTextBox.Focus();
                if (!String.IsNullOrWhiteSpace(txtBillNumber.TextBoxText))
                    this.txtBillNumber.ContentTextBox.SelectionStart = txtBillNumber.TextBoxText.Length;
            }
        }

        private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Ranges whose dates are more than 30 days apart are rejected before any query: a
                // 30-day difference passes, a 31-day difference shows the warning and returns.
                if ((startEndDate.EndDateTime.Date - startEndDate.StartDateTime.Date).TotalDays > 30)
                {
                    MessageBoxEx.ShowWarning("账单查询最大支持30天内的数据");
                    return;
                }

                if (this.startEndDate.StartDateTime.Date > this.startEndDate.EndDateTime.Date)
                {
                    MessageBoxEx.ShowCommonTip(this, "结束日期大于开始日期");
                }

                dataGrid.CurrentPage = 1;

                // In local mode the totals and record count are recomputed from the database here.
                // In network mode both come from the API response inside SetBillDatas2Grid.
                if (!this.switchNetworkState.IsSwitch)
                {
                    SetTotalGridDatas();
                    dataGrid.DataCountTotal = IocService.DBOperaion<IBillBLL, int>(DatabaseOperationEnum.GetBillCount, txtBillNumber.TextBoxText, startEndDate.StartDateTime.ToString("yyyy-MM-dd"), startEndDate.EndDateTime.ToString("yyyy-MM-dd HH:mm:ss"));
                }

                SetBillDatas2Grid();
            }
        }

        private void SwitchNetworkState_SwitchChanged(object sender, EventArgs e)
        {
            // Turning the switch either way while CommonBasicData.NetworkState is false forces it
            // back off and only shows the network error text.
            if (!CommonBasicData.NetworkState)
            {
                switchNetworkState.IsSwitch = false;
                MessageBoxEx.ShowMessage(Theme.GetResToString("tip_network_error_string"));
                return;
            }

            // Changing mode resets the page, the dates and the keyword, then runs the search in
            // the new mode.
            dataGrid.CurrentPage = 1;
            this.startEndDate.StartTextBox.Text = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd");
            this.startEndDate.EndTextBox.Text = CommonBasicData.AppDateTime.ToString("yyyy-MM-dd");
            this.txtBillNumber.TextBoxText = string.Empty;

            ContentTextBox_KeyDown(null, new KeyEventArgs(Keys.Return));
        }

        private void DataGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Opens the detail dialog for the bill stored in the current row's Tag. Bills from the
            // network query are marked Exchanged before the dialog sees them.
            if (dataGrid.CurrentRow == null) return;

            BillDetailForm fm = new BillDetailForm();
            fm.DetailBill = dataGrid.CurrentRow.Tag as BillMasterEntity;
            if (this.switchNetworkState.IsSwitch)
            {
                fm.DetailBill.BillState = BillStateEnum.Exchanged;
            }

            // Only an OK result triggers the bill amount update and the delete-bill method, which
            // receives the bill and whether it came from the network query.
            if (fm.ShowDialog() != DialogResult.OK) return;

            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.BillAmountUpdate);
            CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.DeleteBillMaster, fm.DetailBill, this.switchNetworkState.IsSwitch);
        }

        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            char press_key = e.KeyChar;
            switch (press_key)
            {
                // Enter in the grid acts like a double-click on the current row.
                case (char)13: //13 按下 Enter
                    //按键 Enter 会走回车事件效果和双击单元格效果一致
                    DataGrid_CellDoubleClick(null, null);
                    e.Handled = true;
                    break;
                // Tab leaves the grid for the keyword box instead of moving between cells.
                case (char)9: //09 按下 Tab
                    this.txtBillNumber.ContentTextBox.Focus();
                    e.Handled = true;
                    break;
            }
        }

        #region 选择分页
        private void PageButton_PageUp(object sender, EventArgs e)
        {
            // Moves back only while the current page is above 1; on page 1 a tip is shown instead.
            if ((dataGrid.CurrentPage - 1) > 0)
            {
                dataGrid.CurrentPage--;
                SetBillDatas2Grid();
                if (dataGrid == sender)
                {
                    DataGridViewEx g = sender as DataGridViewEx;
                    // When paging up from the grid by keyboard, the last row of the previous page
                    // becomes current, so navigation continues upward without a jump to the top.
                    g.CurrentCell = g.Rows[g.RowCount - 1].Cells[0];
                }
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
            }
        }
        private void PageButton_PageDown(object sender, EventArgs e)
        {
            // Moves forward only while the next page does not exceed dataGrid.PageTotal.
            if ((dataGrid.CurrentPage + 1) <= dataGrid.PageTotal)
            {
                dataGrid.CurrentPage++;
                SetBillDatas2Grid();
            }
            else
            {
                MessageBoxEx.ShowCommonTip(this, "无效的操作");
            }
        }
        private void PageButton_PageJump(object sender, int e)
        {
            // Jumping to the page already shown does nothing, which avoids a needless reload.
            if (e != dataGrid.CurrentPage)
            {
                dataGrid.CurrentPage = e;
                SetBillDatas2Grid();
            }
        }
        #endregion
        #endregion

        #region 私有方法
        private void SetBillDatas2Grid()
        {
            if (this.switchNetworkState.IsSwitch)
            {
                // The network query runs inside the loading form's delegate and blocks on Result.
                // Skip and take come from the current page, e.g. page 3 with PageCount 10 gives
                // skip 20, take 10.
                var getBills = LoadingWaitForm.ShowLoadingForm<List<BillMasterEntity>>(() =>
                {
                    //网络单据
                    var queryKey = txtBillNumber.TextBoxText;
                    var startTime = startEndDate.StartDateTime.ToString("yyyy-MM-dd");
                    var endTime = startEndDate.EndDateTime.ToString("yyyy-MM-dd");
                    var skip = (dataGrid.CurrentPage - 1) * dataGrid.PageCount;
                    int take = dataGrid.PageCount;

                    BillDatasResponse getBillsResponse = IocService.NetworkRequestAsync<IBillAPI, BillDatasResponse>(NetworkRequestEnum.GetBills, queryKey, startTime, endTime, skip, take, 0).Result;
                    // The API's TotalCount replaces the local count, so paging in network mode
                    // follows the server total.
                    this.dataGrid.DataCountTotal = getBillsResponse.TotalCount;
                    // A missing Sum is replaced by an empty entity so the totals row can be filled
                    // without a null check.
                    getBillsResponse.Sum = getBillsResponse.Sum ?? new BillMasterEntity();

                    // Invoke runs the totals update on the thread that owns dataGridTotal, since
                    // this delegate may run elsewhere.
                    this.dataGridTotal.Invoke(new Action(() =>
                    {
                        SetNetworkTotalGridDatas(getBillsResponse.Sum);
                    }));

                    // The second tuple item carries the fetched page of bills, which is what
                    // SetGridDatas receives.
                    return new Tuple<Func<List<BillMasterEntity>>, List<BillMasterEntity>>(null, getBillsResponse.Items);
                });

                SetGridDatas(getBills);
            }
            else
            {
                BillDatas4DB();
            }
        }

        private void BillDatas4DB()
        {
            //本地单据
            var skip = (dataGrid.CurrentPage - 1) * dataGrid.PageCount;
            var take = dataGrid.PageCount;
            // Shrinks the last page to what remains, e.g. 23 bills, PageCount 10, page 3: skip 20,
            // take becomes 3.
            if (take > dataGrid.DataCountTotal - skip)
                take = dataGrid.DataCountTotal - skip;

            // Loads bills for the bound POS in Enable or Exchanged state matching the keyword and
            // date range, sorted by CreationTime, for the skip/take window.
            List<BillMasterEntity> dts_bill_data = IocService.DBOperaion<IBillBLL, List<BillMasterEntity>>(
                DatabaseOperationEnum.GetBillsByKeywords, CommonBasicData.PosBindInfo.Id, txtBillNumber.TextBoxText,
                startEndDate.StartDateTime.ToString("yyyy-MM-dd"), startEndDate.EndDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                new BillStateEnum[] { BillStateEnum.Enable, BillStateEnum.Exchanged }, false, "CreationTime", true, skip, take, string.Empty);

            SetGridDatas(dts_bill_data);
        }

        // 设置账单列表数据
        private void SetGridDatas(List<BillMasterEntity> bills)
        {
            // Rows are cleared first, so a null list leaves the grid empty and returns without
            // updating the page buttons or showing a tip.
            dataGrid.Rows.Clear();
            if (bills == null) { return; }
            for (int i = 0; i < bills.Count; i++)
            {
                int rowIndex = dataGrid.Rows.Add();
                // The bill is kept in the row Tag; DataGrid_CellDoubleClick reads it back from
                // there.
                dataGrid.Rows[rowIndex].Tag = bills[i];
                // Row numbers continue across pages: page 2 with PageCount 10 numbers its first
                // row 11.
                dataGrid[1, rowIndex].Value = (dataGrid.CurrentPage - 1) * dataGrid.PageCount + (i + 1);
                dataGrid[2, rowIndex].Value = bills[i].BillNumber;
                decimal billRealTotal = bills[i].FinalTotal;

                string billType = "销售单";
                // Any bill type not listed below is shown as a sale bill; Refund and
                // ExchangeDrawback share the refund label.
                switch (bills[i].BillType)
                {
                    case (int)BillTypeEnum.Refund://退货
                    case (int)BillTypeEnum.ExchangeDrawback://兑换积分退货
                        billType = "退货单";
                        break;

                    case (int)BillTypeEnum.Exchange://兑换积分
                        billType = "积分兑换";
                        break;

                    case (int)BillTypeEnum.Change:
                        billType = "积分兑换退货单";
                        break;
                }

                dataGrid[3, rowIndex].Value = billType;
                dataGrid[4, rowIndex].Value = bills[i].MealCardNumber;
                dataGrid[5, rowIndex].Value = bills[i].OriginalTotal.ToString("0.00");
                dataGrid[6, rowIndex].Value = billRealTotal.ToString("0.00");

                dataGrid[7, rowIndex].Value = bills[i].CreatorUserName;
                dataGrid[8, rowIndex].Value = bills[i].CreationTime.ToString("yyyy-MM-dd HH:mm:ss");
                dataGrid[9, rowIndex].Value = bills[i].TradeNo;
                dataGrid[10, rowIndex].Value = bills[i].Remark;
                dataGrid.SetGridCellStyle(rowIndex);
            }
            // Page buttons are refreshed on every load, even when the page is empty; the no-data
            // tip appears only when _showNotDataTip is true.
            pageButton.SetNumberPage(dataGrid.CurrentPage, dataGrid.PageTotal);
            if (dataGrid.RowCount > 0)
            {
                dataGrid.Focus();
                return;
            }

            if (_showNotDataTip)
            {
                MessageBoxEx.ShowCommonTip(this, "未查询到账单数据");
            }
        }

        private void SetTotalGridDatas()
        {
            // totals[0] is shown as the sales amount and totals[1] as the received amount, for the
            // same POS, keyword, dates and states as BillDatas4DB.
            decimal[] totals = IocService.DBOperaion<IBillBLL, decimal[]>(
                DatabaseOperationEnum.GetBillMarketTotal, CommonBasicData.PosBindInfo.Id, txtBillNumber.TextBoxText,
                startEndDate.StartDateTime.ToString("yyyy-MM-dd"), startEndDate.EndDateTime.ToString("yyyy-MM-dd HH:mm:ss"),
                new BillStateEnum[] { BillStateEnum.Enable, BillStateEnum.Exchanged }, false);

            dataGridTotal.Rows.Clear();
            dataGridTotal.Rows.Add();
            // The totals grid always holds a single row: the label goes under the bill type column
            // and the sums under the two amount columns, lined up with the bill grid.
            dataGridTotal[3, 0].Value = "总  计";
            dataGridTotal[5, 0].Value = totals[0].ToString("0.00");
            dataGridTotal[6, 0].Value = totals[1].ToString("0.00");
            dataGridTotal.SetGridCellStyle(0);
        }

        /// <summary>
        /// Fills the same single totals row from the API's summary entity; it is called through
        /// Invoke from the network query.
        /// </summary>
        private void SetNetworkTotalGridDatas(BillMasterEntity totalBillMaster)
        {
            dataGridTotal.Rows.Clear();
            dataGridTotal.Rows.Add();
            dataGridTotal[3, 0].Value = "总  计";
            dataGridTotal[5, 0].Value = totalBillMaster.OriginalTotal.ToString("0.00");
            dataGridTotal[6, 0].Value = totalBillMaster.FinalTotal.ToString("0.00");
        }
        #endregion
    }


}

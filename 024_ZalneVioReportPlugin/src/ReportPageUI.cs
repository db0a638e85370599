/*
 * Shows one of three sales reports in a paged grid, with a one-row totals grid beneath it. The
 * report-type buttons are built once from ModelTypeEnum on the first SwitchPluginHandle call. A
 * date change, search, page move or network toggle each goes through ModelButton_Click, which
 * clears the stored data and passes the current button's name to ExecuteOrdinaryMethod. The
 * loaders below carry OrdinaryMethod names and are not called directly anywhere in this file. Each
 * loader checks a permission, rebuilds both grids' columns, fetches the full list from the network
 * API or the local database, keeps it for printing, sums the totals and shows only the current
 * page's slice.
 */
#pragma warning disable 1591

namespace ZalneVio.ReportPlugin
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using CommonData;
    using CommonEntitys;
    using CommonLibrary;
    using Controls;
    using Entitys.ClientEntity;
    using InterfaceCore.DatabaseService;
    using InterfaceCore.NetworkService;
    using Services;

    /// <summary>
    /// Plugin page whose state is spread over the selected type button, the stored report list and
    /// dataGrid.CurrentPage. Handlers change that state first and then reload through
    /// ModelButton_Click.
    /// </summary>
    public class ReportPageUI : BaseUserControl, IPlugin
    {
        /// <summary>
        /// 当前选中模块按钮
        /// </summary>
        private CommonPanel _currentModelButton;

        /// <summary>
        /// 报表数据
        /// </summary>
        private object _reportDatas;

        /// <summary>
        /// Designer container, released in Dispose when it is not null.
        /// </summary>
        private IContainer components;
        private CommonDownPanel panelDownBar;
        private NumberPageButton pageButton;
        private CommonTitlePanel panelReportTypeBar;
        private CommonTopPanel panelTopBar;
        private StartEndDateControl startEndDate;
        private CommonPanel btnSearch;
        private SwitchButton switchNetworkState;
        private CommonContentPanel panelContent;
        /// <summary>
        /// One-row grid docked under dataGrid. Its columns are rebuilt with the same names as
        /// dataGrid on every load, so the totals line up with the detail columns.
        /// </summary>
        private DataGridViewTotalEx dataGridTotal;
        /// <summary>
        /// Detail grid whose CurrentPage, PageCount (8 in the designer) and DataCountTotal decide
        /// which slice of the fetched list each loader shows.
        /// </summary>
        private DataGridViewEx dataGrid;
        private CommonPanel btnPrint;

        /// <summary>
        /// 报表界面实例
        /// </summary>
        public ReportPageUI()
        {
            // PluginInfo is created before InitializeComponent. SetTheme later rewrites its icons,
            // so it must exist by then.
            PluginInfo = new PluginInfoEntity
            {
                PluginButtonName = "ReportPage",
                Sort = 4
            };
            PluginInfo.DefaultIcon = Theme.GetResToImage("calmebex_report_page_normal");
            PluginInfo.SelectedIcon = Theme.GetResToImage("calmebex_report_page_active");
            // InitializeComponent must run before InitEvent. The handlers are attached to the
            // controls it creates, and attaching them earlier would dereference null fields.
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// The host shows this control itself as the plugin's content.
        /// </summary>
        public Control PluginContentControl
        {
            get { return this; }
        }

        /// <summary>
        /// Set to true after the report-type buttons are created, so later calls to
        /// SwitchPluginHandle do not add a second set.
        /// </summary>
        public bool InitControlCompleted { get; set; }

        /// <summary>
        /// 插件信息
        /// </summary>
        public PluginInfoEntity PluginInfo { get; private set; }

        /// <summary>
        /// 初始化界面
        /// </summary>
        private void InitControl()
        {
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent()
        {
            // All reload paths end in ModelButton_Click with the currently selected button. The
            // dates, the search button, the network switch and the three paging entry points
            // differ only in what they reset beforehand.
            startEndDate.SelectDateTimeCompleted += StartEndDate_SelectDateTimeCompleted;
            Load += ReportPageUI_Load;
            btnPrint.Click += BtnPrint_Click;
            switchNetworkState.SwitchChanged += SwitchNetworkState_SwitchChanged;
            btnSearch.Click += BtnSearch_Click;
            dataGrid.InputKeyPress += DataGrid_InputKeyPress;
            pageButton.PageUp += PageButton_PageUp;
            pageButton.PageDown += PageButton_PageDown;
            // The grid's own page actions reuse the pager handlers. When the grid is the sender,
            // PageButton_PageUp also moves the cursor to the last row.
            dataGrid.PageUpAction = PageButton_PageUp;
            dataGrid.PageDownAction = PageButton_PageDown;
            pageButton.PageJump += PageButton_PageJump;
        }

        /// <summary>
        /// Re-applies theme colours to the icons, to every report-type button and to the top-bar
        /// buttons. The selected button gets the select colours and every other button gets the
        /// normal ones, matching what ModelButton_Click paints. base.SetTheme runs last.
        /// </summary>
        protected override void SetTheme()
        {
            PluginInfo.DefaultIcon = Theme.GetResToImage("calmebex_report_page_normal");
            PluginInfo.SelectedIcon = Theme.GetResToImage("calmebex_report_page_active");
            for (int i = 0; i < panelReportTypeBar.Controls.Count; i++)
            {
                // The cast assumes every child of panelReportTypeBar is a CommonPanel. Only
                // CommonPanel buttons are added to it in this file.
                CommonPanel commonPanel = panelReportTypeBar.Controls[i] as CommonPanel;
                if (commonPanel == _currentModelButton)
                {
                    commonPanel.ForeColor = Theme.GetResToColor("theme_common_button_select_font_color");
                    commonPanel.BackColor = Theme.GetResToColor("theme_common_button_select_bgcolor");
                    commonPanel.BorderColor = Theme.GetResToColor("theme_common_button_select_border_color");
                }
                else
                {
                    commonPanel.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                    commonPanel.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                    commonPanel.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                }

                commonPanel.ActiveBorderColor = Theme.GetResToColor("theme_active_color");
            }

            btnPrint.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            btnPrint.ForeColor = Theme.GetResToColor("theme_common_operation_control_font_color");
            btnSearch.BackColor = Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }

        #region 插件切换/快捷键处理

        /// <summary>
        /// 插件切换显示当前UI
        /// </summary>
        /// <returns>需要聚焦返回true，否则返回false</returns>
        public bool SwitchPluginHandle()
        {
            // The first call creates one button per ModelTypeEnum name that parses back to a
            // member. Each button's Name is that enum name, and ModelButton_Click later forwards
            // it as the report key.
            if (!InitControlCompleted)
            {
                //初始化模块类型按钮
                string[] names = typeof(ModelTypeEnum).GetEnumNames();
                Control preBtn = null;
                for (int i = 0; i < names.Length; i++)
                {
                    ModelTypeEnum modelTypeEnum;
                    if (Enum.TryParse(names[i], out modelTypeEnum))
                    {
                        // The button caption comes from the ModelTypeAttribute on the enum member,
                        // so every member is expected to carry one.
                        ModelTypeAttribute modelTypeAttribute = modelTypeEnum.GetEnumAttribute<ModelTypeAttribute>();
                        CommonPanel btn = new CommonPanel();
                        btn.Name = names[i];
                        btn.Size = new Size(180, 48);
                        btn.TextContent = modelTypeAttribute.Content;
                        btn.Font = new Font("微软雅黑", 11F, FontStyle.Bold);
                        btn.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                        btn.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                        btn.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                        btn.MouseEnterBackColorChange = true;
                        btn.ActiveBorderColor = Theme.GetResToColor("theme_active_color");
                        btn.Click += ModelButton_Click;
                        panelReportTypeBar.Controls.Add(btn);
                        // Buttons are laid out left to right, 180 pixels wide with a 20-pixel gap.
                        // The first sits at x=12, vertically centred in the bar, and the next ones
                        // start at 212 and 412. The first button also starts out selected.
                        if (preBtn == null)
                        {
                            btn.BackColor = Theme.GetResToColor("theme_common_button_select_bgcolor");
                            btn.ForeColor = Theme.GetResToColor("theme_common_button_select_font_color");
                            btn.BorderColor = Theme.GetResToColor("theme_common_button_select_border_color");
                            btn.Location = new Point(12, (panelReportTypeBar.Height - btn.Height) / 2);
                            _currentModelButton = btn;
                        }
                        else
                        {
                            btn.Location = new Point(preBtn.Location.X + preBtn.Width + 20, preBtn.Location.Y);
                        }

                        preBtn = btn;
                    }
                }

                InitControlCompleted = true;
            }

            // Every switch to this plugin resets to page 1, local data and today's date for both
            // ends of the range, then reloads the first report type. Work from a previous visit is
            // not kept.
            dataGrid.CurrentPage = 1;
            switchNetworkState.IsSwitch = false;
            startEndDate.StartTextBox.Text = DateTime.Now.ToString("yyyy-MM-dd");
            startEndDate.EndTextBox.Text = DateTime.Now.ToString("yyyy-MM-dd");
            // Passes the first button as the sender. If it is already selected, the highlight is
            // left unchanged and the report is simply reloaded.
            ModelButton_Click(panelReportTypeBar.Controls[0], null);
            Visible = true;
            // Returns whether the detail grid accepted focus, which the host reads as the plugin's
            // focus result.
            return dataGrid.Focus();
        }

        /// <summary>
        /// 窗体捕获到的按键事件处理
        /// </summary>
        /// <param name="key"></param>
        /// <returns>处理返回true,否则返回false</returns>
        public bool KeysValueHandled(KeyEventArgs key)
        {
            // This page handles no keys at host level, so every key is left to the host.
            return false;
        }

        #endregion

        #region 控件事件

        /// <summary>
        /// 界面加载完成事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportPageUI_Load(object sender, EventArgs e)
        {
            // Users without network-query rights never see the switch, so IsSwitch stays false and
            // every load uses the local database.
            switchNetworkState.Visible = CommonBasicData.UserInfo.AllowNetworkQuery;
            if (!CommonBasicData.UserInfo.AllowNetworkQuery)
            {
                // With the switch hidden, the search button moves into the switch's place at
                // x=554.
                btnSearch.Location = new Point(switchNetworkState.Location.X,
                    btnSearch.Location.Y);
                return;
            }

            // With the switch shown, the search button goes 31 pixels to its right: 554 + 175 + 31
            // = 760, the same position the designer gives it.
            btnSearch.Location =
                new Point(switchNetworkState.Location.X + switchNetworkState.Width + 31,
                    btnSearch.Location.Y);
        }

        /// <summary>
        /// 模块按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModelButton_Click(object sender, EventArgs e)
        {
            // Also called directly with a null EventArgs as the single reload path. The sender
            // must be one of the type buttons, because its Name picks the report.
            CommonPanel clickedButton = sender as CommonPanel;
            if (clickedButton != _currentModelButton)
            {
                // Changing to a different report type always starts again at page 1. Reloading the
                // same type keeps whatever page the caller set.
                dataGrid.CurrentPage = 1;
                _currentModelButton.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                _currentModelButton.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                _currentModelButton.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                _currentModelButton.Invalidate();

                clickedButton.BackColor = Theme.GetResToColor("theme_common_button_select_bgcolor");
                clickedButton.ForeColor = Theme.GetResToColor("theme_common_button_select_font_color");
                clickedButton.BorderColor = Theme.GetResToColor("theme_common_button_select_border_color");
                _currentModelButton = clickedButton;
                _currentModelButton.Invalidate();
            }

            // Cleared before the loader runs, so a load that returns early leaves nothing stale
            // for the print dialog.
            _reportDatas = null;
            ExecuteOrdinaryMethod(clickedButton.Name);
            //切换页面，取消排序状态
            for (int i = 0; i < dataGrid.ColumnCount; i++)
            {
                // The loaders rebuild columns on each load. This pass marks them NotSortable after
                // the rebuild, so column headers do not reorder a single page.
                dataGrid.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// 日期选择项改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StartEndDate_SelectDateTimeCompleted(object sender, EventArgs e)
        {
            // A new date range resets paging before reloading the current report.
            dataGrid.CurrentPage = 1;
            ModelButton_Click(_currentModelButton, null);
        }

        /// <summary>
        /// 打印设置按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            // The print settings dialog receives the current report key, the network flag and the
            // full stored list, not just the visible page. It is shown modally.
            PrintReportSetForm printReportSetForm = new PrintReportSetForm();
            printReportSetForm.IsNetworkState = switchNetworkState.IsSwitch;
            printReportSetForm.SetData(_currentModelButton.Name, _reportDatas);
            printReportSetForm.ShowDialog();
        }

        /// <summary>
        /// 联网查询切换发生事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SwitchNetworkState_SwitchChanged(object sender, EventArgs e)
        {
            //切换到网络数据查询模式
            if (!CommonBasicData.NetworkState)
            {
                // The network state is checked whichever way the switch moved. When it is offline,
                // the switch is forced back to local and nothing reloads.
                MessageBoxEx.ShowMessage(Theme.GetResToString("tip_network_error_string"), "");
                switchNetworkState.IsSwitch = false;
                return;
            }

            // Entering or leaving network mode resets paging and the date range to today, then
            // reloads the current report from the new source.
            dataGrid.CurrentPage = 1;
            startEndDate.StartTextBox.Text = DateTime.Now.ToString("yyyy-MM-dd");
            startEndDate.EndTextBox.Text = DateTime.Now.ToString("yyyy-MM-dd");
            ModelButton_Click(_currentModelButton, null);
        }

        /// <summary>
        /// 查询点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BtnSearch_Click(object sender, EventArgs e)
        {
            ModelButton_Click(_currentModelButton, null);
        }

        /// <summary>
        /// 数据列表表单输入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            // Tab inside the grid jumps to the start-date box. Marking the key handled stops the
            // grid's own Tab handling.
            if (e.KeyChar == '\t')
            {
                startEndDate.StartTextBox.Focus();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Called by the pager button and by the grid's PageUpAction. Page 1 is the lower bound,
        /// and trying to go below it only shows a tip.
        /// </summary>
        private void PageButton_PageUp(object sender, EventArgs e)
        {
            if (dataGrid.CurrentPage - 1 > 0)
            {
                dataGrid.CurrentPage--;
                ModelButton_Click(_currentModelButton, null);
                // Paging up from the grid puts the cursor on the last row of the previous page, so
                // scrolling upward continues without a jump, unless the reload brought no rows.
                if (dataGrid == sender && dataGrid.RowCount > 0)
                {
                    DataGridViewEx dataGridView = sender as DataGridViewEx;
                    dataGridView.CurrentCell = dataGridView.Rows[dataGridView.RowCount - 1].Cells[0];
                }

                return;
            }

            MessageBoxEx.ShowCommonTip(Parent, "已经第一页");
        }

        /// <summary>
        /// Moves forward while the next page number does not pass PageTotal. For example, with
        /// PageTotal 3, page 3 shows the last-page tip instead of reloading.
        /// </summary>
        private void PageButton_PageDown(object sender, EventArgs e)
        {
            if (dataGrid.CurrentPage + 1 <= dataGrid.PageTotal)
            {
                dataGrid.CurrentPage++;
                ModelButton_Click(_currentModelButton, null);
                return;
            }

            MessageBoxEx.ShowCommonTip(Parent, "已经最后一页");
        }

        /// <summary>
        /// The event argument is the target page number. The page is reloaded only when it differs
        /// from the current one.
        /// </summary>
        private void PageButton_PageJump(object sender, int e)
        {
            if (e != dataGrid.CurrentPage)
            {
                dataGrid.CurrentPage = e;
                ModelButton_Click(_currentModelButton, null);
            }
        }

        #endregion

        #region 报表数据

        #region 报表切换模块

        /// <summary>
        /// 获取销售日报表
        /// </summary>
        [OrdinaryMethod("SalesDaily")]
        private void GetSalesDaily()
        {
            // Every loader checks its own permission first. When the check fails, the grid keeps
            // the previous report's columns and rows.
            if (UserPermission.PosRight_Report_SalesDaily == false)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"), "销售日报(GetSalesDaily)");
                return;
            }

            // Both grids get the same six columns, so the totals row aligns with the details below
            // it.
            dataGrid.Columns.Clear();
            dataGrid.Columns.Add("billDate", "   账单日期");
            dataGrid.Columns.Add("originalTotal", "流水金额");
            dataGrid.Columns.Add("finalTotal", "实收金额");
            dataGrid.Columns.Add("discountTotal", "优惠金额");
            dataGrid.Columns.Add("billCount", "账单数");
            dataGrid.Columns.Add("billAvgPrice", "单均价");
            dataGrid.Rows.Clear();

            dataGridTotal.Columns.Clear();
            dataGridTotal.Columns.Add("billDate", "   账单日期");
            dataGridTotal.Columns.Add("originalTotal", "流水金额");
            dataGridTotal.Columns.Add("finalTotal", "实收金额");
            dataGridTotal.Columns.Add("discountTotal", "优惠金额");
            dataGridTotal.Columns.Add("billCount", "账单数");
            dataGridTotal.Columns.Add("billAvgPrice", "单均价");
            dataGridTotal.Rows.Clear();

            // The start keeps only the date part, while the end keeps its time of day. Both
            // strings go unchanged to the network request or the database query.
            string startDate = startEndDate.StartDateTime.ToString("yyyy-MM-dd");
            string endDate = startEndDate.EndDateTime.ToString("yyyy-MM-dd HH:mm:ss");
            List<SalesDailyEntity> salesDailies = new List<SalesDailyEntity>();
            if (switchNetworkState.IsSwitch)
            {
                // Network queries compare calendar days only. A span of exactly 30 days (31 dates
                // inclusive) passes, while 31 days is refused before any request is sent.
                if ((DateTime.Parse(endDate).Date - DateTime.Parse(startDate).Date).TotalDays >
                    30)
                {
                    MessageBoxEx.ShowWarning("联网查询只能查询30天内的账单数据", "");
                    return;
                }

                // The request runs inside the loading form's callback and blocks on .Result. The
                // check that follows reads the DataCountTotal set inside that callback, and a null
                // response counts as zero rows.
                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    salesDailies = IocService
                        .NetworkRequestAsync<IReportAPI, List<SalesDailyEntity>>(
                            NetworkRequestEnum.GetSalesDailys, startDate,
                            endDate).Result;
                    dataGrid.DataCountTotal = salesDailies?.Count ?? 0;
                });
                if (dataGrid.DataCountTotal <= 0)
                {
                    return;
                }
            }
            else
            {
                // The local query is given a skip of 0 and a take of int.MaxValue, so the whole
                // range is fetched and paging is done in memory below.
                salesDailies = IocService.DBOperaion<IReportBLL, List<SalesDailyEntity>>(
                    DatabaseOperationEnum.GetSalesDailyDatas, CommonBasicData.PosBindInfo.Id,
                    startDate, endDate, "CreationTime", true,
                    0, int.MaxValue);
                dataGrid.DataCountTotal = salesDailies.Count;
                if (dataGrid.DataCountTotal <= 0)
                {
                    return;
                }
            }

            // The report data is cleared before each load and only set once a non-empty result
            // arrives. The print dialog reads whatever is stored here.
            _reportDatas = salesDailies;
            //计算合计数据
            SalesDailyEntity total = new SalesDailyEntity();
            // The totals row sums every fetched day, not just the visible page. It fills the first
            // five cells and leaves the average-price cell empty.
            total.Date = "    合计";
            for (int i = 0; i < salesDailies.Count; i++)
            {
                SalesDailyEntity salesDaily = salesDailies[i];
                total.OriginalTotal += salesDaily.OriginalTotal;
                total.FinalTotal += salesDaily.FinalTotal;
                total.DiscountTotal += salesDaily.DiscountTotal;
                total.RefundTotal += salesDaily.RefundTotal;
                total.BillCount += salesDaily.BillCount;
                total.BillAvgPrice += salesDaily.BillAvgPrice;
            }

            int rowIndexTotal = dataGridTotal.Rows.Add();
            dataGridTotal[0, rowIndexTotal].Value = total.Date;
            dataGridTotal[1, rowIndexTotal].Value = total.OriginalTotal.ToString("0.00");
            dataGridTotal[2, rowIndexTotal].Value = total.FinalTotal.ToString("0.00");
            dataGridTotal[3, rowIndexTotal].Value = total.DiscountTotal.ToString("0.00");
            dataGridTotal[4, rowIndexTotal].Value = total.BillCount;
            // Worked example with PageCount 8, 19 rows and CurrentPage 3: start = 16, and since 19
            // - 16 = 3 is less than 8, only 3 rows are taken. A full page takes 8.
            int startPageNumber = (dataGrid.CurrentPage - 1) * dataGrid.PageCount;
            int pageCount = dataGrid.PageCount;
            if (dataGrid.DataCountTotal - startPageNumber < dataGrid.PageCount)
            {
                pageCount = dataGrid.DataCountTotal - startPageNumber;
            }

            salesDailies = salesDailies.GetRange(startPageNumber, pageCount);
            foreach (SalesDailyEntity salesDaily in salesDailies)
            {
                int rowIndex = dataGrid.Rows.Add();
                dataGrid[0, rowIndex].Value = "   " + salesDaily.Date;
                dataGrid[1, rowIndex].Value = salesDaily.OriginalTotal.ToString("0.00");
                dataGrid[2, rowIndex].Value = salesDaily.FinalTotal.ToString("0.00");
                dataGrid[3, rowIndex].Value = salesDaily.DiscountTotal.ToString("0.00");
                dataGrid[4, rowIndex].Value = salesDaily.BillCount;
                dataGrid[5, rowIndex].Value = salesDaily.BillAvgPrice.ToString("0.00");
            }

            // The pager shows the grid's current page and PageTotal after the rows are filled.
            // PageTotal is not set in this file.
            pageButton.SetNumberPage(dataGrid.CurrentPage, dataGrid.PageTotal);
            dataGrid.Focus();
        }

        /// <summary>
        /// 获取商品销售排行榜
        /// </summary>
        [OrdinaryMethod("SalesLeaderboard")]
        private void GetSalesLeaderboard()
        {
            // The product ranking uses its own permission flag. Refusal shows a warning titled
            // with the report name.
            if (UserPermission.PosRight_Report_ProductSalesRanking == false)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"),
                    "商品销售排行榜(GetSalesLeaderboard)");
                return;
            }

            string startDate = startEndDate.StartDateTime.ToString("yyyy-MM-dd");
            string endDate = startEndDate.EndDateTime.ToString("yyyy-MM-dd HH:mm:ss");
            dataGrid.Columns.Clear();
            dataGrid.Columns.Add("productCategoryName", "   商品分类");
            dataGrid.Columns.Add("productCode", "商品编码");
            dataGrid.Columns.Add("productName", "商品名称");
            dataGrid.Columns.Add("standardName", "商品单位");
            dataGrid.Columns.Add("salesCount", "销售数量");
            dataGrid.Columns.Add("originalTotal", "流水金额");
            dataGrid.Columns.Add("discountTotal", "优惠金额");
            dataGrid.Columns.Add("finalTotal", "折后金额");
            dataGrid.Rows.Clear();

            dataGridTotal.Columns.Clear();
            dataGridTotal.Columns.Add("productCategoryName", "   商品分类");
            dataGridTotal.Columns.Add("productCode", "商品编码");
            dataGridTotal.Columns.Add("productName", "商品名称");
            dataGridTotal.Columns.Add("standardName", "商品单位");
            dataGridTotal.Columns.Add("salesCount", "销售数量");
            dataGridTotal.Columns.Add("originalTotal", "流水金额");
            dataGridTotal.Columns.Add("discountTotal", "优惠金额");
            dataGridTotal.Columns.Add("finalTotal", "折后金额");
            dataGridTotal.Rows.Clear();

            List<SalesLeaderboardEntity> salesLeaderboards = new List<SalesLeaderboardEntity>();
            if (switchNetworkState.IsSwitch)
            {
                if ((DateTime.Parse(endDate).Date - DateTime.Parse(startDate).Date).TotalDays > 30)
                {
                    MessageBoxEx.ShowWarning("联网查询只能查询30天内的账单数据", "");
                    return;
                }

                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    salesLeaderboards =
                        IocService.NetworkRequestAsync<IReportAPI, List<SalesLeaderboardEntity>>(
                                NetworkRequestEnum.GetSalesLeaderboards, startDate, endDate)
                            .Result;
                    // Both sources drop products with a zero sales quantity before counting, so
                    // DataCountTotal and paging only cover products that sold.
                    if (salesLeaderboards != null)
                    {
                        salesLeaderboards = salesLeaderboards.FindAll(s => s.SalesCount != decimal.Zero) ??
                                            new List<SalesLeaderboardEntity>();
                    }

                    dataGrid.DataCountTotal = salesLeaderboards?.Count ?? 0;
                });
                if (dataGrid.DataCountTotal <= 0)
                {
                    return;
                }
            }
            else
            {
                salesLeaderboards =
                    IocService.DBOperaion<IReportBLL, List<SalesLeaderboardEntity>>(
                        DatabaseOperationEnum.GetSalesLeaderboardDatas,
                        CommonBasicData.PosBindInfo.Id,
                        startDate, endDate, "CreationTime", true);
                if (salesLeaderboards != null)
                {
                    salesLeaderboards = salesLeaderboards.FindAll(s => s.SalesCount != decimal.Zero) ??
                                        new List<SalesLeaderboardEntity>();
                }

                dataGrid.DataCountTotal = salesLeaderboards?.Count ?? 0;
                if (dataGrid.DataCountTotal <= 0)
                {
                    return;
                }
            }

            // The stored print data is the filtered list, so printing shows the same products as
            // the grid.
            _reportDatas = salesLeaderboards;
            //计算合计数据
            SalesLeaderboardEntity total = null;
            // Because of the early returns above, this branch always runs when it is reached, so
            // total is never null when the totals row is filled.
            if (salesLeaderboards != null
                && salesLeaderboards.Count > 0)
            {
                total = new SalesLeaderboardEntity();
                total.ProductCategoryName = "合计";
                for (int i = 0; i < salesLeaderboards.Count; i++)
                {
                    SalesLeaderboardEntity salesLeaderboard = salesLeaderboards[i];
                    total.SalesCount += salesLeaderboard.SalesCount;
                    total.OriginalTotal += salesLeaderboard.OriginalTotal;
                    total.DiscountTotal += salesLeaderboard.DiscountTotal;
                    total.FinalTotal += salesLeaderboard.FinalTotal;
                }
            }

            int rowIndexTotal = dataGridTotal.Rows.Add();
            dataGridTotal[0, rowIndexTotal].Value = "    " + total.ProductCategoryName;
            dataGridTotal[1, rowIndexTotal].Value = total.ProductCode;
            dataGridTotal[2, rowIndexTotal].Value = total.ProductName;
            dataGridTotal[3, rowIndexTotal].Value = total.StandardName;
            // Quantities are shown with up to three decimals and trailing zeros removed. For
            // example, 2.500 is shown as 2.5 and 3 as 3.
            dataGridTotal[4, rowIndexTotal].Value = total.SalesCount.ToString("0.###");
            dataGridTotal[5, rowIndexTotal].Value = total.OriginalTotal.ToString("0.00");
            dataGridTotal[6, rowIndexTotal].Value = total.DiscountTotal.ToString("0.00");
            dataGridTotal[7, rowIndexTotal].Value = total.FinalTotal.ToString("0.00");
            int startPageNumber = (dataGrid.CurrentPage - 1) * dataGrid.PageCount;
            int pageCount = dataGrid.PageCount;
            if (dataGrid.DataCountTotal - startPageNumber < dataGrid.PageCount)
            {
                pageCount = dataGrid.DataCountTotal - startPageNumber;
            }

            salesLeaderboards = salesLeaderboards.GetRange(startPageNumber, pageCount);
            foreach (SalesLeaderboardEntity salesLeaderboard in salesLeaderboards)
            {
                int rowIndex = dataGrid.Rows.Add();
                dataGrid[0, rowIndex].Value = "    " + salesLeaderboard.ProductCategoryName;
                dataGrid[1, rowIndex].Value = salesLeaderboard.ProductCode;
                dataGrid[2, rowIndex].Value = salesLeaderboard.ProductName;
                dataGrid[3, rowIndex].Value = salesLeaderboard.StandardName;
                dataGrid[4, rowIndex].Value = salesLeaderboard.SalesCount.ToString("0.###");
                dataGrid[5, rowIndex].Value = salesLeaderboard.OriginalTotal.ToString("0.00");
                dataGrid[6, rowIndex].Value = salesLeaderboard.DiscountTotal.ToString("0.00");
                dataGrid[7, rowIndex].Value = salesLeaderboard.FinalTotal.ToString("0.00");
            }

            pageButton.SetNumberPage(dataGrid.CurrentPage, dataGrid.PageTotal);
            dataGrid.Focus();
        }

        /// <summary>
        /// 获取收银统计
        /// </summary>
        [OrdinaryMethod("CashierStatistics")]
        private void GetCashierStatistics()
        {
            // The cashier report groups by payment method and adds a share-percentage column.
            if (UserPermission.PosRight_Report_CashierStatistics == false)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("permission_tip_string"),
                    "收银统计(GetCashierStatistics)");
                return;
            }

            string startDate = startEndDate.StartDateTime.ToString("yyyy-MM-dd");
            string endDate = startEndDate.EndDateTime.ToString("yyyy-MM-dd HH:mm:ss");
            dataGrid.Columns.Clear();
            dataGrid.Columns.Add("paymentWayName", "   支付方式");
            dataGrid.Columns.Add("originalTotal", "收款金额");
            dataGrid.Columns.Add("refundTotal", "退款金额");
            dataGrid.Columns.Add("finalTotal", "实收金额");
            dataGrid.Columns.Add("percent", "占比");
            dataGrid.Rows.Clear();

            dataGridTotal.Columns.Clear();
            dataGridTotal.Columns.Add("paymentWayName", "   支付方式");
            dataGridTotal.Columns.Add("originalTotal", "收款金额");
            dataGridTotal.Columns.Add("refundTotal", "退款金额");
            dataGridTotal.Columns.Add("finalTotal", "实收金额");
            dataGridTotal.Columns.Add("percent", "占比");
            dataGridTotal.Rows.Clear();

            List<CashierStatisticsEntity> cashierStatistics = new List<CashierStatisticsEntity>();
            // Only the local branch fills finalTotalSum, and negative net amounts count as zero in
            // it. In network mode it stays 0, and the percentages come from the server's Percent
            // values instead.
            decimal finalTotalSum = 0;
            if (switchNetworkState.IsSwitch)
            {
                if ((DateTime.Parse(endDate).Date - DateTime.Parse(startDate).Date).TotalDays > 30)
                {
                    MessageBoxEx.ShowWarning("联网查询只能查询30天内的账单数据", "");
                    return;
                }

                LoadingWaitForm.ShowLoadingForm(() =>
                {
                    cashierStatistics =
                        IocService
                            .NetworkRequestAsync<IReportAPI, List<CashierStatisticsEntity>>(
                                NetworkRequestEnum.GetCashierStatistics,
                                startDate, endDate)
                            .Result;
                    dataGrid.DataCountTotal = cashierStatistics?.Count ?? 0;
                });
                if (dataGrid.DataCountTotal <= 0)
                {
                    return;
                }
            }
            else
            {
                cashierStatistics =
                    IocService
                        .DBOperaion<IReportBLL, List<CashierStatisticsEntity>>(
                            DatabaseOperationEnum.GetCashierStatisticsDatas,
                            CommonBasicData.PosBindInfo
                                .Id,
                            startDate, endDate, "CreationTime",
                            true);
                // Worked example with net amounts 300, 100 and -50: finalTotalSum is 400, giving
                // rows of 75%, 25% and "0.00%" for the negative row.
                finalTotalSum = cashierStatistics.Sum(c => c.FinalTotal < 0 ? 0 : c.FinalTotal);

                dataGrid.DataCountTotal = cashierStatistics.Count;
                if (dataGrid.DataCountTotal <= 0)
                {
                    return;
                }
            }

            _reportDatas = cashierStatistics;
            //计算合计数据
            CashierStatisticsEntity total = new CashierStatisticsEntity();
            total.PaymentWayName = "合计";
            for (int i = 0; i < cashierStatistics.Count; i++)
            {
                CashierStatisticsEntity cashierStatistic = cashierStatistics[i];
                total.OriginalTotal += cashierStatistic.OriginalTotal;
                total.RefundTotal += cashierStatistic.RefundTotal;
                total.FinalTotal += cashierStatistic.FinalTotal;
                // Each server percentage is capped at 100 before it is added. This sum is only
                // shown in network mode.
                total.Percent += cashierStatistic.Percent > 100 ? 100 : cashierStatistic.Percent;
            }

            int rowIndexTotal = dataGridTotal.Rows.Add();
            dataGridTotal[0, rowIndexTotal].Value = "    " + total.PaymentWayName;
            dataGridTotal[1, rowIndexTotal].Value = total.OriginalTotal.ToString("0.00");
            dataGridTotal[2, rowIndexTotal].Value = total.RefundTotal.ToString("0.00");
            dataGridTotal[3, rowIndexTotal].Value = total.FinalTotal.ToString("0.00");
            // Starts at "0.00%". In local mode it stays there when the grand net amount is not
            // positive or finalTotalSum is 0, which also avoids dividing by zero. For example,
            // with the rows above, 350 / 400 * 100 is shown as 87.5%.
            dataGridTotal[4, rowIndexTotal].Value = "0.00%";
            if (switchNetworkState.IsSwitch == false)
            {
                if (finalTotalSum != 0 && total.FinalTotal > 0)
                {
                    dataGridTotal[4, rowIndexTotal].Value = $"{total.FinalTotal / finalTotalSum * 100:0.##}%";
                }
            }
            else
            {
                // Server percentages are treated as fractions, so 0.25 is shown as 25%.
                dataGridTotal[4, rowIndexTotal].Value = $"{total.Percent * 100:0.##}%";
            }

            int startPageNumber = (dataGrid.CurrentPage - 1) * dataGrid.PageCount;
            int pageCount = dataGrid.PageCount;
            if (dataGrid.DataCountTotal - startPageNumber < dataGrid.PageCount)
            {
                pageCount = dataGrid.DataCountTotal - startPageNumber;
            }

            cashierStatistics = cashierStatistics.GetRange(startPageNumber, pageCount);
            foreach (CashierStatisticsEntity cashierStatistic in cashierStatistics)
            {
                int rowIndex = dataGrid.Rows.Add();
                dataGrid[0, rowIndex].Value = "    " + cashierStatistic.PaymentWayName;
                dataGrid[1, rowIndex].Value = cashierStatistic.OriginalTotal.ToString("0.00");
                dataGrid[2, rowIndex].Value = cashierStatistic.RefundTotal.ToString("0.00");
                dataGrid[3, rowIndex].Value = cashierStatistic.FinalTotal.ToString("0.00");
                dataGrid[4, rowIndex].Value = "0.00%";
                if (switchNetworkState.IsSwitch == false)
                {
                    // A row's share is computed only when its net amount is positive and the sum
                    // is non-zero. Otherwise it keeps "0.00%".
                    if (finalTotalSum != 0 && cashierStatistic.FinalTotal > 0)
                    {
                        dataGrid[4, rowIndex].Value =
                            $"{cashierStatistic.FinalTotal / finalTotalSum * 100:0.##}%";
                    }
                }
                else
                {
                    dataGrid[4, rowIndex].Value = $"{cashierStatistic.Percent * 100:0.##}%";
                }
            }

            pageButton.SetNumberPage(dataGrid.CurrentPage, dataGrid.PageTotal);
            dataGrid.Focus();
        }
        #endregion

        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Releases the designer container when disposing, then lets the base control release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a report-type bar at the top, an operation bar holding the date range,
        /// print, network switch and search, the content panel with the detail grid above the
        /// docked totals grid, and the pager bar at the bottom. Layout is suspended while the
        /// controls are configured.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            panelDownBar = new CommonDownPanel();
            pageButton = new NumberPageButton();
            panelReportTypeBar = new CommonTitlePanel();
            panelTopBar = new CommonTopPanel();
            btnPrint = new CommonPanel();
            startEndDate = new StartEndDateControl();
            btnSearch = new CommonPanel();
            switchNetworkState = new SwitchButton();
            panelContent = new CommonContentPanel();
            dataGridTotal = new DataGridViewTotalEx();
            dataGrid = new DataGridViewEx();
            panelDownBar.SuspendLayout();
            panelTopBar.SuspendLayout();
            panelContent.SuspendLayout();
            ((ISupportInitialize)dataGridTotal).BeginInit();
            ((ISupportInitialize)dataGrid).BeginInit();
            SuspendLayout();
            // 
            // panelDownBar
            // 
            panelDownBar.ActiveBackColor = Color.Empty;
            panelDownBar.ActiveBorderColor = Color.Empty;
            panelDownBar.ActiveForeColor = Color.Empty;
            panelDownBar.AllConetnt = "";
            panelDownBar.AutoLayout = true;
            panelDownBar.AutoLayoutSpace = 20;
            panelDownBar.BackColor = Color.White;
            panelDownBar.BorderColor = Color.Empty;
            panelDownBar.BorderWidth = 0;
            panelDownBar.Controls.Add(pageButton);
            panelDownBar.Dock = DockStyle.Bottom;
            panelDownBar.GTextPoint = new Point(37, 11);
            panelDownBar.Icon = null;
            panelDownBar.IconDrawType = default(IconDrawTypeEnum);
            panelDownBar.IconPoint = new Point(0, 0);
            panelDownBar.Location = new Point(0, 616);
            panelDownBar.MouseEnterBackColorChange = false;
            panelDownBar.MouseEnterCursorChnange = false;
            panelDownBar.Name = "panelDownBar";
            panelDownBar.Radius = 14;
            panelDownBar.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight |
                                          RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            panelDownBar.Size = new Size(936, 80);
            panelDownBar.TabIndex = 5;
            panelDownBar.TextContent = "";
            // 
            // pageButton
            // 
            pageButton.ActiveBackColor = Color.Empty;
            pageButton.ActiveBorderColor = Color.Empty;
            pageButton.ActiveForeColor = Color.Empty;
            pageButton.AllConetnt = "";
            pageButton.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            pageButton.AutoLayout = true;
            pageButton.AutoLayoutSpace = 20;
            pageButton.BackColor = Color.Empty;
            pageButton.BorderColor = Color.Empty;
            pageButton.BorderWidth = 0;
            pageButton.GTextPoint = new Point(37, 11);
            pageButton.Icon = null;
            pageButton.IconDrawType = default(IconDrawTypeEnum);
            pageButton.IconPoint = new Point(0, 0);
            pageButton.Location = new Point(221, 18);
            pageButton.MouseEnterBackColorChange = false;
            pageButton.MouseEnterCursorChnange = true;
            pageButton.Name = "pageButton";
            pageButton.Radius = 14;
            pageButton.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight |
                                        RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            pageButton.Size = new Size(495, 45);
            pageButton.TabIndex = 0;
            pageButton.TextContent = "";
            // 
            // panelReportTypeBar
            // 
            panelReportTypeBar.ActiveBackColor = Color.Empty;
            panelReportTypeBar.ActiveBorderColor = Color.Empty;
            panelReportTypeBar.ActiveForeColor = Color.Empty;
            panelReportTypeBar.AllConetnt = "";
            panelReportTypeBar.AutoLayout = true;
            panelReportTypeBar.AutoLayoutSpace = 20;
            panelReportTypeBar.BorderWidth = 0;
            panelReportTypeBar.Dock = DockStyle.Top;
            panelReportTypeBar.GTextPoint = new Point(37, 11);
            panelReportTypeBar.Icon = null;
            panelReportTypeBar.IconDrawType = default(IconDrawTypeEnum);
            panelReportTypeBar.IconPoint = new Point(0, 0);
            panelReportTypeBar.Location = new Point(0, 0);
            panelReportTypeBar.MouseEnterBackColorChange = false;
            panelReportTypeBar.MouseEnterCursorChnange = false;
            panelReportTypeBar.Name = "panelTopBar";
            panelReportTypeBar.Radius = 14;
            panelReportTypeBar.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight |
                                                RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            panelReportTypeBar.Size = new Size(936, 80);
            panelReportTypeBar.TabIndex = 4;
            panelReportTypeBar.TextContent = "";
            // 
            // panelTopBar
            // 
            panelTopBar.ActiveBackColor = Color.Empty;
            panelTopBar.ActiveBorderColor = Color.Empty;
            panelTopBar.ActiveForeColor = Color.Empty;
            panelTopBar.AllConetnt = "";
            panelTopBar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            panelTopBar.AutoLayout = true;
            panelTopBar.AutoLayoutSpace = 20;
            panelTopBar.BackColor = Color.White;
            panelTopBar.BorderColor = Color.Empty;
            panelTopBar.BorderWidth = 0;
            panelTopBar.Controls.Add(btnPrint);
            panelTopBar.Controls.Add(startEndDate);
            panelTopBar.Controls.Add(btnSearch);
            panelTopBar.Controls.Add(switchNetworkState);
            panelTopBar.GTextPoint = new Point(37, 11);
            panelTopBar.Icon = null;
            panelTopBar.IconDrawType = default(IconDrawTypeEnum);
            panelTopBar.IconPoint = new Point(0, 0);
            panelTopBar.Location = new Point(0, 88);
            panelTopBar.MouseEnterBackColorChange = false;
            panelTopBar.MouseEnterCursorChnange = false;
            panelTopBar.Name = "panelOperationBar";
            panelTopBar.Radius = 14;
            panelTopBar.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight |
                                         RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            panelTopBar.Size = new Size(936, 80);
            panelTopBar.TabIndex = 6;
            panelTopBar.TextContent = "";
            // 
            // btnPrint
            // 
            btnPrint.ActiveBackColor = Color.Empty;
            btnPrint.ActiveBorderColor = Color.Empty;
            btnPrint.ActiveForeColor = Color.Empty;
            btnPrint.AllConetnt = "打印设置";
            btnPrint.AutoLayout = true;
            btnPrint.AutoLayoutSpace = 20;
            btnPrint.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            btnPrint.GTextPoint = new Point(52, 11);
            btnPrint.Icon = null;
            btnPrint.IconDrawType = default(IconDrawTypeEnum);
            btnPrint.IconPoint = new Point(0, 0);
            btnPrint.Location = new Point(348, 17);
            btnPrint.MouseEnterBackColorChange = true;
            btnPrint.MouseEnterCursorChnange = true;
            btnPrint.Name = "btnPrint";
            btnPrint.Radius = 14;
            btnPrint.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight |
                                      RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            btnPrint.Size = new Size(175, 46);
            btnPrint.TabIndex = 8;
            btnPrint.TextContent = "打印设置";
            // 
            // startEndDate
            // 
            startEndDate.ActiveBackColor = Color.Empty;
            startEndDate.ActiveBorderColor = Color.Empty;
            startEndDate.ActiveForeColor = Color.Empty;
            startEndDate.AllConetnt = "~";
            startEndDate.AutoLayout = true;
            startEndDate.AutoLayoutSpace = 20;
            startEndDate.BorderWidth = 0;
            startEndDate.Font = new Font("微软雅黑", 12F);
            startEndDate.GTextPoint = new Point(135, 11);
            startEndDate.IconDrawType = default(IconDrawTypeEnum);
            startEndDate.IconPoint = new Point(5, 11);
            startEndDate.Location = new Point(12, 17);
            startEndDate.MouseEnterBackColorChange = false;
            startEndDate.MouseEnterCursorChnange = false;
            startEndDate.Name = "startEndDate";
            startEndDate.Radius = 14;
            startEndDate.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight |
                                          RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            startEndDate.Size = new Size(305, 46);
            startEndDate.TabIndex = 7;
            startEndDate.TextContent = "~";
            // 
            // btnSearch
            // 
            btnSearch.ActiveBackColor = Color.Empty;
            btnSearch.ActiveBorderColor = Color.Empty;
            btnSearch.ActiveForeColor = Color.Empty;
            btnSearch.AllConetnt = "查  询";
            btnSearch.AutoLayout = true;
            btnSearch.AutoLayoutSpace = 20;
            btnSearch.BackColor = Color.FromArgb(252, 141, 59);
            btnSearch.BorderColor = Color.Empty;
            btnSearch.BorderWidth = 0;
            btnSearch.Font = new Font("微软雅黑", 12F);
            btnSearch.ForeColor = Color.White;
            btnSearch.GTextPoint = new Point(41, 11);
            btnSearch.Icon = null;
            btnSearch.IconDrawType = default(IconDrawTypeEnum);
            btnSearch.IconPoint = new Point(0, 0);
            btnSearch.Location = new Point(760, 17);
            btnSearch.MouseEnterBackColorChange = true;
            btnSearch.MouseEnterCursorChnange = true;
            btnSearch.Name = "btnSearch";
            btnSearch.Radius = 14;
            btnSearch.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight |
                                       RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            btnSearch.Size = new Size(130, 46);
            btnSearch.TabIndex = 5;
            btnSearch.TextContent = "查  询";
            // 
            // switchNetworkState
            // 
            switchNetworkState.ActiveBackColor = Color.Empty;
            switchNetworkState.ActiveBorderColor = Color.Empty;
            switchNetworkState.ActiveForeColor = Color.Empty;
            switchNetworkState.AllConetnt = "联网查询";
            switchNetworkState.AutoLayout = true;
            switchNetworkState.AutoLayoutSpace = 20;
            switchNetworkState.BorderWidth = 0;
            switchNetworkState.Font = new Font("微软雅黑", 12F);
            switchNetworkState.GTextPoint = new Point(12, 11);
            switchNetworkState.IconDrawType = default(IconDrawTypeEnum);
            switchNetworkState.IconPoint = new Point(93, 0);
            switchNetworkState.IsSwitch = false;
            switchNetworkState.Location = new Point(554, 17);
            switchNetworkState.MouseEnterBackColorChange = true;
            switchNetworkState.MouseEnterCursorChnange = true;
            switchNetworkState.Name = "switchNetworkState";
            switchNetworkState.Radius = 14;
            switchNetworkState.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight |
                                                RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            switchNetworkState.Size = new Size(175, 46);
            switchNetworkState.TabIndex = 4;
            switchNetworkState.TextContent = "联网查询";
            // 
            // panelContent
            // 
            panelContent.ActiveBackColor = Color.Empty;
            panelContent.ActiveBorderColor = Color.Empty;
            panelContent.ActiveForeColor = Color.Empty;
            panelContent.AllConetnt = "";
            panelContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panelContent.AutoLayout = true;
            panelContent.AutoLayoutSpace = 20;
            panelContent.BackColor = Color.White;
            panelContent.BorderColor = Color.Empty;
            panelContent.BorderWidth = 0;
            panelContent.Controls.Add(dataGridTotal);
            panelContent.Controls.Add(dataGrid);
            panelContent.GTextPoint = new Point(37, 11);
            panelContent.Icon = null;
            panelContent.IconDrawType = default(IconDrawTypeEnum);
            panelContent.IconPoint = new Point(0, 0);
            panelContent.Location = new Point(0, 176);
            panelContent.MouseEnterBackColorChange = false;
            panelContent.MouseEnterCursorChnange = true;
            panelContent.Name = "panelContent";
            panelContent.Radius = 14;
            panelContent.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight |
                                          RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            panelContent.Size = new Size(936, 432);
            panelContent.TabIndex = 7;
            panelContent.TextContent = "";
            // 
            // dataGridTotal
            // 
            dataGridTotal.AllowUserToAddRows = false;
            dataGridTotal.AllowUserToDeleteRows = false;
            dataGridTotal.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(240, 240, 240);
            dataGridTotal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridTotal.AutoRowHeight = true;
            dataGridTotal.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridTotal.BackgroundColor = Color.FromArgb(240, 240, 240);
            dataGridTotal.BorderStyle = BorderStyle.None;
            dataGridTotal.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGridTotal.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, (byte)134);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dataGridTotal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dataGridTotal.ColumnHeadersHeight = 45;
            dataGridTotal.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridTotal.ColumnHeadersVisible = false;
            dataGridTotal.CurrentPage = 1;
            dataGridTotal.DataCountTotal = 0;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("宋体", 9F);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(240, 240, 240);
            dataGridViewCellStyle3.SelectionForeColor = Color.Black;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            dataGridTotal.DefaultCellStyle = dataGridViewCellStyle3;
            dataGridTotal.Dock = DockStyle.Bottom;
            dataGridTotal.EnableHeadersVisualStyles = false;
            dataGridTotal.GridColor = Color.White;
            dataGridTotal.IsValid = true;
            dataGridTotal.Location = new Point(0, 387);
            dataGridTotal.MultiSelect = false;
            dataGridTotal.Name = "dataGridTotal";
            dataGridTotal.PageCount = 0;
            dataGridTotal.PageDownAction = null;
            dataGridTotal.PageTotal = 0;
            dataGridTotal.PageUpAction = null;
            dataGridTotal.Radius = 14;
            dataGridTotal.ReadOnly = true;
            dataGridTotal.RoundPathStyle = RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            dataGridTotal.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridTotal.RowHeadersVisible = false;
            dataGridTotal.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            dataGridTotal.RowTemplate.Height = 45;
            dataGridTotal.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridTotal.Size = new Size(936, 45);
            dataGridTotal.StandardTab = true;
            dataGridTotal.TabIndex = 1;
            dataGridTotal.TabStop = false;
            // 
            // dataGrid
            // 
            dataGrid.AllowUserToAddRows = false;
            dataGrid.AllowUserToDeleteRows = false;
            dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.BackColor = Color.FromArgb(240, 245, 252);
            dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            dataGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGrid.AutoRowHeight = true;
            dataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGrid.BackgroundColor = Color.White;
            dataGrid.BorderStyle = BorderStyle.None;
            dataGrid.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dataGrid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = SystemColors.Control;
            dataGridViewCellStyle5.Font = new Font("微软雅黑", 10F, FontStyle.Bold);
            dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            dataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dataGrid.ColumnHeadersHeight = 45;
            dataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGrid.CurrentPage = 1;
            dataGrid.DataCountTotal = 0;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = SystemColors.Window;
            dataGridViewCellStyle6.Font = new Font("宋体", 9F);
            dataGridViewCellStyle6.ForeColor = Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = Color.FromArgb(230, 225, 225);
            dataGridViewCellStyle6.SelectionForeColor = Color.Black;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
            dataGrid.DefaultCellStyle = dataGridViewCellStyle6;
            dataGrid.EnableHeadersVisualStyles = false;
            dataGrid.GridColor = Color.White;
            dataGrid.IsValid = true;
            dataGrid.Location = new Point(0, 0);
            dataGrid.MultiSelect = false;
            dataGrid.Name = "dataGrid";
            dataGrid.PageCount = 8;
            dataGrid.PageDownAction = null;
            dataGrid.PageTotal = 0;
            dataGrid.PageUpAction = null;
            dataGrid.Radius = 14;
            dataGrid.ReadOnly = true;
            dataGrid.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight;
            dataGrid.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGrid.RowHeadersVisible = false;
            dataGrid.RowTemplate.DefaultCellStyle.Font = new Font("微软雅黑", 12F);
            dataGrid.RowTemplate.Height = 40;
            dataGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGrid.Size = new Size(936, 387);
            dataGrid.StandardTab = true;
            dataGrid.TabIndex = 0;
            // 
            // ReportPageUI
            // 
            Controls.Add(panelContent);
            Controls.Add(panelTopBar);
            Controls.Add(panelDownBar);
            Controls.Add(panelReportTypeBar);
            Name = "CashierPageUI";
            Size = new Size(936, 696);
            panelDownBar.ResumeLayout(false);
            panelTopBar.ResumeLayout(false);
            panelContent.ResumeLayout(false);
            ((ISupportInitialize)dataGridTotal).EndInit();
            ((ISupportInitialize)dataGrid).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
#pragma warning restore 1591

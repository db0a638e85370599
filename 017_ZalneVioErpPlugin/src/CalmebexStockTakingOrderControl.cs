/*
 * Runs a stock-taking screen: products are found by typed search or by scale recognition, counted
 * per unit, batch and date range, and saved as a draft stock-taking bill. Every counted entry
 * lives in _stockTakeProductList. SetDatas2Grid rebuilds the visible page of the grid from that
 * dictionary and tags each row with its key, so the click and key handlers can find the entry
 * again. SetData can preload an existing bill, and Load fetches the product total, prepares the
 * scale and starts two polling loops for the recognition panel. SaveStockTakingOrder folds the
 * entries into per-product lines in base units, then creates a new bill or updates the loaded one,
 * and clears the screen.
 */
namespace ZalneVio.ErpPlugin
{
    using ZalneVio.BusinessControls;
    using ZalneVio.CommonData;
    using ZalneVio.CommonEntitys;
    using ZalneVio.CommonLibrary;
    using ZalneVio.Controls;
    using ZalneVio.Entitys.ClientEntity;
    using ZalneVio.Entitys.Inputs;
    using ZalneVio.Entitys.NetworkEntity;
    using ZalneVio.InterfaceCore.DatabaseService;
    using ZalneVio.InterfaceCore.NetworkService;
    using ZalneVio.PrintLibrary;
    using ZalneVio.Resources;
    using ZalneVio.Services;
    using ZalneVio.WeighLibrary;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class CalmebexStockTakingOrderControl : BaseCalmebexBusinessControl
    {
        /// <summary>
        /// Counted entries keyed by GetStockListDataKey, so the same unit in another batch or date
        /// range is a separate entry. The grid lists them in reverse of the dictionary's key order.
        /// Every grid row's Tag holds its key here.
        /// </summary>
        private Dictionary<string, StockTakingItem> _stockTakeProductList = new Dictionary<string, StockTakingItem>();
        /// <summary>
        /// Colours of the quantity cell the mouse last entered, saved by CellMouseEnter and written
        /// back by CellMouseLeave. Both stay Color.Empty until the first hover.
        /// </summary>
        private Color _oldCellForeColor = Color.Empty;
        private Color _oldCellSelectForeColor = Color.Empty;
        /// <summary>
        /// Set once at load from the server's product count. The not-counted figure is derived from
        /// it on every redraw.
        /// </summary>
        private int _stockTakingTotalQty = 0;
        /// <summary>
        /// Used only to fill the not-counted label at load. Later redraws work the figure out from
        /// _stockTakingTotalQty and the entry count instead.
        /// </summary>
        private int _noStockTakingQty = 0;
        /// <summary>
        /// True means the next digit or backspace in the grid clears the quantity cell first, so
        /// typing overwrites the shown count.
        /// </summary>
        private bool _firstInput = true;
        /// <summary>
        /// Set by ExecuteJudgeMothod when a shortcut runs, and cleared by the next KeyPress in the
        /// search box, which it swallows.
        /// </summary>
        private bool _suppressKeyPress = false;

        /// <summary>
        /// A false value keeps the scale panel hidden at load, whatever the weigh config says.
        /// </summary>
        protected bool _showWeightControl = true;

        #region ai
        /// <summary>
        /// MaxValue means no refresh is pending. AppDateTime minus MaxValue is negative, so the
        /// interval test fails until TextChanged or WeightResult stamps a real time.
        /// </summary>
        protected DateTime _oldRefreshDateTime = DateTime.MaxValue;
        /// <summary>
        /// Milliseconds the search text must rest after its last change before the first polling
        /// loop refreshes the recognition panel's product list.
        /// </summary>
        protected long _refreshStandardListIntervalTime = 500;
        /// <summary>
        /// Milliseconds after the latest weight reading before the second polling loop asks the
        /// panel for recognition results.
        /// </summary>
        private long _refreshWeighAIDataIntervalTime = 200;
        /// <summary>
        /// Follows the same MaxValue rule as _oldRefreshDateTime. WeightControl_WeightResult stamps
        /// it, and the second polling loop resets it before each request.
        /// </summary>
        private DateTime _oldRefreshWeighAIDateTime = DateTime.MaxValue;
        #endregion

        /// <summary>
        /// The bill being edited. Null means the next save creates a new bill.
        /// </summary>
        private CalmebexStockTakingOrderResponse _stockTakingData;

        /// <summary>
        /// The designer controls are built first because InitControl and InitEvent use txtSearch,
        /// dataGrid and the panels that InitializeComponent creates.
        /// </summary>
        public CalmebexStockTakingOrderControl()
        {
            InitializeComponent();
            this.InitControl();
            this.InitEvent();
        }

        /// <summary>
        /// Sets the bill type to PDD, the search placeholder, hides prices on the recognition panel
        /// and applies the grid column style. The placeholder set here is also the text
        /// ContentTextBox_TextChanged ignores, so changing it changes which text counts as no
        /// change.
        /// </summary>
        private void InitControl()
        {
            this.billType = ErpBillTypeEnum.PDD;

            this.txtSearch.ContentTextBox.DefaultText = "条码 / 编码 / 名称 / 拼音码";

            this.panelWeighAIProductList.WeighAIStandardControl.ShowPrice = false;
            this.dataGrid.SetGridColumnStyle(true);
        }

        /// <summary>
        /// Wires every handler once, from the constructor. The grid's own page keys call the same
        /// handlers as the page buttons but pass the grid as sender, which PageButton_PageUp checks
        /// to reselect a row.
        /// </summary>
        private void InitEvent()
        {
            this.Load += CalmebexStockTakingOrderControl_Load;
            this.SizeChanged += CalmebexStockTakingOrderControl_SizeChanged;
            this.txtSearch.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
            this.txtSearch.ContentTextBox.KeyPress += ContentTextBox_KeyPress;
            this.txtSearch.ContentTextBox.TextChanged += ContentTextBox_TextChanged;
            this.txtSearch.SearchButton.Click += SearchButton_Click;

            this.dataGrid.GotFocus += DataGrid_GotFocus;
            this.dataGrid.CellMouseEnter += DataGrid_CellMouseEnter;
            this.dataGrid.CellMouseLeave += DataGrid_CellMouseLeave;
            this.dataGrid.CellClick += DataGrid_CellClick;
            this.dataGrid.SelectionChanged += DataGrid_SelectionChanged;
            this.dataGrid.InputKeyPress += DataGrid_InputKeyPress;

            this.pageButton.PageUp += PageButton_PageUp;
            this.pageButton.PageDown += PageButton_PageDown;
            this.dataGrid.PageUpAction = PageButton_PageUp;
            this.dataGrid.PageDownAction = PageButton_PageDown;
            this.pageButton.PageJump += PageButton_PageJump;

            // The save button and the order-post shortcut both end in SaveStockTakingOrder.
            this.btnSaveExit.Click += (sender, e) =>
            {
                this.SaveStockTakingOrder();
            };

            // Each weight reading may toggle the recognition panel and restarts the recognition
            // delay.
            this.weightControl.WeightResult += WeightControl_WeightResult;

            #region AI
            // The AI button toggles the recognition panel by hand. The panel's reset button and
            // its product tiles call back into the two handlers below.
            this.btnWeighAIProductList.Click += BtnWeighAIProductList_Click;
            this.panelWeighAIProductList.ResetButtonClick += PanelWeighAIProductList_ResetButtonClick;
            this.panelWeighAIProductList.SearchModelStandardClick += PanelWeighAIProductList_SearchModelStandardClick;
            #endregion
        }

        /// <summary>
        /// Colours the recognition button, the three count labels and their titles from the theme,
        /// then lets the base control apply its own theme. The counted-entries figure takes the
        /// highlight colour, the same one the save button uses.
        /// </summary>
        protected override void SetTheme()
        {
            this.btnWeighAIProductList.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            this.btnWeighAIProductList.Icon = Theme.GetResToImage("icon_ai_scan");

            this.lblQtyTotalTitle.ForeColor =
                this.lblQtyTitle.ForeColor =
                this.lblNoCheckQtyTitle.ForeColor = Theme.GetResToColor("theme_common_title_text_color");

            this.lblQtyTotal.ForeColor =
                this.lblNoCheckQty.ForeColor = Theme.GetResToColor("theme_common_title_text_font_color");
            this.lblQty.ForeColor = Theme.GetResToColor("theme_highlighted_color");

            this.btnSaveExit.BackColor = Theme.GetResToColor("theme_highlighted_color");

            base.SetTheme();
        }

        /// <summary>
        /// 执行判断方法
        /// 如果操作有变化需重写
        /// </summary>
        protected override bool ExecuteJudgeMothod(KeyboardShortcutEntity keyboard, MethodInfo method)
        {
            // Shortcuts run only while the search box is empty, so keys typed into a search are
            // not taken as commands. The flag makes ContentTextBox_KeyPress swallow the character
            // that the shortcut key would otherwise insert.
            if (string.IsNullOrWhiteSpace(this.txtSearch.TextBoxText))
            {
                this._suppressKeyPress = true;
                // The shortcut method is invoked on this control with no arguments, so any method
                // bound to a shortcut here must take no parameters, as SaveStockTakingOrder does.
                method.Invoke(this, null);
                return true;
            }
            // False reports that no shortcut ran because the search box holds text.
            return false;
        }

        /// <summary>
        /// Loads an existing bill for editing. data must be a CalmebexStockTakingOrderResponse,
        /// because only its Id is sent to the query and the full bill returned replaces it. Any
        /// other type makes the as cast give null, and reading Id then throws.
        /// </summary>
        public override void SetData(object data)
        {
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // .Result blocks inside the loading form, so the null check below only runs once
                // the query has finished.
                this._stockTakingData = IocService.NetworkRequestAsync<IErpAPI, CalmebexStockTakingOrderResponse>(NetworkRequestEnum.StockTakeOrderListQuery, (data as CalmebexStockTakingOrderResponse).Id).Result;
            });
            // If the bill cannot be fetched, the screen stays empty and saving creates a new bill.
            if (this._stockTakingData == null)
            {
                return;
            }

            // Having a bill loaded means Go Back returns to the stock-taking order list.
            this.GoBackModelName = "CalmebexStockTakingOrderListControl";

            // Walks the bill lines from last to first. Two lines with the same unit, batch and
            // dates would make Dictionary.Add throw.
            for (int index = this._stockTakingData.BillSerial.Count - 1; index >= 0; index--)
            {
                // Each bill line carries its product record, and every field of the screen's
                // product copy is taken from it or from the line.
                CalmebexStockTakingOrderProductResponse item = this._stockTakingData.BillSerial[index];
                ErpProductInfo product = item.ProductInfo;

                ErpStandardInfo standard = item.ProductInfo.Standards.Find(s1 => s1.StandardId == item.StandardId);
                // Rebuilds a search-style product record from the bill line, so loaded entries
                // have the same shape as entries added by SearchProducts. Qty here is the line's
                // book stock (StockQty), and the batch record id, batch and dates come from the
                // line, not from the product.
                VELNOLIAStockTakingProductResponse stockTakingProduct = new VELNOLIAStockTakingProductResponse()
                {
                    Id = item.ProductId,
                    Code = product.Code,
                    Name = product.Name,
                    PinYinCode = product.PinYinCode,
                    Qty = item.StockQty,
                    Spec = product.Spec,
                    BrandName = product.BrandName,
                    CategoryName = product.CategoryName,
                    ProductAttribute = product.ProductAttribute,
                    ProductAttributeName = product.ProductAttributeName,
                    PricingMode = product.PricingMode,
                    PricingModeName = product.PricingModeName,
                    ProducingArea = product.ProducingArea,
                    ShelfLife = product.ShelfLife,
                    Model = product.Model,
                    BatchNoProductionDutDateMainId = item.BatchNoProductionDutDateMainId,
                    BatchNo = item.BatchNo,
                    ProductionDate = item.ProductionDate,
                    DueDate = item.DueDate,
                    Standards = item.ProductInfo.Standards?.Select(s2 => new VELNOLIAStockTakingProductStandardResponse()
                    {
                        ProductId = item.ProductId,
                        StandardId = s2.StandardId,
                        StandardName = s2.StandardName,
                        IsBasicStandardId = s2.IsBasicStandard,
                        StandardRelation = s2.StandardRelation,
                        ProductBarCodeList = s2.ProductBarCodeList
                    }).ToList()
                };

                // The counted quantity comes from the line's Qty, with a null read as 0.
                // SubUnitQty is copied as is and may stay null.
                StockTakingItem stockTaking = new StockTakingItem()
                {
                    Product = stockTakingProduct,
                    Qty = item.Qty.GetValueOrDefault(),
                    SubUnitQty = item.SubUnitQty
                };

                // The key carries the line's StandardId, which SetDatas2Grid later reads back to
                // show that unit's name and barcode, and which SaveStockTakingOrder uses as the
                // counted unit.
                string key = this.GetStockListDataKey(item.StandardId, item.BatchNo, item.ProductionDate, item.DueDate);
                this._stockTakeProductList.Add(key, stockTaking);
                // The grid is redrawn after every added line, so once the loop ends it shows every
                // line of the bill.
                this.SetDatas2Grid();
            }
        }

        /// <summary>
        /// Fetches the product count before the labels are filled, because the loading form runs
        /// the request first.
        /// </summary>
        private void CalmebexStockTakingOrderControl_Load(object sender, EventArgs e)
        {
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // .Result waits for the count inside the loading form, so both fields hold the
                // server figure before the labels below are filled.
                int result = IocService.NetworkRequestAsync<IErpAPI, int>(NetworkRequestEnum.StockTakingProductTotalQty).Result;

                // Both counters start from the same server figure. Only _stockTakingTotalQty is
                // read again afterwards.
                this._stockTakingTotalQty = result;
                this._noStockTakingQty = result;
            });

            this.weightControl.InitWeightDrive();
            WeighEntity weighEntity = WeighConfig.GetWeighConfig();
            // The scale panel shows only when the subclass allows it and the weigh config has
            // IsQuickWight equal to 1.
            this.weightControl.Visible = this._showWeightControl && weighEntity != null && weighEntity?.IsQuickWight == 1;
            // The scale panel's price display is turned off, and "-" is shown in its place.
            this.weightControl.IsShowWeightFormPrice = false;
            this.weightControl.ShowWeightFormPriceString = "-";

            // These labels show the server total at first. The first SetDatas2Grid replaces the
            // not-counted figure with total minus entries.
            this.lblQtyTotal.Text = this._stockTakingTotalQty.ToString();
            this.lblNoCheckQty.Text = this._noStockTakingQty.ToString();

            #region ai
            // The recognition button appears only when the AI drive is active. The panel itself
            // starts hidden from the designer.
            this.btnWeighAIProductList.Visible = CommonBasicData.AIDriveIsActive;

            this.panelWeighAIProductList.panelTopBar.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight;
            // Places the recognition panel over the content area just below the search bar.
            this.panelWeighAIProductList.Location = new Point(this.cirContent.Location.X, this.cirContent.Location.Y + this.panelOperationBar.Height);
            // The panel takes the content area's full width and the height left below the
            // operation bar, so the search box stays uncovered.
            this.panelWeighAIProductList.Size = new Size(this.cirContent.Width, this.cirContent.Height - this.panelOperationBar.Height);

            // First polling loop. It refreshes the recognition panel's product list from the local
            // database once the search text has rested for _refreshStandardListIntervalTime.
            Task.Run(() =>
            {
                // Polls until the control is disposed and sleeps 100 ms only when there is nothing
                // to do. Query failures are logged and the loop continues.
                while (!this.IsDisposed)
                {
                    // Both conditions must hold. For example, text typed at 10:00:00.000 is picked
                    // up on the first pass at or after 10:00:00.500, and not before, while the
                    // panel is visible.
                    if (this.panelWeighAIProductList.Visible && (CommonBasicData.AppDateTime - _oldRefreshDateTime).TotalMilliseconds >= _refreshStandardListIntervalTime)
                    {
                        // The stamp is cleared before the query so each text change triggers only
                        // one refresh. A change made during the query stamps again and queues
                        // another refresh.
                        this._oldRefreshDateTime = DateTime.MaxValue;
                        try
                        {
                            // Read once per refresh and shared by both callbacks, so the count
                            // query and the page query use the same model and spec setting.
                            LocationSelectConfig sConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledModelSpecSelect");

                            // Both callbacks go to the panel, which calls them for a total and for
                            // pages of results. They read the search box when they run, not when
                            // they are built, because the lambdas capture this and read
                            // TextBoxText each time.
                            Func<ProductCategoryEntity, int> getMaxResultCount = category =>
                            {
                                SelectProductKeywordInput input = new SelectProductKeywordInput()
                                {
                                    Category = category,
                                    Keywords = this.txtSearch.TextBoxText,
                                    SelectModelSpec = sConfig.IsSelected
                                };
                                return IocService.DBOperaion<IBaseDataBLL, int>(DatabaseOperationEnum.GetProductBriefInfoCountByKeywords, input);
                            };
                            // The page query uses a different operation from the count, namely hot
                            // products by keywords. It adds the configured sort type and the skip
                            // and take window the panel asks for.
                            Func<ProductCategoryEntity, int, int, List<ProductBriefInfoEntity>> getPageList = (category, startIndex, dataCount) =>
                            {
                                LocationTypeConfig sortConfig = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectProductSortType");
                                SelectProductKeywordInput input = new SelectProductKeywordInput()
                                {
                                    Category = category,
                                    Keywords = this.txtSearch.TextBoxText,
                                    SelectModelSpec = sConfig.IsSelected,
                                    SortType = sortConfig.TypeValue,
                                    SkipCount = startIndex,
                                    MaxResultCount = dataCount
                                };
                                return IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetHotProductBriefInfoByKeywords, input);
                            };

                            // Passes the current search text and both callbacks to the panel in
                            // one call.
                            this.panelWeighAIProductList.SetWeighAIStandardDatas(this.txtSearch.TextBoxText, getMaxResultCount, getPageList);
                        }
                        catch (Exception ex)
                        {
                            LogLibrary.ErrorLoggerWrite("执行实时查询时出现错误", ex);
                        }
                    }
                    else
                    {
                        Thread.Sleep(100);
                    }
                }
            });

            // Second polling loop. It asks the panel for recognition results once
            // _refreshWeighAIDataIntervalTime has passed since the latest weight reading, under
            // the same visibility rule as the first loop.
            Task.Run(() =>
            {
                while (!this.IsDisposed)
                {
                    if (this.panelWeighAIProductList.Visible && (CommonBasicData.AppDateTime - this._oldRefreshWeighAIDateTime).TotalMilliseconds >= this._refreshWeighAIDataIntervalTime)
                    {
                        // Cleared before the call, so one weight reading gives one request. A
                        // reading that arrives during the request stamps again and queues the next
                        // one.
                        this._oldRefreshWeighAIDateTime = DateTime.MaxValue;
                        try
                        {
                            this.panelWeighAIProductList.GetAIProductDatas();
                        }
                        catch (Exception ex)
                        {
                            LogLibrary.ErrorLoggerWrite("AI查询时出现异常", ex);
                        }
                    }
                    else
                    {
                        Thread.Sleep(100);
                    }
                }
            });
            #endregion

            // Sub-unit columns stay hidden unless the server enables sub-units.
            if (CommonBasicData.ServerConfig.EnableSubUnit)
            {
                // When sub-units are disabled, the sub-unit columns keep the designer's Visible =
                // false.
                this.ApplySubGridColumnVisibility();
            }
        }

        /// <summary>
        /// Called only from Load, and only when the server enables sub-units.
        /// </summary>
        private void ApplySubGridColumnVisibility()
        {
            // A sub-unit column is shown only if a saved layout exists for it, and it takes that
            // layout's width.
            var subNameConfig = CommonLocationConfigs.GetConfigData<LocationGridConfig>("erpStockSubUnitName");
            if (subNameConfig != null)
            {
                this.dataGrid.Columns["erpStockSubUnitName"].Visible = true;
                this.dataGrid.Columns["erpStockSubUnitName"].Width = subNameConfig.Width;
            }
            var subAddConfig = CommonLocationConfigs.GetConfigData<LocationGridConfig>("erpStockSubUnitAdd");
            if (subAddConfig != null)
            {
                this.dataGrid.Columns["erpStockSubUnitAdd"].Visible = true;
                this.dataGrid.Columns["erpStockSubUnitAdd"].Width = subAddConfig.Width;
            }
            var subQtyConfig = CommonLocationConfigs.GetConfigData<LocationGridConfig>("erpStockSubUnitQty");
            if (subQtyConfig != null)
            {
                this.dataGrid.Columns["erpStockSubUnitQty"].Visible = true;
                this.dataGrid.Columns["erpStockSubUnitQty"].Width = subQtyConfig.Width;
            }
            var subRemoveConfig = CommonLocationConfigs.GetConfigData<LocationGridConfig>("erpStockSubUnitRemove");
            if (subRemoveConfig != null)
            {
                this.dataGrid.Columns["erpStockSubUnitRemove"].Visible = true;
                this.dataGrid.Columns["erpStockSubUnitRemove"].Width = subRemoveConfig.Width;
            }
        }

        private void CalmebexStockTakingOrderControl_SizeChanged(object sender, EventArgs e)
        {
            // Header alignment is applied again on every resize.
            this.dataGrid.Columns["erpStockInventoryQty"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGrid.Columns["erpStockQty"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dataGrid.Columns["erpStockProductDelete"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Sub-unit headers are aligned only under the same server setting that lets those
            // columns appear.
            if (CommonBasicData.ServerConfig.EnableSubUnit)
            {
                this.dataGrid.Columns["erpStockSubUnitName"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.dataGrid.Columns["erpStockSubUnitQty"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
        }

        /// <summary>
        /// Enter runs the same search as the search button. Up and every other key pass through
        /// unchanged.
        /// </summary>
        private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    this.SearchProducts();
                    break;
                case Keys.Up:
                    break;
                default:
                    break;
            }
        }

        private void ContentTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Drops one keystroke after a shortcut fired and clears the box, then re-arms normal
            // typing.
            if (this._suppressKeyPress)
            {
                this.txtSearch.TextBoxText = string.Empty;
                e.Handled = true;
                this._suppressKeyPress = false;
            }
        }

        private void ContentTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!this.txtSearch.ContentTextBox.Text.Equals(this.txtSearch.ContentTextBox.DefaultText))
            {
                // Starts the 500 ms debounce for the recognition list. The placeholder text does
                // not count as a change.
                this._oldRefreshDateTime = CommonBasicData.AppDateTime;
            }
        }

        /// <summary>
        /// Runs SearchProducts with its defaults: a quantity of 1 and no id filters.
        /// </summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            this.SearchProducts();
        }

        private void DataGrid_GotFocus(object sender, EventArgs e)
        {
            // An empty grid passes focus to the search box so scanning can go on.
            if (this.dataGrid.RowCount <= 0)
            {
                this.txtSearch.SearchTextBox.Focus();
            }
        }

        private void DataGrid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells have RowIndex -1 and are ignored, so only data cells react to hover.
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewCell cell = this.dataGrid[e.ColumnIndex, e.RowIndex];
            // Hover swaps the plus and minus icons to their "enter" images, highlights the
            // quantity text and turns the delete link red. CellMouseLeave undoes each case.
            switch (this.dataGrid.Columns[e.ColumnIndex].Name)
            {
                case "erpStockAdd":
                    // Icons are resized to 45 by 45 on every hover, the same size SetDatas2Grid
                    // draws.
                    cell.Value = Theme.GetResToImage("icon_reduce_enter").ProportionallyResizeImage(new Size(45, 45));
                    break;
                case "erpStockQty":
                    DataGridViewCellStyle cellStyle = cell.Style;
                    // Saves the cell colours so CellMouseLeave can restore them.
                    this._oldCellForeColor = cellStyle.ForeColor;
                    this._oldCellSelectForeColor = cellStyle.SelectionForeColor;
                    cellStyle.SelectionForeColor = cellStyle.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");
                    this.Cursor = Cursors.Hand;
                    break;
                case "erpStockRemove":
                    cell.Value = Theme.GetResToImage("icon_add_enter").ProportionallyResizeImage(new Size(45, 45));
                    break;
                case "erpStockSubUnitAdd":
                    cell.Value = Theme.GetResToImage("icon_reduce_enter").ProportionallyResizeImage(new Size(45, 45));
                    break;
                case "erpStockSubUnitQty":
                    DataGridViewCellStyle subCellStyle = cell.Style;
                    cell.Style.SelectionForeColor = cell.Style.ForeColor = Theme.GetResToColor("theme_text_highlighted_color");
                    this.Cursor = Cursors.Hand;
                    break;
                case "erpStockSubUnitRemove":
                    cell.Value = Theme.GetResToImage("icon_add_enter").ProportionallyResizeImage(new Size(45, 45));
                    break;
                case "erpStockProductDelete":
                    (cell as DataGridViewLinkCell).LinkColor = Color.Red;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Restores the normal icons and colours. The main quantity cell gets back the colours
        /// CellMouseEnter saved in the two fields.
        /// </summary>
        private void DataGrid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            DataGridViewCell cell = this.dataGrid[e.ColumnIndex, e.RowIndex];
            switch (this.dataGrid.Columns[e.ColumnIndex].Name)
            {
                case "erpStockAdd":
                    cell.Value = Theme.GetResToImage("icon_reduce_normal").ProportionallyResizeImage(new Size(45, 45));
                    break;
                case "erpStockQty":
                    DataGridViewCellStyle cellStyle = cell.Style;
                    cellStyle.ForeColor = this._oldCellForeColor;
                    cellStyle.SelectionForeColor = this._oldCellSelectForeColor;
                    this.Cursor = Cursors.Default;
                    break;
                case "erpStockRemove":
                    cell.Value = Theme.GetResToImage("icon_add_normal").ProportionallyResizeImage(new Size(45, 45));
                    break;
                case "erpStockSubUnitAdd":
                    cell.Value = Theme.GetResToImage("icon_reduce_normal").ProportionallyResizeImage(new Size(45, 45));
                    break;
                case "erpStockSubUnitQty":
                    DataGridViewCellStyle subCellStyle = cell.Style;
                    cell.Style.ForeColor = this._oldCellForeColor;
                    cell.Style.SelectionForeColor = this._oldCellSelectForeColor;
                    this.Cursor = Cursors.Default;
                    break;
                case "erpStockSubUnitRemove":
                    cell.Value = Theme.GetResToImage("icon_add_normal").ProportionallyResizeImage(new Size(45, 45));
                    break;
                case "erpStockProductDelete":
                    (cell as DataGridViewLinkCell).LinkColor = Theme.GetResToColor("theme_common_datagridview_content_font_color");
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Edits or deletes the clicked row's entry. Every path keeps _stockTakeProductList and the
        /// visible cells in step, either by writing both or by redrawing.
        /// </summary>
        private void DataGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            // Columns that edit an entry in place are handled in this branch, and the delete
            // column below removes the entry. Clicks on the code, barcode, name, unit and book
            // stock columns do nothing.
            if (new List<string> { "erpStockBatchNo", "erpStockProductionDate", "erpStockDueDate", "erpStockAdd", "erpStockQty", "erpStockRemove", "erpStockSubUnitAdd", "erpStockSubUnitQty", "erpStockSubUnitRemove" }.Any(s => s == this.dataGrid.Columns[e.ColumnIndex].Name))
            {
                // The key comes from the selected row, and the quantity cell from the clicked row.
                // A full-row select on click normally makes them the same row.
                var currentRowKey = this.dataGrid.CurrentRow.Tag.ToString();
                // The quantity cell is the shared source for the +1, -1 and dialog cases, which
                // all write it and then fall through to the read-back at the end.
                DataGridViewCell qtyCell = this.dataGrid["erpStockQty", e.RowIndex];
                // oldQty is what the quantity cell shows now. Text that does not parse gives 0.
                decimal.TryParse(qtyCell.Value.ToString(), out decimal oldQty);
                switch (this.dataGrid.Columns[e.ColumnIndex].Name)
                {
                    case "erpStockBatchNo":
                    case "erpStockDueDate":
                    case "erpStockProductionDate":
                        // Clicking the batch or either date column reopens batch entry for this
                        // row, with the row's current count.
                        StockTakingItem stockTaking = this._stockTakeProductList[currentRowKey];
                        // On success, BSEdit changes stockTaking.Product in place and returns that
                        // same object. A cancel returns null and leaves the entry untouched.
                        Tuple<VELNOLIAStockTakingProductResponse, decimal> bsResult = this.BSEdit(stockTaking.Product, oldQty);
                        if (bsResult == null)
                        {
                            return;
                        }
                        // The unit never changes in this path, so it is read back from the old
                        // key.
                        long standardId = this.GetStockKeyStandardId(currentRowKey);
                        string batchNo = bsResult.Item1.BatchNo;
                        DateTime? pDate = bsResult.Item1.ProductionDate;
                        DateTime? dDate = bsResult.Item1.DueDate;

                        // The clicked row's cells are updated at once. If the key changes,
                        // SetDatas2Grid below redraws the whole page anyway.
                        this.dataGrid["erpStockBatchNo", e.RowIndex].Value = batchNo;
                        this.dataGrid["erpStockProductionDate", e.RowIndex].Value = pDate?.ToString("yyyy-MM-dd");
                        this.dataGrid["erpStockDueDate", e.RowIndex].Value = dDate?.ToString("yyyy-MM-dd");
                        this.dataGrid["erpStockQty", e.RowIndex].Value = bsResult.Item2;
                        decimal assistQty = this.GetBSStockAssistQty(bsResult.Item1.Id, batchNo, pDate, dDate);
                        // The batch or dates may have changed, so the book stock is fetched again
                        // for the new combination.
                        bsResult.Item1.Qty = assistQty;
                        // The book stock cell shows the new figure through
                        // GetProductStandardAssistQty for this row's unit.
                        this.dataGrid["erpStockInventoryQty", e.RowIndex].Value = this.GetProductStandardAssistQty(bsResult.Item1.Id, standardId, assistQty);
                        //产品信息不同，修改键值，替换数据,如果存在重复的了，合并处理
                        string newKey = this.GetStockListDataKey(standardId, bsResult.Item1.BatchNo, pDate, dDate);
                        // A changed batch or date changes the key. The old entry is moved, or
                        // merged into an entry that already has the new key. A merged entry keeps
                        // its own product data and sub-unit quantity and adds only the edited
                        // count.
                        if (currentRowKey != newKey)
                        {
                            // The old key is removed first, so the moved entry can be added under
                            // the new key without a duplicate key error.
                            this._stockTakeProductList.Remove(currentRowKey);
                            if (this._stockTakeProductList.ContainsKey(newKey))
                            {
                                StockTakingItem oldNewModel = this._stockTakeProductList[newKey];
                                // The entry already under the new key is removed and re-added with
                                // the summed count, for example 4 already there plus 3 edited
                                // gives 7.
                                this._stockTakeProductList.Remove(newKey);
                                this._stockTakeProductList.Add(newKey, new StockTakingItem()
                                {
                                    Product = oldNewModel.Product,
                                    Qty = oldNewModel.Qty + bsResult.Item2,
                                    SubUnitQty = oldNewModel.SubUnitQty
                                });
                                MessageBoxEx.ShowComonTipDisposedHideTip(this, "已有相同盘点数据，合并处理");
                            }
                            else
                            {
                                // With no clash, the edited entry moves to the new key and keeps
                                // its sub-unit quantity.
                                this._stockTakeProductList.Add(newKey, new StockTakingItem()
                                {
                                    Product = bsResult.Item1,
                                    Qty = bsResult.Item2,
                                    SubUnitQty = stockTaking.SubUnitQty
                                });
                            }
                            this.SetDatas2Grid();
                        }
                        else
                        {
                            // Same key: BSEdit has already changed Product in place, so assigning
                            // it back changes nothing and only the count is new.
                            stockTaking.Product = bsResult.Item1;
                            stockTaking.Qty = bsResult.Item2;
                        }

                        return;
                    case "erpStockAdd":
                        // This column shows the reduce icon. It lowers the count by 1 and never
                        // takes it below 0.
                        if ((oldQty - 1) >= 0)
                        {
                            // Written with up to three decimals, the format SetDatas2Grid uses.
                            // For example, 2.5 becomes 1.5, and 0.4 stays 0.4 because 0.4 - 1 is
                            // below 0.
                            qtyCell.Value = (oldQty - 1).ToString("0.###");
                        }
                        break;
                    case "erpStockQty":
                        // The local product record decides whether the dialog offers sub-unit
                        // input.
                        StockTakingItem modifyItem = this._stockTakeProductList[currentRowKey];
                        ProductEntity modifyProduct = IocService.DBOperaion<IBaseDataBLL, ProductEntity>(DatabaseOperationEnum.GetProductByProductId, modifyItem.Product.Id);
                        // Sub-unit input is offered only when the server enables it and
                        // ProductAttribute is 0. Any other product edits the main quantity alone.
                        bool modifyEnableSub = CommonBasicData.ServerConfig.EnableSubUnit && modifyProduct.ProductAttribute == 0;
                        // The dialog starts from the cell's current count. When sub-units apply,
                        // it also starts from the stored sub-unit quantity, with null read as 0.
                        InputQtyForm formNum = new InputQtyForm()
                        {
                            FormTitle = "修改数量",
                            Result = oldQty,
                            RequireQtyGreaterThanZero = false,
                            IsEnableSubUnit = modifyEnableSub,
                            SubUnitName = modifyEnableSub ? modifyProduct.SubUnitName : "",
                            SubUnitQtyResult = modifyEnableSub ? (modifyItem.SubUnitQty ?? 0m) : 0m
                        };
                        if (formNum.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                        // Only the cell is written here. The break leads to the read-back below,
                        // which copies the parsed value into the entry's Qty.
                        qtyCell.Value = formNum.Result.ToString("0.###");
                        if (modifyEnableSub)
                        {
                            modifyItem.SubUnitQty = formNum.SubUnitQtyResult;
                            // A zero sub-unit quantity shows as an empty cell, the same rule
                            // UpdateSubUnitCell uses.
                            this.dataGrid["erpStockSubUnitQty", e.RowIndex].Value = formNum.SubUnitQtyResult != 0 ? string.Format("{0:0.###}", formNum.SubUnitQtyResult) : "";
                        }
                        break;
                    case "erpStockRemove":
                        // This column shows the add icon. It raises the count by 1 with no upper
                        // limit.
                        qtyCell.Value = oldQty + 1;
                        break;
                    case "erpStockSubUnitAdd":
                        DataGridViewCell modifySubQtyCell = this.dataGrid["erpStockSubUnitQty", e.RowIndex];
                        StockTakingItem subItem = this._stockTakeProductList[currentRowKey];
                        // Sub-unit quantities may only be changed for products whose
                        // ProductAttribute is 0.
                        if (subItem.Product.ProductAttribute != 0)
                        {
                            MessageBoxEx.ShowComonTipDisposedHideTip(this, "非普通商品不允许编辑副单位数量");
                            return;
                        }

                        // A missing sub-unit quantity counts as 0, and decrementing stops at 0.
                        decimal newSubQty = subItem.SubUnitQty ?? 0;
                        if ((newSubQty - 1) >= 0)
                        {
                            subItem.SubUnitQty = newSubQty - 1;
                        }
                        // The sub-unit cell is redrawn from the stored value, and the main
                        // quantity is left untouched.
                        UpdateSubUnitCell(e.RowIndex, subItem);
                        return;
                    case "erpStockSubUnitQty":
                        StockTakingItem modifyItem1 = this._stockTakeProductList[currentRowKey];
                        if (modifyItem1.Product.ProductAttribute != 0)
                        {
                            MessageBoxEx.ShowComonTipDisposedHideTip(this, "非普通商品不允许编辑副单位数量");
                            return;
                        }
                        // The listed product passes the ProductAttribute check first. The local
                        // product is then fetched only for the sub-unit name and the enabled flag.
                        ProductEntity modifyProduct1 = IocService.DBOperaion<IBaseDataBLL, ProductEntity>(DatabaseOperationEnum.GetProductByProductId, modifyItem1.Product.Id);
                        InputQtyForm formNum1 = new InputQtyForm()
                        {
                            FormTitle = "修改数量",
                            Result = oldQty,
                            RequireQtyGreaterThanZero = false,
                            IsEnableSubUnit = CommonBasicData.ServerConfig.EnableSubUnit && modifyProduct1.ProductAttribute == 0,
                            SubUnitName = modifyProduct1.SubUnitName,
                            SubUnitQtyResult = modifyItem1.SubUnitQty ?? 0m,
                            ShowSubUnitFirst = true
                        };
                        // This dialog opens on the sub-unit field but also returns the main
                        // quantity, so both are stored here.
                        if (formNum1.ShowDialog() == DialogResult.OK)
                        {
                            qtyCell.Value = formNum1.Result.ToString("0.###");
                            // Stored directly because this case returns and skips the shared
                            // read-back below.
                            _stockTakeProductList[currentRowKey].Qty = formNum1.Result;
                            if (CommonBasicData.ServerConfig.EnableSubUnit)
                            {
                                // The sub-unit result is kept only when the server enables
                                // sub-units. Otherwise the main quantity alone changes.
                                modifyItem1.SubUnitQty = formNum1.SubUnitQtyResult;
                                UpdateSubUnitCell(e.RowIndex, modifyItem1);
                            }
                        }
                        return;
                    case "erpStockSubUnitRemove":
                        StockTakingItem addItem1 = this._stockTakeProductList[currentRowKey];
                        if (addItem1.Product.ProductAttribute != 0)
                        {
                            MessageBoxEx.ShowComonTipDisposedHideTip(this, "非普通商品不允许编辑副单位数量");
                            return;
                        }
                        decimal addSubQty = addItem1.SubUnitQty ?? 0;
                        // There is no upper limit here, and a null sub-unit quantity becomes 1.
                        addItem1.SubUnitQty = addSubQty + 1;
                        UpdateSubUnitCell(e.RowIndex, addItem1);
                        return;
                }
                // Reached only by the cases that end in break. They change the quantity cell, and
                // the stored Qty is read back from it here. Cases that return keep the dictionary
                // in step themselves.
                decimal.TryParse(qtyCell.Value.ToString(), out decimal newQty);
                this._stockTakeProductList[currentRowKey].Qty = newQty;
            }
            else if (this.dataGrid.Columns[e.ColumnIndex].Name == "erpStockProductDelete")
            {
                // The entry to delete comes from the selected row's Tag.
                var currentRowKey = this.dataGrid.CurrentRow.Tag.ToString();
                this._stockTakeProductList.Remove(currentRowKey);

                //当 list 数据删除后，如果当前页数不够，自动回退一页
                if (this._stockTakeProductList.Count > 0)
                {
                    // Pulls the page back when a delete leaves it beyond the data. For example, 21
                    // entries at PageCount 10 on page 3 drop to 20, so the page goes back to 2. At
                    // zero entries the page is left alone because SetDatas2Grid returns before
                    // paging.
                    int rowTotlePage = Convert.ToInt32(Math.Ceiling(this._stockTakeProductList.Count * 1.0 / this.dataGrid.PageCount));
                    // Only moves the page back. Staying on an earlier page is never changed by a
                    // delete.
                    if (rowTotlePage < this.dataGrid.CurrentPage)
                    {
                        this.dataGrid.CurrentPage = rowTotlePage;
                    }
                }

                // Redraws even when the list is now empty, which clears the grid and resets the
                // counters to total and zero.
                this.SetDatas2Grid();
            }
        }

        /// <summary>
        /// After the user has typed into a row, any quantity cell left blank is refilled from the
        /// stored Qty. Resetting _firstInput afterwards means the next digit typed replaces the
        /// cell instead of appending.
        /// </summary>
        private void DataGrid_SelectionChanged(object sender, EventArgs e)
        {
            // Walks every drawn row on the page, not just the one that lost selection.
            for (int index = 0; index < this.dataGrid.RowCount; index++)
            {
                // While _firstInput is still true, no keystroke has touched any cell since the
                // last selection change, so there is nothing to refill.
                if (this._firstInput || this._stockTakeProductList.Count <= 0)
                {
                    continue;
                }

                object value = this.dataGrid["erpStockQty", index].Value;
                if (value == null || string.IsNullOrWhiteSpace(value.ToString()))
                {
                    // For example, a cell emptied by backspace returns to its stored count, such
                    // as "12", once another row is selected.
                    this.dataGrid["erpStockQty", index].Value = this._stockTakeProductList[this.dataGrid.Rows[index].Tag.ToString()].Qty.ToString("0.###");
                }
            }
            this._firstInput = true;
        }

        /// <summary>
        /// Edits the current row's quantity from the keyboard while the grid has focus. Digits,
        /// '.', backspace and Tab are handled, and every other key only triggers the final Qty
        /// sync.
        /// </summary>
        private void DataGrid_InputKeyPress(object sender, KeyPressEventArgs e)
        {
            // Tab (char 9) returns focus to the search box instead of moving between cells.
            if (e.KeyChar == Convert.ToChar(9))
            {
                this.txtSearch.SearchTextBox.Focus();
                e.Handled = true;
                return;
            }

            // With no current row there is no cell to edit, so the key is ignored.
            if (this.dataGrid.CurrentRow == null || this.dataGrid.CurrentRow.Index < 0)
            {
                return;
            }

            DataGridViewCell qtyCell = this.dataGrid["erpStockQty", this.dataGrid.CurrentRow.Index];
            // oldValue is used by the backspace branch. The digit branch reads the cell again
            // after a possible clear.
            string oldValue = qtyCell.Value.ToString();

            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == '.')
            {
                // The first keystroke after a selection change replaces the value rather than
                // extending it. For example, typing 1 then 2 over "5" gives "12".
                if (this._firstInput)
                {
                    qtyCell.Value = string.Empty;
                    this._firstInput = false;
                }

                oldValue = qtyCell.Value.ToString();
                // The candidate text and the key go to ValidateNumber. A rejected key is
                // swallowed.
                e.Handled = !ExtensionLibrary.ValidateNumber(oldValue, e.KeyChar.ToString(), true, 3, false, false, 999999999);

                if (!e.Handled)
                {
                    // The accepted key is appended to the cell text, for example "12" plus "."
                    // gives "12.". The key is then marked handled.
                    qtyCell.Value = qtyCell.Value?.ToString() + e.KeyChar.ToString();
                    e.Handled = true;
                }
            }
            else if (e.KeyChar == Convert.ToChar(8))
            {
                // A backspace as the first key clears the whole cell instead of one character.
                // Later backspaces drop the last character, for example "125" becomes "12".
                if (this._firstInput)
                {
                    qtyCell.Value = string.Empty;
                    this._firstInput = false;
                }
                else if (oldValue.Length > 0)
                {
                    qtyCell.Value = oldValue.Substring(0, oldValue.Length - 1);
                }
            }

            // The stored Qty follows the cell only while it parses. An empty cell or a lone "."
            // keeps the previous count until SelectionChanged refills the cell.
            if (decimal.TryParse(qtyCell.Value.ToString(), out decimal modifyQty))
            {
                // The entry is found by the current row's Tag, the same row whose quantity cell
                // was edited.
                string rowKey = this.dataGrid.CurrentRow.Tag.ToString();
                this._stockTakeProductList[rowKey].Qty = modifyQty;
            }
        }

        /// <summary>
        /// On page 1 there is no earlier page, so a tip is shown and nothing is redrawn.
        /// </summary>
        private void PageButton_PageUp(object sender, EventArgs e)
        {

            if (this.dataGrid.CurrentPage - 1 > 0)
            {
                this.dataGrid.CurrentPage--;
                this.SetDatas2Grid();

                // Paging up from the grid's keyboard selects the last row of the previous page, so
                // moving upward continues without a jump.
                if (this.dataGrid == sender)
                {
                    DataGridViewEx dataGrid1 = sender as DataGridViewEx;
                    // Selects column 0 of the last drawn row, which is row index 9 on a full page
                    // of 10.
                    dataGrid1.CurrentCell = dataGrid1.Rows[dataGrid1.RowCount - 1].Cells[0];
                }
            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
            }
        }

        private void PageButton_PageDown(object sender, EventArgs e)
        {
            // Paging is refused past PageTotal, and the user is told the operation is not valid.
            if (this.dataGrid.CurrentPage + 1 <= this.dataGrid.PageTotal)
            {
                this.dataGrid.CurrentPage++;
                this.SetDatas2Grid();
            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
            }
        }

        /// <summary>
        /// e is the requested page number. Any other page sets CurrentPage and redraws, and
        /// SetDatas2Grid then updates the page button.
        /// </summary>
        private void PageButton_PageJump(object sender, int e)
        {
            // Jumping to the page already shown does not redraw.
            if (e != this.dataGrid.CurrentPage)
            {
                this.dataGrid.CurrentPage = e;
                this.SetDatas2Grid();
            }
        }

        /// <summary>
        /// Does nothing while the AI drive is off, so weight readings then neither change the panel
        /// nor stamp the recognition delay.
        /// </summary>
        private void WeightControl_WeightResult(object sender, EventArgs e)
        {
            if (CommonBasicData.AIDriveIsActive)
            {
                if (this.weightControl.InvokeRequired)
                {
                    // The panel's visibility is updated only when the weight event arrives off the
                    // UI thread. If AIStartWeight does not parse, the threshold is 0 and any
                    // positive weight shows the panel.
                    this.weightControl.Invoke(new Action(() =>
                    {
                        // The threshold is read again on every reading, so a config change applies
                        // to the next one. For example, with a threshold of 0.05, a weight of 0.1
                        // shows the panel and 0.03 hides it.
                        decimal.TryParse(CommonLocationConfigs.GetConfigData<LocationStringConfig>("AIStartWeight").Value, out decimal aiStartWeight);
                        this.panelWeighAIProductList.Visible = this.weightControl.Weight > aiStartWeight;
                    }));
                }
                // Any new weight restarts the 200 ms wait before the second loop asks for
                // recognition results again.
                this._oldRefreshWeighAIDateTime = CommonBasicData.AppDateTime;
            }
        }

        #region ai
        /// <summary>
        /// Toggles the panel by hand and brings it above the grid it overlaps.
        /// </summary>
        private void BtnWeighAIProductList_Click(object sender, EventArgs e)
        {
            this.panelWeighAIProductList.Visible = !this.panelWeighAIProductList.Visible;
            this.panelWeighAIProductList.BringToFront();
        }

        /// <summary>称重清零</summary>
        protected virtual void PanelWeighAIProductList_ResetButtonClick(object sender, EventArgs e)
        {
            // The tip only informs the user; recognition is still requested at zero weight.
            if (this.weightControl.Weight <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "秤盘重量为0，无法识别，请确认");
            }

            // Asks the panel for recognition at once, without waiting for the polling delay.
            this.panelWeighAIProductList.GetAIProductDatas();
        }

        /// <summary>查看AI商品录入编辑</summary>
        private void PanelWeighAIProductList_SearchModelStandardClick(object sender, EventArgs e)
        {
            // There is no catch, so an exception still reaches the caller after the search box is
            // cleared.
            try
            {
                // sender is the clicked standard tile inside the panel. Its Product.StandardId
                // selects the local product detail.
                ProductStandardControl weighAIStandard = sender as ProductStandardControl;

                // 将AI识别商品解析为本地数据再查询
                var model = BusinessDataCalculate.CreateProductDetail(IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, weighAIStandard.Product.StandardId));
                // Passes the scale weight as the quantity and limits the search to the recognized
                // product and unit. Because ids are given, the weighing prompt and the 0→1 default
                // in SearchProducts are skipped.
                this.SearchProducts(this.weightControl.Weight, new List<long>() { model.ProductId }, new List<long> { model.ProductStandardId });
                // The resolved product is handed back to the panel after the search has run.
                this.panelWeighAIProductList.SetAIProductData(model);
            }
            finally
            {
                // The search box is cleared even when the lookup throws.
                this.txtSearch.TextBoxText = string.Empty;
            }
        }
        #endregion

        #region 自定义

        /// <summary>
        /// 获取分库分区构造的盘点数据的 Key 标识，标识构成：standardId + BatchNo + 生产日期 + 到期日期
        /// </summary>
        private string GetStockListDataKey(long standardId, string batchNo, DateTime? pDate, DateTime? dDate)
        {
            // Builds the dictionary key from unit, batch and both dates, split by 'я'. For
            // example, standard 12, batch "B1" and no dates give "12яB1яя". Dates are cut to the
            // day, so two entries differing only by time of day share a key. The standard id
            // always comes first because GetStockKeyStandardId reads that segment back.
            return $"{standardId}я{batchNo}я{pDate?.ToString("yyyy-MM-dd")}я{dDate?.ToString("yyyy-MM-dd")}";
        }

        /// <summary>
        /// 获取盘点数据构造中的 规格商品主键
        /// </summary>
        private long GetStockKeyStandardId(string key)
        {
            // Only valid for keys made by GetStockListDataKey. Any other text in the first segment
            // makes long.Parse throw.
            return long.Parse(key.Split('я')[0]);
        }

        /// <summary>
        /// Finds products through the ERP stock-taking list, lets the user pick a unit when several
        /// match, fills batch data when needed, then adds or merges the entry and redraws.
        /// Recognition passes ids and a weighed quantity, while typed searches use the text and the
        /// default quantity of 1.
        /// </summary>
        private void SearchProducts(decimal qty = 1, List<long> productIds = null, List<long> standardIds = null)
        {
            // There is nothing to search without text or ids. This is also why Enter on an empty
            // box does nothing.
            if (string.IsNullOrEmpty(this.txtSearch.TextBoxText) && productIds == null)
            {
                return;
            }

            // These three lists are filled inside the loading-form lambda and read after it
            // returns.
            List<VELNOLIAStockTakingProductResponse> products = new List<VELNOLIAStockTakingProductResponse>();
            var standards = new List<VELNOLIAStockTakingProductStandardResponse>();
            List<ShowStockTakingProductEntity> result = new List<ShowStockTakingProductEntity>();
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                // 库存查询
                var stockProducts = IocService.NetworkRequestAsync<IErpAPI, VELNOLIAStockTakingProductListResponse>(NetworkRequestEnum.GetStockTakingProductList, this.txtSearch.TextBoxText, productIds, 0, 1000).Result;
                // products keeps every returned product, so the chosen unit can be traced back to
                // its product by ProductId below.
                products = stockProducts.Items;
                for (int index = 0; index < stockProducts.Items.Count; index++)
                {
                    VELNOLIAStockTakingProductResponse product = stockProducts.Items[index];

                    for (int i = 0; i < product.Standards.Count; i++)
                    {
                        var sTemp = product.Standards[i];
                        // When standard ids are given, only those units become candidates. Every
                        // other unit of the returned products is skipped.
                        if (standardIds != null && !standardIds.Any(s => s == sTemp.StandardId))
                        {
                            continue;
                        }
                        // Each candidate unit is stamped with its product id, which is the only
                        // link from the chosen unit back to its product.
                        sTemp.ProductId = product.Id;
                        standards.Add(sTemp);
                        // MapKey carries the StandardId so the picker's choice maps back to a
                        // unit. The first barcode is shown when there is one.
                        result.Add(new ShowStockTakingProductEntity()
                        {
                            MapKey = sTemp.StandardId,
                            ProductCode = product.Code,
                            ProductBarCode = sTemp.ProductBarCodeList.Count > 0 ? sTemp.ProductBarCodeList[0] : string.Empty,
                            ProductName = product.Name,
                            StandardName = sTemp.StandardName,
                        });
                    }
                }
            });

            // No candidate units, because nothing was returned or none of the given standard ids
            // matched, gives a tip and adds nothing.
            if (result.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "没有搜索到商品");
                return;
            }
            // A single candidate is used without asking the user.
            VELNOLIAStockTakingProductStandardResponse standard = standards[0];
            // With more than one candidate unit across all returned products, the user must pick
            // one. Cancelling adds nothing.
            if (standards.Count > 1)
            {
                SelectStockTakingProductForm form = new SelectStockTakingProductForm()
                {
                    Products = result
                };
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // The picked row's MapKey is converted back to a StandardId to find the unit.
                standard = standards.Find(s => s.StandardId == Convert.ToInt64(form.SelectStockTakingProduct.MapKey));
            }

            // The unit's ProductId, stamped in the loop above, leads back to its product among all
            // those returned.
            VELNOLIAStockTakingProductResponse getProduct = products.Find(p => p.Id == standard.ProductId);
            // Manual searches only: PricingMode 2 asks for a weighed quantity, and cancelling
            // aborts. A zero quantity becomes 1.
            if (productIds == null)
            {
                if (getProduct.PricingMode == 2)
                {
                    // The weighed value replaces the default quantity.
                    if (!this.GetWeighQty(out qty, 0, getProduct.Name, standard.StandardName, false))
                    {
                        return;
                    }
                }

                if (qty == 0)
                {
                    qty = 1;
                }
            }

            // The local product record decides whether batch or shelf-life entry is required.
            ProductEntity productEntity = IocService.DBOperaion<IBaseDataBLL, ProductEntity>(DatabaseOperationEnum.GetProductByProductId, getProduct.Id);
            StockTakingItem model = new StockTakingItem()
            {
                Product = getProduct,
                Qty = qty,
            };
            // Batch or shelf-life products must get their batch and dates before the key is built.
            // That way the entry lands on, or merges with, the matching batch.
            if (productEntity.IsBatchNo || productEntity.IsShelfLife)
            {
                Tuple<VELNOLIAStockTakingProductResponse, decimal> bsResult = this.BSEdit(model.Product, qty);
                if (bsResult == null)
                {
                    return;
                }

                model.Product = bsResult.Item1;
                model.Qty = bsResult.Item2;
            }
            // For products without batch data, these come from the search result as returned.
            string batchNo = model.Product.BatchNo;
            DateTime? pDate = model.Product.ProductionDate;
            DateTime? dDate = model.Product.DueDate;
            string key = this.GetStockListDataKey(standard.StandardId, batchNo, pDate, dDate);

            // Adding a unit already in the list merges into it. The merged entry keeps its
            // existing product data and sub-unit quantity and is re-added under the same key.
            if (this._stockTakeProductList.ContainsKey(key))
            {
                StockTakingItem oldModel = this._stockTakeProductList[key];
                model = new StockTakingItem()
                {
                    Product = oldModel.Product,
                    Qty = oldModel.Qty + model.Qty,
                    SubUnitQty = oldModel.SubUnitQty
                };
                // Removed first so the Add below does not hit a duplicate key.
                this._stockTakeProductList.Remove(key);
            }
            // A new key is simply added. A merged key gets the summed count, for example 3 already
            // counted plus 2 scanned gives 5.
            this._stockTakeProductList.Add(key, model);

            this.SetDatas2Grid();
            // The search box is emptied for the next scan.
            this.txtSearch.TextBoxText = string.Empty;
        }

        /// <summary>
        /// Rebuilds only the current page from _stockTakeProductList and refreshes the counters and
        /// the page button. Every path that changes entries or the page calls it.
        /// </summary>
        private void SetDatas2Grid()
        {
            this.dataGrid.Rows.Clear();
            this.dataGrid.DataCountTotal = this._stockTakeProductList.Count;

            // The counted figure is the number of entries, not the sum of quantities.
            this.lblQty.Text = this._stockTakeProductList.Count.ToString();
            // Subtracts entries, not distinct products. One product counted in two batches or
            // units lowers this by two.
            this.lblNoCheckQty.Text = (this._stockTakingTotalQty - this._stockTakeProductList.Count).ToString();
            this.pageButton.SetNumberPage(this.dataGrid.CurrentPage, this.dataGrid.PageTotal);

            // An empty list leaves the grid cleared, with the counters already updated.
            if (this.dataGrid.DataCountTotal <= 0)
            {
                return;
            }

            // Paging over the entry count. For example, with PageCount 10, 23 entries and page 3,
            // scrollbarRows is 20 and showRows is cut to 3. A CurrentPage past the last page would
            // give a negative count and make GetRange throw.
            int scrollbarRows = (this.dataGrid.CurrentPage - 1) * this.dataGrid.PageCount;     //计算滚动条一共滚动的行数
            int showRows = this.dataGrid.PageCount;                       //表格显示行数
            if (showRows > this.dataGrid.DataCountTotal - scrollbarRows)
            {
                showRows = this.dataGrid.DataCountTotal - scrollbarRows;
            }

            List<string> productKeys = this._stockTakeProductList.Keys.ToList();
            List<ProductEntity> productDetails = new List<ProductEntity>();
            if (productKeys.Count > 0)
            {
                // 本地数据查询
                var productIds = this._stockTakeProductList.Values.Select(s => s.Product.Id).ToList();
                // Loads all listed products in one query, not just the current page, because rows
                // are matched by id below.
                productDetails = IocService.DBOperaion<IBaseDataBLL, List<ProductEntity>>(DatabaseOperationEnum.GetProductListByProductIds, productIds);
            }

            // Reversed, so the last key in the dictionary's order is drawn first.
            productKeys.Reverse();
            // Takes this page's keys. For example, page 2 of 15 entries at 10 per page takes
            // reversed keys 10 to 14.
            List<string> pagingData = productKeys.GetRange(scrollbarRows, showRows);

            for (int index = 0; index < pagingData.Count; index++)
            {
                var currentRowKey = pagingData[index];
                StockTakingItem stockTakingItem = this._stockTakeProductList[currentRowKey];
                VELNOLIAStockTakingProductResponse product = stockTakingItem.Product;
                // The unit comes from the key, so the same product counted in two units shows two
                // rows with different unit names and barcodes.
                VELNOLIAStockTakingProductStandardResponse standard = product.Standards.Find(s => s.StandardId == this.GetStockKeyStandardId(currentRowKey));

                int newRowIndex = this.dataGrid.Rows.Add();
                // All four plus and minus icons are drawn in their normal state, and hover swaps
                // them.
                this.dataGrid["erpStockAdd", newRowIndex].Value = Theme.GetResToImage("icon_reduce_normal").ProportionallyResizeImage(new Size(45, 45));
                this.dataGrid["erpStockRemove", newRowIndex].Value = Theme.GetResToImage("icon_add_normal").ProportionallyResizeImage(new Size(45, 45));
                this.dataGrid["erpStockSubUnitAdd", newRowIndex].Value = Theme.GetResToImage("icon_reduce_normal").ProportionallyResizeImage(new Size(45, 45));
                this.dataGrid["erpStockSubUnitRemove", newRowIndex].Value = Theme.GetResToImage("icon_add_normal").ProportionallyResizeImage(new Size(45, 45));
                // The key in Tag is how the click and key handlers find the entry behind a row.
                this.dataGrid.Rows[newRowIndex].Tag = currentRowKey;
                this.dataGrid["erpStockProductCode", newRowIndex].Value = product.Code;
                this.dataGrid["erpStockProductBarCode", newRowIndex].Value = standard.ProductBarCodeList.Count > 0 ? standard.ProductBarCodeList[0] : string.Empty;
                this.dataGrid["erpStockProductName", newRowIndex].Value = product.Name;

                bool hasBatchNo = false;
                // The product must exist in the local product table. Otherwise Find returns null
                // and the next line throws.
                ProductEntity productStockDetail = productDetails.Find(p => p.Id == product.Id);
                if (productStockDetail.IsBatchNo)
                {
                    hasBatchNo = true;

                    this.dataGrid["erpStockBatchNo", newRowIndex].Value = product.BatchNo;
                    LocationGridConfig config = CommonLocationConfigs.GetConfigData<LocationGridConfig>("erpStockBatchNo");
                    // The batch column's visibility follows the saved grid layout, but only once a
                    // shown product needs it. The designer default is hidden.
                    this.dataGrid.Columns["erpStockBatchNo"].Visible = config.Visible;
                }
                if (productStockDetail.IsShelfLife)
                {
                    hasBatchNo = true;

                    this.dataGrid["erpStockProductionDate", newRowIndex].Value = product.ProductionDate?.ToString("yyyy-MM-dd");
                    this.dataGrid["erpStockDueDate", newRowIndex].Value = product.DueDate?.ToString("yyyy-MM-dd");
                    LocationGridConfig config = CommonLocationConfigs.GetConfigData<LocationGridConfig>("erpStockProductionDate");
                    // The date columns follow the same rule as the batch column, each with its own
                    // saved layout entry.
                    this.dataGrid.Columns["erpStockProductionDate"].Visible = config.Visible;
                    config = CommonLocationConfigs.GetConfigData<LocationGridConfig>("erpStockDueDate");
                    this.dataGrid.Columns["erpStockDueDate"].Visible = config.Visible;
                }
                this.dataGrid["erpStockStandardName", newRowIndex].Value = standard.StandardName;
                // Every product must have a standard with StandardRelation 1. Without one, Find
                // returns null and the row cannot be drawn.
                long mainStandardId = product.Standards.Find(s => s.StandardRelation == 1).StandardId;
                string mainStandardAssistQty = string.Empty;
                // Batch or shelf-life rows fetch batch-specific stock, which is one request per
                // such row on the page. Other rows use the book stock already held on the product.
                if (hasBatchNo)
                {
                    decimal assistQty = this.GetBSStockAssistQty(product.Id, product.BatchNo, product.ProductionDate, product.DueDate);
                    // Overwrites the entry's book stock with the batch-specific figure. Only rows
                    // on the shown page are refreshed this way. SaveStockTakingOrder sends
                    // whatever Product.Qty holds at that moment.
                    stockTakingItem.Product.Qty = assistQty;
                    mainStandardAssistQty = this.GetProductStandardAssistQty(product.Id, mainStandardId, assistQty);
                }
                else
                {
                    mainStandardAssistQty = this.GetProductStandardAssistQty(product.Id, mainStandardId, product.Qty);
                }
                this.dataGrid["erpStockInventoryQty", newRowIndex].Value = mainStandardAssistQty;
                this.dataGrid["erpStockInventoryQty", newRowIndex].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // The count is shown with up to three decimals, for example 1.5000 shows as 1.5.
                this.dataGrid["erpStockQty", newRowIndex].Value = stockTakingItem.Qty.ToString("0.###");
                this.dataGrid["erpStockQty", newRowIndex].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                // The sub-unit name and quantity are filled only when the server enables
                // sub-units. A null quantity leaves the cell empty.
                if (CommonBasicData.ServerConfig.EnableSubUnit)
                {
                    this.dataGrid["erpStockSubUnitName", newRowIndex].Value = productStockDetail.SubUnitName ?? "";
                    this.dataGrid["erpStockSubUnitName", newRowIndex].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    this.dataGrid["erpStockSubUnitQty", newRowIndex].Value = stockTakingItem.SubUnitQty?.ToString("0.###");
                    this.dataGrid["erpStockSubUnitQty", newRowIndex].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
                // The delete link text, colours and bold font are set on every row as it is drawn.
                this.dataGrid["erpStockProductDelete", newRowIndex].Value = "删  除";
                this.dataGrid["erpStockProductDelete", newRowIndex].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DataGridViewLinkCell cell = (this.dataGrid["erpStockProductDelete", newRowIndex] as DataGridViewLinkCell);
                cell.LinkColor = Theme.GetResToColor("theme_common_datagridview_content_font_color");
                cell.VisitedLinkColor = Theme.GetResToColor("theme_common_datagridview_content_font_color");
                cell.Style.Font = new Font("微软雅黑", 9, FontStyle.Bold);
            }
        }

        /// <summary>
        /// Shows a blank cell for a zero or missing sub-unit quantity. It does nothing while
        /// sub-units are disabled.
        /// </summary>
        private void UpdateSubUnitCell(int rowIndex, StockTakingItem item)
        {
            if (!CommonBasicData.ServerConfig.EnableSubUnit)
            {
                return;
            }

            decimal newSubQty = item.SubUnitQty ?? 0;
            ProductEntity product = IocService.DBOperaion<IBaseDataBLL, ProductEntity>(DatabaseOperationEnum.GetProductByProductId, item.Product.Id);
            // For example, 2.50 shows as 2.5, and 0 or null shows as an empty cell.
            this.dataGrid["erpStockSubUnitQty", rowIndex].Value = newSubQty != 0 ? string.Format("{0:0.###}", newSubQty) : "";
            this.dataGrid["erpStockSubUnitQty", rowIndex].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
        }

        /// <summary>
        /// Opens the batch and shelf-life entry through AddBSDataProduct2ShoppingCart and returns
        /// null if that reports false. On success it copies the chosen batch, dates and batch
        /// record id into product and returns product with the entered quantity.
        /// </summary>
        private Tuple<VELNOLIAStockTakingProductResponse, decimal> BSEdit(VELNOLIAStockTakingProductResponse product, decimal qty)
        {
            // Loads the local product for its batch and shelf-life flags, and fills the entry form
            // with the product's current batch record, batch and dates and the given quantity.
            ProductEntity productEntity = IocService.DBOperaion<IBaseDataBLL, ProductEntity>(DatabaseOperationEnum.GetProductByProductId, product.Id);
            BillOrderDetailEntity model = new BillOrderDetailEntity()
            {
                ProductId = productEntity.Id,
                IsBatchNo = productEntity.IsBatchNo,
                IsShelfLife = productEntity.IsShelfLife,
                ProductShelfLife = productEntity.ProductShelfLife,
                BatchNoProductionDutDateMainId = product.BatchNoProductionDutDateMainId,
                BatchNo = product.BatchNo,
                ProductionDate = product.ProductionDate,
                DueDate = product.DueDate,
                Qty = qty,
            };
            // AddBSDataProduct2ShoppingCart fills model. When it reports false, nothing is copied
            // back.
            if (!this.AddBSDataProduct2ShoppingCart(model))
            {
                return null;
            }

            // Copied into the same product object the caller passed in, so the caller's entry
            // changes before it stores the result.
            product.BatchNoProductionDutDateMainId = model.BatchNoProductionDutDateMainId;
            product.BatchNo = model.BatchNo;
            product.ProductionDate = model.ProductionDate;
            product.DueDate = model.DueDate;

            // The quantity comes from model, so a quantity changed in the batch form replaces the
            // one passed in.
            return new Tuple<VELNOLIAStockTakingProductResponse, decimal>(product, model.Qty);
        }

        /// <summary>
        /// Book stock for one product in the configured warehouse, filtered by batch and the dates
        /// given as range starts. This makes one network request on every call.
        /// </summary>
        private decimal GetBSStockAssistQty(long productId, string batchNo, DateTime? productionDate, DateTime? dueDate)
        {
            decimal stockQty = 0;
            LoadingWaitForm.ShowLoadingForm(() =>
            {
                BatchNoProductionDueDateSelectInput input = new BatchNoProductionDueDateSelectInput();
                // The warehouse is always the configured one, whether or not a bill is loaded.
                input.WhsId = CommonBasicData.XZGERPSetting.WhsId;
                input.ProductId = productId;
                input.BatchNo = batchNo;
                input.ProductionDateBegin = productionDate;
                input.DueDateBegin = dueDate;
                // .Result waits inside the loading form, so stockQty is set before it is returned.
                // It stays 0 if the lambda does not reach this line.
                stockQty = IocService.NetworkRequestAsync<ISerialNumberAPI, decimal>(NetworkRequestEnum.GetBatchNoProductionDueDateStockQty, input).Result;
            });
            return stockQty;
        }

        /// <summary>
        /// The attribute binds the order-post shortcut, and the save button carries the same key
        /// id.
        /// </summary>
        [KeyboardMethod("ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost")]
        private void SaveStockTakingOrder()
        {
            // 信息校验
            if (this._stockTakeProductList == null || this._stockTakeProductList.Count() <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请添加盘点商品");
                return;
            }

            // 组织报文数据
            VELNOLIAStockTakingOrderRequest stockTakeDto = new VELNOLIAStockTakingOrderRequest()
            {
                Draft = true,
                Maker = CommonBasicData.UserInfo.Id,
                MakeTime = CommonBasicData.AppDateTime,
                IsTempSave = true
            };
            // Entries that share product, batch, production date and due date fold into one serial
            // line, whatever unit they were counted in. StandardId, BasicStandardQty, StockQty and
            // SubUnitQty on that line come from the first such entry only. Each entry is still
            // added under AssistStandardChecks with its own unit and count.
            foreach (var stockTakingData in this._stockTakeProductList)
            {
                var stockTakingProduct = stockTakingData.Value.Product;
                // Every product must have a standard flagged IsBasicStandardId. The serial line is
                // always recorded in that base unit.
                var baseStandard = stockTakingProduct.Standards.Find(s => s.IsBasicStandardId);
                // The counted unit is the one stored in the entry's key.
                var mainStandard = stockTakingProduct.Standards.Find(s => s.StandardId == GetStockKeyStandardId(stockTakingData.Key));
                decimal countQty = stockTakingData.Value.Qty;
                // Looks for a line already started for this product, batch and both dates. The
                // first entry for that combination creates it.
                var stockStandard = stockTakeDto.StockSerial.Find(p => p.ProductId == stockTakingProduct.Id
                            && p.BatchNo == stockTakingProduct.BatchNo
                            && p.ProductionDate == stockTakingProduct.ProductionDate
                            && p.DueDate == stockTakingProduct.DueDate);
                if (stockStandard == null)
                {
                    // ShopId comes from the loaded bill's line for the base unit when there is
                    // one, and otherwise from the bound store.
                    stockStandard = new VELNOLIAStockTakeStandardRequest()
                    {
                        ShopId = this._stockTakingData?.BillSerial.Find(p => p.StandardId == baseStandard.StandardId) == null
                                ? CommonBasicData.PosBindInfo.StoreId
                                : (long)this._stockTakingData?.BillSerial.Find(p => p.StandardId == baseStandard.StandardId).ShopId,
                        ProductId = stockTakingProduct.Id,
                        ProductName = stockTakingProduct.Name,
                        StandardId = baseStandard.StandardId,
                        IsBasicStandardId = baseStandard.IsBasicStandardId,
                        BasicStandardQty = countQty * mainStandard.StandardRelation,
                        StockQty = stockTakingProduct.Qty,
                        BatchNoProductionDutDateMainId = stockTakingProduct.BatchNoProductionDutDateMainId,
                        BatchNo = stockTakingProduct.BatchNo,
                        ProductionDate = stockTakingProduct.ProductionDate,
                        DueDate = stockTakingProduct.DueDate,
                        SubUnitQty = stockTakingData.Value.SubUnitQty
                    };
                    stockTakeDto.StockSerial.Add(stockStandard);
                }
                // Converts the count to base units before adding it to the line. For example, 3
                // counted in a unit with StandardRelation 12 plus 5 counted in a unit with
                // relation 1 give Qty 36 + 5 = 41.
                countQty = countQty * mainStandard.StandardRelation;
                stockStandard.Qty += countQty;
                // This is recomputed after every addition, so it ends as the summed count minus
                // the book stock held in Product.Qty. With the 41 above and book stock 40,
                // ProfitAndLossQty is 1.
                stockStandard.ProfitAndLossQty = stockStandard.Qty - stockTakingProduct.Qty;

                // One check per entry records the count in its own unit with that unit's relation,
                // for example 3 in a unit of relation 12.
                VELNOLIAStockTakeAssistStandardRequest check = new VELNOLIAStockTakeAssistStandardRequest()
                {
                    ProductId = stockTakingProduct.Id,
                    StandardId = mainStandard.StandardId,
                    StandardRelation = mainStandard.StandardRelation,
                    StandardName = mainStandard.StandardName,
                    Qty = stockTakingData.Value.Qty
                };
                // Checks pile up on the line, one per entry, while the line's Qty is the sum over
                // all of them in base units.
                stockStandard.AssistStandardChecks.Add(check);
            }

            // The lambda reports success only when the request returned a non-null response. A
            // false result shows the failure tip and keeps the entries on screen.
            bool result = LoadingWaitForm.ShowLoadingForm(() =>
            {
                // Stays null unless one of the two requests below returns a value.
                object response = null;
                // With no loaded bill, a new bill code is fetched for this store and today and a
                // new order is created. Otherwise the loaded header fields are kept and the order
                // is updated under its Id.
                if (this._stockTakingData == null)
                {
                    // 请求返回的数据
                    var billCodeResult = IocService.NetworkRequestAsync<IErpAPI, ErpBillCodeResponse>(NetworkRequestEnum.CreateBillCode, CommonBasicData.PosBindInfo.StoreId
                        , ErpBillTypeEnum.PDD, CommonBasicData.AppDateTime.Date).Result;

                    // The bill code comes from the server for this store, bill type PDD and
                    // today's date.
                    stockTakeDto.BillCode = billCodeResult.Code;
                    stockTakeDto.BillDate = CommonBasicData.AppDateTime.Date;
                    stockTakeDto.BillTime = CommonBasicData.AppDateTime;
                    stockTakeDto.ShopId = CommonBasicData.PosBindInfo.StoreId;
                    stockTakeDto.ShopName = CommonBasicData.PosBindInfo.StoreName;
                    stockTakeDto.WhsId = CommonBasicData.XZGERPSetting.WhsId;
                    stockTakeDto.Handler = CommonBasicData.UserInfo.Id;
                    stockTakeDto.Remark = "WinPos门店盘点单";

                    response = IocService.NetworkRequestAsync<IErpAPI, object>(NetworkRequestEnum.CreateStockTakeOrder, stockTakeDto).Result;
                }
                else
                {
                    // The Id tells the update request which bill to overwrite. Every header field
                    // is copied from the loaded bill rather than from current settings.
                    stockTakeDto.Id = this._stockTakingData.Id;
                    stockTakeDto.BillCode = this._stockTakingData.BillCode;
                    stockTakeDto.BillDate = this._stockTakingData.BillDate;
                    stockTakeDto.BillTime = this._stockTakingData.BillTime;
                    stockTakeDto.ShopId = this._stockTakingData.ShopId;
                    stockTakeDto.ShopName = this._stockTakingData.ShopName;
                    stockTakeDto.WhsId = this._stockTakingData.WhsId;
                    stockTakeDto.Handler = this._stockTakingData.Handler;
                    stockTakeDto.Remark = this._stockTakingData.Remark;
                    stockTakeDto.Comment = this._stockTakingData.Comment;
                    response = IocService.NetworkRequestAsync<IErpAPI, object>(NetworkRequestEnum.StockTakeOrderListUpdate, stockTakeDto).Result;
                    // Only edits are logged here, with the user's name and the bill code.
                    LogLibrary.DebugLoggerWrite($"用户 {CommonBasicData.UserInfo.Name} 编辑盘点单 {stockTakeDto.BillCode}");
                }

                // 返回结果记录日志
                if (response == null)
                {
                    return new Tuple<Func<bool>, bool>(null, false);
                }

                // Logs the response as JSON for any non-null result.
                LogLibrary.DebugLoggerWrite("盘点单返回结果", response.TryToJson());
                return new Tuple<Func<bool>, bool>(null, true);
            });

            if (!result)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "保存盘点单失败");
                return;
            }

            // After a successful save the screen is reset. Go Back falls to the default, and the
            // next save creates a new bill.
            this.GoBackModelName = string.Empty;
            this._stockTakingData = null;
            this._stockTakeProductList.Clear();
            // Page 1 is set before redrawing, so the empty grid and the page button start over.
            this.dataGrid.CurrentPage = 1;
            this.SetDatas2Grid();
        }

        #endregion

        #region [内部类]

        /// <summary>
        /// One counted entry. Product.Qty holds the book stock, Qty holds the counted quantity in
        /// the entry's unit, and a null SubUnitQty means no sub-unit count was entered.
        /// </summary>
        private class StockTakingItem
        {
            /// <summary>
            /// One object that several methods write to: BSEdit changes its batch fields, and
            /// SetDatas2Grid and CellClick overwrite its Qty with fetched book stock.
            /// </summary>
            public VELNOLIAStockTakingProductResponse Product { get; set; }
            public decimal Qty { get; set; }
            /// <summary>副单位数量</summary>
            public decimal? SubUnitQty { get; set; }
        }
        #endregion

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer container. Dispose releases it before the base control disposes its own
        /// resources.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the designer controls and grid columns. The column names set here
        /// are the strings every handler uses to find cells. The batch, date and sub-unit columns
        /// start hidden, and the grid pages 10 rows at a time.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.panelOperationBar = new BasePanel();
            this.panelStockTakingInfo = new BasePanel();
            this.panelQty = new BasePanel();
            this.lblQty = new Label();
            this.lblNoCheckQty = new Label();
            this.lblQtyTotal = new Label();
            this.panelQtyTitle = new BasePanel();
            this.lblQtyTitle = new Label();
            this.lblNoCheckQtyTitle = new Label();
            this.lblQtyTotalTitle = new Label();
            this.txtSearch = new InputSearchEnterTextBox();
            this.btnWeighAIProductList = new CommonPanel();
            this.weightControl = new ProductWhiteWeightControl();
            this.dataGrid = new DataGridViewEx();
            this.erpStockProductCode = new DataGridViewTextBoxColumn();
            this.erpStockProductBarCode = new DataGridViewTextBoxColumn();
            this.erpStockProductName = new DataGridViewTextBoxColumn();
            this.erpStockBatchNo = new DataGridViewTextBoxColumn();
            this.erpStockProductionDate = new DataGridViewTextBoxColumn();
            this.erpStockDueDate = new DataGridViewTextBoxColumn();
            this.erpStockStandardName = new DataGridViewTextBoxColumn();
            this.erpStockInventoryQty = new DataGridViewTextBoxColumn();
            this.erpStockAdd = new DataGridViewImageColumn();
            this.erpStockQty = new DataGridViewTextBoxColumn();
            this.erpStockRemove = new DataGridViewImageColumn();
            this.erpStockSubUnitName = new DataGridViewTextBoxColumn();
            this.erpStockSubUnitAdd = new DataGridViewImageColumn();
            this.erpStockSubUnitQty = new DataGridViewTextBoxColumn();
            this.erpStockSubUnitRemove = new DataGridViewImageColumn();
            this.erpStockProductDelete = new DataGridViewLinkColumn();
            this.pageButton = new NumberPageButton();
            this.btnSaveExit = new CommonShortcutsButton();
            this.panelWeighAIProductList = new WeighAIProductListUserControl();
            this.cirTop.SuspendLayout();
            this.cirDown.SuspendLayout();
            this.cirContent.SuspendLayout();
            this.panelOperationBar.SuspendLayout();
            this.panelStockTakingInfo.SuspendLayout();
            this.panelQty.SuspendLayout();
            this.panelQtyTitle.SuspendLayout();
            ((ISupportInitialize)(this.dataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // topSplitControl
            // 
            this.topSplitControl.EndColor = Color.FromArgb(250, 249, 249);
            // 
            // cirTop
            // 
            this.cirTop.Controls.Add(this.weightControl);
            this.cirTop.TextContent = "库存盘点";
            // 
            // downSplitControl
            // 
            this.downSplitControl.StartColor = Color.FromArgb(255, 255, 255);
            // 
            // cirDown
            // 
            this.cirDown.Controls.Add(this.btnSaveExit);
            this.cirDown.Controls.Add(this.pageButton);
            this.cirDown.Controls.SetChildIndex(this.pageButton, 0);
            this.cirDown.Controls.SetChildIndex(this.btnSaveExit, 0);
            this.cirDown.Controls.SetChildIndex(this.btnCancel, 0);
            // 
            // cirContent
            // 
            this.cirContent.Controls.Add(this.dataGrid);
            this.cirContent.Controls.Add(this.panelOperationBar);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(71, 16);
            // 
            // panelOperationBar
            // 
            this.panelOperationBar.AutoLayout = true;
            this.panelOperationBar.AutoLayoutSpace = 20;
            this.panelOperationBar.BackColor = Color.Empty;
            this.panelOperationBar.Controls.Add(this.btnWeighAIProductList);
            this.panelOperationBar.Controls.Add(this.panelStockTakingInfo);
            this.panelOperationBar.Controls.Add(this.txtSearch);
            this.panelOperationBar.Dock = DockStyle.Top;
            this.panelOperationBar.Location = new Point(0, 0);
            this.panelOperationBar.Name = "panelOperationBar";
            this.panelOperationBar.Radius = 14;
            this.panelOperationBar.RoundPathStyle = RoundPathStyleEnum.None;
            this.panelOperationBar.Size = new Size(936, 50);
            this.panelOperationBar.TabIndex = 1;
            // 
            // panelStockTakingInfo
            // 
            this.panelStockTakingInfo.AutoLayout = true;
            this.panelStockTakingInfo.AutoLayoutSpace = 20;
            this.panelStockTakingInfo.BackColor = Color.Empty;
            this.panelStockTakingInfo.Controls.Add(this.panelQty);
            this.panelStockTakingInfo.Controls.Add(this.panelQtyTitle);
            this.panelStockTakingInfo.Dock = DockStyle.Right;
            this.panelStockTakingInfo.Location = new Point(610, 0);
            this.panelStockTakingInfo.Name = "panelStockTakingInfo";
            this.panelStockTakingInfo.Radius = 14;
            this.panelStockTakingInfo.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            this.panelStockTakingInfo.Size = new Size(326, 50);
            this.panelStockTakingInfo.TabIndex = 2;
            // 
            // panelQty
            // 
            this.panelQty.AutoLayout = true;
            this.panelQty.AutoLayoutSpace = 20;
            this.panelQty.BackColor = Color.Empty;
            this.panelQty.Controls.Add(this.lblQty);
            this.panelQty.Controls.Add(this.lblNoCheckQty);
            this.panelQty.Controls.Add(this.lblQtyTotal);
            this.panelQty.Dock = DockStyle.Fill;
            this.panelQty.Location = new Point(0, 20);
            this.panelQty.Name = "panelQty";
            this.panelQty.Radius = 14;
            this.panelQty.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            this.panelQty.Size = new Size(326, 30);
            this.panelQty.TabIndex = 1;
            // 
            // lblQty
            // 
            this.lblQty.Dock = DockStyle.Fill;
            this.lblQty.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            this.lblQty.Location = new Point(108, 0);
            this.lblQty.Name = "lblQty";
            this.lblQty.Size = new Size(110, 30);
            this.lblQty.TabIndex = 3;
            this.lblQty.Text = "0";
            this.lblQty.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblNoCheckQty
            // 
            this.lblNoCheckQty.Dock = DockStyle.Right;
            this.lblNoCheckQty.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            this.lblNoCheckQty.Location = new Point(218, 0);
            this.lblNoCheckQty.Name = "lblNoCheckQty";
            this.lblNoCheckQty.Size = new Size(108, 30);
            this.lblNoCheckQty.TabIndex = 2;
            this.lblNoCheckQty.Text = "0";
            this.lblNoCheckQty.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblQtyTotal
            // 
            this.lblQtyTotal.Dock = DockStyle.Left;
            this.lblQtyTotal.Font = new Font("微软雅黑", 12F, FontStyle.Bold);
            this.lblQtyTotal.Location = new Point(0, 0);
            this.lblQtyTotal.Name = "lblQtyTotal";
            this.lblQtyTotal.Size = new Size(108, 30);
            this.lblQtyTotal.TabIndex = 0;
            this.lblQtyTotal.Text = "0";
            this.lblQtyTotal.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelQtyTitle
            // 
            this.panelQtyTitle.AutoLayout = true;
            this.panelQtyTitle.AutoLayoutSpace = 20;
            this.panelQtyTitle.BackColor = Color.Empty;
            this.panelQtyTitle.Controls.Add(this.lblQtyTitle);
            this.panelQtyTitle.Controls.Add(this.lblNoCheckQtyTitle);
            this.panelQtyTitle.Controls.Add(this.lblQtyTotalTitle);
            this.panelQtyTitle.Dock = DockStyle.Top;
            this.panelQtyTitle.Location = new Point(0, 0);
            this.panelQtyTitle.Name = "panelQtyTitle";
            this.panelQtyTitle.Radius = 14;
            this.panelQtyTitle.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            this.panelQtyTitle.Size = new Size(326, 20);
            this.panelQtyTitle.TabIndex = 0;
            // 
            // lblQtyTitle
            // 
            this.lblQtyTitle.Dock = DockStyle.Fill;
            this.lblQtyTitle.Font = new Font("微软雅黑", 11F, FontStyle.Bold);
            this.lblQtyTitle.Location = new Point(108, 0);
            this.lblQtyTitle.Name = "lblQtyTitle";
            this.lblQtyTitle.Size = new Size(110, 20);
            this.lblQtyTitle.TabIndex = 3;
            this.lblQtyTitle.Text = "已盘点数";
            this.lblQtyTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblNoCheckQtyTitle
            // 
            this.lblNoCheckQtyTitle.Dock = DockStyle.Right;
            this.lblNoCheckQtyTitle.Font = new Font("微软雅黑", 11F, FontStyle.Bold);
            this.lblNoCheckQtyTitle.Location = new Point(218, 0);
            this.lblNoCheckQtyTitle.Name = "lblNoCheckQtyTitle";
            this.lblNoCheckQtyTitle.Size = new Size(108, 20);
            this.lblNoCheckQtyTitle.TabIndex = 2;
            this.lblNoCheckQtyTitle.Text = "未盘点数";
            this.lblNoCheckQtyTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblQtyTotalTitle
            // 
            this.lblQtyTotalTitle.Dock = DockStyle.Left;
            this.lblQtyTotalTitle.Font = new Font("微软雅黑", 11F, FontStyle.Bold);
            this.lblQtyTotalTitle.Location = new Point(0, 0);
            this.lblQtyTotalTitle.Name = "lblQtyTotalTitle";
            this.lblQtyTotalTitle.Size = new Size(108, 20);
            this.lblQtyTotalTitle.TabIndex = 0;
            this.lblQtyTotalTitle.Text = "商品总数";
            this.lblQtyTotalTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtSearch
            // 
            this.txtSearch.ActiveBackColor = Color.Empty;
            this.txtSearch.ActiveBorderColor = Color.Empty;
            this.txtSearch.ActiveForeColor = Color.Empty;
            this.txtSearch.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.txtSearch.AutoGTextPoint = true;
            this.txtSearch.AutoLayout = true;
            this.txtSearch.AutoLayoutSpace = 20;
            this.txtSearch.BackColor = Color.FromArgb(236, 240, 245);
            this.txtSearch.BorderColor = Color.Empty;
            this.txtSearch.BorderWidth = 0;
            this.txtSearch.GTextPoint = new Point(37, 11);
            this.txtSearch.Icon = null;
            this.txtSearch.IconDrawType = IconDrawTypeEnum.Default;
            this.txtSearch.IconPoint = new Point(0, 0);
            this.txtSearch.Location = new Point(8, 3);
            this.txtSearch.MouseEnterBackColorChange = false;
            this.txtSearch.MouseEnterCursorChnange = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.OtherText = null;
            this.txtSearch.OtherTextColor = Color.Empty;
            this.txtSearch.Radius = 14;
            this.txtSearch.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            this.txtSearch.Size = new Size(545, 40);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.TextBoxText = "";
            this.txtSearch.TextContent = "";
            this.txtSearch.UseDefaultStyle = false;
            // 
            // btnWeighAIProductList
            // 
            this.btnWeighAIProductList.ActiveBackColor = Color.Empty;
            this.btnWeighAIProductList.ActiveBorderColor = Color.Empty;
            this.btnWeighAIProductList.ActiveForeColor = Color.Empty;
            this.btnWeighAIProductList.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnWeighAIProductList.AutoGTextPoint = true;
            this.btnWeighAIProductList.AutoLayout = true;
            this.btnWeighAIProductList.AutoLayoutSpace = 20;
            this.btnWeighAIProductList.BackColor = Color.FromArgb(65, 65, 65);
            this.btnWeighAIProductList.BorderColor = Color.Empty;
            this.btnWeighAIProductList.BorderWidth = 0;
            this.btnWeighAIProductList.Font = new Font("微软雅黑", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnWeighAIProductList.GTextPoint = new Point(0, 0);
            this.btnWeighAIProductList.Icon = null;
            this.btnWeighAIProductList.IconDrawType = IconDrawTypeEnum.Default;
            this.btnWeighAIProductList.IconPoint = new Point(0, 0);
            this.btnWeighAIProductList.Location = new Point(560, 3);
            this.btnWeighAIProductList.MouseEnterBackColorChange = true;
            this.btnWeighAIProductList.MouseEnterCursorChnange = true;
            this.btnWeighAIProductList.Name = "btnWeighAIProductList";
            this.btnWeighAIProductList.OtherText = null;
            this.btnWeighAIProductList.OtherTextColor = Color.Empty;
            this.btnWeighAIProductList.Radius = 14;
            this.btnWeighAIProductList.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            this.btnWeighAIProductList.Size = new Size(40, 40);
            this.btnWeighAIProductList.TabIndex = 42;
            this.btnWeighAIProductList.TextContent = "";
            this.btnWeighAIProductList.UseDefaultStyle = false;
            this.btnWeighAIProductList.Visible = false;
            // 
            // weightControl
            // 
            this.weightControl.ActiveBackColor = Color.Empty;
            this.weightControl.ActiveBorderColor = Color.Empty;
            this.weightControl.ActiveForeColor = Color.Empty;
            this.weightControl.AutoGTextPoint = true;
            this.weightControl.AutoLayout = true;
            this.weightControl.AutoLayoutSpace = 20;
            this.weightControl.BackColor = Color.FromArgb(68, 69, 81);
            this.weightControl.BorderColor = Color.Empty;
            this.weightControl.BorderWidth = 0;
            this.weightControl.Dock = DockStyle.Left;
            this.weightControl.Font = new Font("微软雅黑", 15F, FontStyle.Bold);
            this.weightControl.GTextPoint = new Point(244, 2);
            this.weightControl.Icon = null;
            this.weightControl.IconDrawType = IconDrawTypeEnum.Default;
            this.weightControl.IconPoint = new Point(0, 0);
            this.weightControl.IsShowWeightFormPrice = false;
            this.weightControl.Location = new Point(0, 0);
            this.weightControl.MouseEnterBackColorChange = false;
            this.weightControl.MouseEnterCursorChnange = false;
            this.weightControl.Name = "weightControl";
            this.weightControl.OtherText = null;
            this.weightControl.OtherTextColor = Color.Empty;
            this.weightControl.Radius = 14;
            this.weightControl.RoundPathStyle = RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            this.weightControl.ShowWeightFormPriceString = "-";
            this.weightControl.Size = new Size(400, 75);
            this.weightControl.TabIndex = 20;
            this.weightControl.TextContent = "";
            this.weightControl.UseDefaultStyle = false;
            this.weightControl.Weight = 0M;
            this.weightControl.WeightDeviceLinkSuccessful = false;
            // 
            // dataGrid
            // 
            this.dataGrid.AllowUserToAddRows = false;
            this.dataGrid.AllowUserToDeleteRows = false;
            this.dataGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(255, 255, 255);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(0, 0, 0);
            this.dataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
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
            this.erpStockProductCode,
            this.erpStockProductBarCode,
            this.erpStockProductName,
            this.erpStockBatchNo,
            this.erpStockProductionDate,
            this.erpStockDueDate,
            this.erpStockStandardName,
            this.erpStockInventoryQty,
            this.erpStockAdd,
            this.erpStockQty,
            this.erpStockRemove,
            this.erpStockSubUnitName,
            this.erpStockSubUnitAdd,
            this.erpStockSubUnitQty,
            this.erpStockSubUnitRemove,
            this.erpStockProductDelete});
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
            this.dataGrid.TabIndex = 2;
            // 
            // erpStockProductCode
            // 
            this.erpStockProductCode.HeaderText = "商品编码";
            this.erpStockProductCode.Name = "erpStockProductCode";
            this.erpStockProductCode.ReadOnly = true;
            this.erpStockProductCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // erpStockProductBarCode
            // 
            this.erpStockProductBarCode.HeaderText = "商品条码";
            this.erpStockProductBarCode.Name = "erpStockProductBarCode";
            this.erpStockProductBarCode.ReadOnly = true;
            this.erpStockProductBarCode.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // erpStockProductName
            // 
            this.erpStockProductName.HeaderText = "商品名称";
            this.erpStockProductName.Name = "erpStockProductName";
            this.erpStockProductName.ReadOnly = true;
            this.erpStockProductName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpStockProductName.Width = 5;
            // 
            // erpStockBatchNo
            // 
            this.erpStockBatchNo.HeaderText = "批次号";
            this.erpStockBatchNo.Name = "erpStockBatchNo";
            this.erpStockBatchNo.ReadOnly = true;
            this.erpStockBatchNo.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpStockBatchNo.Visible = false;
            // 
            // erpStockProductionDate
            // 
            this.erpStockProductionDate.HeaderText = "生产日期";
            this.erpStockProductionDate.Name = "erpStockProductionDate";
            this.erpStockProductionDate.ReadOnly = true;
            this.erpStockProductionDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpStockProductionDate.Visible = false;
            // 
            // erpStockDueDate
            // 
            this.erpStockDueDate.HeaderText = "到期日期";
            this.erpStockDueDate.Name = "erpStockDueDate";
            this.erpStockDueDate.ReadOnly = true;
            this.erpStockDueDate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpStockDueDate.Visible = false;
            // 
            // erpStockStandardName
            // 
            this.erpStockStandardName.HeaderText = "单位";
            this.erpStockStandardName.Name = "erpStockStandardName";
            this.erpStockStandardName.ReadOnly = true;
            this.erpStockStandardName.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // erpStockInventoryQty
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.erpStockInventoryQty.DefaultCellStyle = dataGridViewCellStyle5;
            this.erpStockInventoryQty.HeaderText = "库存余量";
            this.erpStockInventoryQty.Name = "erpStockInventoryQty";
            this.erpStockInventoryQty.ReadOnly = true;
            this.erpStockInventoryQty.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpStockInventoryQty.Width = 50;
            // 
            // erpStockAdd
            // 
            this.erpStockAdd.HeaderText = "";
            this.erpStockAdd.Name = "erpStockAdd";
            this.erpStockAdd.ReadOnly = true;
            this.erpStockAdd.Resizable = DataGridViewTriState.True;
            // 
            // erpStockQty
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.erpStockQty.DefaultCellStyle = dataGridViewCellStyle6;
            this.erpStockQty.HeaderText = "盘点数量";
            this.erpStockQty.Name = "erpStockQty";
            this.erpStockQty.ReadOnly = true;
            this.erpStockQty.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpStockQty.Width = 50;
            // 
            // erpStockRemove
            // 
            this.erpStockRemove.HeaderText = "";
            this.erpStockRemove.Name = "erpStockRemove";
            this.erpStockRemove.ReadOnly = true;
            this.erpStockRemove.Resizable = DataGridViewTriState.True;
            // 
            // erpStockSubUnitName
            // 
            this.erpStockSubUnitName.HeaderText = "副单位";
            this.erpStockSubUnitName.Name = "erpStockSubUnitName";
            this.erpStockSubUnitName.ReadOnly = true;
            this.erpStockSubUnitName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpStockSubUnitName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.erpStockSubUnitName.Visible = false;
            // 
            // erpStockSubUnitAdd
            // 
            this.erpStockSubUnitAdd.HeaderText = "";
            this.erpStockSubUnitAdd.Name = "erpStockSubUnitAdd";
            this.erpStockSubUnitAdd.ReadOnly = true;
            this.erpStockSubUnitAdd.Resizable = DataGridViewTriState.True;
            this.erpStockSubUnitAdd.Visible = false;
            // 
            // erpStockSubUnitQty
            // 
            this.erpStockSubUnitQty.HeaderText = "副单位数量";
            this.erpStockSubUnitQty.Name = "erpStockSubUnitQty";
            this.erpStockSubUnitQty.ReadOnly = true;
            this.erpStockSubUnitQty.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.erpStockSubUnitQty.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.erpStockSubUnitQty.Width = 50;
            this.erpStockSubUnitQty.Visible = false;
            // 
            // erpStockSubUnitRemove
            // 
            this.erpStockSubUnitRemove.HeaderText = "";
            this.erpStockSubUnitRemove.Name = "erpStockSubUnitRemove";
            this.erpStockSubUnitRemove.ReadOnly = true;
            this.erpStockSubUnitRemove.Resizable = DataGridViewTriState.True;
            this.erpStockSubUnitRemove.Visible = false;
            // 
            // erpStockProductDelete
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.erpStockProductDelete.DefaultCellStyle = dataGridViewCellStyle7;
            this.erpStockProductDelete.HeaderText = "";
            this.erpStockProductDelete.Name = "erpStockProductDelete";
            this.erpStockProductDelete.ReadOnly = true;
            this.erpStockProductDelete.Resizable = DataGridViewTriState.True;
            this.erpStockProductDelete.Text = "";
            // 
            // pageButton
            // 
            this.pageButton.ActiveBackColor = Color.Empty;
            this.pageButton.ActiveBorderColor = Color.Empty;
            this.pageButton.ActiveForeColor = Color.Empty;
            this.pageButton.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pageButton.AutoGTextPoint = true;
            this.pageButton.AutoLayout = true;
            this.pageButton.AutoLayoutSpace = 20;
            this.pageButton.BackColor = Color.Empty;
            this.pageButton.BorderColor = Color.Empty;
            this.pageButton.BorderWidth = 0;
            this.pageButton.GTextPoint = new Point(37, 11);
            this.pageButton.Icon = null;
            this.pageButton.IconDrawType = IconDrawTypeEnum.Default;
            this.pageButton.IconPoint = new Point(0, 0);
            this.pageButton.Location = new Point(237, 16);
            this.pageButton.MouseEnterBackColorChange = false;
            this.pageButton.MouseEnterCursorChnange = true;
            this.pageButton.Name = "pageButton";
            this.pageButton.OtherText = null;
            this.pageButton.OtherTextColor = Color.Empty;
            this.pageButton.Radius = 14;
            this.pageButton.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            this.pageButton.Size = new Size(495, 45);
            this.pageButton.TabIndex = 8;
            this.pageButton.TextContent = "";
            this.pageButton.UseDefaultStyle = false;
            // 
            // btnSaveExit
            // 
            this.btnSaveExit.ActiveBackColor = Color.Empty;
            this.btnSaveExit.ActiveBorderColor = Color.Empty;
            this.btnSaveExit.ActiveForeColor = Color.Empty;
            this.btnSaveExit.AutoGTextPoint = true;
            this.btnSaveExit.AutoLayout = true;
            this.btnSaveExit.AutoLayoutSpace = 20;
            this.btnSaveExit.BackColor = Color.FromArgb(69, 73, 94);
            this.btnSaveExit.BorderColor = Color.Empty;
            this.btnSaveExit.BorderWidth = 0;
            this.btnSaveExit.Font = new Font("微软雅黑", 12F);
            this.btnSaveExit.ForeColor = Color.White;
            this.btnSaveExit.GTextPoint = new Point(44, 11);
            this.btnSaveExit.Icon = null;
            this.btnSaveExit.IconDrawType = IconDrawTypeEnum.Default;
            this.btnSaveExit.IconPoint = new Point(0, 0);
            this.btnSaveExit.Location = new Point(738, 16);
            this.btnSaveExit.MouseEnterBackColorChange = true;
            this.btnSaveExit.MouseEnterCursorChnange = true;
            this.btnSaveExit.Name = "btnSaveExit";
            this.btnSaveExit.OtherText = null;
            this.btnSaveExit.OtherTextColor = Color.Empty;
            this.btnSaveExit.Radius = 14;
            this.btnSaveExit.RoundPathStyle = RoundPathStyleEnum.TopLeft | RoundPathStyleEnum.TopRight | RoundPathStyleEnum.BottomLeft | RoundPathStyleEnum.BottomRight;
            this.btnSaveExit.Shortcuts = null;
            this.btnSaveExit.ShortcutsKeyId = "ZalneVio.ErpPlugin.ErpPageUI.KeyboardOrderPost";
            this.btnSaveExit.ShortcutsString = "";
            this.btnSaveExit.Size = new Size(160, 45);
            this.btnSaveExit.TabIndex = 19;
            this.btnSaveExit.TextContent = "保存退出";
            this.btnSaveExit.UseDefaultStyle = false;
            // 
            // panelWeighAIProductList
            // 
            this.panelWeighAIProductList.ActiveBackColor = Color.Empty;
            this.panelWeighAIProductList.ActiveBorderColor = Color.Empty;
            this.panelWeighAIProductList.ActiveForeColor = Color.Empty;
            this.panelWeighAIProductList.AutoGTextPoint = true;
            this.panelWeighAIProductList.AutoLayout = true;
            this.panelWeighAIProductList.AutoLayoutSpace = 20;
            this.panelWeighAIProductList.BackColor = Color.FromArgb(191, 205, 219);
            this.panelWeighAIProductList.BorderColor = Color.Empty;
            this.panelWeighAIProductList.BorderWidth = 0;
            this.panelWeighAIProductList.ClickAIStandard = false;
            this.panelWeighAIProductList.GTextPoint = new Point(264, 252);
            this.panelWeighAIProductList.Icon = null;
            this.panelWeighAIProductList.IconDrawType = IconDrawTypeEnum.Default;
            this.panelWeighAIProductList.IconPoint = new Point(0, 0);
            this.panelWeighAIProductList.Keywords = null;
            this.panelWeighAIProductList.Location = new Point(408, 0);
            this.panelWeighAIProductList.MouseEnterBackColorChange = false;
            this.panelWeighAIProductList.MouseEnterCursorChnange = false;
            this.panelWeighAIProductList.Name = "panelWeighAIProductList";
            this.panelWeighAIProductList.OtherText = null;
            this.panelWeighAIProductList.OtherTextColor = Color.Empty;
            this.panelWeighAIProductList.Radius = 14;
            this.panelWeighAIProductList.RoundPathStyle = RoundPathStyleEnum.None;
            this.panelWeighAIProductList.Size = new Size(528, 504);
            this.panelWeighAIProductList.TabIndex = 43;
            this.panelWeighAIProductList.TextContent = "";
            this.panelWeighAIProductList.UseDefaultStyle = false;
            this.panelWeighAIProductList.Visible = false;
            // 
            // CalmebexStockTakingOrderControl
            // 
            this.Controls.Add(this.panelWeighAIProductList);
            this.Name = "CalmebexStockTakingOrderControl";
            this.Controls.SetChildIndex(this.panelWeighAIProductList, 0);
            this.Controls.SetChildIndex(this.cirTop, 0);
            this.Controls.SetChildIndex(this.topSplitControl, 0);
            this.Controls.SetChildIndex(this.cirDown, 0);
            this.Controls.SetChildIndex(this.downSplitControl, 0);
            this.Controls.SetChildIndex(this.cirContent, 0);
            this.cirTop.ResumeLayout(false);
            this.cirDown.ResumeLayout(false);
            this.cirContent.ResumeLayout(false);
            this.panelOperationBar.ResumeLayout(false);
            this.panelStockTakingInfo.ResumeLayout(false);
            this.panelQty.ResumeLayout(false);
            this.panelQtyTitle.ResumeLayout(false);
            ((ISupportInitialize)(this.dataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The search bar strip. Its height is subtracted when the recognition panel is placed at
        /// load.
        /// </summary>
        private BasePanel panelOperationBar;
        /// <summary>
        /// An empty search box is the condition for shortcuts to run, and for Enter with no ids to
        /// search.
        /// </summary>
        private InputSearchEnterTextBox txtSearch;
        private BasePanel panelStockTakingInfo;
        private BasePanel panelQty;
        private Label lblQty;
        /// <summary>
        /// Shows total minus entries, refreshed by every SetDatas2Grid.
        /// </summary>
        private Label lblNoCheckQty;
        private Label lblQtyTotal;
        private BasePanel panelQtyTitle;
        private Label lblQtyTitle;
        private Label lblNoCheckQtyTitle;
        private Label lblQtyTotalTitle;
        /// <summary>
        /// A paged grid. Each drawn row's Tag holds its entry key.
        /// </summary>
        private DataGridViewEx dataGrid;
        /// <summary>
        /// Shows the current page and the total. Its PageUp, PageDown and PageJump events go to the
        /// PageButton_ handlers.
        /// </summary>
        private NumberPageButton pageButton;
        protected CommonShortcutsButton btnSaveExit;
        private DataGridViewTextBoxColumn erpStockProductCode;
        private DataGridViewTextBoxColumn erpStockProductBarCode;
        private DataGridViewTextBoxColumn erpStockProductName;
        private DataGridViewTextBoxColumn erpStockBatchNo;
        private DataGridViewTextBoxColumn erpStockProductionDate;
        private DataGridViewTextBoxColumn erpStockDueDate;
        private DataGridViewTextBoxColumn erpStockStandardName;
        private DataGridViewTextBoxColumn erpStockInventoryQty;
        private DataGridViewImageColumn erpStockAdd;
        private DataGridViewTextBoxColumn erpStockQty;
        private DataGridViewImageColumn erpStockRemove;
        private DataGridViewTextBoxColumn erpStockSubUnitName;
        private DataGridViewImageColumn erpStockSubUnitAdd;
        private DataGridViewTextBoxColumn erpStockSubUnitQty;
        private DataGridViewImageColumn erpStockSubUnitRemove;
        private DataGridViewLinkColumn erpStockProductDelete;
        /// <summary>
        /// Its Weight drives the recognition panel's visibility, the zero check on reset and the
        /// quantity passed when a recognized product is chosen.
        /// </summary>
        protected ProductWhiteWeightControl weightControl;
        protected CommonPanel btnWeighAIProductList;
        /// <summary>
        /// Overlays the content area. Both polling loops do work only while it is visible.
        /// </summary>
        protected WeighAIProductListUserControl panelWeighAIProductList;

        #endregion
    }
}

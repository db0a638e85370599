/*
 * Runs the ERP product entry screen: a category list, a paged product-standard grid, a search box,
 * an optional serial-number box, a scale read-out, an AI weighing panel and a shopping cart. The
 * constructor builds the layout, then InitControl and InitEvent attach behaviour to it. Load
 * starts three background polling loops. Two of them share `_oldRefreshDateTime`, which the search
 * box's TextChanged sets and which Enter clears. The third uses `_oldRefreshWeighAIDateTime`,
 * which weight results set. Enter, standard clicks and AI picks build a bill line and pass it
 * through AddProduct2ShoppingCart's quantity and serial-number checks; cart operations act on the
 * cart's current selection and then call OnShoppingCartChanged.
 */
using ZalneVio.BusinessControls;
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.Controls;
using ZalneVio.CommonLibrary;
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
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZalneVio.ErpPlugin
{
    public partial class EvtanixProductModelControl : BaseCalmebexBusinessControl
    {
        /// <summary>
        /// App分类
        /// </summary>
        protected List<ProductCategoryEntity> _appCategorys = new List<ProductCategoryEntity>();
        /// <summary>
        /// 允许的商品属性
        /// 依次对应：标准、称重、餐饮属性属性的商品
        /// </summary>
        protected List<int> _productAttributeList = new List<int>() { 0, 1, 2, 3 };



        /// <summary>
        /// Set by ExecuteJudgeMothod when a shortcut fires from an empty input box.
        /// ContentTextBox_KeyPress reads it once, swallows the typed character and puts the box
        /// back to its DefaultText, then clears the flag. Arrow keys reset it to false, so they are
        /// not swallowed.
        /// </summary>
        private bool _suppressKeyPress;
        //刷新实时查询超时时间
        protected DateTime _oldRefreshDateTime = DateTime.MaxValue;
        /// <summary>
        /// The standards and AI-list loops only query once at least this many milliseconds have
        /// passed since `_oldRefreshDateTime`. Each keystroke moves that timestamp forward, so a
        /// query runs only after typing has paused for 500 ms. DateTime.MaxValue is the idle
        /// marker: AppDateTime minus MaxValue is a negative span, so the interval test stays false
        /// until text changes again.
        /// </summary>
        protected long _refreshStandardListIntervalTime = 500;//0.5秒钟刷新
        /// <summary>
        /// 是否允许AI识别
        /// </summary>
        protected bool _allowAIIdentify = true;
        /// <summary>
        /// Delay between a weight result and the AI product fetch in the third Load loop, measured
        /// from `_oldRefreshWeighAIDateTime`.
        /// </summary>
        private long _refreshWeighAIDataIntervalTime = 200;//0.2秒重新刷新一次AI数据
        /// <summary>
        /// Starts at MaxValue, so the AI fetch loop stays idle until WeightControl_WeightResult
        /// stamps it with the current AppDateTime.
        /// </summary>
        private DateTime _oldRefreshWeighAIDateTime = DateTime.MaxValue;

        /// <summary>
        /// 当前的分类
        /// </summary>
        protected ProductCategoryEntity _currentCategory;
        /// <summary>
        /// 账单折扣总额
        /// </summary>
        protected decimal _billDiscountTotal;
        /// <summary>
        /// 数据是否是账单详情
        /// </summary>
        protected bool _loadBillData;
        /// <summary>
        /// 显示称重界面的单价
        /// </summary>
        protected bool _showWeightFormPrice;

        /// <summary>
        /// 是否显示序列号控件
        /// </summary>
        protected bool _showSerialNumberControl = true;

        /// <summary>
        /// 是否显示序列称控件
        /// </summary>
        protected bool _showWeightControl = true;

        /// <summary>
        /// 显示称重界面的单价值
        /// </summary>
        protected string _showWeightFormPriceString = "-";

        /// <summary>
        /// SetProductQty shows the "no scale connected" message only while this is true and sets it
        /// to false afterwards. As a result the warning appears once per control instance, and
        /// later weighed items go straight to manual entry.
        /// </summary>
        private bool _showWeightTip = true;

        /// <summary>
        ///  当前输入框
        /// </summary>
        protected TextBoxEx _currentTextBox;
        /// <summary>
        /// 账单备注
        /// </summary>
        protected string _billRemark;


        #region 构造函数
        /// <summary>
        /// InitializeComponent has to run first, because InitControl and InitEvent reach into
        /// controls it creates, such as pageButton, txtSearch and panelWeighAIProductList.
        /// </summary>
        public EvtanixProductModelControl()
        {
            InitializeComponent();
            InitControl();
            InitEvent();
        }

        /// <summary>
        /// Takes the shared ERP category list for later Id lookups and sets up page arrows,
        /// placeholder texts and the AI panel's price display. Load reads `_appCategorys` to build
        /// the category panel.
        /// </summary>
        private void InitControl()
        {
            // Assigns the list reference itself, so later Find calls search the same list
            // CommonBasicData holds.
            _appCategorys = CommonBasicData.ProductCategorys4ERP;

            pageButton.PageUpButton.DirectionType = SmallDirectionTypeEnum.Top;
            pageButton.PageUpButton.SetControlTheme(pageButton.PageUpButton, CommonBasicData.AppConfig.CashierType);
            pageButton.PageDownButton.DirectionType = SmallDirectionTypeEnum.Under;
            pageButton.PageDownButton.SetControlTheme(pageButton.PageDownButton, CommonBasicData.AppConfig.CashierType);
            txtSerialNumber.ContentTextBox.DefaultText = "输入序列号";
            txtSearch.ContentTextBox.DefaultText = "条码 / 编码 / 名称 / 拼音码";

            // The AI weighing list never shows prices here, independent of `_showWeightFormPrice`.
            panelWeighAIProductList.WeighAIStandardControl.ShowPrice = false;
        }

        /// <summary>
        /// Subscribes every handler once; the control relies on these subscriptions for all its
        /// input paths.
        /// </summary>
        private void InitEvent()
        {
            this.Load += new EventHandler(EvtanixProductModelControl_Load);
            //秤重
            weightControl.WeightResult += WeightControl_WeightResult;
            //其他
            this.panelSearch.SizeChanged += PanelSearch_SizeChanged;





            // GotFocus is wired only on the search box, so `_currentTextBox` can only ever become
            // txtSearch's inner box. The AI loop and the click handlers that call
            // `_currentTextBox` depend on the search box having had focus at least once.
            txtSearch.ContentTextBox.GotFocus += ContentTextBox_GotFocus;
            txtSearch.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
            txtSearch.ContentTextBox.KeyPress += ContentTextBox_KeyPress;
            txtSearch.ContentTextBox.TextChanged += ContentTextBox_TextChanged;

            // The serial-number box shares the KeyDown, KeyPress and TextChanged handlers with the
            // search box; the handlers tell the two apart by checking Focused.
            txtSerialNumber.ContentTextBox.KeyDown += ContentTextBox_KeyDown;
            txtSerialNumber.ContentTextBox.KeyPress += ContentTextBox_KeyPress;
            txtSerialNumber.ContentTextBox.TextChanged += ContentTextBox_TextChanged;

            // RepeatContentControlClick fires when the already-selected category is clicked again;
            // that handler reloads only when the page or count is stale.
            panelCategory.ContentControlClick += PanelCategory_ContentControlClick;
            panelCategory.RepeatContentControlClick += PanelCategory_RepeatContentControlClick;
            panelStandard.ContentControlClick += PanelStandard_ContentControlClick;
            panelStandard.PageUp += ProductStandard_PageUp;
            panelStandard.PageDown += ProductStandard_PageDown;


            // Both buttons route through their bound shortcut, so a button click and its key run
            // the same method.
            btnUpdateQty.Click += Button_ShortcutsButtonClick;
            btnProductDelete.Click += Button_ShortcutsButtonClick;
            pageButton.PageUp += PageButton_PageUp;
            pageButton.PageDown += PageButton_PageDown;

            btnWeighAIProductList.Click += BtnWeighAIProductList_Click;
            panelWeighAIProductList.ResetButtonClick += PanelWeighAIProductList_ResetButtonClick;
            panelWeighAIProductList.SearchModelStandardClick += PanelWeighAIProductList_SearchModelStandardClick;
        }

        /// <summary>
        /// Pulls every colour from the theme resources and then calls base.SetTheme last.
        /// </summary>
        protected override void SetTheme()
        {
            //搜索
            txtSearch.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            // The serial-number box copies the search box colour just set above, keeping both
            // input rows identical.
            txtSerialNumber.BackColor = txtSearch.BackColor;

            //标签栏
            pageButton.BackColor = Theme.GetResToColor("theme_samll_page_bgcolor");
            pageButton.BorderColor = Theme.GetResToColor("theme_samll_page_border_color");

            panelPayInfo.BackColor = Theme.GetResToColor("theme_erppage_shoppingcartinfo_bgcolor");
            panelSearch.BackColor = Theme.GetResToColor("theme_erppage_txtsearch_control_bgcolor");

            //底部操作栏
            panelOperation.BackColor = Theme.GetResToColor("theme_erppage_panel_operations_bgcolor");
            // Only children of panelOperation that cast to CommonShortcutsButton get button
            // colours; any other child keeps its own colours.
            for (int i = 0; i < panelOperation.Controls.Count; i++)
            {
                CommonShortcutsButton btn = panelOperation.Controls[i] as CommonShortcutsButton;
                if (btn == null)
                {
                    continue;
                }
                btn.BackColor = Theme.GetResToColor("theme_common_button_bgcolor");
                btn.BorderColor = Theme.GetResToColor("theme_common_button_border_color");
                btn.ForeColor = Theme.GetResToColor("theme_common_button_font_color");
                btn.ActiveBackColor = Theme.GetResToColor("theme_active_color");
            }


            //顶部
            topColor1.StartColor = Theme.GetResToColor("theme_erppage_top_centertopsplit_start_color");
            topColor1.EndColor = Theme.GetResToColor("theme_erppage_top_centertopsplit_end_color");
            topColor2.StartColor = Theme.GetResToColor("theme_erppage_top_righttopsplit_start_color");
            topColor2.EndColor = Theme.GetResToColor("theme_erppage_top_righttopsplit_end_color");

            //操作栏

            panelStandard.BackColor = Theme.GetResToColor("theme_erppage_standardlist_control_bgcolor");

            //底部
            downColor1.StartColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_start_color");
            downColor1.EndColor = Theme.GetResToColor("theme_erppage_down_lefttopsplit_end_color");
            downColor2.StartColor = Theme.GetResToColor("theme_erppage_down_centertopsplit_start_color");
            downColor2.EndColor = Theme.GetResToColor("theme_erppage_down_centertopsplit_end_color");
            downColor3.StartColor = Theme.GetResToColor("theme_erppage_down_righttopsplit_start_color");
            downColor3.EndColor = Theme.GetResToColor("theme_erppage_down_righttopsplit_end_color");

            btnPost.BackColor = Theme.GetResToColor("theme_highlighted_color");
            btnWeighAIProductList.BackColor = Theme.GetResToColor("theme_common_operation_control_bgcolor");
            btnWeighAIProductList.Icon = Theme.GetResToImage("icon_ai_scan");
            base.SetTheme();
        }

        /// <summary>
        /// Called for a matched keyboard shortcut. It returns true after invoking the shortcut
        /// method through reflection, with no arguments, only when the search box or serial box is
        /// focused and empty. In every other case it returns false without invoking, so typing into
        /// a box that already holds text is left alone.
        /// </summary>
        protected override bool ExecuteJudgeMothod(KeyboardShortcutEntity keyboard, System.Reflection.MethodInfo method)
        {
            if (((txtSearch.ContentTextBox.Focused && string.IsNullOrWhiteSpace(txtSearch.TextBoxText))
                || (txtSerialNumber.ContentTextBox.Focused && string.IsNullOrWhiteSpace(txtSerialNumber.TextBoxText))))
            {
                // The shortcut key will also raise a KeyPress in the focused box. The flag tells
                // ContentTextBox_KeyPress to discard that character.
                _suppressKeyPress = true;
                if ("↑↓←→".Contains(keyboard.NewKey))
                {
                    _suppressKeyPress = false;
                }
                method.Invoke(this, null);
                return true;
            }
            return false;
        }


        #endregion

        #region 控件事件


        /// <summary>
        /// 启动事件
        /// </summary>
        private void EvtanixProductModelControl_Load(object sender, EventArgs e)
        {
            // The weight driver is initialised before the config is read. The scale read-out is
            // shown only when `_showWeightControl` is set, a config exists and its IsQuickWight
            // equals 1.
            weightControl.InitWeightDrive();
            var model = WeighConfig.GetWeighConfig();

            weightControl.Visible = _showWeightControl && model != null && model?.IsQuickWight == 1;

            // Pushes the price-visibility fields into the cart and scale controls. Subclasses can
            // set these protected fields before Load to change what is shown.
            panelShoppingCart.ShowPrice = _showWeightFormPrice;
            weightControl.IsShowWeightFormPrice = _showWeightFormPrice;
            weightControl.ShowWeightFormPriceString = _showWeightFormPriceString;
            
            this.panelStandard.InitPropertys();

            // Lays out the operation-bar buttons and the bottom buttons horizontally, using the
            // library's DESC auto-layout.
            panelOperation.ControlHorizontalConterAutoLayoutDESC();
            cirDown.ControlHorizontalConterAutoLayoutDESC();

            // Builds the display list from `_appCategorys`, skipping quick categories, with each
            // entry's MapKey holding the category Id.
            List<ErpCategoryEntity> categorys = new List<ErpCategoryEntity>();
            for (int i = 0; i < _appCategorys.Count; i++)
            {
                ProductCategoryEntity category = _appCategorys[i];
                if (!category.IsQuickCategory)  //如果该分类为快速分类,那么就不显示到 商品分类列表 中
                {
                    categorys.Add(new ErpCategoryEntity()
                    {
                        MapKey = category.Id,
                        CategoryName = category.Name
                    });
                }
            }
            // The leading all-categories entry has no MapKey. Later lookups by its key match no
            // category, as long as none has that key, and then fall back to a new
            // ProductCategoryEntity named 全部分类.
            categorys.Insert(0, new ErpCategoryEntity() { CategoryName = "全部分类" });
            panelCategory.SetDatas(categorys);
            txtSearch.ContentTextBox.TabStop = true;

            //序列号控件
            
            txtSerialNumber.Visible = CommonBasicData.ServerConfig.IsEnableSerialNumber;
            // Doubles the search panel to fit two 40 px rows, at y 7 and y 54, then moves the cart
            // down and shrinks it to end at the operation bar. With the layout values, the search
            // panel at y 65 becomes 108 high, so the cart starts at 173 and is 439 − 173 = 266
            // high instead of 320.
            if (_showSerialNumberControl && CommonBasicData.ServerConfig.IsEnableSerialNumber)
            {
                panelSearch.Height = 108;
                panelShoppingCart.Location = new Point(panelShoppingCart.Location.X, panelSearch.Location.Y + panelSearch.Height);
                panelShoppingCart.Height = panelOperation.Location.Y - panelShoppingCart.Location.Y;
            }
            else
            {
                // Keeps Tab from landing on a serial box that has no room.
                txtSerialNumber.ContentTextBox.TabStop = false;
            }


            // Runs after any cart resize above, so the cart initialises with its final height.
            panelShoppingCart.InitPropertys();

            // Makes the AI panel cover everything right of the left column and above the bottom
            // bar. The left column is panelPayInfo's width, 400 in the layout, so the panel starts
            // at x 400.
            panelWeighAIProductList.Size = new Size(this.Width - panelPayInfo.Width, this.Height - cirDown.Height);
            panelWeighAIProductList.Location = new Point(this.panelPayInfo.Width, 0);
            panelWeighAIProductList.panelTopBar.RoundPathStyle = RoundPathStyleEnum.TopLeftHalfCircle;

            //查询产品信息
            Task.Run(() =>
            {
                // Standards loop on a thread-pool thread, running until the control is disposed
                // and polling every 100 ms. It acts only while the AI panel is hidden and a text
                // change is at least 500 ms old. It then reloads page one of the standards grid
                // through SetHomePageStandardDatas, using the same count and page queries as
                // GetStandardCount and GetStandardList. It calls SetHomePageStandardDatas straight
                // from this thread.
                while (!IsDisposed)
                {
                    if (!panelWeighAIProductList.Visible)
                    {
                        if ((CommonBasicData.AppDateTime - _oldRefreshDateTime).TotalMilliseconds >= _refreshStandardListIntervalTime)
                        {
                            // Resets the marker to idle before querying, so each text change
                            // triggers one reload. A change typed while the query runs stamps a
                            // new time and schedules another.
                            _oldRefreshDateTime = DateTime.MaxValue;
                            try
                            {
                                Func<ProductCategoryEntity, int> dataTotalFunc = (category) =>
                                {
                                    return GetStandardCount(category);
                                };
                                Func<ProductCategoryEntity, int, int, List<ProductStandardEntity>> standardsFunc = (category, startIndex, dataCount) =>
                                {
                                    return GetStandardList(category, startIndex, dataCount);
                                };
                                this.SetHomePageStandardDatas(dataTotalFunc, standardsFunc);
                            }
                            catch (Exception ex)
                            {
                                // Errors are logged and the loop keeps running; the marker is
                                // already idle, so no retry happens until the text changes again.
                                LogLibrary.ErrorLoggerWrite("执行实时查询时出现错误", ex);
                            }
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(100);
                        }
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                }
            });

            //查询AI数据
            Task.Run(() =>
            {
                // AI-list loop. It consumes the same `_oldRefreshDateTime` marker, but only while
                // the AI panel is visible. Panel visibility therefore decides which of the two
                // loops answers a text change.
                while (!IsDisposed)
                {
                    if (panelWeighAIProductList.Visible)
                    {
                        if ((CommonBasicData.AppDateTime - _oldRefreshDateTime).TotalMilliseconds >= _refreshStandardListIntervalTime)
                        {
                            _oldRefreshDateTime = DateTime.MaxValue;
                            try
                            {
                                // Read once per refresh; its IsSelected value is passed to both
                                // the count query and the page query, so the two agree.
                                var selectModelSpecConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledModelSpecSelect");
                                Func<ProductCategoryEntity, int> dataTotalFunc = (category) =>
                                {
                                    SelectProductKeywordInput input = new SelectProductKeywordInput()
                                    {
                                        Category = category,
                                        Keywords = _currentTextBox.TextBoxText,
                                        SelectModelSpec = selectModelSpecConfig.IsSelected
                                    };
                                    // Counts brief product records that match the current input
                                    // text, the category and the model/spec flag.
                                    return IocService.DBOperaion<IBaseDataBLL, int>(DatabaseOperationEnum.GetProductBriefInfoCountByKeywords, input);
                                };
                                Func<ProductCategoryEntity, int, int, List<ProductBriefInfoEntity>> standardsFunc = (category, startIndex, dataCount) =>
                                {
                                    // Read on each page request, so a sort-type change takes
                                    // effect on the next page fetch.
                                    var selectProductSortTypeConfig = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectProductSortType");
                                    SelectProductKeywordInput input = new SelectProductKeywordInput()
                                    {
                                        Category = category,
                                        Keywords = _currentTextBox.TextBoxText,
                                        SelectModelSpec = selectModelSpecConfig.IsSelected,
                                        SkipCount = startIndex,
                                        MaxResultCount = dataCount,
                                        SortType = selectProductSortTypeConfig.TypeValue
                                    };
                                    // SkipCount and MaxResultCount carry the paging window that
                                    // the AI panel asks for.
                                    return IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetHotProductBriefInfoByKeywords, input);
                                };
                                // The AI panel receives the keyword plus both delegates and drives
                                // the count and page calls itself.
                                panelWeighAIProductList.SetWeighAIStandardDatas(_currentTextBox.TextBoxText, dataTotalFunc, standardsFunc);
                            }
                            catch (Exception ex)
                            {
                                LogLibrary.ErrorLoggerWrite("执行实时查询时出现错误", ex);
                            }
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(100);
                        }
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                }
            });

            //查询扫描数据
            Task.Run(() =>
            {
                // AI recognition loop. While the AI panel is visible, it runs GetAIProductDatas
                // once per weight result, at least 200 ms after `_oldRefreshWeighAIDateTime` was
                // stamped, then returns the marker to idle.
                while (!IsDisposed)
                {
                    if (panelWeighAIProductList.Visible)
                    {
                        if ((CommonBasicData.AppDateTime - _oldRefreshWeighAIDateTime).TotalMilliseconds >= _refreshWeighAIDataIntervalTime)
                        {
                            _oldRefreshWeighAIDateTime = DateTime.MaxValue;
                            try
                            {
                                panelWeighAIProductList.GetAIProductDatas();
                            }
                            catch (Exception ex)
                            {
                                LogLibrary.ErrorLoggerWrite("AI查询时出现异常", ex);
                            }
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(100);
                        }
                    }
                    else
                    {
                        System.Threading.Thread.Sleep(100);
                    }
                }
            });

            // Places the AI button and sizes the input boxes for the starting width, since
            // SizeChanged may not fire before the first resize.
            PanelSearch_SizeChanged(null, null);
        }

        /// <summary>
        /// 输入框获取焦点事件
        /// </summary>
        private void ContentTextBox_GotFocus(object sender, EventArgs e)
        {
            // Records which input box subsequent focus calls and AI keyword queries use.
            _currentTextBox = sender as TextBoxEx;
        }

        /// <summary>
        /// 输入框键盘按下事件
        /// </summary>
        private void ContentTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move the cart selection while the caret stays in the input box. Enter
            // runs the lookup. Tab from the serial box jumps to the search box; Tab from the
            // search box keeps default behaviour.
            switch (e.KeyCode)
            {
                case Keys.Up:
                    panelShoppingCart.LostControl();
                    break;
                case Keys.Down:
                    panelShoppingCart.NextControl();
                    break;
                case Keys.Enter:
                    KeyboardEnter();
                    break;
                case Keys.Tab:
                    if (txtSerialNumber.ContentTextBox.Focused)
                    {
                        txtSearch.ContentTextBox.Focus();
                    }
                    break;
            }
        }

        /// <summary>
        /// 监听回车键按下事件，对相关实体的下拉切换作出处理
        /// </summary>
        private void ContentTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Pairs with ExecuteJudgeMothod. It discards the character of a shortcut key already
            // handled, so the character does not end up in the empty box.
            if (this._suppressKeyPress)
            {
                (sender as TextBoxEx).Text = (sender as TextBoxEx).DefaultText;
                e.Handled = true;
                this._suppressKeyPress = false;
            }
        }

        /// <summary>
        /// Always compares the search box text, even when the event comes from the serial box. Text
        /// equal to the placeholder is ignored, so showing the placeholder does not queue a reload.
        /// Any other change stamps the time that the polling loops wait on.
        /// </summary>
        private void ContentTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!txtSearch.ContentTextBox.Text.Equals(txtSearch.ContentTextBox.DefaultText))
            {
                _oldRefreshDateTime = CommonBasicData.AppDateTime;
            }
        }
        /// <summary>
        /// Shows a warning when the scale reads zero or less but still asks the AI panel to
        /// recognise again.
        /// </summary>
        protected virtual void PanelWeighAIProductList_ResetButtonClick(object sender, EventArgs e)
        {
            if (weightControl.Weight <= 0)
            {
                MessageBoxEx.ShowCommonTip(this, "秤盘重量为0，无法识别，请确认");
            }
            panelWeighAIProductList.GetAIProductDatas();
        }

        /// <summary>
        /// A category change goes through SetDatas, so subclasses overriding it change what a
        /// category click loads.
        /// </summary>
        private void PanelCategory_ContentControlClick(object sender, EventArgs e)
        {
            this.SetDatas();
        }

        /// <summary>
        /// Reloads from page one only when the grid is off page one or its stored total no longer
        /// matches a fresh count. For example, page 2 with the count unchanged reloads, while page
        /// 1 with total 30 against a fresh count of 30 does nothing.
        /// </summary>
        private void PanelCategory_RepeatContentControlClick(object sender, EventArgs e)
        {
            // Expects the category panel to have a selection; MapKey is converted to a 64-bit Id
            // for the lookup.
            ProductCategoryEntity category = this._appCategorys.Find(c => c.Id == Convert.ToInt64(panelCategory.CurrentSelectData.MapKey));
            //全部分类
            if (category == null)
            {
                category = new ProductCategoryEntity() { Name = "全部分类" };
            }

            //重新获取商品列表数据
            //数据不一致时
            if (panelStandard.CurrentPage != 1 || panelStandard.DataCountTotal != GetStandardCount(category))
            {
                panelStandard.CurrentPage = 1;
                // Clearing the remembered category makes SetStandardDatas treat the reload as a
                // category switch, so it recounts from the database.
                _currentCategory = null;
                PanelCategory_ContentControlClick(sender, null);
            }
        }
        /// <summary>
        /// Returns focus to the search box, loads the full product detail for the clicked
        /// standard's MapKey, turns it into a bill line and runs it through
        /// AddProduct2ShoppingCart.
        /// </summary>
        private void PanelStandard_ContentControlClick(object sender, EventArgs e)
        {
            _currentTextBox.Focus();
            ErpProductStandardControl productStandardControl = sender as ErpProductStandardControl;
            //添加到购物车列表
            BillOrderDetailEntity result = BusinessDataCalculate.CreateProductDetail(IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, Convert.ToInt64(productStandardControl.ShowProductStandardInfo.MapKey)));
            AddProduct2ShoppingCart(result);
        }

        /// <summary>
        /// Moves one page back when the current page is above 1. The current category is unchanged,
        /// so SetStandardDatas keeps the page and total and only fetches the new window.
        /// </summary>
        private void ProductStandard_PageUp(object sender, EventArgs e)
        {
            if (panelStandard.CurrentPage - 1 > 0)
            {
                panelStandard.CurrentPage--;
                PanelCategory_ContentControlClick(panelCategory.CurrentSelectControl, null);
            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this.Parent, "已经第一页");
            }
        }

        /// <summary>
        /// Moves forward only while the next page is within PageTotal. For example, with PageTotal
        /// 3, pages 1 and 2 advance and page 3 shows the last-page tip.
        /// </summary>
        private void ProductStandard_PageDown(object sender, EventArgs e)
        {
            if (panelStandard.CurrentPage + 1 <= panelStandard.PageTotal)
            {
                panelStandard.CurrentPage++;
                PanelCategory_ContentControlClick(panelCategory.CurrentSelectControl, null);
            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this.Parent, "已经最后一页");
            }
        }

        /// <summary>
        /// These buttons page the cart list, not the standards grid.
        /// </summary>
        private void PageButton_PageUp(object sender, EventArgs e)
        {
            panelShoppingCart.LostPage();
        }

        private void PageButton_PageDown(object sender, EventArgs e)
        {
            panelShoppingCart.NextPage();
        }

        /// <summary>
        /// Runs whatever shortcut the clicked button carries, so the update-quantity and delete
        /// buttons share one handler with their keyboard keys.
        /// </summary>
        protected virtual void Button_ShortcutsButtonClick(object sender, EventArgs e)
        {
            ShortcutsButton btn = sender as ShortcutsButton;
            ExecuteKeyboardsMethod(btn.Shortcuts);
        }


        #endregion

        #region 其他事件

        /// <summary>
        /// Acts only when AI identification is allowed and the AI driver is active. It re-enters
        /// itself on the UI thread through Invoke, because the weight result may arrive from
        /// another thread.
        /// </summary>
        protected virtual void WeightControl_WeightResult(object sender, EventArgs e)
        {
            if (_allowAIIdentify && CommonBasicData.AIDriveIsActive)
            {
                if (weightControl.InvokeRequired)
                {
                    weightControl.Invoke(new Action(() =>
                    {
                        WeightControl_WeightResult(sender, e);
                    }));
                    return;
                }
                // A missing or unparsable AIStartWeight value leaves the threshold at 0, so any
                // positive weight opens the AI panel.
                decimal.TryParse(CommonLocationConfigs.GetConfigData<LocationStringConfig>("AIStartWeight").Value, out decimal aiStartWeight);
                // Strict comparison: with a threshold of 0.05, a weight of exactly 0.05 hides the
                // panel, and 0.051 shows it.
                panelWeighAIProductList.Visible = weightControl.Weight > aiStartWeight;
                // Stamps the time that the AI recognition loop waits on, so recognition runs about
                // 200 ms after each weight result.
                _oldRefreshWeighAIDateTime = CommonBasicData.AppDateTime;
            }
        }

        /// <summary>
        /// Pins the AI button 8 px from the search panel's right edge at y 7. With the AI driver
        /// active, it narrows both input boxes to end 12 px before it. For a 400 px panel the
        /// button sits at x 352 and the boxes become 340 px wide, ending at 348.
        /// </summary>
        protected virtual void PanelSearch_SizeChanged(object sender, EventArgs e)
        {
            btnWeighAIProductList.Location = new Point(panelSearch.Width - btnWeighAIProductList.Width - 8, 7);
            if (CommonBasicData.AIDriveIsActive)
            {
                txtSearch.Width = btnWeighAIProductList.Location.X - 12;
                txtSerialNumber.Width = txtSearch.Width;
            }
        }

        /// <summary>
        /// Toggles the AI panel and brings it to the front so it covers the standards grid.
        /// Visibility also switches which polling loop is active.
        /// </summary>
        private void BtnWeighAIProductList_Click(object sender, EventArgs e)
        {
            panelWeighAIProductList.Visible = !panelWeighAIProductList.Visible;
            panelWeighAIProductList.BringToFront();
        }

        /// <summary>
        /// Adds the chosen AI match like a grid click, then hands the resulting bill line back to
        /// the AI panel. The finally block clears the input box even when loading or adding throws.
        /// </summary>
        private void PanelWeighAIProductList_SearchModelStandardClick(object sender, EventArgs e)
        {
            try
            {
                _currentTextBox.Focus();
                ProductStandardControl productStandardControl = sender as ProductStandardControl;
                //添加到购物车列表
                BillOrderDetailEntity result = BusinessDataCalculate.CreateProductDetail(IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByStandardId, productStandardControl.Product.StandardId));
                AddProduct2ShoppingCart(result);
                panelWeighAIProductList.SetAIProductData(result);
            }
            finally
            {
                _currentTextBox.Text = string.Empty;
            }
        }
        #endregion

        #region 公共方法

        /// <summary>
        /// Shows the quantity dialog seeded with the current value. Cancel sets qty to 0 and
        /// returns false. OK with 0 sets qty to 0 but returns true. Any other result is copied out
        /// with true. Callers therefore still have to test for a positive quantity.
        /// </summary>
        private bool GetProductQty(ref decimal qty)
        {
            InputQtyForm qtyForm = new InputQtyForm();
            qtyForm.FormTitle = "修改数量";
            qtyForm.Result = qty;
            if (qtyForm.ShowDialog() != DialogResult.OK)
            {
                qty = 0;
                return false;
            }
            if (qtyForm.Result == 0)
            {
                qty = 0;
                return true;
            }
            qty = qtyForm.Result;
            return true;
        }

        /// <summary>
        /// 获取规格数量
        /// </summary>
        protected virtual int GetStandardCount(ProductCategoryEntity category)
        {
            // The count depends on the category, the live search text and the allowed attribute
            // list 0–3; GetStandardList applies the same filter so totals and pages match.
            return IocService.DBOperaion<IBaseDataBLL, int>(DatabaseOperationEnum.GetErpStandardCountByCategoryId, category, txtSearch.TextBoxText, _productAttributeList);
        }

        /// <summary>
        /// 获取商品规格
        /// </summary>
        protected virtual List<ProductStandardEntity> GetStandardList(ProductCategoryEntity category, int startIndex, int dataCount)
        {
            // startIndex is a zero-based skip and dataCount the number of rows to return.
            return IocService.DBOperaion<IBaseDataBLL, List<ProductStandardEntity>>(DatabaseOperationEnum.GetErpStandardsByCategoryId, category, txtSearch.TextBoxText, _productAttributeList, startIndex, dataCount);
        }

        /// <summary>
        /// Overridable hook for category clicks and page moves; the base only loads standards.
        /// </summary>
        protected virtual void SetDatas()
        {
            SetStandardDatas();
        }

        /// <summary>
        /// Loads the current page of standards for the selected category. The total is recounted
        /// only when the category changes, which also resets to page one.
        /// </summary>
        protected virtual void SetStandardDatas()
        {
            ErpCategoryEntity showCategory = panelCategory.CurrentSelectData;
            ProductCategoryEntity category = this._appCategorys.Find(f => f.Id == Convert.ToInt64(showCategory.MapKey));
            //全部分类
            if (category == null)
            {
                category = new ProductCategoryEntity() { Name = "全部分类" };
            }
            //分类切换时重新获取总数
            if (_currentCategory == null || _currentCategory.Id != category.Id)
            {
                this.panelStandard.CurrentPage = 1;
                panelStandard.DataCountTotal = GetStandardCount(category);
                _currentCategory = category;
            }
            // Converts the one-based page into a skip, and trims the last page to what remains.
            // For example, PageCount 12, total 30, page 3 gives startIndex 24, and dataCount is
            // cut from 12 to 6.
            int startIndex = (this.panelStandard.CurrentPage - 1) * panelStandard.PageCount;
            int dataCount = panelStandard.PageCount;
            if (dataCount > panelStandard.DataCountTotal - startIndex)
            {
                dataCount = panelStandard.DataCountTotal - startIndex;
            }
            List<ProductStandardEntity> standards = GetStandardList(category, startIndex, dataCount);
            panelStandard.SetPageDatas(SetShowProductInfo(standards));
        }
        /// <summary>
        /// 设置首页规格
        /// </summary>
        protected void SetHomePageStandardDatas(Func<ProductCategoryEntity, int> dataTotalFunc,
            Func<ProductCategoryEntity, int, int, List<ProductStandardEntity>> standardsFunc)
        {
            // Always shows page one and recounts through the supplied delegate. Callers decide the
            // source: database queries or an in-memory list. It does not update
            // `_currentCategory`.
            ProductCategoryEntity category = this._appCategorys.Find(c => c.Id == Convert.ToInt64(panelCategory.CurrentSelectData.MapKey));
            //全部分类
            if (category == null)
            {
                category = new ProductCategoryEntity() { Name = "全部分类" };
            }
            this.panelStandard.CurrentPage = 1;
            panelStandard.DataCountTotal = dataTotalFunc(category);
            // Page is 1 here, so startIndex is always 0 and dataCount becomes the smaller of
            // PageCount and the total. For example, 3 matches with PageCount 12 fetch 3 rows.
            int startIndex = (this.panelStandard.CurrentPage - 1) * panelStandard.PageCount;
            int dataCount = panelStandard.PageCount;
            if (dataCount > panelStandard.DataCountTotal - startIndex)
            {
                dataCount = panelStandard.DataCountTotal - startIndex;
            }
            List<ProductStandardEntity> standards = standardsFunc(category, startIndex, dataCount);
            panelStandard.SetPageDatas(SetShowProductInfo(standards));
        }
        protected virtual List<BaseShowProductEntity> SetShowProductInfo(List<ProductStandardEntity> standards)
        {
            // Products and barcodes are fetched in two batch queries and matched in memory by Id.
            // Every standard must have a product in the results, or CreateShowProductInfo fails;
            // one without a barcode shows no barcode.
            List<ProductEntity> products = IocService.DBOperaion<IBaseDataBLL, List<ProductEntity>>(DatabaseOperationEnum.GetProductListByProductIds, standards.Select(s => s.ProductId).ToList());
            // Barcodes are fetched for all standards in one query, keyed by standard Id.
            List<ProductStandardBarCodeEntity> barCodes = IocService.DBOperaion<IBaseDataBLL, List<ProductStandardBarCodeEntity>>(DatabaseOperationEnum.GetBarCodeListByStandardIds, standards.Select(s => s.Id).ToList());
            List<BaseShowProductEntity> showInfos = new List<BaseShowProductEntity>();

            for (int i = 0; i < standards.Count; i++)
            {
                ProductStandardEntity standard = standards[i];
                ProductEntity product = products.Find(p => p.Id == standard.ProductId);
                // When a standard has several barcodes, Find takes the first one returned.
                ProductStandardBarCodeEntity barCode = barCodes.Find(b => b.BaseProductStandardId == standard.Id);
                showInfos.Add(CreateShowProductInfo(standard, product, barCode));
            }
            return showInfos;
        }

        /// <summary>
        /// Builds one grid tile from a standard, its product and an optional barcode. The tile's
        /// MapKey is the standard Id that PanelStandard_ContentControlClick reads back. The price
        /// is the purchase price, shown as 0 when it is null.
        /// </summary>
        protected virtual BaseShowProductEntity CreateShowProductInfo(ProductStandardEntity standard, ProductEntity product, ProductStandardBarCodeEntity barCode)
        {
            return new ShowProduct4VELNOLIAPriceEntity()
            {
                MapKey = standard.Id,
                ProductName = product.Name,
                StandardName = standard.StandardName,
                ProductCode = product.Code,
                ProductSpec = product.Spec,
                ProductModel = product.Model,
                ProductBarCode = barCode?.BarCode,
                Price = standard.BuyingPrice ?? 0
            };
        }

        /// <summary>
        ///  检查商品是否为  服务商品.若果是,则不添加到购物列表
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        protected virtual bool CheckServiceProduct(ProductEntity product)
        {
            // Attribute 4 is treated as a service product; KeyboardEnter skips such products when
            // matching by barcode or code.
            return product.ProductAttribute == 4;
        }

        /// <summary>
        ///  获取序列号
        /// </summary>
        private void GetSerialNumberProduct()
        {
            // Needs the network. It asks the server which product owns the typed serial, inside
            // the loading form, and blocks on the request's Result there.
            if (!CommonBasicData.NetworkState)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("tip_network_error_string"), "获取序列号商品(GetSerialNumberProduct)");
                return;
            }
            if (string.IsNullOrWhiteSpace(txtSerialNumber.TextBoxText))
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请输入搜索内容");
                return;
            }

            // The loading form receives a tuple whose first item is null and whose second is the
            // fetched result.
            ProductIdSequenceNumberDto serialNumber = LoadingWaitForm.ShowLoadingForm<ProductIdSequenceNumberDto>(() =>
            {
                ProductIdSequenceNumberDto idInfo = IocService.NetworkRequestAsync<ISerialNumberAPI, ProductIdSequenceNumberDto>(NetworkRequestEnum.GetProductIdBySequenceNumber, txtSerialNumber.TextBoxText, 0).Result;
                return new Tuple<Func<ProductIdSequenceNumberDto>, ProductIdSequenceNumberDto>(null, idInfo);
            });

            // A ProductId of 0 or less means the server found nothing for the typed value.
            if (serialNumber.ProductId > 0)
            {
                // Looks up the product detail locally by the server's ProductId; null means the
                // local data has no such product.
                ProductDetailEntity product = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByProductId, serialNumber.ProductId, true);
                //存在序列号
                if (product != null)
                {
                    BillOrderDetailEntity pDetail = BusinessDataCalculate.CreateProductDetail(product);
                    string number = txtSerialNumber.TextBoxText;
                    // Prefers the serial the server matched over the raw input, so a partial
                    // keyword is stored as the full serial.
                    if (!string.IsNullOrWhiteSpace(serialNumber.SequenceNumber))         //查询到的序列号不为空时，则采用查询时用关键字查到的序列号
                    {
                        number = serialNumber.SequenceNumber;
                    }
                    pDetail.SequenceNumber = number;
                    // The line still passes through AddProduct2ShoppingCart's quantity and serial
                    // checks like any other line.
                    AddProduct2ShoppingCart(pDetail);
                }
                else
                {
                    // Keeps the typed value for the message before clearing the box.
                    string tempValue = txtSerialNumber.TextBoxText;
                    txtSerialNumber.TextBoxText = string.Empty;
                    MessageBoxEx.ShowMessageEnterClose($"没有找到序列号【{tempValue}】商品数据", "请确认服务器商品是否被删除/禁用/前台隐藏或设置了限定方案等，如果上述行为，请修改后更新基础数据再重试！");
                }
            }
            else
            {
                string tempValue = txtSerialNumber.TextBoxText;
                txtSerialNumber.TextBoxText = string.Empty;
                MessageBoxEx.ShowMessageEnterClose($"没有找到序列号【{tempValue}】商品数据", $"请确认服务器序列号【{tempValue}】是否存在");
            }
        }
        /// <summary>
        ///  把商品加入购物车
        /// </summary>
        /// <param name="productDetail"></param>
        protected virtual void AddProduct2ShoppingCart(BillOrderDetailEntity productDetail)
        {

            // Order of checks: quantity first, since it may weigh or prompt; then a positive
            // quantity; then the serial-number rule. Only a line that passes all three reaches the
            // cart, and each failure returns without adding.
            if (!SetProductQty(productDetail))
            {
                return;
            }
            if (productDetail.Qty <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "商品数量必须大于0");
                return;
            }

            if (!AddSeriallNumberProduct2ShoppingCart(productDetail))
            {
                return;
            }

            // An empty cart selection is taken as the start of a new bill and is only logged.
            if (panelShoppingCart.CurrentSelectData == null)
            {
                LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "Erp新开账单", string.Format("开单时间：{0}", CommonBasicData.AppDateTime));
            }

            panelShoppingCart.AddOrderProduct(CreateShowShoppingCartProductInfo(productDetail));
            // The logged amount is FinalPrice × Qty. For example, 2.5 × 4 logs 10.
            string productDesc = $"商品：{productDetail.ProductName}({ productDetail.ProductId})," +
                                    $"单位：{productDetail.StandardName}({ productDetail.ProductStandardId})," +
                                    $"数量：{productDetail.Qty}," +
                                    $"录入框内容：" + txtSearch.Text;
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "新增商品", string.Format("{0},金额：{1},新增时间：{2}", productDesc, productDetail.FinalPrice * productDetail.Qty, CommonBasicData.AppDateTime));
            // Both boxes are cleared after every successful add, so the next scan starts empty.
            txtSearch.TextBoxText = string.Empty;
            txtSerialNumber.TextBoxText = string.Empty;
        }

        /// <summary>
        ///  把序列号商品加入购物车之前的逻辑
        /// </summary>
        /// <param name="productDetail"></param>
        protected virtual bool AddSeriallNumberProduct2ShoppingCart(BillOrderDetailEntity productDetail)
        {

            //不允许把序列号商品加入购物车
            if (productDetail.IsEnableSerialNumber)
            {
                // The base class rejects any serial-enabled line outright; subclasses can override
                // this hook to allow them.
                MessageBoxEx.ShowMessage("暂不支持序列号商品加入购物车", "");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true at once when it finds a cart entry that is not a
        /// ShoppingCartProduct4VELNOLIANoPriceEntity, or when there is no serial-enabled line
        /// before that. Otherwise it clears all highlights, then highlights serial-enabled lines
        /// that have an empty SequenceNumber or repeat a serial already seen anywhere in the cart.
        /// It returns false if any line was highlighted.
        /// </summary>
        protected virtual bool CheckSerialNumbers()
        {
            bool seriallNumber = false;
            for (int i = 0; i < panelShoppingCart.Datas.Count; i++)
            {
                ShoppingCartProduct4VELNOLIANoPriceEntity shoppingCart;
                shoppingCart = panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIANoPriceEntity;
                if (shoppingCart == null)
                {
                    return true;
                }
                if (shoppingCart.ProductDetail.IsEnableSerialNumber)
                {
                    seriallNumber = true;
                    break;
                }
            }
            if (seriallNumber)
            {
                bool collisionNumber = false;    //重复
                List<string> serialNumbers = new List<string>();
                foreach (ShoppingCartProduct4VELNOLIANoPriceEntity item in panelShoppingCart.Datas)
                {
                    item.IsHighlighted = false;
                    if (item.ProductDetail.IsEnableSerialNumber)
                    {
                        if (!string.IsNullOrWhiteSpace(item.ProductDetail.SequenceNumber))
                        {
                            // Serials in one line are joined by the "я" separator, and empty
                            // pieces are dropped. For example, line A "S1яS2" and line B "S2": B
                            // repeats S2, so B is highlighted and the check fails.
                            string[] numbers = item.ProductDetail.SequenceNumber.Split(new string[] { "я" }, StringSplitOptions.RemoveEmptyEntries);
                            for (int j = 0; j < numbers.Length; j++)
                            {
                                string number = numbers[j];
                                //判断序列号是否重复
                                if (serialNumbers.Find(ts => ts.Equals(number)) != null)
                                {
                                    item.IsHighlighted = true;
                                    collisionNumber = true;
                                }
                                serialNumbers.Add(number);
                            }
                        }
                        else
                        {
                            item.IsHighlighted = true;
                            collisionNumber = true;
                        }
                    }
                }
                // Redraws the cart so the new highlight flags show before the result is returned.
                panelShoppingCart.Refresh();
                if (collisionNumber)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        ///  创建购物列表商品信息
        /// </summary>
        /// <param name="pDetail"></param>
        /// <returns></returns>
        protected virtual BaseShowShoppingCartProductEntity CreateShowShoppingCartProductInfo(BillOrderDetailEntity pDetail)
        {
            return (new ShoppingCartProduct4VELNOLIAWholeEntity()
            {
                ProductDetail = pDetail,
                MapKey = pDetail.ProductStandardId,
                ProductName = pDetail.ProductName,
                StandardName = pDetail.StandardName,
                Qty = pDetail.Qty,
                ProductId = pDetail.ProductId,
                ProductStandardId = pDetail.ProductStandardId,
                StandardRelation = pDetail.StandardRelation,
                ProductSpec = pDetail.Spec,
                ProductModel = pDetail.Model,
                BarCode = pDetail.BarCode,
                BuyingPrice = pDetail.BuyingPrice,
                FinalPrice = pDetail.BuyingPrice,
                ProductAttribute = pDetail.ProductAttribute
            });
        }

        /// <summary>
        ///  检查能否修改数量
        /// </summary>
        /// <param name="pDetail"></param>
        /// <returns></returns>
        protected virtual bool CheckSerialNumberProductUpdateQty(BillOrderDetailEntity pDetail)
        {
            //不允许修改序列号商品的数量
            if (pDetail.IsEnableSerialNumber)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "序列号商品禁止修改数量");
                return false;
            }
            return true;
        }

        /// <summary>
        ///  修改序列号
        /// </summary>
        /// <param name="pDetail"></param>
        /// <returns></returns>
        protected virtual bool UpdateSerialNumber(BillOrderDetailEntity pDetail)
        {
            //序列号数量大于1时.必须满足换算后的数量为整数
            if (pDetail.StandardRelation != 1)
            {
                decimal totalNum = pDetail.StandardRelation * pDetail.Qty;
                int.TryParse(totalNum.ToString("0.###"), out int intTotalNum);
                if (Math.Abs(totalNum - intTotalNum) != 0)
                {
                    MessageBoxEx.ShowMessage("商品数量与序列号数量不一致，无法加入购物退货", "");
                    return false;
                }
            }

            // Fetching available serials needs the network.
            if (!CommonBasicData.NetworkState)
            {
                MessageBoxEx.ShowWarning(Theme.GetResToString("tip_network_error_string"), "获取商品序列号(AddProduct2ShoppingCart)");
                return false;
            }
            SerialNumberItemsResponse serialNumberInfo = LoadingWaitForm.ShowLoadingForm<SerialNumberItemsResponse>(() =>
            {
                try
                {
                    // Asks for all of the store's serials for this product in one request, with
                    // int.MaxValue as the page size.
                    SerialNumberItemsResponse serialInfo = IocService.NetworkRequestAsync<ISerialNumberAPI, SerialNumberItemsResponse>(NetworkRequestEnum.GetProductSequenceNumberList, CommonBasicData.PosBindInfo.StoreId, pDetail.ProductId, string.Empty, 0, int.MaxValue).Result;
                    return new Tuple<Func<SerialNumberItemsResponse>, SerialNumberItemsResponse>(null, serialInfo);
                }
                catch (Exception ex)
                {
                    LogLibrary.ErrorLoggerWrite("获取序列号时出现错误", ex);
                    // A failed request is logged and returns null, which the next check reports as
                    // "no serial available".
                    return null;
                }
            });

            if (serialNumberInfo == null || serialNumberInfo.TotalCount <= 0)
            {
                MessageBoxEx.ShowMessage("当前商品无可用序列号", $"商品【{pDetail.ProductName}】无可用序列号，请添加序列号后重试");
                return false;
            }
            decimal oldProductQty = pDetail.Qty;
            // The quantity is forced to 1 while the picker is open. It is restored if the dialog
            // is cancelled or returns no serials.
            pDetail.Qty = 1;
            SelectProductSerialNumberForm selectSerialNumberForm = new SelectProductSerialNumberForm();
            selectSerialNumberForm.IsErpSelectProduct = true;
            selectSerialNumberForm.ProductDetail = pDetail;
            selectSerialNumberForm.AllSerialNumberList = serialNumberInfo.Items;
            // Preselects the serials already on the line, splitting on the "я" separator.
            selectSerialNumberForm.SerialNumberList = pDetail.SequenceNumber.Split(new string[] { "я" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            if (selectSerialNumberForm.ShowDialog() != DialogResult.OK)
            {
                pDetail.Qty = oldProductQty;
                return false;
            }
            // The line's quantity becomes the count of chosen serials divided by the relation. For
            // example, 3 serials with relation 1 give Qty 3, and 24 serials with relation 12 give
            // Qty 2.
            if (selectSerialNumberForm.SerialNumberList.Count > 0)
            {
                pDetail.SequenceNumber = string.Join("я", selectSerialNumberForm.SerialNumberList);
                if (pDetail.StandardRelation == 1)
                {
                    pDetail.Qty = selectSerialNumberForm.SerialNumberList.Count;
                }
                else
                {
                    pDetail.Qty = (selectSerialNumberForm.SerialNumberList.Count / pDetail.StandardRelation);
                }
                return true;
            }

            // The dialog was confirmed but nothing was chosen, so the previous quantity is
            // restored.
            pDetail.Qty = oldProductQty;
            MessageBoxEx.ShowCommonTip(this, "无可用序列号，添加失败");
            return false;
        }
        /// <summary>
        /// 对商品信息数量进行设置
        /// </summary>
        protected virtual bool SetProductQty(BillOrderDetailEntity productDetail)
        {
            // Only non-transmitted lines with PricingMode 2 are handled; every other line keeps
            // its quantity and returns true.
            if (!productDetail.IsTransmitProduct)
            {
                if (productDetail.PricingMode == 2) //商品定价方式
                {
                    WeighEntity model = WeighConfig.GetWeighConfig();
                    // Falls back to manual entry when no scale is configured, the device is None,
                    // or the scale link is down.
                    if (model == null || model.DeviceName.Equals(WeightDeviceTypeEnumcs.None.ToString()) || !weightControl.WeightDeviceLinkSuccessful) //未配置电子秤或者连接称出错
                    {
                        if (CommonBasicData.ServerConfig.IsAllowManualEnter)  //是否允许手工录入数量
                        {
                            if (_showWeightTip)
                            {
                                MessageBoxEx.ShowMessage("未连接称重设备，无法获取称重数量", "当前商品为称重商品，但未配置称重设备或设备配置无效，跳转到手动修改数量界面");
                                _showWeightTip = false;
                            }
                            decimal qty = productDetail.Qty;
                            // On cancel GetProductQty sets qty to 0, which is written back before
                            // returning false.
                            if (!GetProductQty(ref qty))
                            {
                                productDetail.Qty = qty;
                                return false;
                            }
                            // OK with 0 returns true here; AddProduct2ShoppingCart then rejects
                            // the line because its quantity is not positive.
                            productDetail.Qty = qty;
                        }
                        else
                        {
                            MessageBoxEx.ShowMessage("后台门店机构配置-零售设置下不允许修改商品数量", "");
                            return false;
                        }
                    }
                    else
                    {
                        // With a working scale the weight becomes the quantity, and the retail
                        // price replaces the buying price for weighed lines.
                        if (!weightControl.SetWeightQty(productDetail))
                        {
                            return false;
                        }
                        productDetail.BuyingPrice = productDetail.RetailPrice;
                    }
                }
            }
            return true;
        }

        /// <summary>
        ///  修改商品数量
        /// </summary>
        /// <param name="pDetail"></param>
        /// <returns></returns>
        protected virtual bool UpdateProductQty(BaseShowShoppingCartProductEntity pDetail)
        {
            // Uses manual entry when no scale is configured, the device is None, or the scale is
            // quick-weigh with auto-OK and not series weighing. In all other scale setups it
            // reweighs, unless series weighing is on, which forbids any change.
            WeighEntity model = WeighConfig.GetWeighConfig();
            if (model == null || model.DeviceName.Equals(WeightDeviceTypeEnumcs.None.ToString()) || (!model.DeviceName.Equals(WeightDeviceTypeEnumcs.None.ToString()) && model.IsQuickWight != 0 && model.IsAutoOk != 0 && model.IsSeriesWeight == 0))
            {
                if (CommonBasicData.ServerConfig.IsAllowManualEnter)  //是否允许手工录入数量
                {
                    decimal defaultValue = pDetail.Qty;
                    decimal qty = pDetail.Qty;
                    // In this branch it returns false when the dialog is cancelled or the line's
                    // quantity is not positive, restoring the original quantity; otherwise it
                    // returns true.
                    if (!GetProductQty(ref qty) || pDetail.Qty <= 0)
                    {
                        pDetail.Qty = defaultValue;
                        return false;
                    }
                }
                else
                {
                    MessageBoxEx.ShowMessage("后台门店机构配置-零售设置下不允许修改商品数量", "");
                    return false;
                }
            }
            else
            {
                if (model.IsSeriesWeight != 0)  //如果是  连续称重模式 已后台配置为准
                {
                    MessageBoxEx.ShowMessage("连续称重模式下，禁止修改数量", "");
                    return false;
                }

                ShoppingCartProduct4VELNOLIANoPriceEntity shoppingCartProduct = pDetail as ShoppingCartProduct4VELNOLIANoPriceEntity;
                if (shoppingCartProduct == null) shoppingCartProduct = pDetail as ShoppingCartProduct4VELNOLIAWholeEntity;

                // Weighing writes into the underlying bill line, and its quantity is then copied
                // to the cart entry.
                BillOrderDetailEntity pDetail2 = shoppingCartProduct.ProductDetail;

                if (!weightControl.SetWeightQty(pDetail2))
                {
                    return false;
                }
                pDetail.Qty = pDetail2.Qty;
            }
            return true;
        }
        #endregion

        #region 功能

        /// <summary>
        /// Handles Enter. In the serial box it goes to the serial lookup. In the search box it
        /// tries, in order: barcode matches; a product-code match; then the keyword search shown in
        /// the standards grid. The first step that yields a product wins.
        /// </summary>
        private void KeyboardEnter()
        {
            if (txtSerialNumber.ContentTextBox.Focused)
            {
                GetSerialNumberProduct();
                return;
            }
            // Cancels any pending background reload, so the polling loop does not overwrite the
            // grid during the lookup.
            _oldRefreshDateTime = DateTime.MaxValue;
            if (string.IsNullOrEmpty(txtSearch.TextBoxText))
            {
                return;
            }
            List<ProductDetailEntity> products = IocService.DBOperaion<IBaseDataBLL, List<ProductDetailEntity>>(DatabaseOperationEnum.GetProductDetailByBarCode, txtSearch.TextBoxText, true);
            List<BillOrderDetailEntity> pDetails = new List<BillOrderDetailEntity>();
            for (int i = 0; i < products.Count; i++)
            {
                ProductDetailEntity result = products[i];
                // A barcode hit counts only if its product is not deleted, is active and not
                // hidden, and its first standard is not hidden. Service products are also skipped.
                if (!result.Product.IsDeleted && result.Product.IsActive && !result.Product.IsHide && !result.Standards[0].IsHide)
                {
                    if (!CheckServiceProduct(result.Product))
                    {
                        pDetails.Add(BusinessDataCalculate.CreateProductDetail(result));
                    }
                }
            }
            List<BillOrderDetailEntity> resultPdetails = null;
            BillOrderDetailEntity result2 = null;
            if (pDetails.Count <= 0)
            {
                // The code lookup runs only when no barcode matched.
                ProductDetailEntity result = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByProductCode, txtSearch.TextBoxText, false);
                if (result != null && !result.Product.IsDeleted && result.Product.IsActive && !result.Product.IsHide)
                {
                    if (!CheckServiceProduct(result.Product))
                    {
                        // Only visible standards of the code match are kept.
                        List<ProductStandardEntity> standards = result.Standards.FindAll(s => { return !s.IsHide; }).ToList();
                        if (standards.Count > 0)
                        {

                            // Several visible standards go into the grid through delegates over
                            // the in-memory list, so the user picks one. For example, 3 standards
                            // give a total of 3, and GetRange(0, 3) shows them all.
                            if (standards.Count > 1)    //大于一个规格 转到规格界面
                            {
                                Func<ProductCategoryEntity, int> dataTotalFunc = (category) =>
                                {
                                    return standards.Count;
                                };
                                Func<ProductCategoryEntity, int, int, List<ProductStandardEntity>> standardsFunc = (category, startIndex, dataCount) =>
                                {
                                    return standards.GetRange(startIndex, dataCount);
                                };
                                this.SetHomePageStandardDatas(dataTotalFunc, standardsFunc);
                                return;
                            }
                            else
                            {
                                ProductStandardEntity standard = standards[0];
                                // Exactly one standard is turned straight into a bill line,
                                // together with the barcode that belongs to that standard.
                                result2 = BusinessDataCalculate.CreateProductDetail(result.Category, result.Product, standard, result.BarCodes.Find(b => b.BaseProductStandardId == standard.Id));
                            }
                        }
                    }
                }
                // Falls back to the keyword search over the selected category.
                if (result2 == null)
                {
                    Func<ProductCategoryEntity, int> dataTotalFunc = (category) =>
                    {
                        return GetStandardCount(category);
                    };
                    Func<ProductCategoryEntity, int, int, List<ProductStandardEntity>> standardsFunc = (category, startIndex, dataCount) =>
                    {
                        return GetStandardList(category, startIndex, dataCount);
                    };
                    this.SetHomePageStandardDatas(dataTotalFunc, standardsFunc);
                    //在当前界面搜索到
                    if (this.panelStandard.DataCountTotal > 0)
                    {
                        // A single result is added at once by simulating a click on the grid's
                        // first child control; with more results the grid is left for the user,
                        // and the method returns without a message.
                        if (this.panelStandard.DataCountTotal == 1)
                        {
                            PanelStandard_ContentControlClick(this.panelStandard.Controls[0], null);
                        }
                        return;
                    }
                }
            }
            else
            {
                result2 = pDetails[0];
                // With several barcode hits the user chooses in SelectProductForm, and each
                // selected line is added. result2 already holds the first hit, so an empty
                // selection adds that first hit instead.
                if (pDetails.Count > 1)
                {
                    SelectProductForm selectProductForm = new SelectProductForm(false);
                    selectProductForm.ProducDatas = pDetails;
                    if (selectProductForm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    resultPdetails = selectProductForm.SelectBillProduct;
                }
            }
            if (resultPdetails != null && resultPdetails.Any())
            {
                foreach (var item in resultPdetails)
                {
                    AddProduct2ShoppingCart(item);
                }

            }
            else
            {
                if (result2 == null)
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "没有找到相关商品");
                    return;
                }
                AddProduct2ShoppingCart(result2);
            }
            // Re-arms the background reload, so the grid refreshes about 500 ms later against the
            // now-cleared search text.
            _oldRefreshDateTime = CommonBasicData.AppDateTime;

        }

        /// <summary>
        /// 商品赠送
        /// </summary>
        protected void ProductGift()
        {
            // Toggles the gift flag on the selected cart line, logs which way it went and raises
            // the cart-changed notification.
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }
            ShoppingCartProduct4VELNOLIAWholeEntity pDetail = panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELNOLIAWholeEntity;
            pDetail.IsGift = !pDetail.IsGift;
            string msg = "赠送";
            if (!pDetail.IsGift)
            {
                msg = "取消赠送";
            }
            string productDesc = $"商品编号：{pDetail.MapKey}," +
                                    $"名称：" + pDetail.ProductName;
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + $"进行商品{msg}操作", string.Format("{0},操作时间：{1}", productDesc, CommonBasicData.AppDateTime));
            panelShoppingCart.OnShoppingCartChanged();
        }

        /// <summary>
        /// 商品折扣
        /// </summary>
        protected void ProductDiscount()
        {
            // Price operations are allowed only when prices are shown, so `_showWeightFormPrice`
            // also acts as the permission switch.
            if (!_showWeightFormPrice)
            {
                MessageBoxEx.ShowMessage("暂无操作权限，操作失败", "");
                return;
            }
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }
            ShoppingCartProduct4VELNOLIAWholeEntity pDetail = panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELNOLIAWholeEntity;
            InputDiscountForm discountForm = new InputDiscountForm();
            discountForm.CheckPermissions = false;
            discountForm.FormTitle = "商品折扣";
            discountForm.DiscountQty = pDetail.Qty;
            discountForm.DiscountValue = pDetail.BuyingPrice;
            if (discountForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The dialog's Result is the new unit price. For example, BuyingPrice 10, Qty 3 and
            // Result 8 give an original total of 30, a final total of 24 and a discount of 6,
            // before the rounding applied by Total().
            pDetail.FinalPrice = discountForm.Result;
            pDetail.OriginalTotal = (pDetail.BuyingPrice * pDetail.Qty).Total();
            pDetail.FinalTotal = (pDetail.FinalPrice * pDetail.Qty).Total();
            pDetail.DiscountTotal = pDetail.OriginalTotal - pDetail.FinalTotal;
            // Clears any whole-bill reduction, because OrderDiscount set its maximum from the old
            // line totals.
            _billDiscountTotal = 0;
            string productDesc = $"商品编号：{pDetail.MapKey}," +
                                    $"名称：" + pDetail.ProductName + "," +
                                    $"数量：{pDetail.Qty}";
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "对商品进行折扣", string.Format("{0},折后金额：{1:0.00},打折时间：{2}", productDesc, pDetail.FinalTotal, CommonBasicData.AppDateTime));
            panelShoppingCart.OnShoppingCartChanged();
        }


        /// <summary>
        /// 商品税率
        /// </summary>
        protected void ProductErpTaxRate()
        {
            // Opens the tax-rate dialog for the selected line, seeded with its final price and
            // quantity. A stored rate of 0 or less is passed as null.
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }
            ShoppingCartProduct4VELNOLIAWholeEntity pDetail = panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELNOLIAWholeEntity;
            InputErpTaxRateForm taxRateForm = new InputErpTaxRateForm();
            taxRateForm.FormTitle = "商品税率";
            taxRateForm.FinalPrice = pDetail.FinalPrice;
            taxRateForm.Qty = pDetail.Qty;
            taxRateForm.OriginalTaxRate = pDetail.Tax > 0 ? pDetail.Tax : null;
            if (taxRateForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Negative rates are rejected; the entered rate is stored on the line, logged as a
            // percentage, and the cart layout is refreshed.
            if (taxRateForm.TaxRate < 0)
            {
                MessageBoxEx.ShowMessage("税率必须大于0", "");
                return;
            }
            pDetail.Tax = taxRateForm.TaxRate;
            string productDesc = $"商品编号：{pDetail.MapKey}," +
                                    $"名称：" + pDetail.ProductName + "," +
                                    $"数量：{pDetail.Qty}";
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "对商品进行税率", string.Format("{0},税率：{1:0.##}%,操作时间：{2}", productDesc, pDetail.Tax, CommonBasicData.AppDateTime));
            panelShoppingCart.OnShoppingCartChanged();
            panelShoppingCart.RefreshControlLayout();

        }
        /// <summary>
        /// 整单优惠
        /// </summary>
        protected void OrderDiscount()
        {
            // Requires prices to be shown and a selected cart line, even though the reduction
            // applies to the whole bill.
            if (!_showWeightFormPrice)
            {
                MessageBoxEx.ShowMessage("暂无操作权限，操作失败", "");
                return;
            }
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }
            //计算出所有非赠送商品的总额
            decimal totalAmount = 0;
            // Sums the final totals of non-gift lines. For example, lines of 30 and 20 where the
            // 20 is a gift give an allowance of 30.
            for (int i = 0; i < panelShoppingCart.Datas.Count; i++)
            {
                ShoppingCartProduct4VELNOLIAWholeEntity shoppingProduct = panelShoppingCart.Datas[i] as ShoppingCartProduct4VELNOLIAWholeEntity;
                if (!shoppingProduct.IsGift)
                {
                    totalAmount += shoppingProduct.FinalTotal;
                }
            }
            if (totalAmount <= 0)
            {
                MessageBoxEx.ShowMessage("可优惠金额为0，操作无效", "");
                return;
            }
            OrderDiscountForm orderDiscount = new OrderDiscountForm();
            orderDiscount.FormTitle = "整单减免";
            orderDiscount.MaxSpecial = totalAmount;
            // The dialog opens with the full allowance preselected and cannot exceed it.
            orderDiscount.Result = totalAmount;//默认值-》全部减免
            if (orderDiscount.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The reduction is only stored in `_billDiscountTotal` and announced; this control
            // itself only sets and resets that value.
            _billDiscountTotal = orderDiscount.Result;
            panelShoppingCart.OnShoppingCartChanged();
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "进行了整单减免", string.Format("减免金额：{0:0.##},操作时间：{1}", _billDiscountTotal, CommonBasicData.AppDateTime));
        }

        /// <summary>
        /// 商品改价
        /// </summary>
        protected void UpdateProductPrice()
        {
            // Same permission and selection rules as ProductDiscount.
            if (!_showWeightFormPrice)
            {
                MessageBoxEx.ShowMessage("暂无操作权限，操作失败", "");
                return;
            }
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }
            ShoppingCartProduct4VELNOLIAWholeEntity pDetail = panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELNOLIAWholeEntity;
            InputProductPriceForm priceForm = new InputProductPriceForm();
            priceForm.FormTitle = "商品改价";
            priceForm.Result = pDetail.BuyingPrice;
            priceForm.ProductQty = pDetail.Qty;
            priceForm.ProductSubtotal = pDetail.OriginalTotal;
            priceForm.MaxPrice = int.MaxValue;
            if (priceForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // Sets both prices to the new value, so any earlier line discount disappears. For
            // example, a new price of 12 with Qty 2 gives totals of 24 and 24 and a discount of 0.
            pDetail.FinalPrice = pDetail.BuyingPrice = priceForm.Result;
            pDetail.OriginalTotal = (pDetail.BuyingPrice * pDetail.Qty).Total();
            pDetail.FinalTotal = (pDetail.FinalPrice * pDetail.Qty).Total();
            pDetail.DiscountTotal = (pDetail.OriginalTotal - pDetail.FinalTotal).Total();
            string productDesc = $"商品编号：{pDetail.MapKey}," +
                                    $"名称：" + pDetail.ProductName + "," +
                                    $"数量：{pDetail.Qty}";
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "修改商品价格", string.Format("{0},金额：{1:0.00},修改时间：{2}", productDesc, pDetail.FinalTotal, CommonBasicData.AppDateTime));
            panelShoppingCart.OnShoppingCartChanged();
        }

        /// <summary>
        /// 修改商品数量
        /// </summary>
        protected void UpdateProductQty()
        {
            // Serial-enabled lines are refused first. Weigh-priced lines must then pass
            // UpdateProductQty, reweighing or the manual-entry gate, before the quantity dialog
            // opens.
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "请选择要修改数量的商品");
                return;
            }

            BaseShowShoppingCartProductEntity pDetail = panelShoppingCart.CurrentSelectData;

            ShoppingCartProduct4VELNOLIANoPriceEntity shoppingCartProduct = pDetail as ShoppingCartProduct4VELNOLIANoPriceEntity;
            if (shoppingCartProduct != null && !CheckSerialNumberProductUpdateQty(shoppingCartProduct.ProductDetail))
            {
                return;
            }

            shoppingCartProduct = pDetail as ShoppingCartProduct4VELNOLIANoPriceEntity;
            if (shoppingCartProduct == null) shoppingCartProduct = pDetail as ShoppingCartProduct4VELNOLIAWholeEntity;

            decimal originalValue = pDetail.Qty;
            decimal qty = pDetail.Qty;
            if (shoppingCartProduct.ProductDetail.PricingMode == 2 && !UpdateProductQty(shoppingCartProduct))  //如果是称重商品且处于开启状态且非正确称重，那么就不允许修改数量
            {
                return;
            }
            // Cancel, or a quantity of 0 or less, restores the original value and changes nothing.
            if (!GetProductQty(ref qty) || qty <= 0)
            {
                pDetail.Qty = originalValue;
                return;
            }
            pDetail.Qty = qty;
            // Totals are recomputed only for whole-price cart entries. For example, BuyingPrice 5,
            // FinalPrice 4 and a new Qty of 3 give totals of 15 and 12 and a discount of 3.
            if (pDetail as ShoppingCartProduct4VELNOLIAWholeEntity != null)
            {
                ((ShoppingCartProduct4VELNOLIAWholeEntity)pDetail).OriginalTotal = (((ShoppingCartProduct4VELNOLIAWholeEntity)pDetail).BuyingPrice * pDetail.Qty).Total();
                ((ShoppingCartProduct4VELNOLIAWholeEntity)pDetail).FinalTotal = (((ShoppingCartProduct4VELNOLIAWholeEntity)pDetail).FinalPrice * pDetail.Qty).Total();
                ((ShoppingCartProduct4VELNOLIAWholeEntity)pDetail).DiscountTotal = (((ShoppingCartProduct4VELNOLIAWholeEntity)pDetail).OriginalTotal - ((ShoppingCartProduct4VELNOLIAWholeEntity)pDetail).FinalTotal).Total();
            }
            string productDesc = "名称：" + pDetail.ProductName + "," +
                                    $"数量：{pDetail.Qty:0.0##}";
            LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "修改了商品数量", string.Format("{0},修改时间：{1}", productDesc, CommonBasicData.AppDateTime));
            panelShoppingCart.OnShoppingCartChanged();
        }

        /// <summary>
        /// 商品删除
        /// </summary>
        protected void ProductDelete()
        {
            // Removes the selected line when the cart allows it. After deleting a serial-enabled
            // line, the cart layout is refreshed as well as notified.
            if (panelShoppingCart.CurrentSelectData == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }
            ShoppingCartProduct4VELNOLIANoPriceEntity currentSelectData = panelShoppingCart.CurrentSelectData as ShoppingCartProduct4VELNOLIANoPriceEntity;

            if (panelShoppingCart.DeleteOrderProduct(currentSelectData))
            {
                LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "删除商品", "名称：" + currentSelectData.ProductName + ","
                    + $"数量：{currentSelectData.Qty:0.0##}," + string.Format("删除时间：{0}", CommonBasicData.AppDateTime));
                panelShoppingCart.OnShoppingCartChanged();
                if (currentSelectData.ProductDetail.IsEnableSerialNumber)
                {
                    panelShoppingCart.RefreshControlLayout();
                }
            }
            else
            {
                MessageBoxEx.ShowMessage("删除选中商品失败，请稍后重试", "");
            }
        }

        /// <summary>
        ///  整单取消
        /// </summary>
        protected void ClearShoppingCart()
        {
            // Does nothing on an empty cart. After confirmation it resets the whole-bill reduction
            // together with the lines, so no stale discount outlives the bill.
            if (panelShoppingCart.Datas.Count > 0)
            {
                if (MessageBoxEx.ShowQuestion("是否取消当前购物列表中的所有商品?", "整单取消将清空当前订单所有信息"))
                {
                    _billDiscountTotal = 0;
                    panelShoppingCart.ClearOrderProduct();

                    LogLibrary.InfoLoggerWrite(CommonBasicData.UserInfo.UserName + "整单取消", string.Format("取消时间：{0}", CommonBasicData.AppDateTime));
                }
            }
        }

        /// <summary>
        ///  整单备注
        /// </summary>
        protected void BillRemark()
        {
            // Remark type 1 is the bill remark, stored in `_billRemark`; ProductRemark uses type 2
            // for line remarks.
            if (panelShoppingCart.Datas.Count <= 0)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "购物车无商品信息，禁止添加整单备注");
                return;
            }
            RemarkForm remarkForm = new RemarkForm();
            remarkForm.RemarkType = 1;
            remarkForm.RemarkString = _billRemark;
            if (remarkForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            _billRemark = remarkForm.RemarkString;
        }

        /// <summary>
        ///  商品备注
        /// </summary>
        protected void ProductRemark()
        {
            // Stores the remark on the selected cart entry and invalidates its row so the text is
            // redrawn.
            BaseShowShoppingCartProductEntity pDetail = panelShoppingCart.CurrentSelectData;
            if (pDetail == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }
            RemarkForm remarkForm = new RemarkForm();
            remarkForm.RemarkType = 2;
            remarkForm.RemarkString = pDetail.Remark;
            if (remarkForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            pDetail.Remark = remarkForm.RemarkString;
            panelShoppingCart.CurrentSelectControl.Invalidate();
        }

        /// <summary>
        ///  修改序列号
        /// </summary>
        protected void UpdateSerialNumber()
        {
            // Only serial-enabled lines that already hold serials can be edited. On success the
            // cart quantity follows the serial count, whole-price totals are recomputed, and the
            // layout is refreshed.
            BaseShowShoppingCartProductEntity pDetail = panelShoppingCart.CurrentSelectData;
            if (pDetail == null)
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
                return;
            }
            ShoppingCartProduct4VELNOLIANoPriceEntity pDetail2 = pDetail as ShoppingCartProduct4VELNOLIANoPriceEntity;
            if (pDetail2 != null)
            {
                if (pDetail2.ProductDetail.IsEnableSerialNumber)
                {
                    if (!string.IsNullOrWhiteSpace(pDetail2.ProductDetail.SequenceNumber))
                    {
                        if (UpdateSerialNumber(pDetail2.ProductDetail))
                        {
                            pDetail2.Qty = pDetail2.ProductDetail.Qty;
                            ShoppingCartProduct4VELNOLIAWholeEntity pDetail3 = pDetail as ShoppingCartProduct4VELNOLIAWholeEntity;

                            if (pDetail3 != null)
                            {
                                pDetail3.OriginalTotal = (pDetail3.BuyingPrice * pDetail2.Qty).Total();
                                pDetail3.FinalTotal = (pDetail3.FinalPrice * pDetail2.Qty).Total();
                                pDetail3.DiscountTotal = pDetail3.OriginalTotal - pDetail3.FinalTotal;
                            }
                            panelShoppingCart.RefreshControlLayout();
                        }
                    }
                    else
                    {
                        MessageBoxEx.ShowComonTipDisposedHideTip(this, "序列号为空，操作无效");
                        return;
                    }
                }
                else
                {
                    MessageBoxEx.ShowComonTipDisposedHideTip(this, "仅支持序列号商品");
                    return;
                }
            }
            else
            {
                MessageBoxEx.ShowComonTipDisposedHideTip(this, "无效的操作");
            }
        }


        /// <summary>
        ///   插入成本商品
        /// </summary>
        protected virtual bool InsertCostPrice(List<BaseShowShoppingCartProductEntity> products)
        {
            // The base implementation returns false unconditionally; derived controls can override
            // it.
            return false;
        }
        #endregion
    }
}

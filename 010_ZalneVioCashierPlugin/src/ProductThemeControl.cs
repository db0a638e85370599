/*
 * Lays out and drives a product-grid cashier screen built on BaseThemeModelControl. The
 * constructor builds the designer controls, hands them to the base-class fields and wires events.
 * RefreshLayout then places a left column (scale, current bill, search, cart, operation buttons)
 * and a right area (held bills, member, shortcut buttons, categories, product list, pay buttons).
 * Product lookups fill the list through SetHomePageStandardDatas or panelStandard.SetPageDatas,
 * with paging worked out by ResetPanelStandardInfo. Typing in the search box only sets a flag and
 * a timestamp. A background loop started on Load reads them and runs the keyword query once input
 * has been quiet for _refreshStandardListIntervalTime (500 ms); a _oldRefreshDateTime of
 * DateTime.MaxValue means nothing is pending.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZalneVio.Controls;
using ZalneVio.CommonData;
using ZalneVio.Resources;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys.Inputs;
using ZalneVio.CommonLibrary;

namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 商品大图模式
    /// </summary>
    public partial class ProductThemeControl : BaseThemeModelControl
    {
        /// <summary>
        /// 标准列表刷新时长
        /// </summary>
        private long _refreshStandardListIntervalTime = 500;
        /// <summary>
        /// 刷新时间计算
        /// </summary>
        private DateTime _oldRefreshDateTime = DateTime.MaxValue;

        public ProductThemeControl()
        {
            InitializeComponent();
            // InitControl must follow InitializeComponent, since it reads the designer-created
            // controls, and must precede InitEvent, which subscribes through txtSearch and the
            // other fields it fills.
            InitControl();
            InitEvent();
        }

        private void InitControl()
        {
            // Points the base-class fields at this layout's controls so that the shared logic in
            // the base class acts on them.
            weightControl = productWeightControl;
            panelNowOrder = nowOrderControl;
            txtSerialNumber = serialNumberControl;
            txtSearch = searchControl;
            panelShoppingCart = shoppingCartControl;
            panelMember = memberControl;
            panelOldOrder = oldOrderControl;
            panelCategory = categoryControl;
            panelStandard = standardControl;
            multiKeyboard = multiFunctionKeyboard;

            //以下根据新老版本切换会有区别，复选控件提取后可通过提取的控件处理
            txtSerialNumber.ContentTextBox.DefaultText = "请输入序列号搜索商品";
            // ContentTextBox_TextChanged compares the box text against this placeholder, so
            // displaying the hint does not start a search.
            txtSearch.ContentTextBox.DefaultText = "条码 / 编码 / 名称 / 拼音码";
        }

        private void InitEvent()
        {
            Load += ProductThemeControl_Load;
            txtSearch.ContentTextBox.TextChanged += ContentTextBox_TextChanged;
            panelMoreButtons.ContentControlClick += PanelMoreButtons_ContentControlClick;
            // The hang-up and clear-cart buttons share the dynamic-button click handler, so that
            // handler receives these buttons as sender as well as the shortcut panel's content
            // controls.
            panelOperation.HangUpButton.Click += PanelMoreButtons_ContentControlClick;
            panelOperation.ClearShoppingCartButton.Click += PanelMoreButtons_ContentControlClick;
            panelOperation.MoreButton.Click += MoreButton_Click;
            panelOperation.PageButton.PageUp += PageButton_PageUp;
            panelOperation.PageButton.PageDown += PageButton_PageDown;

            // The called method names match the ends of the ShortcutsKeyId values set on these
            // buttons in the designer.
            btnOnlinePay.Click += (sender,e) => { KeyboardVeltaTro(); };
            btnMoneyPay.Click += (sender, e) => { KeyboardCashPay(); };
            btnAddPay.Click += (sender, e) => { KeyboardPayMoney(); };
        }

        /// <summary>
        /// 设置主题
        /// </summary>
        protected override void SetTheme()
        {
            // The online-pay label comes from configuration at theme time, not from the designer,
            // where its TextContent is empty; base.SetTheme runs after both assignments.
            btnOnlinePay.TextContent = ZalneVio.CommonData.CommonBasicData.PayTypeName;
            btnAddPay.BackColor = Theme.GetResToColor("theme_highlighted_color");
            base.SetTheme();
        }

        protected override void InitWeightDirve()
        {
            // The drive is initialised before RefreshLayout, which reads
            // productWeightControl.AutoEnter to decide whether the scale takes space at the top of
            // the left column; the cart is re-initialised only after its final size is set.
            this.weightControl.InitWeightDrive();
            this.RefreshLayout();
            shoppingCartControl.InitPropertys();
        }

        #region 刷新布局
        /// <summary>
        /// 刷新布局
        /// </summary>
        protected override void RefreshLayout()
        {
            //请求商品控件区域宽度
            int reqProductControlWidth = 300;
            //界面宽度大于1024像素时设置控件宽度为请求的高度
            if (MainScreenSize.Width > 1024) reqProductControlWidth = 400;

            #region 重量称控件
            // The column width is 400 when the main screen is wider than 1024 pixels, otherwise
            // 300. productTop is a running Y cursor down the left column. For example, with
            // AutoEnter on, the scale spans 0–98 and the cursor moves to 106. The current bill
            // sits at 106 and the cursor moves to 204. The search panel sits at 204 (56 high, or
            // 104 with serial numbers), and the cart starts at 260.
            int productTop = 0;

            //启用自动获取重量称重量时根据自动输入框的布局进行布局
            if (productWeightControl.AutoEnter)
            {
                productWeightControl.Width = reqProductControlWidth;
                productWeightControl.Location = new Point(0, 0);
                productTop += productWeightControl.Height + 8;
            }
            #endregion

            #region 当前订单列表
            //设置当前订单宽度
            nowOrderControl.Width = reqProductControlWidth;
            //设置当前订单列表控件的高度和位置
            nowOrderControl.Location = new Point(0, productTop);
            //设置订单面板为上方圆角
            nowOrderControl.RoundPathStyle = RoundPathStyleEnum.TL | RoundPathStyleEnum.TR;
            // No gap is added after the current bill or the search panel; the 8-pixel gap is only
            // added after the scale.
            productTop += nowOrderControl.Height;
            #endregion

            #region 商品条码控件位置
            //启用序列号查找时修改界面高度
            if (CommonBasicData.ServerConfig.IsEnableSerialNumber) panelSearch.Height = 104;

            panelSearch.Width = reqProductControlWidth;
            //设置搜索面板的位置
            panelSearch.Location = new Point(0, productTop);
            productTop += panelSearch.Height;
            #endregion

            #region 购物车
            shoppingCartControl.Width = reqProductControlWidth;
            //设置购物车的位置
            shoppingCartControl.Location = new Point(0, productTop);
            #endregion

            #region 操作按钮
            panelOperation.Size = new Size(reqProductControlWidth, 96);
            // The operation panel is pinned to the bottom and the cart fills what remains: with
            // Height 696 the panel sits at 600, and a cart starting at 260 gets 340.
            productTop = Height - panelOperation.Height;
            panelOperation.Location = new Point(0, productTop);
            //设置操作面板为下方圆角
            panelOperation.RoundPathStyle = RoundPathStyleEnum.BL | RoundPathStyleEnum.BR;
            //购物车高度调整
            shoppingCartControl.Height = productTop - shoppingCartControl.Location.Y;
            #endregion

            // From here reqProductControlWidth is reused as the width of the right area: Width
            // minus the left column and an 8-pixel gap, e.g. 936 − 400 − 8 = 528. productTop
            // restarts at 0 for that area.
            reqProductControlWidth = this.Width - reqProductControlWidth - 8;
            productTop = 0;
            #region 挂单
            //设置挂单列表位置
            panelOldOrder.Width = reqProductControlWidth / 2;
            // The held-bill panel takes half the right area by integer division (264 of 528) and
            // starts 8 pixels right of the current-bill panel.
            panelOldOrder.Location = new Point(nowOrderControl.Location.X + nowOrderControl.Width + 8, productTop);
            //设置原单面板为左侧圆角
            panelOldOrder.RoundPathStyle = RoundPathStyleEnum.TL | RoundPathStyleEnum.BL;
            panelOldOrder.BackColor = Color.White;
            #endregion

            #region 会员信息
            // The member panel takes the remainder, so odd widths still fill the area (529 gives
            // 264 and 265), and it is right-aligned to the control's edge.
            panelMember.Width = reqProductControlWidth - panelOldOrder.Width;
            panelMember.Location = new Point(this.Width - panelMember.Width, productTop);
            //设置会员面板为右侧圆角
            panelMember.RoundPathStyle = RoundPathStyleEnum.TR | RoundPathStyleEnum.BR;
            //设置面板起始X点
            int currentContentLeftWith = panelOldOrder.Location.X;
            // The next row's top comes from the member panel's height alone; the held-bill panel's
            // height is not consulted.
            productTop += panelMember.Height + 8;
            #endregion

            #region 更多商品
            List<KeyboardShortcutEntity> dynamicKeyboards = CommonKeyboards.KeyboardShortcuts.FindAll(k => k.MainShow);
            bool showDynamicButtons = dynamicKeyboards != null && dynamicKeyboards.Count > 0;
            // This is true only when the shortcut panel's visibility differs from its previous
            // value. The designer starts it at false, so the first layout that finds MainShow
            // shortcuts triggers the re-initialisation further down.
            bool refreshProductStardList = panelMoreButtons.ShowDynamicButtonsControl != showDynamicButtons;
            panelMoreButtons.ShowDynamicButtonsControl = showDynamicButtons;
            panelMoreButtons.Visible = showDynamicButtons;
            if (showDynamicButtons)
            {
                panelMoreButtons.Location = new Point(currentContentLeftWith, productTop);
                // The shortcut strip (64 wide in the designer) pushes categories, products and pay
                // buttons right and narrows them. With the area starting at 408, content starts at
                // 480 and is Width − 480 wide. Without the strip they start at the held-bill
                // panel's X and keep the full right-area width.
                currentContentLeftWith += panelMoreButtons.Width + 8;
                reqProductControlWidth = this.Width - currentContentLeftWith;
                panelMoreButtons.InitPropertys();
            }
            #endregion

            #region 商品分类
            panelCategory.Size = new Size(reqProductControlWidth, 64);
            panelCategory.Location = new Point(currentContentLeftWith, productTop);
            //设置分类面板为四角圆角
            panelCategory.RoundPathStyle = RoundPathStyleEnum.TL | RoundPathStyleEnum.TR | RoundPathStyleEnum.BL | RoundPathStyleEnum.BR;
            // The category row is fixed at 64 high, so products start 72 below its top: a row at
            // 106 puts the list at 178.
            productTop += panelCategory.Height + 8;
            #endregion

            #region 商品列表
            panelStandard.Width = reqProductControlWidth;
            panelStandard.Location = new Point(currentContentLeftWith, productTop);
            panelStandard.RoundPathStyle = RoundPathStyleEnum.TL | RoundPathStyleEnum.TR;
            #endregion

            #region 结算按钮
            // The pay buttons are pinned to the bottom, and the product list height is the gap
            // between its top and theirs, e.g. 600 − 178 = 422.
            productTop = Height - panelPayButtons.Height;
            panelPayButtons.Width = reqProductControlWidth;
            panelPayButtons.Location = new Point(currentContentLeftWith, productTop);
            #endregion

            panelStandard.Height = productTop - panelStandard.Location.Y;



            //因加载顺序不确定，会导致商品列表的排列不正确，显式再次加载分类初始化
            if (refreshProductStardList)
            {
                // The product list and categories are re-initialised only when the shortcut panel
                // was shown or hidden in this pass, which changes their widths.
                panelStandard.InitPropertys();
                panelCategory.InitPropertys();
            }

            #region 多功能小键盘控件位置
            // The keyboard overlay is aligned with the cart's top edge at the control's left edge;
            // its Visible is false from the designer.
            multiFunctionKeyboard.Location = new Point(0, shoppingCartControl.Location.Y);
            #endregion
        }
        #endregion

        /// <summary>
        /// 重新设置序列号
        /// </summary>
        protected override void SetRefundSerialNumberStyle()
        {
            // The base method runs first, so the txtSerialNumber.Visible read below reflects the
            // state after it.
            base.SetRefundSerialNumberStyle();
            // Without serial numbers enabled, the positions from RefreshLayout are left unchanged.
            if (CommonBasicData.ServerConfig.IsEnableSerialNumber)
            {
                //默认隐藏序列号功能区域
                panelSearch.Height = 56;
                //设定序列号功能
                if (txtSerialNumber.Visible) panelSearch.Height = 104;               

                //购物车高度调整
                shoppingCartControl.Height = panelOperation.Location.Y - (panelSearch.Location.Y + panelSearch.Height);
                // The cart is moved to just under the search panel and stretched down to the
                // operation panel. A search panel at 204 with height 104 puts the cart at 308 with
                // height 600 − 308 = 292; with height 56 the cart returns to 260 and 340.
                shoppingCartControl.Location = new Point(shoppingCartControl.Location.X, panelSearch.Location.Y + panelSearch.Height);
                shoppingCartControl.InitPropertys();
            }
        }

        /// <summary>
        /// 选择商品
        /// </summary>
        /// <param name="productDetail"></param>
        /// <param name="billProduct"></param>
        /// <param name="selectProducts"></param>
        /// <returns></returns>
        protected override bool ChooseProduct(ProductDetailEntity productDetail, out BillOrderDetailEntity billProduct, out List<BillOrderDetailEntity> selectProducts)
        {
            // Both outputs start null. A cart line is only built for a product that is active, not
            // hidden, not deleted and has at least one visible standard.
            selectProducts = null;
            billProduct = null;
            if (productDetail != null && !productDetail.Product.IsDeleted && productDetail.Product.IsActive && !productDetail.Product.IsHide)
            {
                List<ProductStandardEntity> standards = productDetail.Standards.FindAll(s => !s.IsHide).ToList();
                if (standards.Count > 0)
                {
                    // The first visible standard becomes the cart line, paired with the barcode
                    // whose BaseProductStandardId matches it, or null from Find if none does.
                    ProductStandardEntity standard = standards[0];
                    //将当前商品设置到购物车
                    billProduct = Services.BusinessDataCalculate.CreateProductDetail(productDetail.Category, productDetail.Product, standard, productDetail.BarCodes.Find(b => b.BaseProductStandardId == standard.Id));
                    // With several visible standards, the product list is filled with them and
                    // false is returned, while billProduct still holds the line built for the
                    // first standard.
                    if (standards.Count > 1)
                    {
                        // The count ignores the category and equals the number of visible
                        // standards. Paging slices that list with GetRange and queries brief info
                        // for just those ids.
                        Func<ProductCategoryEntity, int> dataTotalCountFunc = (category) => standards.Count;
                        //请求数据函数
                        Func<ProductCategoryEntity, int, int, List<ProductBriefInfoEntity>> getDataFunc = (category, startIndex, dataCount) =>
                        {
                            List<ProductStandardEntity> selectStandards = standards.GetRange(startIndex, dataCount);
                            return Services.IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetProductBriefInfoByStandardIds,
                                   category, selectStandards.Select(s1 => s1.Id).ToList(), true, false, startIndex, dataCount);
                        };
                        SetHomePageStandardDatas(dataTotalCountFunc, getDataFunc);
                        return false;
                    }
                }
            }

            // This block is reached with billProduct null when the product is missing, inactive,
            // hidden, deleted or has no visible standards. The search box text then drives a
            // keyword query in the selected category.
            if (billProduct == null)
            {
                // The config is read once here. Both lambdas capture it and read
                // txtSearch.TextBoxText only when they are invoked.
                LocationSelectConfig sConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledModelSpecSelect");
                //获取根据条码查询的总数
                Func<ProductCategoryEntity, int> dataTotalCountFunc = (category) =>
                 {
                     SelectProductKeywordInput sInput = new SelectProductKeywordInput() { Category = category, Keywords = txtSearch.TextBoxText, SelectModelSpec = sConfig.IsSelected };
                     return Services.IocService.DBOperaion<IBaseDataBLL, int>(DatabaseOperationEnum.GetProductBriefInfoCountByKeywords, sInput);
                 };
                //请求数据函数
                Func<ProductCategoryEntity, int, int, List<ProductBriefInfoEntity>> getDataFunc = (category, startIndex, dataCount) =>
                {
                    SelectProductKeywordInput sInput = new SelectProductKeywordInput() { Category = category, Keywords = txtSearch.TextBoxText, SelectModelSpec = sConfig.IsSelected ,
                        SkipCount = startIndex,
                        MaxResultCount = dataCount,
                    };
                  return Services.IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetProductBriefInfoByKeywords, sInput);
                };
                //因商品显示逻辑不一样，刷新临时用基类的刷新会出现不符合预期效果
                if (dataTotalCountFunc(panelCategory.CurrentSelectData) <=0) return true;
                // This is only reached when the count is positive, since zero matches returns true
                // above. panelStandard.DataCountTotal is read after this call to choose the
                // outcome.
                SetHomePageStandardDatas(dataTotalCountFunc, getDataFunc);
                if (panelStandard.DataCountTotal>0)
                {
                    // A single match is passed to PanelStandard_ContentControlClick as
                    // panelStandard's first child, adding it without a user choice. Several
                    // matches show a tip with the count. Both cases return false; a DataCountTotal
                    // of 0 falls through to true.
                    if (panelStandard.DataCountTotal == 1)
                        //只搜索到一条数据，实现自动添加商品到购物车
                        PanelStandard_ContentControlClick(panelStandard.Controls[0], null);
                    else
                        MessageBoxEx.ShowCommonTip(this, $"关键字商品共{panelStandard.DataCountTotal}条，请选择");
                    return false;
                }
            }
            // true is returned for a single-standard product (billProduct set) and when a keyword
            // search yields no list (billProduct null).
            return true;
        }

        /// <summary>
        /// This empty override replaces the base resizing of the member panel with nothing; that
        /// panel's size and position are set in RefreshLayout.
        /// </summary>
        protected override void RefreshMemberControlSize()
        {
        }

        private void ProductThemeControl_Load(object sender, EventArgs e)
        {
            // Polls on a thread-pool task until the control is disposed. Each pass sleeps 50 ms,
            // plus another 100 ms when no query runs.
            Task.Run(() =>
            {
                while (!this.IsDisposed)
                {
                    System.Threading.Thread.Sleep(50);
                    //小于刷新时长，直接等待
                    double ts = (CommonBasicData.AppDateTime - _oldRefreshDateTime).TotalMilliseconds;
                    // While idle, _oldRefreshDateTime is DateTime.MaxValue, so ts is hugely
                    // negative and never reaches the interval. Each keystroke moves the timestamp,
                    // so a query runs only after 500 ms without typing. For example, keys at 0,
                    // 200 and 400 ms give a query at the first poll at or after 900 ms.
                    if (_refreshStandardList && ts >= _refreshStandardListIntervalTime)
                    {                        
                        // The flag and timestamp are cleared before the query, so text typed while
                        // it runs arms the next query.
                        _refreshStandardList = false;
                        _oldRefreshDateTime = DateTime.MaxValue;
                        try
                        {
                            LocationSelectConfig sConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledModelSpecSelect");
                            //获取根据条码查询的总数
                            Func<ProductCategoryEntity, int> dataTotalCountFunc = (category) =>
                            {
                                SelectProductKeywordInput sInput = new SelectProductKeywordInput() { Category = category, Keywords = txtSearch.TextBoxText, SelectModelSpec = sConfig.IsSelected };
                                return Services.IocService.DBOperaion<IBaseDataBLL, int>(DatabaseOperationEnum.GetProductBriefInfoCountByKeywords, sInput);
                            };
                            //请求数据函数
                            Func<ProductCategoryEntity, int, int, List<ProductBriefInfoEntity>> getDataFunc = (category, startIndex, dataCount) =>
                            {
                                SelectProductKeywordInput sInput = new SelectProductKeywordInput()
                                {
                                    Category = category,
                                    Keywords = txtSearch.TextBoxText,
                                    SelectModelSpec = sConfig.IsSelected,
                                    SkipCount = startIndex,
                                    MaxResultCount = dataCount,
                                };
                                return Services.IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetProductBriefInfoByKeywords, sInput);
                            };
                            // Uses the same keyword count and page functions as ChooseProduct,
                            // evaluated against the current text, and runs on this background
                            // task.
                            SetHomePageStandardDatas(dataTotalCountFunc, getDataFunc);
                        }
                        catch (Exception ex)
                        {
                            // Errors are logged and the loop continues. Because the flag was
                            // already cleared, the failed query does not rerun until the text
                            // changes again.
                            ZalneVio.CommonLibrary.LogLibrary.ErrorLoggerWrite("执行实时查询时出现错误", ex);
                        }
                    }
                    else
                        System.Threading.Thread.Sleep(100);
                }
            });

            // The background loop is already running while this prompt blocks. Confirming sets
            // CashierType to ProductWhite, writes the config to GlobalField.AppConfigFilePath, and
            // then runs ShowMainForm with false.
            bool changeNewCashierPage = MessageBoxEx.ShowQuestion("新版收银界面已完成，是否立即切换？", "当前版本收银界面将不在维护，请尽快切换到最新版本的收银功能界面！" + Environment.NewLine + "点击确定，立即切换到新的收银界面。");
            if (changeNewCashierPage)
            {
                CommonBasicData.AppConfig.CashierType = CashierTypeEnum.ProductWhite;
                CommonBasicData.AppConfig.SaveConfig(GlobalField.AppConfigFilePath);
                CommonData.CommonMethodExecution.ExecutionMethod(ZalneVioCommonMethodTypeEnum.ShowMainForm, false);
            }
        }

        #region 查询输入框事件
        private void ContentTextBox_TextChanged(object sender, EventArgs e)
        {
            // Text equal to the placeholder is ignored, so showing the hint does not schedule a
            // search. Any other text, including an empty box, arms the refresh.
            if (!txtSearch.ContentTextBox.Text.Equals(txtSearch.ContentTextBox.DefaultText))
            {
                _oldRefreshDateTime = CommonData.CommonBasicData.AppDateTime;
                _refreshStandardList = true;
            }
        }
        #endregion

        #region 商品分类内容按钮单击事件
        protected override void PanelCategory_ContentControlClick(object sender, EventArgs e)
        {
            ProductCategoryEntity category = panelCategory.CurrentSelectData;
            if (category == null) return;
            // A category with Id -999 lists the member panel's MemberStandards instead of running
            // a keyword query.
            if (category.Id != -999)
            {
                LocationSelectConfig sConfig = CommonLocationConfigs.GetConfigData<LocationSelectConfig>("EnabledModelSpecSelect");
                //获取根据条码查询的总数
                SelectProductKeywordInput sInput = new SelectProductKeywordInput() { Category = category, Keywords = txtSearch.TextBoxText, SelectModelSpec = sConfig.IsSelected };
                // The count is fetched first so ResetPanelStandardInfo can clip the page. The same
                // input object then receives SkipCount and MaxResultCount for the page query.
                int dataTotalCount = Services.IocService.DBOperaion<IBaseDataBLL, int>(DatabaseOperationEnum.GetProductBriefInfoCountByKeywords, sInput);
                ResetPanelStandardInfo(dataTotalCount, out int startIndex, out int dataCount, category);
                sInput.SkipCount = startIndex;
                sInput.MaxResultCount = dataCount;
                List<ProductBriefInfoEntity> standards = Services.IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetProductBriefInfoByKeywords, sInput);
                panelStandard.SetPageDatas(standards);
            }
            else
            {
                // Paging slices MemberStandards with GetRange and then fetches brief info for
                // those ids only.
                ResetPanelStandardInfo(panelMember.MemberStandards.Count, out int startIndex, out int dataCount, category);
                List<ProductStandardEntity> selectStandards = panelMember.MemberStandards.GetRange(startIndex, dataCount);
                List<ProductBriefInfoEntity> standards = Services.IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetProductBriefInfoByStandardIds,
                      category, selectStandards.Select(s1 => s1.Id).ToList(), true, false, startIndex, dataCount);
                panelStandard.SetPageDatas(standards);
            }
        }
        #endregion

        /// <summary>
        /// 重新设置商品列表界面数量属性
        /// </summary>
        /// <param name="dataTotalCount">数据总数</param>
        /// <param name="startIndex">起始下标</param>
        /// <param name="dataCount">数据数量</param>
        /// <param name="category">当前选中分类</param>
        private void ResetPanelStandardInfo(int dataTotalCount, out int startIndex, out int dataCount, ProductCategoryEntity category)
        {
            // A change of category, or the first call with _currentCategory null, returns to page
            // 1; staying in the same category keeps CurrentPage. category is dereferenced here,
            // and the caller has already returned on null.
            if (_currentCategory == null || _currentCategory.Id != category.Id)
            {
                panelStandard.CurrentPage = 1;
                _currentCategory = category;
            }
            panelStandard.DataCountTotal = dataTotalCount;
            //起始条数
            startIndex = (panelStandard.CurrentPage - 1) * panelStandard.PageCount;
            //每页条数
            dataCount = panelStandard.PageCount;
            // The last page is clipped to the remaining rows. With a total of 23, PageCount 10 and
            // page 3, startIndex is 20 and dataCount is 3; a total of 0 on page 1 gives 0 and 0.
            if (dataCount > panelStandard.DataCountTotal - startIndex)
                dataCount = panelStandard.DataCountTotal - startIndex;
        }
    }
}

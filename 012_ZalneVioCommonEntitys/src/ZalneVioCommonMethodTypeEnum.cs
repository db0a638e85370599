namespace ZalneVio.CommonEntitys
{
    /// <summary>
    /// ZalneVio 通用方法 类型枚举 
    /// </summary>
    public enum ZalneVioCommonMethodTypeEnum : int
    {
        /// <summary>
        /// 改变收银模式
        /// </summary>
        AppCashierTypeChanged = 0,
        /// <summary>
        /// 改变应用程序主题颜色
        /// </summary>
        AppThemeChanged = 1,
        /// <summary>
        /// 退出ZalneVio
        /// </summary>
        ZalneVioExit = 2,
        /// <summary>
        /// 版本检查
        /// </summary>
        CheckVersion = 3,
        /// <summary>
        /// 检查服务器时间和当前机器时间
        /// </summary>
        CheckServerDateTime = 4,
        /// <summary>
        /// 启动时初始化双屏
        /// </summary>
        InitDoubleUI = 5,
        /// <summary>
        /// 改变双屏显示产品
        /// </summary>
        DoubleUIProductChanged = 6,
        /// <summary>
        /// 刷新双屏显示价格
        /// </summary>
        DoubleUIPriceRefresh = 7,
        /// <summary>
        /// 刷新双屏基础资料数据
        /// </summary>
        RefreshDoubleUIProductDatas = 8,
        /// <summary>
        /// 初始化重量识别设备
        /// </summary>
        InitWeightDevice = 9,
        /// <summary>
        /// 刷新分类展示数据
        /// </summary>
        RefreshCategoryShowDatas = 10,
        /// <summary>
        /// 刷新购物车分页控制器布局
        /// </summary>
        RefreshShoppingCartControlLayout = 11,
        /// <summary>
        /// 初始化购物车分页控制器
        /// </summary>
        InitShoppingCartControlLayout = 12,
        /// <summary>
        /// 刷新收银页面产品列表显示数布局
        /// </summary>
        RefreshProductListCountLayout = 13,
        /// <summary>
        /// 刷新收银页面动态按键列表显示数布局
        /// </summary>
        RefreshDynamicButtonListCountLayout = 14,
        /// <summary>
        /// 刷新收银页面分类列表显示数布局
        /// </summary>
        RefreshCategoryButtonListCountLayout = 15,
        /// <summary>
        /// 刷新收银页面字母列表显示数布局
        /// </summary>
        RefreshLetterKeyboardListCountLayout = 16,
        /// <summary>
        /// 刷新收银页面规格列表显示数
        /// </summary>
        ProductModelStandardListCount = 17,
        /// <summary>
        /// 优化收银页面数字键盘尺寸
        /// </summary>
        RefreshMultiKeyboardSize = 18,
        /// <summary>
        /// 优化收银页面会员编辑子控件尺寸
        /// </summary>
        RefreshMemberControlSize = 19,
        /// <summary>
        /// 获取收银页面数字键盘尺寸
        /// </summary>
        GetMultiKeyboardPoint = 20,
        /// <summary>
        /// 设置购物车排序列表
        /// </summary>
        SetShoppingCartSortType = 21,
        /// <summary>
        /// 设置双屏购物车排序列表
        /// </summary>
        SetDoubleUIShoppingCartSortType = 22,
        /// <summary>
        /// 获取双屏广告图片大小
        /// </summary>
        GetDoubleADImageSize = 23,
        /// <summary>
        /// UI样式发生改变
        /// </summary>
        RefreshControlStyle = 24,
        /// <summary>
        /// 刷新快速扫码收款金额
        /// </summary>
        RefreshQuickScanPayMoney = 25,
        /// <summary>
        /// 下发基础资料数据
        /// </summary>
        RefreshFullBaseData = 26,
        /// <summary>
        /// 清空购物车商品
        /// </summary>
        ClearShoppingCartProduct = 27,
        /// <summary>
        /// AIDrve连接状态发生改变
        /// </summary>
        AIDirveStateChanged = 28,
        /// <summary>
        /// AiDrve获取请求结果
        /// </summary>
        AIDirveGetRequestResult = 29,
        /// <summary>
        /// 获取AIDrve产品
        /// </summary>
        SetAIDriveProducts = 30,
        /// <summary>
        /// 实时查询库存
        /// </summary>
        CashierQureyInventory = 31,
        /// <summary>
        /// 促销重新计算
        /// </summary>
        PromotionalRecalculation = 32,
        /// <summary>
        /// Abcp程序完成通知
        /// </summary>
        AbcpFinishNotice = 33,
        /// <summary>
        /// Abcp程序重置状态通知
        /// </summary>
        ResetAbcpShowState = 34,
        /// <summary>
        /// Abcp程序特殊提示
        /// </summary>
        AbcpTipNotice = 35,
        /// <summary>
        /// 双屏样式发生改变
        /// </summary>
        RefreshDoubleUIControlStyle = 36,
        /// <summary>
        /// 设置topbar打印单据状态
        /// </summary>
        SetTopBarPrintState = 37,
        /// <summary>
        /// 设置topbar打印依据文本
        /// </summary>
        SetTopBarPrintButtonText = 38,
        /// <summary>
        /// 设置打印税票信息按件文字
        /// </summary>
        SetPrintTaxReceiptInfoButtonText = 39,
        /// <summary>
        /// 刷新主布局
        /// </summary>
        RefreshMainControlLayout = 40,
        /// <summary>
        /// 添加调试日志
        /// </summary>
        InsertDebugLog = 41,
        /// <summary>
        /// 交班操作发生改变
        /// </summary>
        NextShiftChange = 42,
        /// <summary>
        /// 检查现金支付页面
        /// </summary>
        CheckCashPage = 43,
        /// <summary>
        /// 检查会员页面
        /// </summary>
        CheckMemberPage = 44,
        /// <summary>
        /// 检查ERP页面
        /// </summary>
        CheckErpPage = 45,
        /// <summary>
        /// 单据退货
        /// </summary>
        BillRefund = 46,
        /// <summary>
        /// 收银机模式
        /// </summary> 
        CheckstandModel = 47,
        /// <summary>
        /// 允许区分批发价零售价显示按钮
        /// </summary>
        EnabledWholesalePriceButtonVisble = 48,
        /// <summary>
        /// 允许显示查询库存按钮
        /// </summary>
        EnabledQureyInventoryButtonVisble = 49,
        /// <summary>
        /// 优化收银页面布局
        /// </summary>
        RefreshCasherControlLayout = 50,
        /// <summary>
        /// 智能称重布局样式刷新
        /// </summary>
        RefreshWeighAIControlLayout = 51,
        /// <summary>
        /// 优化双屏展示购物车默认宽度
        /// </summary>
        RefreshDoubleUIShoppingCardWidth = 52,
        /// <summary>
        /// 优化刷新快捷支付列表
        /// </summary>
        RefreshCasherStandardListControl = 53,
        /// <summary>
        /// 切换收银模式
        /// </summary>
        SwitchCashierModel = 54,
        /// <summary>
        /// 收银页面切换收银模式
        /// </summary>
        CashierPageSwitchCashierModel = 55,
        /// <summary>
        /// 会员储值操作
        /// </summary>
        MemberStored = 56,
        /// <summary>
        /// 收银页面查询会员
        /// </summary>
        MemberSelect = 57,
        /// <summary>
        /// 收银页面添加会员
        /// </summary>
        MemberCreate = 58,
        /// <summary>
        /// 收银页面储值卡支付
        /// </summary>
        MemberPayGiftCard = 59,
        /// <summary>
        /// 收银页面赠送储值卡
        /// </summary>
        MemberGivePayGiftCard = 60,
        /// <summary>
        /// 收银页面刷新会员
        /// </summary>
        MemberRefresh = 61,
        /// <summary>
        /// MQ连接状态
        /// </summary>
        TakeoutMQLinkState,
        /// <summary>
        /// MQ数据提示处理
        /// </summary>
        TakeoutDataHandle,
        /// <summary>
        /// 刷新外卖数据
        /// </summary>
        RefreshTakeoutData,
        /// <summary>
        /// 外卖派送操作
        /// </summary>
        DeliveringOperation,
        /// <summary>
        /// 显示订单任务
        /// </summary>
        ShowTaskForm,
        /// <summary>
        /// 人脸副屏显示状态
        /// </summary>
        FaceSecondaryShow,
        /// <summary>
        /// 设置副屏人脸图片
        /// </summary>
        SetSecondaryFaceImage,
        /// <summary>
        /// 退出应用
        /// </summary>
        ExitApp,
        /// <summary>
        /// 强制退出应用
        /// </summary>
        ForceToExitApp,
        /// <summary>
        /// 设置顶部栏退货/练习模式标记
        /// </summary>
        设置退换货标记,
        /// <summary>
        /// 切换功能页面之后
        /// </summary>
        AfterChangePlugin,
        /// <summary>
        /// 切换收银模式前检查收银页面是否可切换
        /// </summary>
        PosCounterBitByBit,
        /// <summary>
        /// 设置默认样式
        /// </summary>
        SetDefaultStyle,
        /// <summary>
        /// 下载第三方软件
        /// </summary>
        DownloadOfficeSoftware,
        /// <summary>
        /// 切换批发或零售模式
        /// </summary>
        切换批发或零售模式,
        /// <summary>
        /// 执行当前批发/零售模式
        /// </summary>
        执行当前模式,
        /// <summary>
        /// 前端提示Token异常
        /// </summary>
        前端提示Token异常,
        /// <summary>
        /// 外卖服务系统重新连接
        /// </summary>
        GPOS外卖服务系统重新连接,
        /// <summary>
        /// 更新商品库存图标
        /// </summary>
        CUSTOMCONTROL_UpdateStockIcon,
        /// <summary>
        /// 重启ButtonServer
        /// </summary>
        ReStartButtonServer,
        /// <summary>
        /// 更新快捷键
        /// </summary>
        UpdateKeyboardShortcut,
        /// <summary>
        /// 更新禁用按键
        /// </summary>
        UpdateDisabledKeys,

        // Other names for the members above, as the startup window (026) uses them.
        CheckSoftwareVersion = CheckVersion,
        CheckSoftwareTime = CheckServerDateTime,
        获取服务器时间 = CheckServerDateTime,
        ChangeAppTheme = AppThemeChanged,
        ConvertToOpenMode = AppCashierTypeChanged,
        UpdatePluginButtonLocation = RefreshMainControlLayout,
        RefreshControlValue = SetTopBarPrintState,
        PaintController = SetTopBarPrintButtonText,
        PaintTaxReceiptController = SetPrintTaxReceiptInfoButtonText,
        OrderingPageFunction = CheckCashPage,
        MemberFunction = CheckMemberPage,
        RetailFunction = CheckErpPage,
        设置是否显示批发按钮 = EnabledWholesalePriceButtonVisble,
        设置查库存按钮展示 = EnabledQureyInventoryButtonVisble,
        PosCounterClose = ZalneVioExit,
        ExitForChangeShifts = NextShiftChange,
        MainFormExit = ExitApp,
        ShowDoubleUI = InitDoubleUI,
        BillAbcpGetObject = AbcpFinishNotice,
        展示查询库存窗体 = CashierQureyInventory,

        // Other names for the members above, as the plugins, controls and services register or call them.
        AppRestart = ExitApp,
        CloseApp = ExitApp,
        ReturnToLogin = ExitApp,
        CashierClearShoppingCartProduct = ClearShoppingCartProduct,
        CashierForceToExitApp = ForceToExitApp,
        DoubleUIShoppingCardWidthRefresh = RefreshDoubleUIShoppingCardWidth,
        DoubleUIReSetSecondUIWidth = RefreshDoubleUIShoppingCardWidth,
        ExecForGivePayGiftCard = MemberGivePayGiftCard,
        MainWindow_NetGetGifCardClick = MemberGivePayGiftCard,
        ExecForPayGiftCard = MemberPayGiftCard,
        MainWindow_NetBuyGifCardClick = MemberPayGiftCard,
        ExecForMemberCreate = MemberCreate,
        MemberManagement__InstanceManagerThemeCardListDataBinding = MemberCreate,
        ExecForMemberSelectList = MemberSelect,
        SearchMemberForm = MemberSelect,
        SearchMemberInfo = MemberSelect,
        QueryMemberAssets = MemberSelect,
        QueryMemberUserInfoOnCache = MemberSelect,
        TraceMemberMethod = MemberSelect,
        ExecForMemberStored = MemberStored,
        CashierStore = MemberStored,
        Recharge = MemberStored,
        RefreshMemberInfo = MemberRefresh,
        ExecForMemberSelect = MemberRefresh,
        GetDoubleADImgSize = GetDoubleADImageSize,
        GetCurrentViceScreenImageSize = GetDoubleADImageSize,
        GetKeyboardPoint = GetMultiKeyboardPoint,
        GetMainProductAreaLocation = GetMultiKeyboardPoint,
        InitDoubleData = InitDoubleUI,
        DoubleUIPluginRefreshConfig = InitDoubleUI,
        DoubleUiConfigChanged = InitDoubleUI,
        InitWeightDirve = InitWeightDevice,
        ReScalesMonitor = InitWeightDevice,
        RefreshWeighConfig = InitWeightDevice,
        NextShift = NextShiftChange,
        PriceRefresh = DoubleUIPriceRefresh,
        RefreshPosTwoDiscountInfo = DoubleUIPriceRefresh,
        ZalneVioInfoTips_PayInformation = DoubleUIPriceRefresh,
        ProductDataChanged = DoubleUIProductChanged,
        RefreshPosTwoProductInfo = DoubleUIProductChanged,
        RefreshShowProductList = DoubleUIProductChanged,
        InitProductsToDouble = RefreshDoubleUIProductDatas,
        RefreshCashierControlStyle = RefreshControlStyle,
        RefreshSecondaryDisplayControlStyle = RefreshDoubleUIControlStyle,
        RefreshCashierShoppingCartType = SetShoppingCartSortType,
        ProductList_PostSortChange = SetShoppingCartSortType,
        ProductList_ForceRefreshProductSort = SetDoubleUIShoppingCartSortType,
        RefreshCategoryShowLayout = RefreshCategoryShowDatas,
        SetProductCategory = RefreshCategoryShowDatas,
        RefreshDynamicButtonLayout = RefreshDynamicButtonListCountLayout,
        刷新动态显示按钮 = RefreshDynamicButtonListCountLayout,
        刷新商品分类按钮 = RefreshCategoryButtonListCountLayout,
        刷新键入区域 = RefreshLetterKeyboardListCountLayout,
        RefreshProductStandardListCountLayout = ProductModelStandardListCount,
        刷新键入区域商品规格控件 = ProductModelStandardListCount,
        RefreshProductListLayout = RefreshCasherControlLayout,
        ProductAreaSizeChange = RefreshCasherControlLayout,
        刷新控制按钮 = RefreshCasherControlLayout,
        ProductRedisplay = RefreshProductListCountLayout,
        LoadProductList = RefreshProductListCountLayout,
        RefreshProductListStandardLayout = RefreshCasherStandardListControl,
        RefreshQuickScanPayMoneyConfig = RefreshQuickScanPayMoney,
        QuickScanPayMoneyChanged = RefreshQuickScanPayMoney,
        RefreshShoppingCartLayout = InitShoppingCartControlLayout,
        RefreshShowShoppingCartLayout = RefreshShoppingCartControlLayout,
        重新渲染购物车商品 = RefreshShoppingCartControlLayout,
        AIDriveTcpConnect = AIDirveStateChanged,
        AIResultHandle = AIDirveGetRequestResult,
        QueryAIDriveIsActive = RefreshWeighAIControlLayout,
        GetIsExistsAIWeighDevice = RefreshWeighAIControlLayout,
        AuthenticationConfirmServerAPIResult = 前端提示Token异常,
        BillAmountUpdate = CheckCashPage,
        ExecForSettlement = CheckCashPage,
        MainWindow__MembershipPageTableClick = CheckMemberPage,
        DeleteBillMaster = BillRefund,
        CashierPageSetRefundStyle = 设置退换货标记,
        顾客单据界面设置显示退货界面 = 设置退换货标记,
        DownAIWeighPluginInstallFile = ShowTaskForm,
        DownObnorio5AIPlugin = DownloadOfficeSoftware,
        DownWeighManufactorPlugin = ShowTaskForm,
        SetViewFaceCodeVersion = ShowTaskForm,
        KeyboardSetPrint = SetTopBarPrintState,
        MainWindow__PrinterSettingClick = SetTopBarPrintState,
        设置打印全局开启状态 = SetTopBarPrintButtonText,
        设置打印商品税收信息状态 = SetPrintTaxReceiptInfoButtonText,
        KeyboardSizeChange = RefreshMultiKeyboardSize,
        重新加载会员控件 = RefreshMemberControlSize,
        LoadNavigationButton = AppThemeChanged,
        ThemeChange = AppCashierTypeChanged,
        RefreshCashierUI = SwitchCashierModel,
        ShowMainForm = SwitchCashierModel,
        ServerConfigDataChanged = RefreshFullBaseData,
        SetCollectFaceImage = SetSecondaryFaceImage,
        副屏显示初始化或刷新客户脸部四方块 = FaceSecondaryShow,
        StatisticsTakeoutSended = RefreshTakeoutData,
        外卖饿了么配送异常接单 = DeliveringOperation,
        SwitchScreenSy = ResetAbcpShowState,
        折扣计算 = PromotionalRecalculation,
        启用批发价按钮重新加载 = EnabledWholesalePriceButtonVisble,
        是否启用批发客户验证管理员权限 = 切换批发或零售模式,
        重新渲染商品搜索界面 = 执行当前模式,
        检查更新_手动 = CheckVersion,
        UpdataKeyboardShortcut = UpdateKeyboardShortcut,
    }
}

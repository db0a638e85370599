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
    }
}

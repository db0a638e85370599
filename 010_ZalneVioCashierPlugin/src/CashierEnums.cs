namespace ZalneVio.CashierPlugin
{
    /// <summary>
    /// 挂单打印设置（AppConfig.HangupPrint 的取值：1 打印，0 不打印）
    /// </summary>
    public static class HangupPrintTypeEnum
    {
        /// <summary>
        /// 不打印
        /// </summary>
        public const int NotPrint = 0;
    }

    /// <summary>
    /// 配置项显示状态（AppConfig.ShowProductUnit、ShowProductModel 的取值：1 显示，0 隐藏）
    /// </summary>
    public static class ConfigItemShowState
    {
        /// <summary>
        /// 隐藏
        /// </summary>
        public const int Hide = 0;
    }

    /// <summary>
    /// 优惠券核销方式（BillCouponPayLogEntity.ProcessMode 的取值）
    /// </summary>
    public enum CouponProcessModeEnum
    {
        /// <summary>
        /// 全额核销
        /// </summary>
        All = 1,

        /// <summary>
        /// 部分核销（剩余金额保留）
        /// </summary>
        Partly = 2
    }

    /// <summary>
    /// 是否连续称重（WeighEntity.IsSeriesWeight 的取值）
    /// </summary>
    public enum IsSeriesWeightEnum
    {
        No = 0,
        Yes = 1
    }

    /// <summary>
    /// 是否自动确认重量（WeighEntity.IsAutoOk 的取值）
    /// </summary>
    public enum IsAutoOkEnum
    {
        No = 0,
        Yes = 1
    }

    /// <summary>
    /// 是否快捷称重（WeighEntity.IsQuickWight 的取值）
    /// </summary>
    public enum IsQuickWeightEnum
    {
        No = 0,
        Yes = 1
    }

    /// <summary>
    /// 套餐组类型（ProductPackageSettingEntity.PackageType 的取值；SelectProductPackageForm 按 1 校验“任选”组）
    /// </summary>
    public enum ProductPackageTypeEnum
    {
        /// <summary>
        /// 固定搭配
        /// </summary>
        FixedProductPackage = 0,

        /// <summary>
        /// 任选（N选M）
        /// </summary>
        SelectProductPackage = 1
    }

    /// <summary>
    /// 收银页用到的本地化配置项（名称即 CommonLocationConfigs 的 Key）
    /// </summary>
    public enum CustomizeLocationConfigEnum
    {
        KeyboardLocation,
        MemberControlWidth,
        ProductListShowStockInfo,
        QuickScanPayMoney
    }

    /// <summary>
    /// 顾显显示方式（PrintManager.ScreenOut 的 type：0 不闪烁，1 闪烁）
    /// </summary>
    public static class ShowDetailStateEnum
    {
        /// <summary>
        /// 上一单实收金额
        /// </summary>
        public const int SettledAccountsLast = 0;

        /// <summary>
        /// 上一单找零金额
        /// </summary>
        public const int OddChangePrice = 1;
    }

    /// <summary>
    /// 顾显显示方式（结算窗体）
    /// </summary>
    public static class ZalneVioCommonIconEnum
    {
        /// <summary>
        /// 现金结算窗体的待付金额
        /// </summary>
        public const int CashSettleWindow = 1;
    }
}

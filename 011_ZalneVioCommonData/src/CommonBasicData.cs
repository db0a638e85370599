/*
 * Holds the client's run-time shared state as static properties: a server-adjusted clock, login
 * and POS binding data, server and ERP settings, device settings, payment ways, base data lists
 * and promotion lists. Most members are plain auto-properties that other code fills and reads. A
 * few read-only properties derive flags from them, such as checks on PosBindInfo.CompanyVersion or
 * whether any takeout platform is docked. The clock works in two steps: SyncServerTime stores an
 * offset, and AppDateTime adds that offset to the local clock on every read. Two device settings
 * are loaded from local storage on first read and then cached, with a flag that also records a
 * null result.
 */
using System;
using System.Collections.Generic;
using ZalneVio.AliDrive;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;

namespace ZalneVio.CommonData
{
    /// <summary>
    /// 公共基础数据：登录、绑定、服务器配置与基础资料在客户端运行期间的共享存放
    /// </summary>
    public static class CommonBasicData
    {
        #region 时间

        /// <summary>
        /// 服务器时间与本机时间之差，由SyncServerTime设置
        /// </summary>
        private static TimeSpan _serverTimeOffset = TimeSpan.Zero;

        /// <summary>
        /// 当前时间：本机时间加上最近一次同步得到的服务器时间差
        /// </summary>
        public static DateTime AppDateTime
        {
            // Until SyncServerTime runs, the offset is zero, so this equals DateTime.Now. Example:
            // the server sends 10:00:05 while the local clock reads 10:00:00, so the offset is +5
            // s, and at local 10:30:00 this returns 10:30:05. Only the difference is stored, so
            // changing the local clock afterwards moves this value by the same amount.
            get { return DateTime.Now + _serverTimeOffset; }
        }

        /// <summary>
        /// 最近一次同步时传入的服务器时间
        /// </summary>
        public static DateTime PassIntoDateTime { get; private set; } = DateTime.Now;

        /// <summary>
        /// 同步服务器时间：记下服务器与本机的时间差，此后AppDateTime随本机时钟走并保持该差值
        /// </summary>
        /// <param name="serverDateTime">服务器当前时间（离线时传入本机时间）</param>
        public static void SyncServerTime(DateTime serverDateTime)
        {
            // DateTime subtraction ignores Kind, so serverDateTime must be on the same local basis
            // as DateTime.Now; a UTC value would fold the time-zone gap into the offset. Any delay
            // between the server producing its time and this call also becomes part of the offset.
            _serverTimeOffset = serverDateTime - DateTime.Now;
            // Kept as passed in, so it stays fixed at the sync moment while AppDateTime keeps
            // advancing; before the first sync it holds DateTime.Now taken at type initialization.
            PassIntoDateTime = serverDateTime;
        }

        /// <summary>
        /// 最后一次操作时间
        /// </summary>
        public static DateTime LastBehaviorDateTime { get; set; }

        #endregion

        #region 程序与登录

        /// <summary>
        /// 主线程Id
        /// </summary>
        public static int MainThreadId { get; set; }

        /// <summary>
        /// 程序版本号
        /// </summary>
        public static string AppVersion { get; set; }

        /// <summary>
        /// 本地程序配置
        /// </summary>
        public static AppConfigEntity AppConfig { get; set; }

        /// <summary>
        /// 是否已进入主界面（加载完成）
        /// </summary>
        public static bool IsLoadCompleted { get; set; }

        /// <summary>
        /// 网络状态，true为可连接服务器
        /// </summary>
        public static bool NetworkState { get; set; }

        /// <summary>
        /// 服务器认证令牌
        /// </summary>
        public static AuthenticateResponse Token { get; set; }

        /// <summary>
        /// POS绑定信息
        /// </summary>
        public static PosInfoEntity PosBindInfo { get; set; }

        /// <summary>
        /// 当前登录用户
        /// </summary>
        public static UserInfoEntity UserInfo { get; set; }

        /// <summary>
        /// 当前班次
        /// </summary>
        public static ClientShiftEntity ShiftData { get; set; }

        /// <summary>
        /// 是否练习模式
        /// </summary>
        public static bool IsPracticeMode { get; set; }

        /// <summary>
        /// 是否批发模式
        /// </summary>
        public static bool IsWholesaleMode { get; set; }

        /// <summary>
        /// 是否企业版：普通版(1002)与分支机构(1004)
        /// </summary>
        public static bool IsEnterpriseVer
        {
            // False when no POS binding is loaded. Only the two exact values match: 1002 or 1004
            // gives true, and 1003 gives false. No value makes both this and IsCasOrDisVer true,
            // because their sets do not overlap.
            get { return PosBindInfo != null && (PosBindInfo.CompanyVersion == 1002 || PosBindInfo.CompanyVersion == 1004); }
        }

        /// <summary>
        /// 是否收银或配送版：connect版(1005)、1006、1007
        /// </summary>
        public static bool IsCasOrDisVer
        {
            // Inclusive range check: 1005, 1006 and 1007 give true, while 1004 and 1008 give
            // false. It is also false when PosBindInfo is null.
            get { return PosBindInfo != null && PosBindInfo.CompanyVersion >= 1005 && PosBindInfo.CompanyVersion <= 1007; }
        }

        /// <summary>
        /// 是否显示业态标识（已有绑定门店时显示）
        /// </summary>
        public static bool ShowIndustryTypeTag
        {
            // Depends only on a binding being present, not on any field of it.
            get { return PosBindInfo != null; }
        }

        /// <summary>
        /// 是否执行一次自动任务
        /// </summary>
        public static bool PerformOneAutoTask { get; set; }

        #endregion

        #region 服务器配置

        /// <summary>
        /// 服务器销售配置
        /// </summary>
        public static ServerConfigEntity ServerConfig { get; set; }

        /// <summary>
        /// 是否对接ERP
        /// </summary>
        public static bool IsDockingErp { get; set; }

        /// <summary>
        /// 小掌柜ERP配置
        /// </summary>
        public static VELNOLIAErpSettingResponse XZGERPSetting { get; set; }

        /// <summary>
        /// 管家婆门店配置
        /// </summary>
        public static StoreSettingByGJPResponse VELLEZOStoreSettingInfo { get; set; }

        /// <summary>
        /// 管家婆商品分类
        /// </summary>
        public static List<VELLEZOCategoryResponse> VELLEZOCategoryList { get; set; }

        /// <summary>
        /// EvtaNix ERP配置
        /// </summary>
        public static EvtanixErpSettingResponse EvtanixERPSetting { get; set; }

        /// <summary>
        /// LorveVia ERP配置
        /// </summary>
        public static LorveviaErpSettingResponse LorveviaERPSetting { get; set; }

        /// <summary>
        /// 外卖平台绑定配置
        /// </summary>
        public static TakeoutBindConfigEntity TakeoutBindConfig { get; set; }

        /// <summary>
        /// 是否绑定了外卖平台（任一平台已对接）
        /// </summary>
        public static bool IsBindTakeout
        {
            get
            {
                // The property is read once, so the null check and every flag read below use the
                // same instance even if TakeoutBindConfig is replaced while this runs.
                var config = TakeoutBindConfig;
                // Short-circuits: a null config gives false without reading any flag, and the
                // first true flag ends the check, so one docked platform out of the seven is
                // enough.
                return config != null
                    && (config.IsDockingZCM || config.IsDockingMT || config.IsDockingMeiTuanShanGou || config.IsDockingELM
                        || config.IsDockingMall || config.IsDockingELMR || config.IsDockingOrderingMall);
            }
        }

        /// <summary>
        /// 外卖配送设置
        /// </summary>
        public static WaiMaiDistributionSettingEntity WaiMaiDistributionSetting { get; set; }

        /// <summary>
        /// 电子发票地址
        /// </summary>
        public static string InvoiceUrl { get; set; }

        #endregion

        #region 会员

        /// <summary>
        /// 当前会员
        /// </summary>
        public static MemberPersonEntity MemberPerson { get; set; }

        #endregion

        #region 设备

        /// <summary>
        /// Cached result of the local card reader lookup. Null here can mean either not yet loaded
        /// or loaded with no reader configured, which is why the loaded state is kept in a separate
        /// flag.
        /// </summary>
        private static CardReaderEntity _cardReaderConfig;
        /// <summary>
        /// Set once a value has been loaded or assigned; after that the loader is not called again,
        /// even when the cached value is null.
        /// </summary>
        private static bool _cardReaderConfigLoaded;

        /// <summary>
        /// 读卡器配置，首次读取时取本地保存的配置，未配置为null
        /// </summary>
        public static CardReaderEntity CardReaderConfig
        {
            get
            {
                if (!_cardReaderConfigLoaded)
                {
                    _cardReaderConfig = ZalneVio.CardReaderDevice.CardReaderConfig.GetCardReaderConfig();
                    // Set only after the assignment, so if the loader throws, the flag stays false
                    // and the next read retries the lookup.
                    _cardReaderConfigLoaded = true;
                }
                // Later reads return this cached object, so configuration saved locally after the
                // first read is not seen unless the setter assigns a new value.
                return _cardReaderConfig;
            }
            set
            {
                // Assigning any value, null included, replaces the cache and marks it loaded, so a
                // later read never falls back to the stored local configuration.
                _cardReaderConfig = value;
                _cardReaderConfigLoaded = true;
            }
        }

        /// <summary>
        /// 是否显示读卡按钮（已配置读卡器时显示）
        /// </summary>
        public static bool ReadMemberCardVisble
        {
            // The first read of this flag can trigger the local configuration lookup through the
            // CardReaderConfig getter.
            get { return CardReaderConfig != null; }
        }

        /// <summary>
        /// Same cache-plus-flag pattern as the card reader fields, here for the IO serial device;
        /// null after loading means no device is configured.
        /// </summary>
        private static IOSerialDeviceEntity _ioSerialDeviceConfig;
        private static bool _ioSerialDeviceConfigLoaded;

        /// <summary>
        /// IO读写设备配置，首次读取时取本地保存的配置，未配置为null
        /// </summary>
        public static IOSerialDeviceEntity IOSerialDEviceConfig
        {
            get
            {
                if (!_ioSerialDeviceConfigLoaded)
                {
                    // Runs only on a read that finds the flag clear. If it throws, the next line
                    // is skipped and the lookup is retried on the following read.
                    _ioSerialDeviceConfig = ZalneVio.IOSerialDevice.IOSerialDeviceConfig.GetIODeviceConfig();
                    _ioSerialDeviceConfigLoaded = true;
                }
                return _ioSerialDeviceConfig;
            }
            set
            {
                // Assigning here, null included, stops the getter from consulting the local lookup
                // again for the rest of the run.
                _ioSerialDeviceConfig = value;
                _ioSerialDeviceConfigLoaded = true;
            }
        }

        /// <summary>
        /// 阿里ABCP服务
        /// </summary>
        public static Ali_Abcp_Drive AbcpService { get; set; }

        /// <summary>
        /// AI识别是否启用
        /// </summary>
        public static bool AIDriveIsActive { get; set; }

        /// <summary>
        /// AI识别初始化是否完成
        /// </summary>
        public static bool AIDirveInitCompleted { get; set; }

        /// <summary>
        /// 是否显示聚合支付摩尔纹演示，首次聚合支付成功后关闭
        /// </summary>
        public static bool ShowMoire2Online { get; set; } = true;

        #endregion

        #region 付款方式

        /// <summary>
        /// 付款方式列表（按Sort排序）
        /// </summary>
        public static List<PaymentWayEntity> PaymentWays { get; set; }

        /// <summary>
        /// 现金(00001)
        /// </summary>
        public static PaymentWayEntity CashPaymentWay { get; set; }

        /// <summary>
        /// 聚合支付(00002)
        /// </summary>
        public static PaymentWayEntity VeltaTroPaymentWay { get; set; }

        /// <summary>
        /// 聚合支付的显示名称
        /// </summary>
        public static string PayTypeName
        {
            // Returns null instead of throwing when the aggregated payment way has not been
            // assigned.
            get { return VeltaTroPaymentWay?.Name; }
        }

        /// <summary>
        /// 会员储值(00003)
        /// </summary>
        public static PaymentWayEntity MemberPaymentWay { get; set; }

        /// <summary>
        /// 积分(00004)
        /// </summary>
        public static PaymentWayEntity PointPaymentWay { get; set; }

        /// <summary>
        /// 抹零(YH001)
        /// </summary>
        public static PaymentWayEntity GotRidOfPaymentWay { get; set; }

        /// <summary>
        /// 折扣(YH002)
        /// </summary>
        public static PaymentWayEntity DiscountPaymentWay { get; set; }

        /// <summary>
        /// 赠送(YH003)
        /// </summary>
        public static PaymentWayEntity LargessPaymentWay { get; set; }

        /// <summary>
        /// 优惠券(YH004)
        /// </summary>
        public static PaymentWayEntity CouponPaymentWay { get; set; }

        /// <summary>
        /// 免单(YH005)
        /// </summary>
        public static PaymentWayEntity FreeOrderPaymentWay { get; set; }

        /// <summary>
        /// 礼品卡(YH007)
        /// </summary>
        public static PaymentWayEntity GiftCardPaymentWay { get; set; }

        /// <summary>
        /// 应收(YS005)
        /// </summary>
        public static PaymentWayEntity WouldPaymentWay { get; set; }

        /// <summary>
        /// 会员挂账(PS00005)
        /// </summary>
        public static PaymentWayEntity MemberCreditPaymentWay { get; set; }

        /// <summary>
        /// 积分核销(PS00006)
        /// </summary>
        public static PaymentWayEntity HXJFPaymentWay { get; set; }

        #endregion

        #region 基础资料

        /// <summary>
        /// 商品分类
        /// </summary>
        public static List<ProductCategoryEntity> ProductCategorys { get; set; }

        /// <summary>
        /// ERP商品分类（0至3级）
        /// </summary>
        public static List<ProductCategoryEntity> ProductCategorys4ERP { get; set; }

        /// <summary>
        /// ERP商品分类（0至2级，不含服务类）
        /// </summary>
        public static List<ProductCategoryEntity> ProductCategorys4ERPNoService { get; set; }

        /// <summary>
        /// 商品品牌
        /// </summary>
        public static List<ProductBrandEntity> ProductBrands { get; set; }

        /// <summary>
        /// 传秤商品分类
        /// </summary>
        public static List<ProductCategoryEntity> TransmitProductCategorys { get; set; }

        /// <summary>
        /// 传秤特价规格
        /// </summary>
        public static List<ProductStandardEntity> TransmitSpecialStandards { get; set; } = new List<ProductStandardEntity>();

        /// <summary>
        /// 快速收银商品明细模板
        /// </summary>
        public static BillOrderDetailEntity KSSYProductDetail { get; set; }

        #endregion

        #region 促销

        /// <summary>
        /// 规格特价
        /// </summary>
        public static List<ProjectMasterEntity> StandardSpecialPrices { get; set; }

        /// <summary>
        /// 规格第N件特价
        /// </summary>
        public static List<ProjectMasterEntity> StandardN2SpecialPrices { get; set; }

        /// <summary>
        /// 规格折扣
        /// </summary>
        public static List<ProjectMasterEntity> StandardDiscounts { get; set; }

        /// <summary>
        /// 分类折扣
        /// </summary>
        public static List<ProjectMasterEntity> CategoryDiscounts { get; set; }

        /// <summary>
        /// 品牌折扣
        /// </summary>
        public static List<ProjectMasterEntity> BrandDiscounts { get; set; }

        /// <summary>
        /// 规格买满
        /// </summary>
        public static List<ProjectMasterEntity> BuyFullStandardSalesPromotion { get; set; }

        /// <summary>
        /// 分类买满
        /// </summary>
        public static List<ProjectMasterEntity> BuyFullCategorySalesPromotion { get; set; }

        /// <summary>
        /// 品牌买满
        /// </summary>
        public static List<ProjectMasterEntity> BuyFullBrandSalesPromotion { get; set; }

        /// <summary>
        /// 规格满减
        /// </summary>
        public static List<ProjectMasterEntity> FullReductionStandardSalesPromotion { get; set; }

        /// <summary>
        /// 分类满减
        /// </summary>
        public static List<ProjectMasterEntity> FullReductionCategorySalesPromotion { get; set; }

        /// <summary>
        /// 品牌满减
        /// </summary>
        public static List<ProjectMasterEntity> FullReductionBrandSalesPromotion { get; set; }

        /// <summary>
        /// 规格买赠
        /// </summary>
        public static List<ProjectMasterEntity> BuyGiftStandardSalesPromotion { get; set; }

        /// <summary>
        /// 分类买赠
        /// </summary>
        public static List<ProjectMasterEntity> BuyGiftCategorySalesPromotion { get; set; }

        /// <summary>
        /// 品牌买赠
        /// </summary>
        public static List<ProjectMasterEntity> BuyGiftBrandSalesPromotion { get; set; }

        /// <summary>
        /// 规格组合促销
        /// </summary>
        public static List<ProjectMasterEntity> CombinationSalesPromotion { get; set; }

        /// <summary>
        /// 分类组合促销
        /// </summary>
        public static List<ProjectMasterEntity> CombinationCategorySalesPromotion { get; set; }

        /// <summary>
        /// 品牌组合促销
        /// </summary>
        public static List<ProjectMasterEntity> CombinationBrandSalesSalesPromotion { get; set; }

        /// <summary>
        /// 规格优惠券促销
        /// </summary>
        public static List<ProjectMasterEntity> CouponSalesPromotion { get; set; }

        /// <summary>
        /// 分类优惠券促销
        /// </summary>
        public static List<ProjectMasterEntity> CouponCategorySalesPromotion { get; set; }

        /// <summary>
        /// 品牌优惠券促销
        /// </summary>
        public static List<ProjectMasterEntity> CouponBrandSalesPromotion { get; set; }

        /// <summary>
        /// 规格买免
        /// </summary>
        public static List<ProjectMasterEntity> BuyFreeStandardSalesPromotion { get; set; }

        /// <summary>
        /// 分类买免
        /// </summary>
        public static List<ProjectMasterEntity> BuyFreeCategorySalesPromotion { get; set; }

        /// <summary>
        /// 品牌买免
        /// </summary>
        public static List<ProjectMasterEntity> BuyFreeBrandSalesPromotion { get; set; }

        #endregion
    }
}

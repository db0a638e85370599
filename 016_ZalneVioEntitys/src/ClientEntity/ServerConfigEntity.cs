using System.Collections.Generic;

namespace ZalneVio.Entitys.ClientEntity
{
    /// <summary>
    /// Server-side sales settings; the first five members are public fields, not properties, and
    /// CanNotModifyPrices is also a field.
    /// </summary>
    public class ServerConfigEntity
    {
        /// <summary>
        /// Fields like these are skipped by serializers and binders that only read properties, so
        /// they can stay at false when this object is filled that way.
        /// </summary>
        public bool EnableMultiLevelStore;
        public bool EnableIndependentUser;
        public bool EenableIndependentCompany;
        public bool EnableIndependentProduct;
        public bool EnableStorePrice;
        
        /// <summary>
        /// 会员充值 是否允许任意金额 : 为true的时候可以改
        /// </summary>
        public bool IsAllowAnyDeposit { get; set; }

        /// <summary>
        /// 会员充值类型的时候，是否只能修改品牌企业下创建的会员：为true的时候可以改
        /// </summary>
        public bool OnlyModifyOurMemberInformation { get; set; }

        /// <summary>
        /// 改价的时候是否允许手动输入
        /// </summary>
        public bool IsAllowManualEnter { get; set; }

        /// <summary>
        /// 门店是否可以管理自己的副屏轮播图
        /// </summary>
        public bool IsManageStoreSubScreenPosters { get; set; }

        /// <summary>
        /// 已上架商品数超过限制提示设置：
        /// </summary>
        public int DataValidity { get; set; }

        /// <summary>
        /// 是否启用序列号管理
        /// </summary>
        public bool IsEnableSerialNumber { get; set; }

        /// <summary>
        /// 是否启用批号管理
        /// </summary>
        public bool IsEnableBatchNo { get; set; }

        /// <summary>
        /// 启用子单位标识
        /// </summary>
        public bool EnableSubUnit { get; set; }
        /// <summary>
        /// 是否启用保质期管理
        /// </summary>
        public bool IsEnableShelfLife { get; set; }
        /// <summary>
        /// 条码管理
        /// </summary>
        public string SerialNumberManageType { get; set; }

        /// <summary>
        /// 条码类型
        /// </summary>
        public BarCodeTypeEnum TransmitBarType { get; set; }

        /// <summary>
        /// 传销标识
        /// </summary>
        public int TransmitIdentification { get; set; }

        /// <summary>
        /// 前置码
        /// </summary>
        public int TransmitCode { get; set; }

        /// <summary>
        /// 条码类型标志
        /// </summary>
        public int TransmitBarCodeType { get; set; }

        /// <summary>
        /// 支持金额编码
        /// </summary>
        public bool TransmitBarCodeMonty { get; set; }

        /// <summary>
        /// 条码打印改价标签支持折扣商品打印时显示折后价
        /// </summary>
        public bool BarCodePriceDiscount { get; set; }
        /// <summary>
        /// 抹零设置
        /// </summary>
        public int GotRidOfType { get; set; }

        /// <summary>
        /// 抹零范围
        /// </summary>
        public int GotRidOfRange { get; set; }
        /// <summary>
        /// 抹零规则
        /// </summary>
        public GotRidOfTypeEnum GotRidOfRule { get; set; }

        /// <summary>
        /// 抹零上限
        /// </summary>
        public decimal GotRidOfUpperBound { get; set; }

        /// <summary>
        /// 打印时显示折扣比例的商品
        /// </summary>
        public bool PrintDiscountProduct { get; set; }
        /// <summary>
        /// 打印时显示折扣比例的商品
        /// </summary>
        public bool PrintNotDiscountProduct { get; set; }

        /// <summary>
        /// Shift and cash drawer switches; all default to false, so an unsent value turns the
        /// feature off.
        /// </summary>
        public bool AreShiftsAllowed { get; set; }
        public bool ForceShift { get; set; }

        public bool IsPopUpCashBox { get; set; }

        /// <summary>
        /// Ceiling applied when a price is changed; zero when not supplied.
        /// </summary>
        public int ChangePriceCeiling { get; set; }

        /// <summary>
        /// 是否隐藏会员卡卡号
        /// </summary>
        public bool HideMemberCardNumber { get; set; }

        /// <summary>
        /// 隐藏卡号的位数
        /// </summary>
        public int MemberCardHiddenNumber { get; set; }

        /// <summary>
        /// 负库存禁止打折
        /// </summary>
        public bool IsUnderstorageForbidDiscount { get; set; }

        /// <summary>
        /// 允许零元出入库
        /// </summary>
        public bool AllowZeroPriceOutOrInWarehouse { get; set; }

        /// <summary>
        /// 是否启用盲打
        /// </summary>
        public bool IsBlindPrint { get; set; }


        /// <summary>
        /// 无库存可以销售
        /// </summary>
        public bool IsSaleNoStock { get; set; }

        /// <summary>
        /// 库存为0的不允许销售
        /// </summary>
        public bool IsStockZeroNoSale { get; set; }


        /// <summary>
        /// 是否启用刷智能卡支付
        /// </summary>
        public bool IsEnableSmartCard { get; set; }

        /// <summary>
        /// 打印张数
        /// </summary>
        public int NumberOfPrintReceipts { get; set; }

        /// <summary>
        /// 自动接单
        /// </summary>
        public bool AutoReceiving { get; set; }
        /// <summary>
        /// 自动打印
        /// </summary>
        public bool AutoPrint { get; set; }

        /// <summary>
        /// 催单提示音播放次数
        /// </summary>
        public int ReminderTipCount { get; set; }
        /// <summary>
        /// 新订单语音提示播放次数
        /// </summary>
        public int NewOrderTipCount { get; set; }

        /// <summary>
        /// 自动接单提示音播放次数
        /// </summary>
        public int AutoReceivingTipCount { get; set; }

        /// <summary>
        /// 退单提示音播放次数
        /// </summary>
        public int CancelOrderTipCount { get; set; }

        /// <summary>
        /// 申请退单提示音播放次数
        /// </summary>
        public int AskForOrderTipCount { get; set; }

        /// <summary>
        /// 预订单提示音播放次数
        /// </summary>
        public int BookingListTipCount { get; set; }
        /// <summary>
        /// 自取订单提示播放次数
        /// </summary>
        public int TakeOutPointCount { get; set; }

        /// <summary>
        /// Switches with no description; all default to false when the server omits them.
        /// </summary>
        public bool ForceSetReserveFund { get; set; }
        public bool EnableProductionDate { get; set; }

        public bool EnableValidityPeriod { get; set; }

        public bool IsPosMemberOnlyPayByCard { get; set; }

        public bool CannotBeSoldWithoutTheInternet { get; set; }

        /// <summary>
        /// 店员必须填写备注
        /// </summary>
        public bool CashierMustHasRemark { get; set; }

        /// <summary>
        /// 展示商品库存数量
        /// </summary>
        public bool ShowProductStockQty { get; set; }

        /// <summary>
        /// 优惠券记录处理模式，0 保存所有支付流水 1只保存一条支付流水
        /// </summary>
        public int CouponPayLogProcessMode { get; set; }

        /// <summary>
        /// 整单折扣记录处理模式，0 保存两条支付流水 1只保存一条支付流水
        /// </summary>
        public int BillDiscountProcessMode { get; set; }

        /// <summary>
        /// 零元商品不允许单独结算，仅会员卡售卖类型的小票时生效
        /// </summary>
        public bool ZeroPriceProductNotSettlement { get; set; }

        /// <summary>
        /// 设置孔位
        /// </summary>
        public bool IsSetRetailBillHandler { get; set; }

        /// <summary>
        /// 存取款单独结算
        /// </summary>
        public bool IsDepositIndependentPay { get; set; }

        /// <summary>
        /// 默认规格名称
        /// </summary>
        public string DefaultStandardName { get; set; }

        /// <summary>
        /// 没有成本价权限的用户允许录入价格
        /// </summary>
        public bool NotCostAuthAllowEnterPrice { get; set; }

        /// <summary>
        /// 进货单默认数量
        /// </summary>
        public int BuyBillDefaultQty { get; set; }

        /// <summary>
        /// 打印控制
        /// </summary>
        public int PrintControl { get; set; }

        /// <summary>
        /// 礼品卡充值是否需要输入收款方式；true-需要输入，false-不输入
        /// </summary>
        public bool DepositByVeltaTro { get; set; }

        /// <summary>
        /// 礼品卡退卡折扣 
        /// </summary>
        public int GiftCardReturnCardDiscount { get; set; }

        /// <summary>
        /// 开启后支持门店之前调拨出库
        /// </summary>
        public bool IsEnableChainShopManage { get; set; }

        /// <summary>
        /// 礼品卡办卡方式，0:可批量办卡，办卡凭单收款；1:可批量办卡，办卡订单收款；2:可单张办卡，小票收款；
        /// </summary>
        public int GiftCardProcessMode { get; set; }

        /// <summary>
        /// 生成货号规则 0前10行 1前三码 2前四位 3后四位 4前六位
        /// </summary>
        public int AutoCodeGoodsRule { get; set; }

        /// <summary>
        /// 开启产品批号功能时，零售支持批号出库；批号出库时会过滤有批号商品库存不足和无商品库存的批号。
        /// </summary>
        public bool BatchNoSaleOutbound { get; set; }

        /// <summary>
        /// 保质期控制 0不管理 1提示 2禁售
        /// </summary>
        public int SaleBillShelfLifeControl { get; set; }

        /// <summary>
        /// 开启多库区
        /// </summary>
        public bool IsEnableMultipleWhs { get; set; }

        /// <summary>
        /// 按数量赠送商品搭售方式  0单品搭售 1组合搭售 2既可单品也可组合搭售
        /// </summary>
        public int BuyGiftSelectTypeByQty { get; set; }

        /// <summary>
        /// 按金额赠送商品搭售方式  0单品搭售 1组合搭售 2既可单品也可组合搭售
        /// </summary>
        public int BuyGiftSelectTypeByAmount { get; set; }

        /// <summary>
        /// 可跨门店自提
        /// </summary>
        public bool IsEnableCrossStorePickup { get; set; }

        /// <summary>
        /// 非会员满足常规赠送条件赠送会员卡优惠券：true-开(默认值)，false-关
        /// </summary>
        public bool AllowMemberCouponSupUse { get; set; } = true;

        /// <summary>
        /// Starts as an empty list rather than null, so callers can test Contains without a null
        /// check.
        /// </summary>
        public List<string> CanNotModifyPrices = new List<string>();


    }
}

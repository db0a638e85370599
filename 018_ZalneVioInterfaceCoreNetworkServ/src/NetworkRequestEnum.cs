using System.ComponentModel;
using ZalneVio.CommonEntitys;

namespace ZalneVio.InterfaceCore.NetworkService
{
    /// <summary>
    /// API请求接口地址枚举
    /// </summary>
    public enum NetworkRequestEnum
    {
        /// <summary>
        /// 无意义
        /// </summary>
        [NetworkRequest]
        None = 0,
        /// <summary>
        /// 网络状态
        /// </summary>
        [NetworkRequest("/api/services/app/Auth/TryConnect")]
        CheckNetworkState = 1,
        /// <summary>
        /// 检测版本
        /// </summary>
        [NetworkRequest("/api/services/app/Auth/CheckVersion")]
        CheckVersion = 2,
        /// <summary>
        /// 获取服务器时间
        /// </summary>
        [NetworkRequest("/api/services/app/Auth/GetServerDateTime")]
        GetServerDateTime = 3,
        /// <summary>
        /// 服务器重置时间
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/IsNeedReBind")]
        ServerResetTime = 4,
        /// <summary>
        /// 检测授权时间
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetExpire")]
        GetExpire = 5,
        /// <summary>
        /// API - Token 的认证接口
        /// </summary>
        [NetworkRequest("/api/TokenAuth/Authenticate")]
        Authenticate = 6,
        /// <summary>
        /// 上传文件接口(前端服务器)
        /// </summary>
        [NetworkRequest("http://upload.example", "/api/services/app/file-system/upload")]
        FileServerUploadFile = 7,
        /// <summary>
        /// 上传照片
        /// </summary>
        [NetworkRequest("/api/services/app/Upload/UploadFileByBase64")]
        UploadFile = 8,
        /// <summary>
        /// 获取远程地址
        /// </summary>
        [NetworkRequest("/api/services/app/Upload/GetFileUrl")]
        GetFileUrl = 9,
        /// <summary>
        /// 获取购机送券活动列表
        /// </summary>
        [NetworkRequest("/api/services/app/Poster/GetBasePosterList")]
        GetBasePosterList = 10,
        /// <summary>
        /// 获取Url
        /// </summary>
        [NetworkRequest("/api/services/app/Auth/GetInvoiceUrl")]
        GetInvoiceUrl = 11,
        /// <summary>
        /// pos绑定
        /// </summary>
        [NetworkRequest("/api/services/app/Auth/Bind")]
        BindPOS = 12,
        /// <summary>
        /// 获取pos详细信息
        /// </summary>
        [NetworkRequest("/api/services/app/Auth/GetLoginInfo")]
        GetPosDetailInfo = 13,
        /// <summary>
        /// 获取员工列表
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetUserList")]
        GetUserList = 14,
        /// <summary>
        /// 产品品牌
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetBaseBrandList")]
        GetBaseProductBrandList = 15,
        /// <summary>
        /// 产品分类
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetBaseProductCategoryList")]
        GetBaseProductCategoryList = 16,
        /// <summary>
        /// 快捷类型
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetBaseQuickProductCategoryList")]
        GetBaseQuickProductCategoryList = 17,
        /// <summary>
        /// 产品
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetBaseProductList")]
        GetBaseProductList = 18,
        /// <summary>
        /// 产品基础价格
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetBaseProductStandardList")]
        GetBaseProductStandardList = 19,
        /// <summary>
        /// 规格条码
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetBaseProductStandardBarCodeList")]
        GetBaseProductStandardBarCodeList = 20,
        /// <summary>
        /// 组合设置
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetBaseProductPackageSettingList")]
        GetBaseProductPackageSettingList = 21,
        /// <summary>
        /// 组合
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetBaseProductPackageList")]
        GetBaseProductPackageList = 22,
        /// <summary>
        /// 口味分组
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetBaseTasteGroupList")]
        GetBaseTasteGroupList = 23,
        /// <summary>
        /// 口味
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetBaseTasteList")]
        GetBaseTasteList = 24,
        /// <summary>
        /// 产品口味分组
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetBaseProductTasteGroupList")]
        GetBaseProductTasteGroupList = 25,
        /// <summary>
        /// 组合子表
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProductWithBaseProductComponent")]
        GetProductWithBaseProductComponent = 26,
        /// <summary>
        /// 换菜表
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetChangeProductList_V2")]
        GetChangeProductList = 27,
        /// <summary>
        /// 经营范围
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetBusinessScope")]
        GetBusinessScope = 28,
        /// <summary>
        /// 一键添加
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetBaseQuickProductList")]
        GetBaseQuickProductList = 29,
        /// <summary>
        /// 付款方式
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetBasePaymentWayList")]
        GetBasePaymentWayList = 30,
        /// <summary>
        /// 获取租户设置
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetTenantSetting")]
        TenantSetting = 31,
        /// <summary>
        /// 获取门店设置
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetStoreSetting")]
        StoreSetting = 32,
        /// <summary>
        /// 传菜配置列表
        /// </summary>
        [NetworkRequest("/api/services/app/Transmit/Get")]
        GetTransmitDatas = 33,
        /// <summary>
        /// 购物车快捷语设置
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetQuickRemark")]
        GetQuickRemark = 34,
        /// <summary>
        /// 是否对接外卖平台
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetDockingPlatform")]
        GetDockingPlatform = 35,
        /// <summary>
        /// 是否对接erp设置
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetIsDockingErp")]
        GetIsDockingErp = 36,
        /// <summary>
        /// 配送骑手
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetStoreDeliverManList")]
        GetStoreDeliverManList = 37,
        /// <summary>
        /// 项目
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectMasterList")]
        GetProjectMasterList = 38,
        /// <summary>
        /// 会员类型
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectMemberCardTypeLevelList")]
        GetProjectMemberCardTypeLevelList = 39,
        /// <summary>
        /// 产品品牌
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectBrandList")]
        GetProjectProductBrandList = 40,
        /// <summary>
        /// 产品分类
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectProductCategoryList")]
        GetProjectProductCategoryList = 41,
        /// <summary>
        /// 特价
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectMaster4SpecialPriceList")]
        GetProjectMaster4SpecialPriceList = 42,
        /// <summary>
        /// 特价明细
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectProductStandard4SpecialPriceList")]
        GetProjectProductStandard4SpecialPriceList = 43,
        /// <summary>
        /// 特价阶梯明细
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectProductStandard4SpecialPriceLadderQtyList")]
        GetProjectProductStandard4SpecialPriceLadderQtyList = 44,
        /// <summary>
        /// 打折
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectMaster4DiscountList")]
        GetProjectMaster4DiscountList = 45,
        /// <summary>
        /// 打折明细
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectProductStandard4DiscountList")]
        GetProjectProductStandard4DiscountList = 46,
        /// <summary>
        /// 买满
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectMaster4BuyFullList")]
        GetProjectMaster4BuyFullList = 47,
        /// <summary>
        /// 买满明细
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectProductStandard4BuyFullList")]
        GetProjectProductStandard4BuyFullList = 48,
        /// <summary>
        /// 满减
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectMaster4FullReductionList")]
        GetProjectMaster4FullReductionList = 49,
        /// <summary>
        /// 满减明细
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectProductStandard4FullReductionList")]
        GetProjectProductStandard4FullReductionList = 50,
        /// <summary>
        /// N元特卖
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectMaster4N2SpecialPriceList")]
        GetProjectMaster4N2SpecialPriceList = 51,
        /// <summary>
        /// N元特卖明细
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectProductStandard4N2SpecialPriceList")]
        GetProjectProductStandard4N2SpecialPriceList = 52,
        /// <summary>
        /// 买赠
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectMaster4BuyGiftsList")]
        GetProjectMaster4BuyGiftsList = 53,
        /// <summary>
        /// 买赠明细
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectProductStandard4BuyGiftsList")]
        GetProjectProductStandard4BuyGiftsList = 54,
        /// <summary>
        /// 组合购
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectMaster4CombinationList")]
        GetProjectMaster4CombinationList = 55,
        /// <summary>
        /// 买满赠优惠券
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectMaster4BuyFullGiftsCouponList")]
        GetProjectMaster4BuyFullGiftsCouponList = 56,
        /// <summary>
        /// 买满赠优惠券明细
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectProductStandard4BuyFullGiftsCouponList")]
        GetProjectProductStandard4BuyFullGiftsCouponList = 57,
        /// <summary>
        /// 买几送几
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectMaster4BuyFreeList")]
        GetProjectMaster4BuyFreeList = 58,
        /// <summary>
        /// 买几送几明细
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetProjectProductStandard4BuyFreeList")]
        GetProjectProductStandard4BuyFreeList = 59,
        /// <summary>
        /// 设置传菜配置
        /// </summary>
        [NetworkRequest("/api/services/app/Transmit/Set")]
        SetTransmitDatas = 60,
        /// <summary>
        /// 产品附带价格
        /// </summary>
        [NetworkRequest("/api/services/app/BaseProduct/GetProductInfo")]
        GetProductInfo = 61,
        /// <summary>
        /// 创建产品
        /// </summary>
        [NetworkRequest("/api/services/app/BaseProduct/CreateBaseProduct")]
        CreateBaseProduct = 62,
        /// <summary>
        /// 修改产品
        /// </summary>
        [NetworkRequest("/api/services/app/BaseProduct/UpdateBaseProduct")]
        UpdateBaseProduct = 63,
        /// <summary>
        /// 检查库存
        /// </summary>
        [NetworkRequest("/api/services/app/ErpStock/CheckStocks")]
        CheckStocks = 64,
        /// <summary>
        /// 获取门店设置
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetStoreSettingByOBNENIA")]
        GetStoreSettingByGJP = 65,
        /// <summary>
        /// 获取erp设置
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetErpSetting")]
        GetErpSetting = 66,
        /// <summary>
        /// 获取彩贸erp设置
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetEvtanixErpSetting")]
        GetEvtanixErpSetting = 67,
        /// <summary>
        /// 获取辉煌erp设置
        /// </summary>
        [NetworkRequest("/api/services/app/BaseInfo/GetLorveviaErpSetting")]
        GetLorveviaErpSetting = 68,
        /// <summary>
        /// 获取自动化编码
        /// </summary>
        [NetworkRequest("/api/services/app/AutoCode/GetAutoCode")]
        GetAutoCode = 69,
        /// <summary>
        /// 交班
        /// </summary>
        [NetworkRequest("/api/services/app/Checkout/PostShift")]
        PostShift = 70,
        /// <summary>
        /// 用户修改密码
        /// </summary>
        [NetworkRequest("/api/services/app/Auth/ChangePassword4Me")]
        UpdateUserPassword = 71,
        /// <summary>
        /// 交班记录列表
        /// </summary>
        [NetworkRequest("/api/services/app/Checkout/GetShiftList")]
        GetShiftList = 72,
        /// <summary>
        /// 交班统计
        /// </summary>
        [NetworkRequest("/api/services/app/Checkout/GetShiftStatistic")]
        GetShiftStatistic = 73,
        /// <summary>
        /// 获取员工列表
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Selector/Employee/GetAll")]
        GetAllUsers = 74,
        /// <summary>
        /// 转积分
        /// </summary>
        [NetworkRequest("/api/services/app/Checkout/BillPoint")]
        BillPoint = 75,
        /// <summary>
        /// 线上订单提交
        /// </summary>
        [NetworkRequest("/api/services/app/Checkout/PostBill")]
        PostBill = 76,
        /// <summary>
        /// 获取订单
        /// </summary>
        [NetworkRequest("/api/services/app/Checkout/GetBill")]
        GetBill = 77,
        /// <summary>
        /// 获取订单列表
        /// </summary>
        [NetworkRequest("/api/services/app/Checkout/GetBillList")]
        GetBills = 78,
        /// <summary>
        /// 获取充值单交易记录
        /// </summary>
        [NetworkRequest("/api/services/app/Checkout/GetBillList4MemberDepositBill")]
        GetBillList4MemberDepositBill = 79,
        /// <summary>
        /// 获取开票状态
        /// </summary>
        [NetworkRequest("/api/services/app/Checkout/GetInvoiceState")]
        GetInvoiceState = 80,
        /// <summary>
        /// 获取会员信息
        /// </summary>
        [NetworkRequest("/api/services/app/Member/GetMemberInfo")]
        GetMemberInfo = 81,
        /// <summary>
        /// 获取会员列表
        /// </summary>
        [NetworkRequest("/api/services/app/Member/GetPreciseMemberList4Tc")]
        GetPreciseMemberList4Tc = 82,
        /// <summary>
        /// 储值退款
        /// </summary>
        [NetworkRequest("/api/services/app/Member/MemberPayRefund")]
        MemberPayRefund = 83,
        /// <summary>
        /// 赊销账户还款 
        /// </summary>
        [NetworkRequest("/api/services/app/Member/MemberCreditPayRefund")]
        MemberCreditPayRefund = 84,
        /// <summary>
        /// 积分抵扣退调
        /// </summary>
        [NetworkRequest("/api/services/app/Member/MemberPointPayRefund")]
        MemberPointPayRefund = 85,
        /// <summary>
        /// 获取会员交易记录
        /// </summary>
        [NetworkRequest("/api/services/app/Member/GetMemberList4Tc")]
        GetMemberList = 86,
        /// <summary>
        /// 会员类型
        /// </summary>
        [NetworkRequest("/api/services/app/Member/GetMemberCardTypeList")]
        GetMemberCardTypes = 87,
        /// <summary>
        /// 会员等级
        /// </summary>
        [NetworkRequest("/api/services/app/Member/GetMemberCardTypeLevelList")]
        GetMemberCardTypeLevels = 88,
        /// <summary>
        /// 会员标签
        /// </summary>
        [NetworkRequest("/api/services/app/Member/GetMemberLabelPaged")]
        GetMemberLabelPaged = 89,
        /// <summary>
        /// 创建会员
        /// </summary>
        [NetworkRequest("/api/services/app/Member/CreateMemberInfo")]
        CreateMember = 90,
        /// <summary>
        /// 编辑会员标签
        /// </summary>
        [NetworkRequest("/api/services/app/Member/EditMemberLabel")]
        EditMemberLabel = 91,
        /// <summary>
        /// 会员详情
        /// </summary>
        [NetworkRequest("/api/services/app/Member/GetMemberTransactionDetail")]
        GetMemberPayDetail = 92,
        /// <summary>
        /// 获取储值方式列表
        /// </summary>
        [NetworkRequest("/api/services/app/MemberDepositPackage/GetMemberDepositPackageList")]
        GetMemberDepositPackageList = 93,
        /// <summary>
        /// 会员充值
        /// </summary>
        [NetworkRequest("/api/services/app/Member/MemberDeposit")]
        MemberStored = 94,
        /// <summary>
        /// 获取会员储值历史记录
        /// </summary>
        [NetworkRequest("/api/services/app/Member/GetMemberDepositHistory")]
        GetMemberDepositHistory = 95,
        /// <summary>
        /// 会员储值调整
        /// </summary>
        [NetworkRequest("/api/services/app/Member/ModifyMoneyAndGivenMoney")]
        MemberAdjust = 96,
        /// <summary>
        /// 会员积分调整
        /// </summary>
        [NetworkRequest("/api/services/app/Member/ModifyPoint")]
        MemberIntegralAdjust = 97,
        /// <summary>
        /// 会员兑换产品列表
        /// </summary>
        [NetworkRequest("/api/services/app/Member/GetMemberConvertProductList")]
        GetMemberConvertProductList = 98,
        /// <summary>
        /// 会员多卡积分抵扣
        /// </summary>
        [NetworkRequest("/api/services/app/Member/BatchMemberPointPay")]
        BatchMemberPointPay = 99,
        /// <summary>
        /// 会员等级调整
        /// </summary>
        [NetworkRequest("/api/services/app/Member/ModifyCardTypeAndLevel")]
        MemberLevelAdjust = 100,
        /// <summary>
        /// 会员延期
        /// </summary>
        [NetworkRequest("/api/services/app/Member/ModifyPersonEffectiveDate")]
        ModifyPersonEffectiveDate = 101,
        /// <summary>
        /// 会员修改密码
        /// </summary>
        [NetworkRequest("/api/services/app/Member/ModifyCardPassword")]
        MemberUpdatePassword = 102,
        /// <summary>
        /// 会员重置密码
        /// </summary>
        [NetworkRequest("/api/services/app/Member/ResetCardPassword")]
        MemberResetPassword = 103,
        /// <summary>
        /// 卡开卡
        /// </summary>
        [NetworkRequest("/api/services/app/Member/EnableMemberPerson")]
        OnMemberCard = 104,
        /// <summary>
        /// 卡挂失
        /// </summary>
        [NetworkRequest("/api/services/app/Member/DisableMemberPerson")]
        OffMemberCard = 105,
        /// <summary>
        /// 注销会员
        /// </summary>
        [NetworkRequest("/api/services/app/Member/ReturnCard")]
        CancelMemberCard = 106,
        /// <summary>
        /// 修改会员资料
        /// </summary>
        [NetworkRequest("/api/services/app/Member/ModifyMemberInfo")]
        MemberUpdateInfo = 107,
        /// <summary>
        /// 会员计次卡列表
        /// </summary>
        [NetworkRequest("/api/services/app/Member/GetCounterCardList")]
        GetCounterCardList = 108,
        /// <summary>
        /// 查询代金券列表
        /// </summary>
        [NetworkRequest("/api/services/app/PayCoupon/GetList")]
        GetPayCouponList = 109,
        /// <summary>
        /// 会员购买计次卡
        /// </summary>
        [NetworkRequest("/api/services/app/Member/MemberBuyCounterCard")]
        MemberBuyCounterCard = 110,
        /// <summary>
        /// 代金券下单前验证
        /// </summary>
        [NetworkRequest("/api/services/app/PayCoupon/CheckCreateOrder")]
        MemberPayCouponCheckCreateOrder = 111,
        /// <summary>
        /// 代金券购买
        /// </summary>
        [NetworkRequest("/api/services/app/PayCoupon/CreateOrder")]
        MemberPayCouponCreateOrder = 112,
        /// <summary>
        /// 会员计次卡列表
        /// </summary>
        [NetworkRequest("/api/services/app/Member/GetMemberCounterCardList")]
        GetMemberCounterCardList = 113,
        /// <summary>
        /// 会员计次卡消费
        /// </summary>
        [NetworkRequest("/api/services/app/Member/ConsumeMemberCounterCard")]
        ConsumeMemberCounterCard = 114,
        /// <summary>
        /// 会员退计次卡
        /// </summary>
        [NetworkRequest("/api/services/app/Member/MemberBackCounterCard")]
        MemberBackCounterCard = 115,
        /// <summary>
        /// 延长计次卡时间
        /// </summary>
        [NetworkRequest("/api/services/app/Member/MemberCounterCardDelayTime")]
        MemberCounterCardDelayTime = 116,
        /// <summary>
        /// 获取经常购买
        /// </summary>
        [NetworkRequest("/api/services/app/Member/GetOftenPurchase")]
        MemberOftenBuy = 117,
        /// <summary>
        /// 会员支付
        /// </summary>
        [NetworkRequest("/api/services/app/Member/MemberPay")]
        MemberPay = 118,
        /// <summary>
        /// 会员赊销储值卡支付
        /// </summary>
        [NetworkRequest("/api/services/app/Member/MemberCreditAndCardPay")]
        MemberCreditAndCardPay = 119,
        /// <summary>
        /// 会员积分抵扣
        /// </summary>
        [NetworkRequest("/api/services/app/Member/MemberPointPay")]
        MemberPointPay = 120,
        /// <summary>
        /// 查询是否支持支付
        /// </summary>
        [NetworkRequest("/api/services/app/Member/SelectMemberPayInfo")]
        SelectMemberPayInfo = 121,
        /// <summary>
        /// 验证密码
        /// </summary>
        [NetworkRequest("/api/services/app/Member/ValidCardPassword")]
        ValidCardPassword = 122,
        /// <summary>
        /// 获取验证码
        /// </summary>
        [NetworkRequest("/api/services/app/Checkout/GetCaptcha")]
        GetCaptcha = 123,
        /// <summary>
        /// 会员寄存
        /// </summary>
        [NetworkRequest("/api/services/app/Member/MemberClientDeposit")]
        MemberClientDeposit = 124,
        /// <summary>
        /// 会员寄存提取时候获取产品详情
        /// </summary>
        [NetworkRequest("/api/services/app/Member/GetMemberClientDepositProductDetails")]
        GetMemberClientDepositProductDetails = 125,
        /// <summary>
        /// 会员寄存提取寄存查询
        /// </summary>
        [NetworkRequest("/api/services/app/Member/GetMemberClientDepositDetails")]
        GetMemberClientDepositDetails = 126,
        /// <summary>
        /// 赊销账户列表
        /// </summary>
        [NetworkRequest("/api/services/app/Member/GetMemberCreditPayPaged")]
        GetMemberCreditPayPaged = 127,
        /// <summary>
        /// 会员还赊销款
        /// </summary>
        [NetworkRequest("/api/services/app/Member/MemberCreditRepay")]
        MemberCreditRepay = 128,
        /// <summary>
        /// 储值分期退款
        /// </summary>
        [NetworkRequest("/api/services/app/Member/SectionRefundMemberMoeny")]
        SectionRefundMemberMoeny = 129,
        /// <summary>
        /// 购机送券
        /// </summary>
        [NetworkRequest("/api/services/app/Coupon/ProjectPackageGiftCoupons")]
        ProjectPackageGiftCoupons = 130,
        /// <summary>
        /// 积分通下单
        /// </summary>
        [NetworkRequest("/api/services/app/MemberPointService/IntegralOrder")]
        JTMemberIntegralOrder = 131,
        /// <summary>
        /// 积分通同步信息
        /// </summary>
        [NetworkRequest("/api/services/app/MemberPointService/ConsumerNotification")]
        ConsumerNotification = 132,   
        /// <summary>
        /// 人脸识别采集
        /// </summary>
        [NetworkRequest("/api/services/app/FaceRecog/Create")]
        FaceRecogCollect = 133,
        /// <summary>
        /// 人脸识别修改
        /// </summary>
        [NetworkRequest("/api/services/app/FaceRecog/Update")]
        FaceRecogUpdate = 134,
        /// <summary>
        /// 人脸识别删除
        /// </summary>
        [NetworkRequest("/api/services/app/FaceRecog/Delete")]
        FaceRecogDelete = 135,
        /// <summary>
        /// 人脸识别数据请求
        /// </summary>
        [NetworkRequest("/api/services/app/FaceRecog/GetAll")]
        GetFaceRecogCollectList = 136,
        /// <summary>
        /// 用于人脸识别的的数据
        /// </summary>
        [NetworkRequest("/api/services/app/FaceRecog/GetFaceRecogList")]
        GetFaceRecogList = 137,
        /// <summary>
        /// 人脸识别数据请求
        /// </summary>
        [NetworkRequest("/api/services/app/FaceRecog/GetExistDatas")]
        GetExistDatas = 138,
        /// <summary>
        /// 请求第三方支付token
        /// </summary>
        [Description("Pay"),NetworkRequest]
        AggregatePayToken = 139,
        /// <summary>
        /// 聚合支付
        /// </summary>
        [Description("Pay"), NetworkRequest]
        AggregatePay = 140,
        /// <summary>
        /// 聚合支付结果查询
        /// </summary>
        [Description("Pay"),NetworkRequest]
        AggregatePayQuery = 141,
        /// <summary>
        /// 聚合支付退款
        /// </summary>
        [Description("Pay"), NetworkRequest]
        AggregatePayRefund = 142,
        /// <summary>
        /// 聚合支付退款查询
        /// </summary>
        [Description("Pay"), NetworkRequest]
        AggregatePayRefundQuery = 143,
        /// <summary>
        /// 优惠券核销接口
        /// </summary>
        [NetworkRequest("/api/services/app/Coupon/UseCoupon")]
        UseCoupon = 144,
        /// <summary>
        /// //优惠券批量详情左边部分
        /// </summary>
        [NetworkRequest("/api/services/app/Coupon/GetCouponMaster")]
        GetCouponMaster = 145,
        /// <summary>
        /// //优惠券批量详情右边部分
        /// </summary>
        [NetworkRequest("/api/services/app/Coupon/GetMemberCouponMaster")]
        GetMemberCouponMaster = 146,
        /// <summary>
        /// 优惠券撤销
        /// </summary>
        [NetworkRequest("/api/services/app/Coupon/RevokeCoupon")]
        RevokeCoupon = 147,
        /// <summary>
        /// 优惠券消费赠送
        /// </summary>
        [NetworkRequest("/api/services/app/Coupon/ProjectGiftCoupons")]
        ProjectGiftCoupons = 148,
        /// <summary>
        /// 优惠券绑定会员
        /// </summary>
        [NetworkRequest("/api/services/app/Coupon/CouponBindMember")]
        CouponBindMember = 149,
        /// <summary>
        /// 礼品卡批量详情左边部分
        /// </summary>
        [NetworkRequest("/api/services/app/GiftCardMaster/GetGiftCardBatchDetails")]
        GetGiftCardBatchDetails = 150,
        /// <summary>
        /// 礼品卡支付
        /// </summary>
        [NetworkRequest("/api/services/app/GiftCardMaster/GiftCardPay")]
        GiftCardPay = 151,
        /// <summary>
        /// 礼品卡退款
        /// </summary>
        [NetworkRequest("/api/services/app/GiftCardMaster/GiftCardRefund")]
        GiftCardRefund = 152,
        /// <summary>
        /// 礼品卡退所有的货
        /// </summary>
        [NetworkRequest("/api/services/app/GiftCardMaster/GiftCardBatchWholeRefund")]
        GiftCardBatchWholeRefund = 153,
        /// <summary>
        /// 给绑定了的礼品卡绑定会员
        /// </summary>
        [NetworkRequest("/api/services/app/GiftCardMaster/GiftCardBindMember")]
        GiftCardBindMember = 154,
        /// <summary>
        /// 消费赠送礼品卡
        /// </summary>
        [NetworkRequest("/api/services/app/GiftCardMaster/ProjectPackageGiftGiftCard")]
        ProjectPackageGiftGiftCard = 155,
        /// <summary>
        /// 礼品卡批量列表
        /// </summary>
        [NetworkRequest("/api/services/app/PayGiftCardSln/GetList")]
        GetGiftCardList = 156,
        /// <summary>
        /// 送礼品卡的时候获取批量详情
        /// </summary>
        [NetworkRequest("/api/services/app/PayGiftCardSln/GetGiftCardBatchDetailWithGiftCardCorrelation")]
        GetGiftCardBatchDetailWithGiftCardCorrelation = 157,
        /// <summary>
        /// 礼品卡编号/卡号获取用语送礼面的购物车信息
        /// </summary>
        [NetworkRequest("/api/services/app/GiftCardMaster/GetGiftCardMaster")]
        GetGiftCardMaster = 158,
        /// <summary>
        /// 送礼品卡的产品查询,
        /// </summary>
        [NetworkRequest("/api/services/app/GiftCardMaster/GetGiftCardBatchDetailWhenGive")]
        GetGiftCardBatchDetailWhenGive = 159,
        /// <summary>
        /// 送礼品卡
        /// </summary>
        [NetworkRequest("/api/services/app/GiftCardMaster/GiveGiftCard")]
        GiveGiftCard = 160,
        /// <summary>
        /// 库存/黑名单/礼品卡码
        /// </summary>
        [NetworkRequest("/api/services/app/PayGiftCardSln/CheckCreateOrder")]
        CheckCreateOrder = 161,
        /// <summary>
        /// 礼品卡下单
        /// </summary>
        [NetworkRequest("/api/services/app/PayGiftCardSln/CreateOrder")]
        CreateGiftCardOrder = 162,
        /// <summary>
        /// 获取礼品卡订单
        /// </summary>
        [NetworkRequest("/api/services/app/PayGiftCardSln/GetPayGiftCardOrders")]
        GetPayGiftCardOrders = 163,
        /// <summary>
        /// 退礼品卡的时候获取批量详情
        /// </summary>
        [NetworkRequest("/api/services/app/GiftCardMaster/GetGiftCardBatchDetailWhenReturn")]
        GetGiftCardBatchDetailWhenReturn = 164,
        /// <summary>
        /// 退礼品卡
        /// </summary>
        [NetworkRequest("/api/services/app/GiftCardMaster/RefunGiftCard")]
        RefunGiftCard = 165,
        /// <summary>
        /// 退礼品卡的时候获取商品状态
        /// </summary>
        [NetworkRequest("/api/services/app/GiftCardMaster/GetGiftCardBatchDetailStatusByPayTrade")]
        GetGiftCardBatchDetailStatusByPayTrade = 166,
        /// <summary>
        /// 营业汇总表
        /// </summary>
        [NetworkRequest("/api/services/app/Report/GetReport4SalesDaily")]
        GetSalesDailys = 167,
        /// <summary>
        /// 销售排行榜
        /// </summary>
        [NetworkRequest("/api/services/app/Report/GetReport4SalesLeaderboard")]
        GetSalesLeaderboards = 168,
        /// <summary>
        /// 收银应缴统计表
        /// </summary>
        [NetworkRequest("/api/services/app/Report/GetReport4CashierStatistics")]
        GetCashierStatistics = 169,
        /// <summary>
        /// 礼品卡消费明细
        /// </summary>
        [NetworkRequest("/api/services/app/Report/GetGiftCardTradeDetail")]
        GetGiftCardTradeDetail = 170,
        /// <summary>
        /// 会员计次卡消费记录
        /// </summary>
        [NetworkRequest("/api/services/app/Report/GetCounterCardTradeDetail")]
        GetCounterCardTradeDetail = 171,
        /// <summary>
        /// 查看库存(没有库存盘点编号)
        /// </summary>
        [NetworkRequest("/api/services/app/ErpStock/GetProductStockPageList")]
        GetProductStockPageList = 172,
        /// <summary>
        /// 查看库存(有库存盘点编号)
        /// </summary>
        [NetworkRequest("/api/services/app/ErpStock/GetProductStockPageList4HaveInventory")]
        GetProductStockPageList4HaveInventory = 173,
        /// <summary>
        /// 调区域获取
        /// </summary>
        [NetworkRequest("/api/services/app/ErpStock/GetFriendStore")]
        GetFriendStore = 174,
        /// <summary>
        /// 调区域获取调出方
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Selector/Shop/GetAll")]
        GetErpStoreList = 175,
        /// <summary>
        /// 获取erp仓库列表
        /// </summary>
        [NetworkRequest("/api/services/app/ErpWarehouse/GetWhsListByStoreId")]
        GetWhsListByStoreId = 176,
        /// <summary>
        /// 获取门店存货信息
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Stock/GetNoEnough")]
        GetProductInventory = 177,
        /// <summary>
        /// 查询库存是否充足
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Stock/GetAlwaysQueryNoEnoughStocks")]
        GetAlwaysQueryNoEnoughStocks = 178,
        /// <summary>
        /// 获取新单据编号
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Basic/BillCode/Create")]
        CreateBillCode = 179,
        /// <summary>
        /// 调货供应商
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Selector/Company/GetAll")]
        GetErpSupplierList = 180,
        /// <summary>
        /// 调货客户查询
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Selector/Customer/GetAll")]
        GetErpCustomerList = 181,
        /// <summary>
        /// 收款账户(付款方式)查询
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Selector/Project/GetSettlementModes")]
        GetErpPaymentWayList = 182,
        /// <summary>
        /// 价格明细(移动采购单明细)
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Selector/Price/GetAll")]
        GetProductPriceItem = 183,
        /// <summary>
        /// 调货商品查询
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Selector/Product/GetAll")]
        GetSelectorProduct = 184,
        /// <summary>
        /// 创建调货订单  
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/MoveTj/Create")]
        TransfersBillOrder = 185,
        /// <summary>
        /// 批量修改调货订单状态
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/MoveTj/Update")]
        TransfersBillOrderListUpdate = 186,
        /// <summary>
        /// 调货订单列表
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/MoveTj/GetAllPOS")]
        TransfersBillOrderList = 187,
        /// <summary>
        /// 移动仓库/调货单主表删除
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/MoveTj/Delete")]
        TransfersBillOrderListDelete = 188,
        /// <summary>
        /// 查看调货详情
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/MoveTj/Get")]
        TransfersBillOrderListQuery = 189,
        /// <summary>
        /// 新增要货单
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/DemandGoods/Create")]
        DemandGoodsBillOrder = 190,
        /// <summary>
        /// 批量修改要货单状态
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/DemandGoods/Update")]
        DemandGoodsBillOrderUpdate = 191,
        /// <summary>
        /// 获取要货单列表信息（会计接口）
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/DemandGoods/GetAll")]
        DemandGoodsBillOrderList = 192,
        /// <summary>
        /// 要货批量删 
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/DemandGoods/Delete")]
        DemandGoodsBillOrderListDelete = 193,
        /// <summary>
        /// 查询要货单信息
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/DemandGoods/Get")]
        DemandGoodsBillOrderListQuery = 194,
        /// <summary>
        /// 新增送货订单接口 
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/DeliveryBill/Create")]
        DeliveryBillOrder = 195,
        /// <summary>
        /// 批量状态更新
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/DeliveryBill/Update")]
        DeliveryBillOrderUpdate = 196,
        /// <summary>
        /// 送货订单列表
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Report/Delivery/DeliveryBill/GetAll")]
        DeliveryBillOrderList = 197,
        /// <summary>
        /// 删除送货订单
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/DeliveryBill/Delete")]
        DeliveryBillOrderListDelete = 198,
        /// <summary>
        /// 查看送货详情
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/DeliveryBill/Get")]
        DeliveryBillOrderListQuery = 199,
        /// <summary>
        /// 保存草稿
        /// </summary>
        [NetworkRequest("/api/services/app/BasicBillStockCostVerify/VerifyBeforeSaveDraft")]
        VerifyBeforeSaveDraft = 200,
        /// <summary>
        /// 保存过账校验
        /// </summary>
        [NetworkRequest("/api/services/app/BasicBillStockCostVerify/VerifyBeforeSavePost")]
        VerifyBeforeSavePost = 201,
        /// <summary>
        /// 过账校验
        /// </summary>
        [NetworkRequest("/api/services/app/BasicBillStockCostVerify/VerifyBeforePost")]
        VerifyBeforePost = 202,
        /// <summary>
        /// 采购订单浏览
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/BuyOrder/Browse/Get")]
        BuyOrderBrowse = 203,
        /// <summary>
        /// 采购订单明细
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/BuyOrder/Browse/GetDetail")]
        BuyOrderBrowseDetail = 204,
        /// <summary>
        /// 生成采购单
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Buy/Create")]
        ProcurementBillOrder = 205,
        /// <summary>
        /// 批量修改采购单状态
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Buy/Update")]
        ProcurementBillOrderListUpdate = 206,
        /// <summary>
        /// 查询采购单列表(财务接口)
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Buy/GetAll")]
        ProcurementBillOrderList = 207,
        /// <summary>
        /// 采购批量删除
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Buy/Delete")]
        ProcurementBillOrderListDelete = 208,
        /// <summary>
        /// 采购详情查询
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Buy/Get")]
        ProcurementBillOrderListQuery = 209,
        /// <summary>
        /// 生成退货单 
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/BuyBack/Create")]
        RefundBillOrder = 210,
        /// <summary>
        /// 批量修改退货单状态
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/BuyBack/Update")]
        RefundBillOrderListUpdate = 211,
        /// <summary>
        /// 查询退货单列表
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/BuyBack/GetAll")]
        RefundBillOrderList = 212,
        /// <summary>
        /// 退货批量删除
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/BuyBack/Delete")]
        RefundBillOrderListDelete = 213,
        /// <summary>
        /// 退货详情查询 
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/BuyBack/Get")]
        RefundBillOrderListQuery = 214,
        /// <summary>
        /// 销售订单浏览 
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/SaleOrder/Browse/Get")]
        SaleOrderBrowse = 215,
        /// <summary>
        /// 销售订单明细
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/SaleOrder/Browse/GetDetail")]
        SaleOrderBrowseDetail = 216,
        /// <summary>
        /// 销售单创建
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Sale/Create")]
        SaleBillOrder = 217,
        /// <summary>
        /// 批量修改销售单状态
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Sale/Update")]
        SaleBillListUpdate = 218,
        /// <summary>
        /// 销售单查询(财务接口)
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Sale/GetAll")]
        SaleBillList = 219,
        /// <summary>
        /// 销售批量删除
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Sale/Delete")]
        SaleBillListDelete = 220,
        /// <summary>
        /// 销售单详情查询
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Sale/Get")]
        SaleBillListQuery = 221,
        /// <summary>
        /// 生成销售退货单
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/SaleBack/Create")]
        SaleBackBillOrder = 222,
        /// <summary>
        /// 批量修改销售退单状态
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/SaleBack/Update")]
        SaleBackBillListUpdate = 223,
        /// <summary>
        /// 查询退货单接口
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/SaleBack/GetAll")]
        SaleBackBillList = 224,
        /// <summary>
        /// 退销售批量删除
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/SaleBack/Delete")]
        SaleBackBillListDelete = 225,
        /// <summary>
        /// 销售退货详情查询 
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/SaleBack/Get")]
        SaleBackBillListQuery = 226,
        /// <summary>
        /// 获取商品总条数（根据门店ID）列
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Selector/Product/Standard/GetCount")]
        StockTakingProductTotalQty = 227,
        /// <summary>
        /// 获取商品列表
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Selector/Product/GetAll")]
        GetStockTakingProductList = 228,
        /// <summary>
        /// 创建库存盘点订单 
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Stock/Check/Create")]
        CreateStockTakeOrder = 229,
        /// <summary>
        /// 批量修改库存盘点状态
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Stock/Check/Update")]
        StockTakeOrderListUpdate = 230,
        /// <summary>
        /// 库存盘点列表 
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Stock/Check/GetAll")]
        StockTakeOrderList = 231,
        /// <summary>
        /// 盘点批量删除
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Stock/Check/Delete")]
        StockTakeOrderListDelete = 232,
        /// <summary>
        /// 库存盘点详情 
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Stock/Check/Get")]
        StockTakeOrderListQuery = 233,
        /// <summary>
        /// 送货订浏览  
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/DeliveryCheckBill/GetPaged")]
        DeliveryCheckBillList = 234,
        /// <summary>
        /// 客户机构查询(如果为普通门店)
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Selector/Agency/GetAll")]
        GetErpOrganizationList = 235,
        /// <summary>
        /// 送货订单详情 
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/DeliveryCheckBill/Get")]
        DeliveryCheckBillDetail = 236,
        /// <summary>
        /// 批量修改送货订单状态 
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/DeliveryCheckBill/Update")]
        DeliveryCheckBillUpdate = 237,
        /// <summary>
        ///新建盘亏订单
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Stock/Lose/Create")]
        StockLoseBillOrder = 238,
        /// <summary>
        /// 批量修改盘亏订单状态
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Stock/Lose/Update")]
        StockLoseBillOrderUpdate = 239,
        /// <summary>
        /// 查询盘亏订单列表（会计接口） 
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Report/Stock/StockLoseBill/GetAll")]
        StockLoseBillOrderList = 240,
        /// <summary>
        /// 批量删除盘亏订单表 
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Stock/Lose/Delete")]
        StockLoseBillOrderListDelete = 241,
        /// <summary>
        /// 查询单笔盘亏订单
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Stock/Lose/Get")]
        StockLoseBillOrderListQuery = 242,
        /// <summary>
        /// 新增盘盈订单
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Stock/Overflow/Create")]
        StockOverflowBillOrder = 243,
        /// <summary>
        /// 批量修改盘盈单状态
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Stock/Overflow/Update")]
        StockOverflowBillOrderUpdate = 244,
        /// <summary>
        /// 查询盘盈单列表（会计接口）
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Report/Stock/OverFlowBill/GetAll")]
        StockOverflowBillOrderList = 245,
        /// <summary>
        /// 批量删除盘盈订单
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Stock/Overflow/Delete")]
        StockOverflowBillOrderListDelete = 246,
        /// <summary>
        /// 盘盈单详情接口
        /// </summary>
        [NetworkRequest("/api/services/app/V1/Erp/Bill/Stock/Overflow/Get")]
        StockOverflowBillOrderListQuery = 247,
        /// <summary>
        /// 获取ERP商品分类信息
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBasic/GetGoodsCategoryList")]
        GetVELLEZOGoodsCategoryList = 248,
        /// <summary>
        /// 获取ERP计量单位信息
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBasic/GetObneniaGoodsUnits")]
        GetVELLEZOGetObneniaGoodsUnits = 249,
        /// <summary>
        /// 获取ERP客户/供应商信息
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBasic/GetObneniaCompany")]
        GetObneniaCompany = 250,
        /// <summary>
        /// 获取ERP业务类型信息
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBasic/GetObneniaSubject")]
        GetObneniaSubject = 251,
        /// <summary>
        /// 新增采购订单
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/BuyOrderInsert")]
        BuyOrderInsert = 252,
        /// <summary>
        /// 新增采购单
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/BuyBillInsert")]
        BuyBillInsert = 253,
        /// <summary>
        /// 查询采购单列表
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/BuyBillList")]
        BuyBillList = 254,
        /// <summary>
        /// 处理采购单订货数量≥或＜采购数量情况
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/BuyBillQtyUpdateDeal")]
        BuyBillQtyUpdateDeal = 255,
        /// <summary>
        /// 批量删除采购单
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/BillBatchDel")]
        VELLEZOBillBatchDel = 256,
        /// <summary>
        /// 新增采购退货单
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/BuyBackBillInsert")]
        BuyBackBillInsert = 257,
        /// <summary>
        /// 获取ERP门店对应仓库信息
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBasic/GetObneniaWhs")]
        GetObneniaWhs = 258,
        /// <summary>
        /// 新增门店要货单
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/DeyApplyBillInsert")]
        DeyApplyBillInsert = 259,
        /// <summary>
        /// 查询门店要货单列表
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/StoreDeyBillSearch")]
        StoreDeyBillSearch = 260,
        /// <summary>
        /// 新增门店要货发货单
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/CheckDeyBillInsert")]
        CheckDeyBillInsert = 261,
        /// <summary>
        /// 获取ERP盘点单允许输入的计量单位信息
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBasic/GetObneniaGoodsUnits4StockCheck")]
        GetObneniaGoodsUnits4StockCheck = 262,
        /// <summary>
        /// 新增门店库存盘点单
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/StockCheckInsert")]
        StockCheckInsert = 263,
        /// <summary>
        /// 新增调货单
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/MoveBillInsert")]
        MoveBillInsert = 264,
        /// <summary>
        /// 新增报损单
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/LoseBillInsert")]
        LoseBillInsert = 265,
        /// <summary>
        /// 分支门店下推单据
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/BillPost")]
        BranchBillPost = 266,
        /// <summary>
        /// 查询门店调区域订单列表
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/StoreMoveInBillSearch")]
        StoreMoveInBillSearch = 267,
        /// <summary>
        /// 新增门店调区域订单
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/StoreMoveInBillInsert")]
        StoreMoveInBillInsert = 268,
        /// <summary>
        /// 查询ERP调区域订单
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/StoreMoveInBillGet")]
        StoreMoveInBillGet = 269,
        /// <summary>
        /// 查询门店调区域申请单列表
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/StoreMoveOutBillSearch")]
        StoreMoveOutBillSearch = 270,
        /// <summary>
        /// 新增门店调区域申请单列表
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/StoreMoveOutBillInsert")]
        StoreMoveOutBillInsert = 271,
        /// <summary>
        /// 查询ERP调区域申请单
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/StoreMoveOutBillGet")]
        StoreMoveOutBillGet = 272,
        /// <summary>
        /// 新增门店调区域单
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/StoreMoveDemandBillInsert")]
        StoreMoveDemandBillInsert = 273,
        /// <summary>
        /// 查询门店调区域单列表
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/StoreMoveInBillCheckSearch")]
        StoreMoveInBillCheckSearch = 274,
        /// <summary>
        /// 查询ERP调区域单
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/StoreMoveBillCheckGet")]
        StoreMoveBillCheckGet = 275,
        /// <summary>
        /// 确认调区域单
        /// </summary>
        [NetworkRequest("/api/services/app/ErpBill/StoreMoveBillChecked")]
        StoreMoveBillChecked = 276,
        /// <summary>
        /// 获取客户信息
        /// </summary>
        [NetworkRequest("/api/services/app/ErpEvtanixCustomer/GetCustomerList")]
        GetEvtanixCustomerList = 277,
        /// <summary>
        /// 订单推送
        /// </summary>
        [NetworkRequest("/api/services/app/ErpEvtanixBill/EvtanixSaleBillOrder")]
        EvtanixSaleBillOrder = 278,
        /// <summary>
        /// 获取客户的详细信息
        /// </summary>
        [NetworkRequest("/api/services/app/ErpLorveviaCustomer/GetCustomerList")]
        GetLorveviaCustomerList = 279,
        /// <summary>
        /// 订单推送
        /// </summary>
        [NetworkRequest("/api/services/app/ErpLorveviaBill/LorveviaSaleBillOrder")]
        LorveviaSaleBillOrder = 280,
        /// <summary>
        /// 获取打印状态
        /// </summary>
        [NetworkRequest("/api/services/app/PrintControl/GetPrintStatus")]
        GetPrintStatus = 281,
        /// <summary>
        /// 校验打印密码
        /// </summary>
        [NetworkRequest("/api/services/app/PrintControl/VerifyPrintPassword")]
        VerifyPrintPassword = 282,
        /// <summary>
        /// 记录打印次数
        /// </summary>
        [NetworkRequest("/api/services/app/PrintControl/IncrementPrintCount")]
        IncrementPrintCount = 283,
        /// <summary>
        /// 获取全部推送失败的订单详情
        /// </summary>
        [NetworkRequest("/api/services/app/QCTBill/GetAllPushFailOrderDetail")]
        GetAllPushFailOrderDetail = 284,
        /// <summary>
        /// 获取订单详情
        /// </summary>
        [NetworkRequest("/api/services/app/QCTBill/GetOrderAllDetail")]
        GetOrderAllDetail = 285,
        /// <summary>
        /// 更新推送订单状态
        /// </summary>
        [NetworkRequest("/api/services/app/QCTBill/UpdateOrderPushState")]
        UpdateOrderPushState = 286,
        /// <summary>
        /// 接单确认
        /// </summary>
        [NetworkRequest("/api/services/app/QCTBill/DistributionConfirm")]
        DistributionConfirm = 287,
        /// <summary>
        /// 取消订单
        /// </summary>
        [NetworkRequest("/api/services/app/QCTBill/CancelOrder")]
        CancelOrder = 288,
        /// <summary>
        /// 全单出库
        /// </summary>
        [NetworkRequest("/api/services/app/QCTBill/OutStorageAllOrder")]
        OutStorageAllOrder = 289,
        /// <summary>
        /// 配送确认
        /// </summary>
        [NetworkRequest("/api/services/app/QCTBill/DeliveryOrder")]
        DeliveryOrder = 290,
        /// <summary>
        /// 同意商品退货
        /// </summary>
        [NetworkRequest("/api/services/app/QCTBill/AgreeRefund")]
        AgreeRefund = 291,
        /// <summary>
        /// 拒绝退货
        /// </summary>
        [NetworkRequest("/api/services/app/QCTBill/DisAgreeRefund")]
        DisAgreeRefund = 292,
        /// <summary>
        /// 查询配送费
        /// </summary>
        [NetworkRequest("/api/services/app/QCTBill/ZbDeliveryFeeQuery")]
        ZbDeliveryFeeQuery = 293,
        /// <summary>
        /// 呼叫配送
        /// </summary>
        [NetworkRequest("/api/services/app/QCTBill/DeliverZbCall")]
        DeliverZbCall = 294,
        /// <summary>
        /// 获取配送设置
        /// </summary>
        [NetworkRequest("/api/services/app/QCTBill/GetDistributionSetting")]
        GetDistributionSetting = 295,
        /// <summary>
        /// 创建配送订单
        /// </summary>
        [NetworkRequest("/api/services/app/QCTBill/CreateDistributionOrder")]
        CreateDistributionOrder = 296,
        /// <summary>
        /// 取消配送单
        /// </summary>
        [NetworkRequest("/api/services/app/QCTBill/CancelDistributionOrder")]
        CancelDistributionOrder = 297,
        /// <summary>
        /// 查找美团配送状态
        /// </summary>
        [NetworkRequest("/api/services/app/QCTBill/GetDistributionState")]
        GetDistributionState = 298,
        /// <summary>
        /// 获取菜大师的配送状态
        /// </summary>
        [NetworkRequest("/api/services/app/QCTBill/GetDistributionStates")]
        GetDistributionStates = 299,
        /// <summary>
        /// 外卖取单号
        /// </summary>
        [NetworkRequest("/api/services/app/WaiMai/DeliverNo")]
        DeliverNo = 300,
        /// <summary>
        /// 外卖配送 - 多栈外卖和美团外卖的配送接口
        /// </summary>
        [NetworkRequest("/api/services/app/WaiMai/DeliveringSelfLite")]
        DeliveringSelfLite = 301,
        /// <summary>
        /// 产品sn列表
        /// </summary>
        [NetworkRequest("/api/services/app/Serial/GetProductSequenceNumberList")]
        GetProductSequenceNumberList = 302,
        /// <summary>
        /// 根据条码获取产品Id
        /// </summary>
        [NetworkRequest("/api/services/app/Serial/GetProductIdBySequenceNumber")]
        GetProductIdBySequenceNumber = 303,
        /// <summary>
        /// SN码是否已经在系统中
        /// </summary>
        [NetworkRequest("/api/services/app/ErpSequenceNumber/ValidateInSequenceNumber")]
        ValidateInSequenceNumber = 304,
        /// <summary>
        /// 获取批次保质期
        /// </summary>
        [NetworkRequest("/api/services/app/BatchNoProductionDueDate/Select")]
        BatchNoProductionDueDateSelect = 305,
        /// <summary>
        /// 根据批次保质期ID获取库存数
        /// </summary>
        [NetworkRequest("/api/services/app/BatchNoProductionDueDate/GetStockQty")]
        GetBatchNoProductionDueDateStockQty = 306,
        /// <summary>
        /// 发票是否开启
        /// </summary>
        [NetworkRequest("/api/services/app/ManageInvoice/GetStoreTaxTray")]
        GetStoreTaxTray = 307,
    }
}

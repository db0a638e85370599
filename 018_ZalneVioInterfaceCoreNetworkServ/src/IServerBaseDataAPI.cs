using System.Collections.Generic;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.CommonEntitys;
using ZalneVio.Entitys;

namespace ZalneVio.InterfaceCore.NetworkService
{
    public interface IServerBaseDataAPI
    {
        #region 基础数据

        #region 用户相关

        /// <summary>
        /// 获取用户列表 - 收银员
        /// </summary>
        /// <returns></returns>
        List<UserInfoEntity> GetUserList(BindInfoRequest reqParm);

        #endregion

        #region 商品相关

        #region 商品品牌

        /// <summary>
        /// 获取商品品牌基础数据
        /// </summary>
        /// <returns></returns>
        List<ProductBrandEntity> GetBaseProductBrandList(BindInfoRequest reqParm);

        #endregion

        #region 套餐包含商品详情

        /// <summary>
        /// 获取套餐包含商品详情基础数据（返回Json）
        /// </summary>
        /// <returns></returns>
        List<ProductWithBaseProductComponentEntity> GetProductWithBaseProductComponent(BindInfoRequest reqParm);

        #endregion

        #region 商品分类

        /// <summary>
        /// 获取商品分类基础数据
        /// </summary>
        /// <returns></returns>
        List<ProductCategoryEntity> GetBaseProductCategoryList(BindInfoRequest reqParm);

        /// <summary>
        /// 获取商品快捷分类
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        List<ProductCategoryEntity> GetBaseQuickProductCategoryList(BindInfoRequest reqParm);

        /// <summary>
        /// 获取商品快捷商品
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        List<QuickProductEntity> GetBaseQuickProductList(BindInfoRequest reqParm);

        #endregion

        #region 商品列表

        /// <summary>
        /// 获取商品列表基础数据
        /// </summary>
        /// <returns></returns>
        List<ProductEntity> GetBaseProductList(BindInfoRequest reqParm);

        #endregion

        #region 商品规格价格

        /// <summary>
        /// 获取商品规格价格基础数据
        /// </summary>
        /// <returns></returns>
        List<ProductStandardEntity> GetBaseProductStandardList(BindInfoRequest reqParm);

        #endregion

        #region 商品规格条码

        /// <summary>
        /// 获取商品规格条码基础数据
        /// </summary>
        /// <returns></returns>
        List<ProductStandardBarCodeEntity> GetBaseProductStandardBarCodeList(BindInfoRequest reqParm);

        #endregion

        #region 套餐设置

        /// <summary>
        /// 获取套餐设置基础数据
        /// </summary>
        /// <returns></returns>
        List<ProductPackageSettingEntity> GetBaseProductPackageSettingList(BindInfoRequest reqParm);

        #endregion

        #region 特殊商品

        #region 套餐商品

        /// <summary>
        /// 获取套餐商品基础数据
        /// </summary>
        /// <returns></returns>
        List<ProductPackageEntity> GetBaseProductPackageList(BindInfoRequest reqParm);

        #endregion

        #endregion

        #region 口味

        #region 口味套组

        /// <summary>
        /// 获取口味套组基础数据
        /// </summary>
        /// <returns></returns>
        List<TasteGroupEntity> GetBaseTasteGroupList(BindInfoRequest reqParm);

        #endregion

        #region 口味

        /// <summary>
        /// 获取口味基础数据
        /// </summary>
        /// <returns></returns>
        List<TasteEntity> GetBaseTasteList(BindInfoRequest reqParm);

        #endregion

        #region 商品关联口味套组

        /// <summary>
        /// 商品关联口味套组基础数据
        /// </summary>
        /// <returns></returns>
        List<ProductTasteGroupEntity> GetBaseProductTasteGroupList(BindInfoRequest reqParm);

        #endregion

        #endregion

        #endregion

        #region 系统基础
        /// <summary>
        /// 获取变更商品与变更规格列表
        /// </summary>
        /// <returns></returns>
        IncrementProductDetailEntity GetChangeProductList(BindInfoRequest reqParm);

        /// <summary>
        /// 获取门店商品范围
        /// </summary>
        /// <returns></returns>
        List<ProductBusinessScopeEntity> GetBusinessScope(BindInfoRequest reqParm);

        /// <summary>
        /// 获取支付方式
        /// </summary>
        /// <returns></returns>
        List<PaymentWayEntity> GetBasePaymentWayList(BindInfoRequest reqParm);

        /// <summary>
        /// 获取租户配置
        /// </summary>
        List<PosSettingEntity> TenantSetting(BindInfoRequest reqParm);

        /// <summary>
        /// 获取门店配置
        /// </summary>
        List<PosSettingEntity> StoreSetting(BindInfoRequest reqParm);

        /// <summary>
        /// 获取应上传，未上传，应接收不传送的业务数据
        /// </summary>
        /// <returns></returns>
        TransmitCommonConfigEntity GetTransmitDatas(BindInfoRequest reqParm);

        /// <summary>
        /// 获取门店备注表
        /// </summary>
        /// <returns></returns>
        List<QuickRemarkEntity> GetQuickRemark(BindInfoRequest reqParm);

        /// <summary>
        /// 根据门店及租户获取外卖平台绑定门店信息
        /// </summary>
        /// <returns></returns>
        TakeoutBindConfigEntity GetDockingPlatform(BindInfoRequest reqParm);

        /// <summary>
        /// 是否对接ERP
        /// </summary>
        /// <returns></returns>
        bool GetIsDockingErp(BindInfoRequest reqParm);

        /// <summary>
        /// 获取配送员列表
        /// </summary>
        /// <returns></returns>
        List<WaiMaiDeliveryManEntity> GetStoreDeliverManList(BindInfoRequest reqParm);
        #endregion

        #region 专项活动相关
        /// <summary>
        /// 获取专项主数据
        /// </summary>
        /// <returns></returns>
        List<ProjectMasterEntity> GetProjectMasterList(BindInfoRequest reqParm);

        /// <summary>
        /// 获取专项等级数据
        /// </summary>
        /// <returns></returns>
        List<ProjectMemberCardTypeLevelEntity> GetProjectMemberCardTypeLevelList(BindInfoRequest reqParm);

        /// <summary>
        /// 获取专项品牌数据
        /// </summary>
        /// <returns></returns>
        List<ProjectProductBrandEntity> GetProjectProductBrandList(BindInfoRequest reqParm);

        /// <summary>
        /// 获取专项分类数据
        /// </summary>
        /// <returns></returns>
        List<ProjectProductCategoryEntity> GetProjectProductCategoryList(BindInfoRequest reqParm);

        /// <summary>
        /// 特价反算的方式获取的专项主数据
        /// </summary>
        /// <returns></returns>
        List<ProjectMaster4SpecialPriceEntity> GetProjectMaster4SpecialPriceList(BindInfoRequest reqParm);

        /// <summary>
        /// 特价反算的方式获取的专项商品数据
        /// </summary>
        /// <returns></returns>
        List<ProjectProductStandard4SpecialPriceEntity> GetProjectProductStandard4SpecialPriceList(BindInfoRequest reqParm);

        /// <summary>
        /// 特价反算的方式获取的专项商品阶梯数据
        /// </summary>
        /// <returns></returns>
        List<ProjectProductStandard4SpecialPriceLadderQtyEntity> GetProjectProductStandard4SpecialPriceLadderQtyList(BindInfoRequest reqParm);

        /// <summary>
        /// 指定优惠的方式获取的专项主数据
        /// </summary>
        /// <returns></returns>
        List<ProjectMaster4DiscountEntity> GetProjectMaster4DiscountList(BindInfoRequest reqParm);

        /// <summary>
        /// 指定优惠的方式获取的专项商品数据
        /// </summary>
        /// <returns></returns>
        List<ProjectProductStandard4DiscountEntity> GetProjectProductStandard4DiscountList(BindInfoRequest reqParm);

        /// <summary>
        /// 消费满额减免的方式获取的专项主数据
        /// </summary>
        /// <returns></returns>
        List<ProjectMaster4BuyFullEntity> GetProjectMaster4BuyFullList(BindInfoRequest reqParm);

        /// <summary>
        /// 消费满额减免的方式获取的专项商品数据
        /// </summary>
        /// <returns></returns>
        List<ProjectProductStandard4BuyFullEntity> GetProjectProductStandard4BuyFullList(BindInfoRequest reqParm);

        /// <summary>
        /// 满额减的方式获取的专项主数据
        /// </summary>
        /// <returns></returns>
        List<ProjectMaster4FullReductionEntity> GetProjectMaster4FullReductionList(BindInfoRequest reqParm);

        /// <summary>
        /// 满额减的方式获取的专项商品数据
        /// </summary>
        /// <returns></returns>
        List<ProjectProductStandard4FullReductionEntity> GetProjectProductStandard4FullReductionList(BindInfoRequest reqParm);

        /// <summary>
        /// 赠品满赠的方式获取的专项主数据
        /// </summary>
        /// <returns></returns>
        List<ProjectMaster4BuyGiftsEntity> GetProjectMaster4BuyGiftsList(BindInfoRequest reqParm);

        /// <summary>
        /// 赠品满赠的方式获取的专项商品数据
        /// </summary>
        /// <returns></returns>
        List<ProjectProductStandard4BuyGiftsEntity> GetProjectProductStandard4BuyGiftsList(BindInfoRequest reqParm);

        /// <summary>
        /// N元获取的专项主数据
        /// </summary>
        /// <returns></returns>
        List<ProjectMaster4N2SpecialPriceEntity> GetProjectMaster4N2SpecialPriceList(BindInfoRequest reqParm);

        /// <summary>
        /// N元获取的专项商品数据
        /// </summary>
        /// <returns></returns>
        List<ProjectProductStandard4N2SpecialPriceEntity> GetProjectProductStandard4N2SpecialPriceList(BindInfoRequest reqParm);

        /// <summary>
        /// 组合优惠获取的专项主数据
        /// </summary>
        /// <returns></returns>
        List<ProjectMaster4CombinationEntity> GetProjectMaster4CombinationList(BindInfoRequest reqParm);

        /// <summary>
        /// 满额赠券获取的专项主数据
        /// </summary>
        /// <returns></returns>
        List<ProjectMaster4CouponGiftsEntity> GetProjectMaster4BuyFullGiftsCouponList(BindInfoRequest reqParm);

        /// <summary>
        /// 满额赠券获获取的专项商品数据
        /// </summary>
        /// <returns></returns>
        List<ProjectProductStandard4CouponGiftsEntity> GetProjectProductStandard4BuyFullGiftsCouponList(BindInfoRequest reqParm);

        /// <summary>
        /// 第N件优惠获取的专项主数据
        /// </summary>
        /// <returns></returns>
        List<ProjectMaster4BuyFreeEntity> GetProjectMaster4BuyFreeList(BindInfoRequest reqParm);

        /// <summary>
        /// 第N件优惠获取的专项商品数据
        /// </summary>
        /// <returns></returns>
        List<ProjectProductStandard4BuyFreeEntity> GetProjectProductStandard4BuyFreeList(BindInfoRequest reqParm);
        #endregion

        /// <summary>
        /// 设置传送的业务数据
        /// </summary>
        /// <param name="tDatas"></param>
        /// <returns></returns>
        bool SetTransmitDatas(List<TransmitEntity> tDatas);

        /// <summary>
        /// 根据条码获条码信息
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        BarCodeResponse GetProductInfo(string barCode);

        /// <summary>
        /// 新建基础商品
        /// </summary>
        /// <param name="productDto"></param>
        /// <returns></returns>
        NewProductResponse CreateBaseProduct(InputNewProductDTO productDto);

        /// <summary>
        /// 更新商品
        /// </summary>
        /// <param name="productDto"></param>
        /// <returns></returns>
        NewProductResponse UpdateBaseProduct(InputNewProductDTO productDto);

        /// <summary>
        /// 检查门店库存，设置参数，查询条件
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        List<long> CheckStocks(GetNoEnoughRequest param);

        /// <summary>
        /// Each of these settings getters, one per integration, is scoped by the same bind
        /// information as the master-data calls above.
        /// </summary>
        StoreSettingByGJPResponse GetStoreSettingByGJP(BindInfoRequest reqParm);
        VELNOLIAErpSettingResponse GetErpSetting(BindInfoRequest reqParm);
        EvtanixErpSettingResponse GetEvtanixErpSetting(BindInfoRequest reqParm);
        LorveviaErpSettingResponse GetLorveviaErpSetting(BindInfoRequest reqParm);
        /// <summary>
        /// Unlike the getters above it, GetAutoCode takes its own AutoCodeInputDto rather than bind
        /// information.
        /// </summary>
        AutoCodeOutDto GetAutoCode(AutoCodeInputDto input);
        #endregion
    }
}

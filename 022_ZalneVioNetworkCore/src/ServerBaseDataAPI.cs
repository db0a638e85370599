/*
 * Fetches store, product, setting and promotion data and sends a few uploads back, all through the
 * inherited Get<T> and Post<T> of NetworkRequestBase. Almost every read takes a BindInfoRequest,
 * flattens it with the private GetParameters into the same seven-key dictionary and returns the
 * typed result untouched. Those calls therefore differ only in the result type and in the request
 * value the instance holds. GetBaseProductCategoryList is the exception: it merges two fetches and
 * switches the inherited _request field between them. The constructor raises the timeout and
 * connection limit on the inherited RequestParameter before any call is made.
 */
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.NetworkService;
using System.Collections.Generic;

namespace ZalneVio.NetworkCore
{
    /// <summary>
    /// 服务端基础数据接口
    /// </summary>
    [BusinessInterface(typeof(IServerBaseDataAPI))]
    public class ServerBaseDataAPI : NetworkRequestBase, IServerBaseDataAPI
    {
        public ServerBaseDataAPI(NetworkRequestEnum request) : base(request)
        {
            // This runs after the base constructor, so it overrides whatever defaults the base
            // set. 15 * 60 * 1000 gives 900,000, which is fifteen minutes when read as
            // milliseconds. The connection limit is raised to 200.
            RequestParameter.Timeout = 15 * 60 * 1000;
            RequestParameter.ConnectionLimit = 200;
        }

        /// <summary>
        /// 获取门店用户账号
        /// </summary>
        /// <returns></returns>
        public List<UserInfoEntity> GetUserList(BindInfoRequest reqParm)
        {
            // Like the other getters below, this builds the seven-key dictionary from reqParm and
            // returns Get's result typed as the list. A null reqParm throws inside GetParameters
            // before any request is made.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<UserInfoEntity>>(dictList);
        }

        public List<ProductBrandEntity> GetBaseProductBrandList(BindInfoRequest reqParm)
        {
            // Brands come back as a flat list. Nothing here links them to products.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProductBrandEntity>>(dictList);
        }

        public List<ProductWithBaseProductComponentEntity> GetProductWithBaseProductComponent(BindInfoRequest reqParm)
        {
            // Products with their base components come back as one list from one request. No
            // filtering is applied afterwards.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProductWithBaseProductComponentEntity>>(dictList);
        }


        public List<ProductCategoryEntity> GetBaseProductCategoryList(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            // The regular categories are fetched first, under the request value this instance was
            // constructed with.
            List<ProductCategoryEntity> list = Get<List<ProductCategoryEntity>>(dictList);

            // GetBaseQuickProductCategoryList sends the very same dictionary, so this field is the
            // only thing that differs from the fetch above. It is not set back afterwards, and
            // later calls on this instance keep the quick-category value.
            _request = NetworkRequestEnum.GetBaseQuickProductCategoryList;

            List<ProductCategoryEntity> quickList = GetBaseQuickProductCategoryList(reqParm);

            // Each quick category is appended after the regular ones, so the result holds regular
            // categories first. An empty quick list leaves the regular list as it was.
            foreach (var item in quickList)
            {
                // Code and PyCode both receive the GetPyCode result of Name, replacing whatever
                // the server sent in those fields.
                item.Code = item.PyCode = item.Name.GetPyCode();
                // These flags mark each appended item as an active quick category. IsShowCategory
                // is cleared to null rather than set to either bool value.
                item.IsActive = true;
                item.IsQuickCategory = true;
                item.IsShowCategory = null;
                list.Add(item);
            }

            return list;
        }

        public List<ProductCategoryEntity> GetBaseQuickProductCategoryList(BindInfoRequest reqParm)
        {
            // GetBaseProductCategoryList also calls this right after switching _request. Called on
            // its own, it uses the request value the instance already holds.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProductCategoryEntity>>(dictList);
        }

        public List<QuickProductEntity> GetBaseQuickProductList(BindInfoRequest reqParm)
        {
            // Quick products are a separate list from the quick categories. Nothing here merges
            // them with the category data.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<QuickProductEntity>>(dictList);
        }

        public List<ProductEntity> GetBaseProductList(BindInfoRequest reqParm)
        {
            // The full product list is returned as Get yields it, with no merge step such as the
            // one the category getter has.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProductEntity>>(dictList);
        }

        public List<ProductStandardEntity> GetBaseProductStandardList(BindInfoRequest reqParm)
        {
            // Standards, their barcodes and the package data below each come from a separate call
            // with the same parameters. No link between them is made here.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProductStandardEntity>>(dictList);
        }

        public List<ProductStandardBarCodeEntity> GetBaseProductStandardBarCodeList(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProductStandardBarCodeEntity>>(dictList);
        }

        public List<ProductPackageSettingEntity> GetBaseProductPackageSettingList(BindInfoRequest reqParm)
        {
            // Package settings and packages are two separate requests. Each returns its own list
            // untouched.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProductPackageSettingEntity>>(dictList);
        }

        public List<ProductPackageEntity> GetBaseProductPackageList(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProductPackageEntity>>(dictList);
        }

        public List<TasteGroupEntity> GetBaseTasteGroupList(BindInfoRequest reqParm)
        {
            // Taste groups, tastes and the product-to-taste-group links come from three separate
            // calls. Nothing here joins them.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<TasteGroupEntity>>(dictList);
        }

        public List<TasteEntity> GetBaseTasteList(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<TasteEntity>>(dictList);
        }

        public List<ProductTasteGroupEntity> GetBaseProductTasteGroupList(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProductTasteGroupEntity>>(dictList);
        }

        public IncrementProductDetailEntity GetChangeProductList(BindInfoRequest reqParm)
        {
            // Unlike its neighbours, this asks Get for a single IncrementProductDetailEntity
            // instead of a list.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<IncrementProductDetailEntity>(dictList);
        }

        public List<ProductBusinessScopeEntity> GetBusinessScope(BindInfoRequest reqParm)
        {
            // The IsSetBusinessScope flag is sent with every call through GetParameters, not only
            // with this one.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProductBusinessScopeEntity>>(dictList);
        }

        public List<PaymentWayEntity> GetBasePaymentWayList(BindInfoRequest reqParm)
        {
            // Payment ways are returned as one list. No ordering or filtering is applied here.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<PaymentWayEntity>>(dictList);
        }

        /// <summary>
        /// 租户系统设置
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<PosSettingEntity> TenantSetting(BindInfoRequest reqParm)
        {
            // Same dictionary and same result type as StoreSetting. The two differ only through
            // the request value the instance holds.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<PosSettingEntity>>(dictList);
        }

        /// <summary>
        /// 门店系统设置
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<PosSettingEntity> StoreSetting(BindInfoRequest reqParm)
        {
            // This body is identical to TenantSetting, so the split between tenant and store
            // settings is not made in this method.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<PosSettingEntity>>(dictList);
        }

        /// <summary>
        /// 业务报表上传列表
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public TransmitCommonConfigEntity GetTransmitDatas(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            // Returns a single TransmitCommonConfigEntity. SetTransmitDatas uses the same entity
            // type to carry its upload.
            return Get<TransmitCommonConfigEntity>(dictList);
        }

        /// <summary>
        /// 快捷备注列表
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<QuickRemarkEntity> GetQuickRemark(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            // Quick remarks are returned as one list, untouched.
            return Get<List<QuickRemarkEntity>>(dictList);
        }

        /// <summary>
        /// 外卖应用
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public TakeoutBindConfigEntity GetDockingPlatform(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            // A single TakeoutBindConfigEntity comes back here, not a list.
            return Get<TakeoutBindConfigEntity>(dictList);
        }


        /// <summary>
        /// 是否对接erp判断
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public bool GetIsDockingErp(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            // The bool is whatever Get yields. There is no null fallback here, unlike the one
            // SetTransmitDatas has for its bool? result.
            return Get<bool>(dictList);
        }


        /// <summary>
        /// 店内交付方式
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<WaiMaiDeliveryManEntity> GetStoreDeliverManList(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            // Delivery staff are returned as one list with the usual seven parameters.
            return Get<List<WaiMaiDeliveryManEntity>>(dictList);
        }


        /// <summary>
        /// 项目主体表
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectMasterEntity> GetProjectMasterList(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            // This and the project getters below all follow one pattern. Master lists and
            // product-detail lists are fetched by separate calls with the same parameters, and
            // nothing here pairs them.
            return Get<List<ProjectMasterEntity>>(dictList);
        }

        /// <summary>
        /// 会员卡类型等级关系表
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectMemberCardTypeLevelEntity> GetProjectMemberCardTypeLevelList(BindInfoRequest reqParm)
        {
            // Card-type and level relations are a list of their own, separate from the master
            // list.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProjectMemberCardTypeLevelEntity>>(dictList);
        }

        /// <summary>
        /// 项目品牌表(指定品牌生效)
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectProductBrandEntity> GetProjectProductBrandList(BindInfoRequest reqParm)
        {
            // Brand and category scopes of projects come from two separate calls.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProjectProductBrandEntity>>(dictList);
        }

        /// <summary>
        /// 项目商品类别表(指定商品类别生效)
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectProductCategoryEntity> GetProjectProductCategoryList(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProjectProductCategoryEntity>>(dictList);
        }

        /// <summary>
        /// 特价项目主体表
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectMaster4SpecialPriceEntity> GetProjectMaster4SpecialPriceList(BindInfoRequest reqParm)
        {
            // Special-price data arrives as three lists: this master list, the product-standard
            // list and the ladder-quantity list below. Each is its own request.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProjectMaster4SpecialPriceEntity>>(dictList);
        }

        /// <summary>
        /// 特价项目商品明细(普通特价)表
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectProductStandard4SpecialPriceEntity> GetProjectProductStandard4SpecialPriceList(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProjectProductStandard4SpecialPriceEntity>>(dictList);
        }

        /// <summary>
        /// 项目特价阶梯优惠价关系表
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectProductStandard4SpecialPriceLadderQtyEntity> GetProjectProductStandard4SpecialPriceLadderQtyList(BindInfoRequest reqParm)
        {
            // Ladder quantities come back flat. They are not grouped under their product standards
            // here.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProjectProductStandard4SpecialPriceLadderQtyEntity>>(dictList);
        }

        /// <summary>
        /// 会员价项目主体表
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectMaster4DiscountEntity> GetProjectMaster4DiscountList(BindInfoRequest reqParm)
        {
            // Member-price masters and their product details are fetched separately, like the
            // special-price pair above.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProjectMaster4DiscountEntity>>(dictList);
        }

        /// <summary>
        /// 会员价项目商品明细(普通会员价)表
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectProductStandard4DiscountEntity> GetProjectProductStandard4DiscountList(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProjectProductStandard4DiscountEntity>>(dictList);
        }

        /// <summary>
        /// 买满项目-主体表 -买满赠积分项目主体
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectMaster4BuyFullEntity> GetProjectMaster4BuyFullList(BindInfoRequest reqParm)
        {
            // Buy-full masters and their product types are another master/detail pair with
            // identical parameters.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProjectMaster4BuyFullEntity>>(dictList);
        }

        /// <summary>
        /// 买满项目-商品类型表-普通(买满赠积分项目商品类型表)
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectProductStandard4BuyFullEntity> GetProjectProductStandard4BuyFullList(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProjectProductStandard4BuyFullEntity>>(dictList);
        }

        /// <summary>
        /// 满减项目主体表
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectMaster4FullReductionEntity> GetProjectMaster4FullReductionList(BindInfoRequest reqParm)
        {
            // Full-reduction masters and details form another such pair.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProjectMaster4FullReductionEntity>>(dictList);
        }

        /// <summary>
        /// 满减项目商品明细表-普通满减
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectProductStandard4FullReductionEntity> GetProjectProductStandard4FullReductionList(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProjectProductStandard4FullReductionEntity>>(dictList);
        }

        /// <summary>
        /// 买赠项目-主体表
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectMaster4BuyGiftsEntity> GetProjectMaster4BuyGiftsList(BindInfoRequest reqParm)
        {
            // Buy-gift masters and their product registrations are fetched in two calls.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProjectMaster4BuyGiftsEntity>>(dictList);
        }

        /// <summary>
        /// 买赠项目-商品登记表-普通买赠
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectProductStandard4BuyGiftsEntity> GetProjectProductStandard4BuyGiftsList(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProjectProductStandard4BuyGiftsEntity>>(dictList);
        }

        /// <summary>
        /// N件N折特价项目主体表
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectMaster4N2SpecialPriceEntity> GetProjectMaster4N2SpecialPriceList(BindInfoRequest reqParm)
        {
            // The N2 special-price master and detail lists follow the same two-call pattern.
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProjectMaster4N2SpecialPriceEntity>>(dictList);
        }

        /// <summary>
        /// N件N折特价项目商品明细表
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectProductStandard4N2SpecialPriceEntity> GetProjectProductStandard4N2SpecialPriceList(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProjectProductStandard4N2SpecialPriceEntity>>(dictList);
        }

        /// <summary>
        /// 项目商品组合关系表
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectMaster4CombinationEntity> GetProjectMaster4CombinationList(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            // Combination data is a single list with no matching detail call in this class.
            return Get<List<ProjectMaster4CombinationEntity>>(dictList);
        }

        /// <summary>
        /// 买满赠券/礼品项目表
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectMaster4CouponGiftsEntity> GetProjectMaster4BuyFullGiftsCouponList(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            // The coupon/gift master uses ProjectMaster4CouponGiftsEntity even though the method
            // name says BuyFullGiftsCoupon. The detail getter below does the same.
            return Get<List<ProjectMaster4CouponGiftsEntity>>(dictList);
        }

        /// <summary>
        /// 买满赠券/礼品商品类型表-普通
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectProductStandard4CouponGiftsEntity> GetProjectProductStandard4BuyFullGiftsCouponList(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProjectProductStandard4CouponGiftsEntity>>(dictList);
        }


        /// <summary>
        /// 买赠项目-赠送商品选择表（买几赠几）
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectMaster4BuyFreeEntity> GetProjectMaster4BuyFreeList(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            // BuyFree masters and their product registrations are the last master/detail pair.
            return Get<List<ProjectMaster4BuyFreeEntity>>(dictList);
        }


        /// <summary>
        /// 买赠项目-商品登记表（买几赠几）
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public List<ProjectProductStandard4BuyFreeEntity> GetProjectProductStandard4BuyFreeList(BindInfoRequest reqParm)
        {
            Dictionary<string, string> dictList = GetParameters(reqParm);

            return Get<List<ProjectProductStandard4BuyFreeEntity>>(dictList);
        }



        /// <summary>
        /// 业务报表上传记录 
        /// </summary>
        /// <param name="tDatas"></param>
        /// <returns></returns>
        public bool SetTransmitDatas(List<TransmitEntity> tDatas)
        {
            // The list is wrapped as TransmitDatas of a new TransmitCommonConfigEntity and sent
            // through the one-argument Post, read back as bool?.
            bool? ret = Post<bool?>(new TransmitCommonConfigEntity { TransmitDatas = tDatas });
            // A null result counts as false, so the caller sees true only when Post returns true.
            if (ret == null)
            {
                return false;
            }
            return ret.Value;
        }

        /// <summary>
        /// 通过条码获取商品信息
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public BarCodeResponse GetProductInfo(string barCode)
        {
            // Only the BarCode key is sent. None of the tenant, store or machine keys from
            // GetParameters go with it.
            Dictionary<string, string> dictList = new Dictionary<string, string>
            {
                { "BarCode", barCode }
            };

            return Get<BarCodeResponse>(dictList);
        }

        /// <summary>
        /// 创建基础商品数据
        /// </summary>
        /// <param name="productDto"></param>
        /// <returns></returns>
        public NewProductResponse CreateBaseProduct(InputNewProductDTO productDto)
        {
            // CreateBaseProduct and UpdateBaseProduct have identical bodies. Which one takes
            // effect depends only on the request value the instance holds.
            return Post<NewProductResponse>(productDto);
        }

        /// <summary>
        /// 更新基础商品数据
        /// </summary>
        /// <param name="productDto"></param>
        /// <returns></returns>
        public NewProductResponse UpdateBaseProduct(InputNewProductDTO productDto)
        {
            return Post<NewProductResponse>(productDto);
        }


        /// <summary>
        /// 传入需要检验的商品数据，返回库存不足的商品编号列表
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public List<long> CheckStocks(GetNoEnoughRequest param)
        {
            // param goes to Post unchanged, and the list of long ids comes back as Post yields it.
            return Post<List<long>>(param);
        }

        /// <summary>
        /// 获取国际供应链设置
        /// </summary>
        /// <returns></returns>
        public StoreSettingByGJPResponse GetStoreSettingByGJP(BindInfoRequest parameterDto)
        {
            // Uses the same seven-key dictionary as the other setting getters and returns one
            // response object.
            Dictionary<string, string> dictList = GetParameters(parameterDto);

            return Get<StoreSettingByGJPResponse>(dictList);
        }

        /// <summary>
        /// 获取基本ERP配置
        /// </summary>
        /// <returns></returns>
        public VELNOLIAErpSettingResponse GetErpSetting(BindInfoRequest reqParm)
        {
            Dictionary<string, string> paramList = GetParameters(reqParm);

            // The three ERP setting getters send identical parameters and differ only in the
            // response type they ask Get for.
            return Get<VELNOLIAErpSettingResponse>(paramList);
        }

        /// <summary>
        /// 采猫ERP
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public EvtanixErpSettingResponse GetEvtanixErpSetting(BindInfoRequest reqParm)
        {
            Dictionary<string, string> paramList = GetParameters(reqParm);

            return Get<EvtanixErpSettingResponse>(paramList);
        }
        /// <summary>
        /// 会皇ERP
        /// </summary>
        /// <param name="reqParm"></param>
        /// <returns></returns>
        public LorveviaErpSettingResponse GetLorveviaErpSetting(BindInfoRequest reqParm)
        {
            Dictionary<string, string> paramList = GetParameters(reqParm);

            return Get<LorveviaErpSettingResponse>(paramList);
        }

        #region 自动获取编码
        /// <summary>
        /// 自动获取编码
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public AutoCodeOutDto GetAutoCode(AutoCodeInputDto input)
        {
            // input is posted as is. The code comes back inside AutoCodeOutDto.
            return Post<AutoCodeOutDto>(input);
        }
        #endregion

        /// <summary>
        /// 请求参数转Dictionary
        /// </summary>
        /// <param name="pDto"></param>
        /// <returns></returns>
        Dictionary<string, string> GetParameters(BindInfoRequest pDto)
        {
            // Every key is always present. MachineMac and MachineName are stored as given, so
            // either may sit in the dictionary as null, while the other members go through
            // ToString. A null pDto throws NullReferenceException at the first member read. Every
            // method here that takes a BindInfoRequest builds its parameters through this.
            return new Dictionary<string, string>
            {
                { "IdentificationIndex", pDto.IdentificationIndex.ToString() },
                { "IsSetBusinessScope", pDto.IsSetBusinessScope.ToString() },
                { "TenantId", pDto.TenantId.ToString() },
                { "ClientPosBindId", pDto.ClientPosBindId.ToString() },
                { "StoreId" , pDto.StoreId.ToString()},
                { "MachineMac" , pDto.MachineMac},
                { "MachineName" , pDto.MachineName}
            };
        }
    }
}

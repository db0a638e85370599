/*
 * Downloads the POS's base data from the server and gathers it into one list that is then written
 * to the local database. BaseDataHandle backs up the database file and builds the shared request
 * from the bound POS info. It then starts one task per data kind; each task, through TaskExecute,
 * calls a fetcher that blocks on a network request and appends its result list to the shared
 * _baseDatas under a lock. Products, standards and barcodes arrive either in full or through
 * GetBaseProductDetailDatas, which merges server changes into the local rows using a stored
 * IdentificationIndex. A background thread turns the number of collected lists into progress
 * events; afterwards the product index is saved, barcodes are filled out per standard, everything
 * is inserted, and the backup is restored only if nothing was collected, then deleted.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.NetworkEntity;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZalneVio.Services
{
    /// <summary>
    /// 从服务端接收数据
    /// </summary>
    public static class ServerDataReceive
    {
        #region 基础数据

        /// <summary>
        /// 基础数据获取
        /// </summary>
        delegate void GetBaseDataRequest();

        /// <summary>
        /// 获取数据的请求参数
        /// </summary>
        private static BindInfoRequest _bindInfoParm = null;

        /// <summary>
        /// 处理锁
        /// </summary>
        private static object _baseDatasLock = new object();

        /// <summary>
        /// 服务端的基础数据
        /// </summary>
        private static List<object> _baseDatas = null;

        /// <summary>
        /// 当前最大的产品索引
        /// </summary>
        private static int _maxProductIndex = -1;

        /// <summary>
        /// 进度附加提示
        /// </summary>
        private static string _otherTipString = string.Empty;

        /// <summary>
        /// 服务器基础数据更新基础数据进度变化。
        /// </summary>
        public static event EventHandler<ProgressChangedEventArgs> ServerBaseDataUpdateProgressChanged;

        /// <summary>
        /// 服务器基础数据更新基础数据错误出现异常。
        /// </summary>
        public static event EventHandler ServerBaseDataUpdateError;

        /// <summary>
        /// 获取用户信息数据
        /// </summary>
        private static void GetUserInfo()
        {
            // Blocks on the asynchronous request through .Result, so this task waits for the
            // server list. Every fetcher here works the same way and sends the shared
            // _bindInfoParm built in BaseDataHandle; an exception from the request is caught by
            // TaskExecute.
            var serverDatas = IocService.NetworkRequestAsync<IServerBaseDataAPI, List<UserInfoEntity>>(NetworkRequestEnum.GetUserList, _bindInfoParm).Result;

            //修改人员的密码为本地密码
            var clientDatas = IocService.DBOperaion<IUserInfoBLL, List<UserInfoEntity>>(DatabaseOperationEnum.SelectList);
            // The server list is adjusted only when this machine already has users; with no local
            // users every server password is kept as received.
            if (clientDatas != null && clientDatas.Count > 0)
            {
                for (int i = 0; i < serverDatas.Count; i++)
                {
                    var sData = serverDatas[i];

                    // Users are matched by Id. Example: the server sends users 1, 2 and 3, and the
                    // local table holds 2 and 3; users 2 and 3 take the local InputPassword, while
                    // user 1 keeps the server's value.
                    var cData = clientDatas.Find(c => c.Id == sData.Id);
                    if (cData != null)
                    {
                        // The locally stored password replaces the server's copy, so the base data
                        // rewrite writes back the value already on this machine.
                        sData.InputPassword = cData.InputPassword;
                    }
                }
            }

            // The whole list goes in as one element of _baseDatas. The progress thread counts
            // these elements, so each BaseDatasAdd call moves the progress count by one.
            BaseDatasAdd(serverDatas);
        }

        /// <summary>
        /// 获取品牌数据
        /// </summary>
        private static void GetProductBrand()
        {
            // Whatever the request returns is appended as it is; no local values are merged for
            // brands.
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProductBrandEntity>>(NetworkRequestEnum.GetBaseProductBrandList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 获取商品品类数据
        /// </summary>
        private static void GetProductCategory()
        {
            // Categories come from the server, but the local IsShowCategory choice is kept for
            // categories this machine already knows.
            var serverDatas = IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProductCategoryEntity>>(NetworkRequestEnum.GetBaseProductCategoryList, _bindInfoParm).Result;

            //修改商品品类是否显示在收银界面为本地记录值
            var clientDatas = IocService.DBOperaion<IBaseDataBLL, List<ProductCategoryEntity>>(DatabaseOperationEnum.GetAllCategory);

            // The loop runs over the local categories: each one that also exists on the server
            // hands its IsShowCategory to the server copy, and server categories with no local row
            // keep their own value.
            foreach (var cData in clientDatas)
            {
                var sData = serverDatas.Find(p => p.Id == cData.Id);
                if (sData != null)
                {
                    sData.IsShowCategory = cData.IsShowCategory;
                }
            }

            // This applies only when some local category that is not a quick category already has
            // IsShowCategory set. In that case every server category still without a value gets
            // false. Example: local category A is true and not quick, and the server adds category
            // B with no value, so B is stored as false. If no local category has a value, null
            // values stay null.
            if (clientDatas.Find(c => c.IsShowCategory.HasValue && !c.IsQuickCategory) != null)
            {
                for (int i = 0; i < serverDatas.Count; i++)
                {
                    if (!serverDatas[i].IsShowCategory.HasValue)
                    {
                        serverDatas[i].IsShowCategory = false;
                    }
                }
            }

            // The adjusted server list, not the local one, is what gets stored.
            BaseDatasAdd(serverDatas);
        }

        /// <summary>
        /// 获取增量商品数据
        /// </summary>
        private static IncrementProductDetailEntity GetChangeProductList()
        {
            // Unlike the other fetchers, this one returns the response instead of appending it.
            // GetBaseProductDetailDatas first sets IdentificationIndex and IsSetBusinessScope on
            // _bindInfoParm, so this request carries the local product index.
            return IocService.NetworkRequestAsync<IServerBaseDataAPI, IncrementProductDetailEntity>(NetworkRequestEnum.GetChangeProductList, _bindInfoParm).Result;
        }

        /// <summary>
        /// 获取门店经营范围
        /// </summary>
        private static void GetBusinessScope()
        {
            // Stored as received, with no merge against local rows.
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProductBusinessScopeEntity>>(NetworkRequestEnum.GetBusinessScope, _bindInfoParm).Result);
        }

        /// <summary>
        /// 获取商品组合成分商品
        /// </summary>
        private static void GetProductWithBaseProductComponent()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProductWithBaseProductComponentEntity>>(NetworkRequestEnum.GetProductWithBaseProductComponent, _bindInfoParm).Result);
        }

        /// <summary>
        /// 获取商品数据
        /// </summary>
        private static void GetProduct()
        {
            // Full product fetch: BaseDataHandle starts it as its own task, and
            // GetBaseProductDetailDatas also calls it as a fallback.
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProductEntity>>(NetworkRequestEnum.GetBaseProductList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 获取商品规格数据
        /// </summary>
        private static void GetStandard()
        {
            // Full standard fetch, paired with GetProduct and GetStandardBarCode; the barcode
            // fill-out in BaseDataHandle finds this list by its type.
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProductStandardEntity>>(NetworkRequestEnum.GetBaseProductStandardList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 获取商品规格条码数据
        /// </summary>
        private static void GetStandardBarCode()
        {
            // Full barcode list; BaseDataHandle later adds one row per standard to this same list
            // object.
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProductStandardBarCodeEntity>>(NetworkRequestEnum.GetBaseProductStandardBarCodeList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 获取产品包装设置数据
        /// </summary>
        private static void GetProductPackageSetting()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProductPackageSettingEntity>>(NetworkRequestEnum.GetBaseProductPackageSettingList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 获取产品包装数据
        /// </summary>
        private static void GetProductPackage()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProductPackageEntity>>(NetworkRequestEnum.GetBaseProductPackageList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 获取口味选项组数据
        /// </summary>
        private static void GetTasteGroup()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<TasteGroupEntity>>(NetworkRequestEnum.GetBaseTasteGroupList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 获取商品口味数据
        /// </summary>
        private static void GetTaste()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<TasteEntity>>(NetworkRequestEnum.GetBaseTasteList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 获取产品口味选项组数据
        /// </summary>
        private static void GetProductTasteGroup()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProductTasteGroupEntity>>(NetworkRequestEnum.GetBaseProductTasteGroupList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 获取快捷产品数据
        /// </summary>
        private static void GetQuickProduct()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<QuickProductEntity>>(NetworkRequestEnum.GetBaseQuickProductList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 获取收款类型数据
        /// </summary>
        private static void GetPaymentWay()
        {
            // Payment types are fetched, ordered, and then given the local cashier flags.
            var serverDatas = IocService.NetworkRequestAsync<IServerBaseDataAPI, List<PaymentWayEntity>>(NetworkRequestEnum.GetBasePaymentWayList, _bindInfoParm).Result;

            //设置排序
            if (serverDatas != null && serverDatas.Count > 0)
            {
                // Sorted by Sort in ascending order before storing. OrderBy is stable, so entries
                // with equal Sort keep the server's order. A null or empty response skips the
                // sort.
                serverDatas = serverDatas.OrderBy(c => c.Sort).ToList();
            }

            //修改每个收款类型是否快速收银，是否显示在收银界面为本地记录值
            var clientDatas = IocService.DBOperaion<IBaseDataBLL, List<PaymentWayEntity>>(DatabaseOperationEnum.GetAllPaymentWay);
            // Payment types matched by Id take the local IsFastCashier and IsCashier values;
            // payment types new on the server keep the server's flags.
            foreach (var cData in clientDatas)
            {
                var sData = serverDatas.Find(p => p.Id == cData.Id);
                if (sData != null)
                {
                    sData.IsFastCashier = cData.IsFastCashier;
                    sData.IsCashier = cData.IsCashier;
                }
            }

            BaseDatasAdd(serverDatas);
        }

        /// <summary>
        /// 获取POS机配置终端数据
        /// </summary>
        private static void GetPosSetting()
        {
            // Two requests run one after the other inside this one task: TenantSetting, then
            // StoreSetting.
            var serverDatas = IocService.NetworkRequestAsync<IServerBaseDataAPI, List<PosSettingEntity>>(NetworkRequestEnum.TenantSetting, _bindInfoParm).Result;

            var storeSetting = IocService.NetworkRequestAsync<IServerBaseDataAPI, List<PosSettingEntity>>(NetworkRequestEnum.StoreSetting, _bindInfoParm).Result;
            // The StoreSetting entries are placed after the TenantSetting entries in one list, so
            // both are stored as a single element of _baseDatas.
            serverDatas.AddRange(storeSetting);

            BaseDatasAdd(serverDatas);
        }

        /// <summary>
        /// ERP配置数据
        /// </summary>
        private static void GetErpSetting()
        {
            // Kept on CommonBasicData instead of in _baseDatas, so it is not part of the base data
            // insert and adds nothing to the progress count.
            CommonBasicData.XZGERPSetting = IocService.NetworkRequestAsync<IServerBaseDataAPI, VELNOLIAErpSettingResponse>(NetworkRequestEnum.GetErpSetting, _bindInfoParm).Result;
        }

        /// <summary>
        /// ERP配置数据
        /// </summary>
        private static void GetEvtanixErpSetting()
        {
            CommonBasicData.EvtanixERPSetting = IocService.NetworkRequestAsync<IServerBaseDataAPI, EvtanixErpSettingResponse>(NetworkRequestEnum.GetEvtanixErpSetting, _bindInfoParm).Result;
        }

        /// <summary>
        /// 获取条码赋码设置数据
        /// </summary>
        private static void GetTransmitDatas()
        {
            // The response is one object that carries its barcode entries nested inside it.
            var transDatas = IocService.NetworkRequestAsync<IServerBaseDataAPI, TransmitCommonConfigEntity>(NetworkRequestEnum.GetTransmitDatas, _bindInfoParm).Result;
            var commonConfigDats = new List<TransmitCommonConfigEntity>();
            var codeDatas = new List<TransmitEntity>();
            // The configuration is kept only when a response exists and its BarCodeType is
            // something other than None; otherwise both lists stay empty.
            if (transDatas != null && transDatas.BarCodeType != BarCodeTypeEnum.None)
            {
                commonConfigDats.Add(transDatas);
                // The nested TransmitDatas are lifted into their own list, and a null value
                // becomes an empty list.
                codeDatas = transDatas.TransmitDatas ?? new List<TransmitEntity>();
            }

            // Both lists are always appended, empty or not, so this task always adds exactly two
            // elements to _baseDatas.
            BaseDatasAdd(commonConfigDats);
            BaseDatasAdd(codeDatas);
        }

        /// <summary>
        /// 获取快捷备注数据
        /// </summary>
        private static void GetQuickRemark()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<QuickRemarkEntity>>(NetworkRequestEnum.GetQuickRemark, _bindInfoParm).Result);
        }

        /// <summary>
        /// 获取外卖单据绑定设置数据
        /// </summary>
        public static void GetTakeoutBindConfig()
        {
            // This method is public and sends whatever _bindInfoParm holds, which is null until
            // BaseDataHandle first runs. The result goes to CommonBasicData, not to _baseDatas.
            CommonBasicData.TakeoutBindConfig = IocService.NetworkRequestAsync<IServerBaseDataAPI, TakeoutBindConfigEntity>(NetworkRequestEnum.GetDockingPlatform, _bindInfoParm).Result;
        }

        /// <summary>
        /// 获取运营管理的营销-基础设置-配送设置-门店配送人员
        /// </summary>
        private static void GetStoreDeliverManList()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<WaiMaiDeliveryManEntity>>(NetworkRequestEnum.GetStoreDeliverManList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 获取门店下的活动主表列表
        /// </summary>
        private static void GetProjectMaster()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectMasterEntity>>(NetworkRequestEnum.GetProjectMasterList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 获取门店下的活动会员卡类型等级列表
        /// </summary>
        private static void GetProjectMemberCardTypeLevel()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectMemberCardTypeLevelEntity>>(NetworkRequestEnum.GetProjectMemberCardTypeLevelList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 获取门店下的活动商品品牌
        /// </summary>
        private static void GetProjectProductBrand()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectProductBrandEntity>>(NetworkRequestEnum.GetProjectProductBrandList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 获取门店下的活动商品分类
        /// </summary>
        private static void GetProjectProductCategory()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectProductCategoryEntity>>(NetworkRequestEnum.GetProjectProductCategoryList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 特价主表数据
        /// </summary>
        private static void GetProjectMaster4SpecialPrice()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectMaster4SpecialPriceEntity>>(NetworkRequestEnum.GetProjectMaster4SpecialPriceList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 特价规格数据
        /// </summary>
        private static void GetProjectProductStandard4SpecialPrice()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectProductStandard4SpecialPriceEntity>>(NetworkRequestEnum.GetProjectProductStandard4SpecialPriceList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 特价规格阶梯数量数据
        /// </summary>
        private static void GetProjectProductStandard4SpecialPriceLadderQty()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectProductStandard4SpecialPriceLadderQtyEntity>>(NetworkRequestEnum.GetProjectProductStandard4SpecialPriceLadderQtyList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 全场打折主表
        /// </summary>
        private static void GetProjectMaster4Discount()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectMaster4DiscountEntity>>(NetworkRequestEnum.GetProjectMaster4DiscountList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 全场打折活动的商品规格列表
        /// </summary>
        private static void GetProjectProductStandard4Discount()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectProductStandard4DiscountEntity>>(NetworkRequestEnum.GetProjectProductStandard4DiscountList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 买满减活动主表数据
        /// </summary>
        private static void GetProjectMaster4BuyFull()
        {
            // The master list is appended first, by reference; the details replaced in it below
            // are therefore also visible through the stored element.
            var dataList = IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectMaster4BuyFullEntity>>(NetworkRequestEnum.GetProjectMaster4BuyFullList, _bindInfoParm).Result;
            BaseDatasAdd(dataList);

            if (dataList != null && dataList.Count > 0)
            {
                var detailList = new List<ProjectMaster4BuyFullDetailEntity>();
                for (int i = 0; i < dataList.Count; i++)
                {
                    var item = dataList[i];
                    // Masters with a null detail list contribute no details.
                    if (item.ProjectMaster4BuyFullDetaillList != null)
                    {
                        for (int j = 0; j < item.ProjectMaster4BuyFullDetaillList.Count; j++)
                        {
                            var subItem = item.ProjectMaster4BuyFullDetaillList[j];
                            // Each nested detail is rebuilt as a new object that holds only Id,
                            // ProjectId, BuyNum and Preferential.
                            var addItem = new ProjectMaster4BuyFullDetailEntity
                            {
                                Id = subItem.Id,
                                ProjectId = subItem.ProjectId,
                                BuyNum = subItem.BuyNum,
                                Preferential = subItem.Preferential,
                            };

                            // The copy replaces the original in the master's list, and the same
                            // instance goes into detailList, so the master and the detail element
                            // share objects. Example: two masters with 3 and 0 details give a
                            // master element plus a detail element of 3.
                            item.ProjectMaster4BuyFullDetaillList[j] = addItem;
                            detailList.Add(addItem);
                        }
                    }
                }

                // The detail element is appended only when at least one detail exists; with no
                // details this task adds a single element.
                if (detailList.Count > 0)
                {
                    BaseDatasAdd(detailList);
                }
            }
        }

        /// <summary>
        /// 买满减活动规格数据
        /// </summary>
        private static void GetProjectProductStandard4BuyFull()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectProductStandard4BuyFullEntity>>(NetworkRequestEnum.GetProjectProductStandard4BuyFullList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 满减换购活动主表数据
        /// </summary>
        private static void GetProjectMaster4FullReduction()
        {
            // The same pattern as the buy-full promotion: the masters are stored, then their
            // nested details are rebuilt and stored as a second element.
            var dataList = IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectMaster4FullReductionEntity>>(NetworkRequestEnum.GetProjectMaster4FullReductionList, _bindInfoParm).Result;

            BaseDatasAdd(dataList);

            if (dataList != null && dataList.Count > 0)
            {
                var detailList = new List<ProjectMaster4FullReductionDetailEntity>();
                for (int i = 0; i < dataList.Count; i++)
                {
                    var item = dataList[i];
                    if (item.ProjectMaster4FullReductionDetailList != null)
                    {
                        for (int j = 0; j < item.ProjectMaster4FullReductionDetailList.Count; j++)
                        {
                            var subItem = item.ProjectMaster4FullReductionDetailList[j];
                            // Only Id, ProjectId, ReductionCondition and ReductionAmount are
                            // carried into the new detail object.
                            var addItem = new ProjectMaster4FullReductionDetailEntity
                            {
                                Id = subItem.Id,
                                ProjectId = subItem.ProjectId,
                                ReductionCondition = subItem.ReductionCondition,
                                ReductionAmount = subItem.ReductionAmount,
                            };

                            // The master's nested list now holds the same instances that are
                            // collected for the separate detail element.
                            item.ProjectMaster4FullReductionDetailList[j] = addItem;
                            detailList.Add(addItem);
                        }
                    }
                }

                // No detail element is added when the masters carry no details.
                if (detailList.Count > 0)
                {
                    BaseDatasAdd(detailList);
                }
            }
        }

        /// <summary>
        /// 满减换购活动规格数据
        /// </summary>
        private static void GetProjectProductStandard4FullReduction()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectProductStandard4FullReductionEntity>>(NetworkRequestEnum.GetProjectProductStandard4FullReductionList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 买赠优惠活动主表数据
        /// </summary>
        private static void GetProjectMaster4BuyGiftsList()
        {
            // The masters are stored first, then their gift details are rebuilt as a separate
            // element.
            var dataList = IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectMaster4BuyGiftsEntity>>(NetworkRequestEnum.GetProjectMaster4BuyGiftsList, _bindInfoParm).Result;
            BaseDatasAdd(dataList);
            if (dataList != null && dataList.Count > 0)
            {
                var detailList = new List<ProjectMaster4BuyGiftsDetailEntity>();
                for (int i = 0; i < dataList.Count; i++)
                {
                    var item = dataList[i];
                    if (item.ProjectMaster4BuyGiftsDetaillList != null)
                    {
                        for (int j = 0; j < item.ProjectMaster4BuyGiftsDetaillList.Count; j++)
                        {
                            var subItem = item.ProjectMaster4BuyGiftsDetaillList[j];
                            // The new detail object carries six fields copied from the server
                            // detail: Id, ProjectId, ProductStandardId, PriceMarkup, GiftsNum and
                            // IsDefault.
                            var addItem = new ProjectMaster4BuyGiftsDetailEntity
                            {
                                Id = subItem.Id,
                                ProjectId = subItem.ProjectId,
                                ProductStandardId = subItem.ProductStandardId,
                                PriceMarkup = subItem.PriceMarkup,
                                GiftsNum = subItem.GiftsNum,
                                IsDefault = subItem.IsDefault,
                            };

                            // This replaces the nested detail in place, so the master and the
                            // detail element refer to the same object.
                            item.ProjectMaster4BuyGiftsDetaillList[j] = addItem;
                            detailList.Add(addItem);
                        }
                    }
                }

                // Appended only when non-empty, so masters with no details add just one element.
                if (detailList.Count > 0)
                {
                    BaseDatasAdd(detailList);
                }
            }
        }

        /// <summary>
        /// 买赠优惠活动规格数据
        /// </summary>
        private static void GetProjectProductStandard4BuyGiftsList()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectProductStandard4BuyGiftsEntity>>(NetworkRequestEnum.GetProjectProductStandard4BuyGiftsList, _bindInfoParm).Result);
        }

        /// <summary>
        /// N件N折活动主表数据
        /// </summary>
        private static void GetProjectMaster4N2SpecialPriceList()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectMaster4N2SpecialPriceEntity>>(NetworkRequestEnum.GetProjectMaster4N2SpecialPriceList, _bindInfoParm).Result);
        }

        /// <summary>
        /// N件N折活动规格数据
        /// </summary>
        private static void GetProjectProductStandard4N2SpecialPriceList()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectProductStandard4N2SpecialPriceEntity>>(NetworkRequestEnum.GetProjectProductStandard4N2SpecialPriceList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 组合优惠活动主表数据
        /// </summary>
        private static void GetProjectMaster4CombinationList()
        {
            // The combination masters are stored, then their details are collected as their own
            // list.
            var dataList = IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectMaster4CombinationEntity>>(NetworkRequestEnum.GetProjectMaster4CombinationList, _bindInfoParm).Result;
            BaseDatasAdd(dataList);
            // A null response still adds a null element above, but adds no detail element.
            if (dataList == null)
                return;

            var detailList = new List<ProjectMaster4CombinationDetailEntity>();
            foreach (var item in dataList)
            {
                if (item.ProjectMaster4CombinationDetailList != null)
                {
                    for (int i = 0; i < item.ProjectMaster4CombinationDetailList.Count; i++)
                    {
                        var subItem = item.ProjectMaster4CombinationDetailList[i];
                        // The details are copied into new objects, but unlike the other
                        // promotions, the master's nested list is left holding the originals.
                        detailList.Add(new ProjectMaster4CombinationDetailEntity
                        {
                            Id = subItem.Id,
                            ProjectId = subItem.ProjectId,
                            ProductStandardId = subItem.ProductStandardId,
                            Qty = subItem.Qty,
                            ProductCode = subItem.ProductCode,
                            ProductName = subItem.ProductName,
                            ProductStandardName = subItem.ProductStandardName,
                            RetailPrice = subItem.RetailPrice,
                            MemberPrice = subItem.MemberPrice,
                        });
                    }
                }
            }

            // Appended even when empty, so a non-null response always adds two elements here.
            BaseDatasAdd(detailList);
        }

        /// <summary>
        /// 买满赠优惠券活动主表数据
        /// </summary>
        private static void GetProjectMaster4BuyFullGiftsCouponList()
        {
            var dataList = IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectMaster4CouponGiftsEntity>>(NetworkRequestEnum.GetProjectMaster4BuyFullGiftsCouponList, _bindInfoParm).Result;
            BaseDatasAdd(dataList);
            // The coupons given are kept as their own detail list too (as the other promotions'
            // details are), so the local database has them for SelectAllBaseData.
            var detailList = dataList?.Where(item => item.ProjectMaster4BuyFullGiftsCouponDetailList != null).SelectMany(item => item.ProjectMaster4BuyFullGiftsCouponDetailList).ToList();
            // detailList is null when the response is null. With a null or empty detailList no
            // detail element is added. These details are the same instances held in the masters'
            // nested lists, not copies.
            if (detailList != null && detailList.Count > 0)
            {
                BaseDatasAdd(detailList);
            }
        }

        /// <summary>
        /// 买满赠优惠券活动规格数据
        /// </summary>
        private static void GetProjectProductStandard4BuyFullGiftsCouponList()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectProductStandard4CouponGiftsEntity>>(NetworkRequestEnum.GetProjectProductStandard4BuyFullGiftsCouponList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 买满赠活动主表数据
        /// </summary>
        private static void GetProjectMaster4BuyFreeList()
        {
            // The masters are stored first, then their buy-free details are rebuilt into a second
            // element.
            var dataList = IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectMaster4BuyFreeEntity>>(NetworkRequestEnum.GetProjectMaster4BuyFreeList, _bindInfoParm).Result;
            BaseDatasAdd(dataList);
            if (dataList != null && dataList.Count > 0)
            {
                var detailList = new List<ProjectMaster4BuyFreeDetailEntity>();
                for (int i = 0; i < dataList.Count; i++)
                {
                    var item = dataList[i];
                    if (item.ProjectMaster4BuyFreeDetailList != null)
                    {
                        for (int j = 0; j < item.ProjectMaster4BuyFreeDetailList.Count; j++)
                        {
                            var subItem = item.ProjectMaster4BuyFreeDetailList[j];
                            // Only Id, ProjectId, BuyTotal and FreeTotal are copied into the new
                            // detail object.
                            var addItem = new ProjectMaster4BuyFreeDetailEntity
                            {
                                Id = subItem.Id,
                                ProjectId = subItem.ProjectId,
                                BuyTotal = subItem.BuyTotal,
                                FreeTotal = subItem.FreeTotal,
                            };

                            // The copy replaces the nested detail, so the master element and the
                            // detail element share the instance.
                            item.ProjectMaster4BuyFreeDetailList[j] = addItem;
                            detailList.Add(addItem);
                        }
                    }
                }

                // A detail element is added only when at least one master has details.
                if (detailList.Count > 0)
                {
                    BaseDatasAdd(detailList);
                }
            }
        }

        /// <summary>
        /// 买满赠活动规格数据
        /// </summary>
        private static void GetProjectProductStandard4BuyFreeList()
        {
            BaseDatasAdd(IocService.NetworkRequestAsync<IServerBaseDataAPI, List<ProjectProductStandard4BuyFreeEntity>>(NetworkRequestEnum.GetProjectProductStandard4BuyFreeList, _bindInfoParm).Result);
        }

        /// <summary>
        /// 添加到基础数据集合中
        /// </summary>
        /// <param name="data"></param>
        private static void BaseDatasAdd(object data)
        {
            // Many fetcher tasks append at the same moment, and List<T>.Add is not thread-safe, so
            // every append goes through _baseDatasLock. BaseDataHandle takes the same lock when it
            // clears the list after a failure.
            lock (_baseDatasLock)
            {
                _baseDatas.Add(data);
            }
        }

        /// <summary>
        /// Runs one fetcher inside its task and turns any exception into a cancellation of the
        /// shared source plus an error event. The exception is not rethrown, so the task itself
        /// completes normally. BaseDataHandle learns of the failure because its ContinueWhenAll
        /// continuation uses the same token, ends cancelled, and its Result throws.
        /// </summary>
        private static void TaskExecute(CancellationTokenSource source, GetBaseDataRequest request)
        {
            // After one fetcher has failed, tasks that are already running but have not yet called
            // their fetcher return without any request.
            if (source.IsCancellationRequested)
            {
                return;
            }

            if (request != null)
            {
                try
                {
                    // The fetcher appends its own results; nothing is returned here.
                    request();
                }
                catch (Exception ex)
                {
                    // Cancelling first marks the whole run as failed for every other task and for
                    // the waiting continuation before any handler code runs.
                    source.Cancel();
                    // The exception is passed as the sender, with null event arguments, so
                    // handlers read the error from the sender.
                    ServerBaseDataUpdateError?.Invoke(ex, null);
                }
            }
        }

        /// <summary>
        /// 增量获取基础商品数据
        /// </summary>
        private static void GetBaseProductDetailDatas()
        {
            // The incremental path is taken only when the bound POS has IsGetBaseData set and a
            // stored IdentificationIndex parses as an int. Any other case falls through to the
            // full fetch at the end.
            if (CommonBasicData.PosBindInfo != null && CommonBasicData.PosBindInfo.IsGetBaseData)
            {
                //添加参数
                var localProductMaxIndex = IocService.DBOperaion<ILocalSystemDataBLL, LocalSystemDataEntity>(DatabaseOperationEnum.GetLocalSystemData, "IdentificationIndex");
                // Example: a stored Value of "1520" sets _maxProductIndex to 1520, and the request
                // then asks for changes past 1520. When parsing fails, TryParse still writes 0
                // into _maxProductIndex, and that value is later compared when the version is
                // saved.
                if (localProductMaxIndex != null && int.TryParse(localProductMaxIndex.Value, out _maxProductIndex))
                {
                    // 先看是否设置经营范围，如果设置了经营范围，那么就全量增量
                    var localValue = IocService.DBOperaion<ILocalSystemDataBLL, LocalSystemDataEntity>(DatabaseOperationEnum.GetLocalSystemData, "IsSetBusinessScope");

                    // Only a parseable stored flag is copied onto the request; otherwise the
                    // request keeps the default it had when BaseDataHandle created it.
                    if (localValue != null && bool.TryParse(localValue.Value, out bool isSetBusinessScope))
                    {
                        _bindInfoParm.IsSetBusinessScope = isSetBusinessScope;
                    }

                    //当前索引号
                    _bindInfoParm.IdentificationIndex = _maxProductIndex;

                    //获取增量数据
                    var productDetails = GetChangeProductList();
                    // A ProductList of up to 10000 entries is handled incrementally, and this
                    // branch then returns. More than 10000 entries, or a null ProductList, leads
                    // to the full fetch below. Example: 12000 changed products switch to the full
                    // download, while 800 are merged.
                    if (productDetails.ProductList != null && productDetails.ProductList.Count <= 10000)
                    {
                        //获取到增量数据
                        if ((productDetails.ProductList != null && productDetails.ProductList.Count > 0) || (productDetails.StandardList != null && productDetails.StandardList.Count > 0) || (productDetails.BarCodeList != null && productDetails.BarCodeList.Count > 0))
                        {
                            //获取客户端基础数据数据到内存里
                            var baseProductList = new List<ProductEntity>();
                            var baseStandardList = new List<ProductStandardEntity>();
                            var baseBarCodeList = new List<ProductStandardBarCodeEntity>();

                            // Local rows are loaded only when a real index exists (not -1) and the
                            // server reports no business scope. Otherwise the base lists stay
                            // empty, so the merge below yields only the server's live rows.
                            if (_maxProductIndex != -1 && !productDetails.IsSetBusinessScope)
                            {
                                baseProductList = IocService.DBOperaion<IBaseDataBLL, List<ProductEntity>>(DatabaseOperationEnum.GetAllProduct);
                                baseStandardList = IocService.DBOperaion<IBaseDataBLL, List<ProductStandardEntity>>(DatabaseOperationEnum.GetAllStandard);
                                baseBarCodeList = IocService.DBOperaion<IBaseDataBLL, List<ProductStandardBarCodeEntity>>(DatabaseOperationEnum.GetAllBarCode);
                            }

                            //开始进行数据处理
                            if (productDetails != null && productDetails.ProductList != null && productDetails.ProductList.Count > 0)
                            {
                                // The server's IsSetBusinessScope flag is stored locally so that
                                // the next incremental request sends it.
                                var businessScopeState = new LocalSystemDataEntity
                                {
                                    Key = "IsSetBusinessScope",
                                    Value = productDetails.IsSetBusinessScope.ToString(),
                                    Remark = "是否经营设置经营范围"
                                };

                                IocService.DBOperaion<ILocalSystemDataBLL>(DatabaseOperationEnum.InsertBusinessScopeState, businessScopeState);

                                //云端商品数据
                                var serverProductList = new List<ProductEntity>();
                                var serverStandardList = new List<ProductStandardEntity>();
                                var serverBarCodeList = new List<ProductStandardBarCodeEntity>();

                                // With a real index, changes are merged product by product; with
                                // -1, the response lists are taken whole in the else branch.
                                if (_maxProductIndex != -1)
                                {
                                    var responseProductList = productDetails.ProductList ?? new List<ProductEntity>();
                                    var responseStandardList = productDetails.StandardList ?? new List<ProductStandardEntity>();
                                    var responseBarCodeList = productDetails.BarCodeList ?? new List<ProductStandardBarCodeEntity>();

                                    for (int i = 0; i < responseProductList.Count; i++)
                                    {
                                        var serverProduct = responseProductList[i];

                                        // Products are matched by Id against the in-memory local
                                        // list, not against the database.
                                        var clientProduct = baseProductList.Find(p => serverProduct.Id == p.Id);
                                        if (clientProduct != null)
                                        {
                                            //通过产品，获取到对应的规格
                                            var clientStandardProductList = baseStandardList.FindAll(s => s.ProductId == serverProduct.Id);
                                            if (clientStandardProductList != null)
                                            {
                                                //先删除掉
                                                for (int j = clientStandardProductList.Count - 1; j >= 0; j--)
                                                {
                                                    var clientStandardProduct = clientStandardProductList[j];

                                                    //删除当前规格的商品条码
                                                    baseBarCodeList.RemoveAll(bc => bc.BaseProductStandardId == clientStandardProduct.Id);
                                                    //删除当前规格
                                                    baseStandardList.Remove(clientStandardProduct);
                                                }
                                            }

                                            baseProductList.Remove(clientProduct);

                                            // A live product brings only the standards and
                                            // barcodes in this response that belong to it.
                                            if (!serverProduct.IsDeleted)
                                            {
                                                //添加商品
                                                serverProductList.Add(serverProduct);

                                                //添加规格
                                                var serverStandardProductList = responseStandardList.FindAll(s => s.ProductId == serverProduct.Id);
                                                if (serverStandardProductList != null)
                                                {
                                                    serverStandardList.AddRange(serverStandardProductList);

                                                    foreach (var item in serverStandardProductList)
                                                    {
                                                        //添加条码
                                                        var barCodeList = responseBarCodeList.FindAll(bc => bc.BaseProductStandardId == item.Id);
                                                        if (barCodeList != null)
                                                        {
                                                            serverBarCodeList.AddRange(barCodeList);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // A deleted product is not re-added, so it will be
                                                // missing from the collected list used to compute
                                                // the saved version. Its IdentificationIndex is
                                                // therefore recorded here. Example: the local index
                                                // is 1520, a deleted product has 1530 and live
                                                // products reach 1525, so 1530 is saved.
                                                if (_maxProductIndex < serverProduct.IdentificationIndex)
                                                {
                                                    _maxProductIndex = serverProduct.IdentificationIndex;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // A product new to this machine is added with its
                                            // standards and barcodes from the response.
                                            if (!serverProduct.IsDeleted)
                                            {
                                                //添加商品
                                                serverProductList.Add(serverProduct);

                                                //添加规格
                                                var serverStandardProductList = responseStandardList.FindAll(s => s.ProductId == serverProduct.Id);
                                                if (serverStandardProductList != null)
                                                {
                                                    serverStandardList.AddRange(serverStandardProductList);

                                                    foreach (var item in serverStandardProductList)
                                                    {
                                                        //添加条码
                                                        var barCodeList = responseBarCodeList.FindAll(bc => bc.BaseProductStandardId == item.Id);
                                                        if (barCodeList != null)
                                                        {
                                                            serverBarCodeList.AddRange(barCodeList);
                                                        }
                                                    }
                                                }

                                            }
                                            else
                                            {
                                                // A deleted product unknown locally still advances
                                                // the index, for the same reason as for a known one.
                                                if (_maxProductIndex < serverProduct.IdentificationIndex)
                                                {
                                                    _maxProductIndex = serverProduct.IdentificationIndex;
                                                }
                                            }
                                        }

                                        // Every 100th product refreshes the tip text. Example: i =
                                        // 300 of 2500 gives "_300/2500", which the progress thread
                                        // shows once and then clears.
                                        if (i > 0 && i % 100 == 0)
                                        {
                                            _otherTipString = string.Format("_{0}/{1}", i, responseProductList.Count);
                                        }
                                    }

                                    // Cleared after the loop so that the last counter is not shown
                                    // again.
                                    _otherTipString = string.Empty;
                                }
                                else
                                {
                                    // With an index of -1, all three response lists are taken as
                                    // they are, including rows for deleted products.
                                    serverProductList.AddRange(productDetails.ProductList);
                                    serverStandardList.AddRange(productDetails.StandardList);
                                    serverBarCodeList.AddRange(productDetails.BarCodeList);
                                }

                                // The result is the remaining local rows followed by the server
                                // rows, so the order is not by index.
                                baseProductList.AddRange(serverProductList);
                                baseStandardList.AddRange(serverStandardList);
                                baseBarCodeList.AddRange(serverBarCodeList);
                            }

                            //对内存数据进行分隔
                            BaseDatasAdd(baseProductList);
                            BaseDatasAdd(baseStandardList);
                            BaseDatasAdd(baseBarCodeList);
                        }

                        // The incremental path ends here and skips the full fetch.
                        return;
                    }

                    // 增量数据过多时改全量处理
                    _otherTipString = "_(增量改全量)";
                }
            }

            // The full fetch runs these three one after the other inside this single task and adds
            // three elements.
            GetProduct();
            GetStandard();
            GetStandardBarCode();
        }

        /// <summary>
        /// 处理基础数据
        /// </summary>
        public static List<object> BaseDataHandle(bool allProduct)
        {
            // The backup sits next to the database file and is named name_yyyyMMddHHmmss.ext,
            // using CommonBasicData.AppDateTime.
            var baseDatabaseFilePath = GlobalField.CalmebexDataBasePath;
            var dirPath = Path.GetDirectoryName(baseDatabaseFilePath);
            var fileName = Path.GetFileNameWithoutExtension(baseDatabaseFilePath);
            var fileExtension = Path.GetExtension(baseDatabaseFilePath);
            var overrideFilePath = Path.Combine(dirPath, string.Format("{0}_{1:yyyyMMddHHmmss}{2}", fileName, CommonBasicData.AppDateTime, fileExtension));

            CancellationTokenSource cts = null;
            List<Task> tempTask = null;
            bool taskCompleted = false;

            try
            {
                //备份数据
                File.Copy(baseDatabaseFilePath, overrideFilePath);

                //确认是否为批发模式
                var localData = IocService.DBOperaion<ILocalSystemDataBLL, LocalSystemDataEntity>(DatabaseOperationEnum.GetLocalSystemData, "CashierMode");
                // Wholesale mode triggers a price update before the download and, when
                // IsLoadCompleted is false, a switch of the stored mode to retail.
                if (localData != null && localData.Value.Equals("批发模式"))
                {
                    //先获取批发模式的最小进价
                    var pircecTypeData = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectWholesalePriceType");
                    // The price update runs with false and the configured SelectWholesalePriceType
                    // value; after the insert the same operation runs again with true.
                    IocService.DBOperaion<IBaseDataBLL>(DatabaseOperationEnum.UpdateCashierModeProductPrice, false, pircecTypeData.TypeValue);

                    //更新到零售模式
                    if (!CommonBasicData.IsLoadCompleted)
                    {
                        // The in-memory localData changes too, so the later wholesale check after
                        // the insert sees retail here; that check also requires IsLoadCompleted,
                        // which is false on this branch.
                        localData.Value = "零售模式";
                        IocService.DBOperaion<ILocalSystemDataBLL>(DatabaseOperationEnum.Update, localData);
                    }
                }

                PosInfoEntity posinfo = CommonBasicData.PosBindInfo;
                // The request is rebuilt on each run from the bound POS. The incremental path
                // later sets IdentificationIndex and IsSetBusinessScope on this same object, and
                // every fetcher shares it.
                _bindInfoParm = new BindInfoRequest
                {
                    TenantId = posinfo.TenantId,
                    ClientPosBindId = posinfo.Id,
                    StoreId = posinfo.StoreId,
                    MachineMac = posinfo.MachineMac,
                    MachineName = posinfo.MachineName
                };

                // A fresh list for each run; the fetchers write to it, the progress thread counts
                // it, and the result is returned from it.
                _baseDatas = new List<object>();

                // One token source drives both the factory and each StartNew, so once a fetcher
                // cancels it, tasks that have not started are cancelled without running.
                cts = new CancellationTokenSource();
                var taskFactory = new TaskFactory(cts.Token);
                // Forty fetchers start in parallel and cover every kind except products, standards
                // and barcodes. They finish in any order, so the order of _baseDatas is not fixed,
                // and later lookups find lists by their type.
                var syncTask = new Task[] {
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetUserInfo);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProductBrand);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProductCategory);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetBusinessScope);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProductWithBaseProductComponent);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProductPackageSetting);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProductPackage);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetTasteGroup);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetTaste);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProductTasteGroup);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetQuickProduct);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetPaymentWay);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetPosSetting);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetErpSetting);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetQuickRemark);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetTransmitDatas);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetTakeoutBindConfig);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetStoreDeliverManList);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectMaster);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectMemberCardTypeLevel);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        // This StartNew passes no token, but a TaskFactory built with cts.Token
                        // uses it as the default, so this task is cancelled in the same way as the
                        // others.
                        TaskExecute(cts,GetProjectProductBrand);
                    }),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectProductCategory);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectMaster4SpecialPrice);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectProductStandard4SpecialPrice);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectProductStandard4SpecialPriceLadderQty);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectMaster4Discount);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectProductStandard4Discount);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectMaster4BuyFull);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectProductStandard4BuyFull);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectMaster4FullReduction);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectProductStandard4FullReduction);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectMaster4BuyGiftsList);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectProductStandard4BuyGiftsList);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectMaster4N2SpecialPriceList);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectProductStandard4N2SpecialPriceList);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectMaster4CombinationList);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectMaster4BuyFullGiftsCouponList);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectProductStandard4BuyFullGiftsCouponList);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectMaster4BuyFreeList);
                    },cts.Token),
                    taskFactory.StartNew(()=>{
                        TaskExecute(cts,GetProjectProductStandard4BuyFreeList);
                    },cts.Token),
                };

                // The product task is added to this copy, so the progress total covers it as well.
                tempTask = syncTask.ToList();
                //如果是全量基础数据或者本地没有商品数据
                if (allProduct || CommonBasicData.PosBindInfo == null || !CommonBasicData.PosBindInfo.IsGetBaseData)
                {
                    // A missing bound POS or one without IsGetBaseData forces the full path;
                    // allProduct also selects the full or incremental label in the progress text.
                    allProduct = true;
                    // The full path adds three tasks, one each for products, standards and
                    // barcodes, giving 43 tasks in all.
                    tempTask.Add(taskFactory.StartNew(() =>
                    {
                        TaskExecute(cts, GetProduct);
                    }, cts.Token));

                    tempTask.Add(taskFactory.StartNew(() =>
                    {
                        TaskExecute(cts, GetStandard);
                    }, cts.Token));

                    tempTask.Add(taskFactory.StartNew(() =>
                    {
                        TaskExecute(cts, GetStandardBarCode);
                    }, cts.Token));
                }

                else
                {
                    // The incremental path adds one task that handles products, standards and
                    // barcodes together, giving 41 tasks.
                    tempTask.Add(taskFactory.StartNew(() =>
                    {
                        TaskExecute(cts, GetBaseProductDetailDatas);
                    }, cts.Token));
                }

                taskCompleted = false;
                // Polls every 50 ms until taskCompleted is set, and reports progress from how many
                // elements have reached _baseDatas.
                var reportThead = new Thread(() =>
                {
                    int prevProgress = 0;
                    // Captured once, after all tasks have been added, so the denominator covers
                    // the product work too.
                    int taskCount = tempTask.Count;
                    while (!taskCompleted)
                    {
                        int currentTaskTotal = _baseDatas.Count;
                        // Some tasks add no element, others add two or three, so the element count
                        // can exceed the task count; it is capped so that progress never passes
                        // 100.
                        if (taskCount < currentTaskTotal)
                        {
                            currentTaskTotal = taskCount;
                        }

                        // Example: 20 elements out of 43 tasks gives 46.51, which Convert.ToInt32
                        // rounds to 47.
                        int currentProgress = Convert.ToInt32(currentTaskTotal * 1.0 / taskCount * 100);
                        // An event is raised only when the percentage changes or tip text is
                        // waiting, and the tip is cleared after each report so it appears once.
                        // The event is raised on this background thread.
                        if (prevProgress != currentProgress || !string.IsNullOrEmpty(_otherTipString))
                        {
                            prevProgress = currentProgress;
                            ServerBaseDataUpdateProgressChanged?.Invoke(null, new ProgressChangedEventArgs(prevProgress, $"【{(allProduct ? "全量" : "增量")}】获取服务器最新基础数据[{currentTaskTotal}/{taskCount}]{ _otherTipString}..."));
                            _otherTipString = string.Empty;
                        }

                        Thread.Sleep(50);
                    }
                })
                {
                    // A background thread does not keep the process alive if the wait below never
                    // ends.
                    IsBackground = true
                };

                reportThead.Start();

                try
                {
                    // Waits for every task. Because the continuation shares cts.Token, a fetcher
                    // that cancelled the source leaves the continuation cancelled, and Result
                    // throws an AggregateException.
                    var completetask = taskFactory.ContinueWhenAll(tempTask.ToArray(), t =>
                    {
                        return t.Where(c => c.IsFaulted || c.IsCanceled);
                    }, cts.Token).Result;
                }

                catch (Exception ex)
                {
                    //异常时清掉新数据
                    if (_baseDatas != null)
                    {
                        // Emptying the list under the lock makes the finally block below restore
                        // the backup, because that restore runs only when nothing was collected.
                        lock (_baseDatasLock)
                        {
                            _baseDatas.Clear();
                        }
                    }

                    // Rethrown to the outer catch, which logs the error and returns null.
                    throw ex;
                }

                finally
                {
                    // Runs on success and on failure: the progress thread stops on its next check,
                    // and the token source is released.
                    taskCompleted = true;
                    cts.Dispose();
                }

                // The saved version comes from the largest IdentificationIndex among the collected
                // products. In the incremental path with no changes, no product list exists and
                // the stored version is left as it is.
                var collectedProducts = _baseDatas.Find(b => b is List<ProductEntity>) as List<ProductEntity>;
                if (collectedProducts != null && collectedProducts.Count > 0)
                {
                    var maxIdentificationIndex = collectedProducts.Max(p => p.IdentificationIndex);
                    // The larger value wins. Example: collected products reach 1525 and a deleted
                    // product raised _maxProductIndex to 1530, so 1530 is stored.
                    if (_maxProductIndex > maxIdentificationIndex)
                    {
                        maxIdentificationIndex = _maxProductIndex;
                    }

                    var productVersion = new LocalSystemDataEntity
                    {
                        Key = "IdentificationIndex",
                        Value = maxIdentificationIndex.ToString(),
                        Remark = "商品基础数据版本号"
                    };

                    IocService.DBOperaion<ILocalSystemDataBLL>(DatabaseOperationEnum.InsertProductVersion, productVersion);
                }


                // Reported after the polling loop with values above its cap of 100.
                ServerBaseDataUpdateProgressChanged?.Invoke(null, new ProgressChangedEventArgs(105, "处理商品条码基础数据..."));
                //处理商品条码补全问题，以规格为基础去补全商品条码，方便切换经营模式
                var collectedStandards = _baseDatas.Find(b => b is List<ProductStandardEntity>) as List<ProductStandardEntity>;
                if (collectedStandards != null)
                {
                    var addBarCodeList = new List<ProductStandardBarCodeEntity>();
                    var collectedBarCodes = _baseDatas.Find(b => b is List<ProductStandardBarCodeEntity>) as List<ProductStandardBarCodeEntity>;
                    for (int i = 0; i < collectedStandards.Count; i++)
                    {
                        var standard = collectedStandards[i];
                        // A new row starts with an empty BarCode; standards with no server barcode
                        // keep it empty.
                        var add = new ProductStandardBarCodeEntity
                        {
                            Id = standard.Id,
                            BaseProductStandardId = standard.Id,
                            BarCode = string.Empty,
                        };

                        if (collectedBarCodes != null && collectedBarCodes.Count > 0)
                        {
                            // The first barcode row for the standard supplies its BarCode and is
                            // removed. Example: standard S with rows "A" and "B" gives a new row
                            // with Id S and BarCode "A", and row "B" stays in the list.
                            var barCode = collectedBarCodes.Find(sc => sc.BaseProductStandardId == standard.Id);
                            if (barCode != null)
                            {
                                add.BarCode = barCode.BarCode;
                                // Removing the used row means the same barcode is not stored
                                // twice, once under its server row and once under the standard's
                                // row.
                                collectedBarCodes.Remove(barCode);
                            }
                        }

                        addBarCodeList.Add(add);
                    }

                    // The rows are added to the same list object held in _baseDatas, so the insert
                    // below sees them without another BaseDatasAdd.
                    collectedBarCodes?.AddRange(addBarCodeList);
                }


                ServerBaseDataUpdateProgressChanged?.Invoke(null, new ProgressChangedEventArgs(110, "写入基础数据到本地数据文件..."));
                // Everything collected, including elements that are empty lists, goes to a single
                // insert.
                IocService.DBOperaion<IBaseDataBLL>(DatabaseOperationEnum.InsertBaseDataAsync, _baseDatas, true);
                // The second price update runs only in wholesale mode after loading has completed,
                // mirroring the update made before the download.
                if (localData != null && localData.Value.Equals("批发模式") && CommonBasicData.IsLoadCompleted)
                {
                    var time = CommonLocationConfigs.GetConfigData<LocationTypeConfig>("SelectWholesalePriceType");
                    IocService.DBOperaion<IBaseDataBLL>(DatabaseOperationEnum.UpdateCashierModeProductPrice, true, time.TypeValue);
                }

                // The cached ERP category lists are set to null after the new data has been
                // written.
                CommonBasicData.ProductCategorys4ERP = null;
                CommonBasicData.ProductCategorys4ERPNoService = null;
                // The returned list is the same shared static list that the next run will replace.
                return _baseDatas;
            }

            catch (Exception ex)
            {
                // Only a bare TaskCanceledException goes unlogged; a failure raised through the
                // wait arrives wrapped in an AggregateException and is logged.
                if (!(ex is TaskCanceledException))
                {
                    LogLibrary.ErrorLoggerWrite("更新基础数据出现异常", ex);
                }

                // Null tells the caller that the update failed, with the error already reported
                // through the event or the log.
                return null;
            }

            finally
            {
                //恢复数据
                if (_baseDatas == null || _baseDatas.Count <= 0)
                {
                    // The backup is copied back only when no data was collected, either because a
                    // failure cleared the list or because the run gathered nothing; a successful
                    // run keeps the newly written database.
                    if (File.Exists(baseDatabaseFilePath) && File.Exists(overrideFilePath))
                    {
                        // Overwrite is enabled because the database file still exists at this
                        // point.
                        File.Copy(overrideFilePath, baseDatabaseFilePath, true);
                    }
                }

                //删除备份数据
                File.Delete(overrideFilePath);
            }
        }

        #endregion
    }
}

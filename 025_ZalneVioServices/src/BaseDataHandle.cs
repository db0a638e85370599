/*
 * Turns data loaded from the server and the local database into the shared static caches that the
 * rest of the program reads: CommonBasicData, CommonKeyboards and CommonLocationConfigs.
 * ServerConfigDataHandle maps named integer settings onto one ServerConfigEntity.
 * KeyboardsDataHandle and LocationConfigDataHandle merge stored records with the current defaults
 * and write the merged result back. ProjectDataHandle and PaymentWayDataHandle pull typed lists
 * out of a mixed List<object> and remove most of the lists they consume; ProjectDataHandle sorts
 * each promotion into standard, category or brand caches, with two private helpers for the
 * category and brand cases. ProductDataHandle rebuilds the scale special prices from what
 * ProjectDataHandle produced, starts a background batch of product queries and then raises
 * BasicDataHandleCompleted, while KeyboardsDataHandle reads CommonBasicData.CashPaymentWay, so
 * payment ways must be loaded before it runs.
 */
using ZalneVio.CommonData;
using ZalneVio.CommonEntitys;
using ZalneVio.CommonLibrary;
using ZalneVio.Entitys;
using ZalneVio.Entitys.ClientEntity;
using ZalneVio.Entitys.Inputs;
using ZalneVio.InterfaceCore.DatabaseService;
using ZalneVio.InterfaceCore.NetworkService;
using ZalneVio.NetworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ZalneVio.Services
{
    /// <summary>
    /// 基础数据处理静态类
    /// </summary>
    public static class BaseDataHandle
    {
        /// <summary>
        /// 数据刷新完成事件
        /// </summary>
        public static EventHandler<EventArgs> BasicDataHandleCompleted;

        /// <summary>
        /// 从基础数据集合中按类型获取数据
        /// </summary>
        public static T GetBaseData<T>(this List<object> baseDatas) where T : class
        {
            // Returns the first entry whose runtime type is T, or null when none matches; because
            // the collection holds whole lists, T is normally a List<...> type, and only the first
            // list of that type is ever returned.
            return baseDatas.Find(b => b is T) as T;
        }

        /// <summary>
        /// 服务器配置属性数据处理
        /// </summary>
        /// <returns></returns>
        public static void ServerConfigDataHandle(this List<PosSettingEntity> settings)
        {
            // Looks up a setting by exact, case-sensitive name and returns its integer Value; when
            // names repeat, Find takes the first in list order, and a missing setting yields -999.
            int getSettingValue(string settingName)
            {
                var setting = settings.Find(s => s.Name.Equals(settingName));
                return setting != null ? setting.Value : -999;
            }

            // Flags are true only for a stored 1, so 0, 2 or the -999 default all read false. The
            // two enum fields subtract one before casting: a stored BarCodeFormat of 1 becomes
            // enum value 0, and a missing one becomes -1000. MaxErase is divided by 100, so 50
            // gives 0.50m. Fields read through ValueStr skip the helper and stay null when their
            // setting is absent; CanNotModifyPrices splits a string such as "3,7" into ["3","7"].
            // Plain numeric fields pass the integer through unchanged.
            var serverConfig = new ServerConfigEntity
            {
                IsAllowAnyDeposit = getSettingValue("IsAllowAnyDeposit") == 1 ? true : false,
                OnlyModifyOurMemberInformation = getSettingValue("OnlyModifyOurMemberInformation") == 1 ? true : false,
                IsAllowManualEnter = getSettingValue("IsAllowManualEnter") == 1 ? true : false,
                IsManageStoreSubScreenPosters = getSettingValue("IsManageStoreSubScreenPosters") == 1 ? true : false,
                DataValidity = getSettingValue("DataValidity"),
                IsEnableSerialNumber = getSettingValue("IsEnableSerialNumber") == 1 ? true : false,
                IsEnableBatchNo = getSettingValue("IsEnableBatchNo") == 1 ? true : false,
                EnableSubUnit = getSettingValue("EnableSubUnit") == 1 ? true : false,
                IsEnableShelfLife = getSettingValue("IsEnableShelfLife") == 1 ? true : false,
                SerialNumberManageType = settings.Find(s => s.Name.Equals("SerialNumberManageType"))?.ValueStr,
                IsEnableChainShopManage = getSettingValue("IsEnableChainShopManage") == 1 ? true : false,
                TransmitBarType = (BarCodeTypeEnum)(getSettingValue("BarCodeFormat") - 1),
                TransmitIdentification = getSettingValue("ElectronicCode"),
                TransmitCode = getSettingValue("ElectronicCodeNum"),
                TransmitBarCodeType = getSettingValue("BarCodeSetting"),
                TransmitBarCodeMonty = getSettingValue("UseBarCodePrice") == 1,
                BarCodePriceDiscount = getSettingValue("BarCodePriceDiscount") == 1,
                GotRidOfType = getSettingValue("EraseSetting"),
                GotRidOfRange = getSettingValue("EraseMethod"),
                GotRidOfRule = (GotRidOfTypeEnum)(getSettingValue("MoneyCount") - 1),
                GotRidOfUpperBound = getSettingValue("MaxErase") / 100.0m,
                PrintDiscountProduct = getSettingValue("IsPrintPromotionalLabel") == 1,
                PrintNotDiscountProduct = getSettingValue("IsPrintNotPromotionalLabel") == 1,
                AreShiftsAllowed = getSettingValue("AreShiftsAllowed") == 1,
                ForceShift = getSettingValue("ForceShift") == 1,
                IsPopUpCashBox = getSettingValue("IsPopUpCashBox") == 1,
                ChangePriceCeiling = getSettingValue("ChangePriceCeiling"),
                HideMemberCardNumber = getSettingValue("HideMemberCardNumber") == 1,
                MemberCardHiddenNumber = getSettingValue("MemberCardHiddenNumber"),
                IsUnderstorageForbidDiscount = getSettingValue("IsUnderstorageForbidDiscount") == 1,
                AllowZeroPriceOutOrInWarehouse = getSettingValue("AllowZeroPriceOutOrInWarehouse") == 1,
                IsBlindPrint = getSettingValue("IsBlindPrint") == 1,
                IsSaleNoStock = getSettingValue("IsSaleNoStock") == 1,
                IsStockZeroNoSale = getSettingValue("IsStockZeroNoSale") == 1,
                IsEnableSmartCard = getSettingValue("IsEnableSmartCard") == 1,
                CouponPayLogProcessMode = getSettingValue("CouponPayLogProcessMode"),
                BillDiscountProcessMode = getSettingValue("BillDiscountProcessMode"),
                ZeroPriceProductNotSettlement = getSettingValue("ZeroPriceProductNotSettlement") == 1,
                IsSetRetailBillHandler = getSettingValue("IsSetRetailBillHandler") == 1,
                IsDepositIndependentPay = getSettingValue("IsDepositIndependentPay") == 1,
                CannotBeSoldWithoutTheInternet = getSettingValue("CannotBeSoldWithoutTheInternet") == 1,
                NumberOfPrintReceipts = getSettingValue("NumberOfPrintReceipts"),
                ForceSetReserveFund = getSettingValue("ForceSetReserveFund") == 1,
                EnableProductionDate = getSettingValue("EnableProductionDate") == 1,
                EnableValidityPeriod = getSettingValue("EnableValidityPeriod") == 1,
                IsPosMemberOnlyPayByCard = getSettingValue("IsPosMemberOnlyPayByCard") == 1,
                CashierMustHasRemark = getSettingValue("CashierMustHasRemark") == 1,
                ShowProductStockQty = getSettingValue("ShowProductStockQty") == 1,
                AutoReceiving = getSettingValue("IsAutomaticOrder") == 1 ? true : false,
                AutoPrint = getSettingValue("IsAutoPoint") == 1 ? true : false,
                NewOrderTipCount = getSettingValue("NewOrderRemind"),
                AutoReceivingTipCount = getSettingValue("AutomaticOrderRemind"),
                BookingListTipCount = getSettingValue("ReservationOrderRemind"),
                CancelOrderTipCount = getSettingValue("CancelOrderRemind"),
                AskForOrderTipCount = getSettingValue("RequestRefundOrderRemind"),
                ReminderTipCount = getSettingValue("Reminders"),
                TakeOutPointCount = getSettingValue("TakeOutPointCount"),
                DefaultStandardName = settings.Find(s => s.Name.Equals("DefaultStandardName"))?.ValueStr,
                NotCostAuthAllowEnterPrice = getSettingValue("NotCostAuthAllowEnterPrice") == 1,
                BuyBillDefaultQty = getSettingValue("BuyBillDefaultQty"),
                CanNotModifyPrices = settings.Find(s => s.Name.Equals("CanNotModifyPrices"))?.ValueStr.Split(',')?.ToList(),
                PrintControl = getSettingValue("PrintControl"),
                DepositByVeltaTro = getSettingValue("DepositByVeltaTro") == 1,
                GiftCardReturnCardDiscount = getSettingValue("GiftCardReturnCardDiscount"),
                GiftCardProcessMode = getSettingValue("GiftCardProcessMode"),
                AutoCodeGoodsRule = getSettingValue("AutoCodeGoodsRule"),
                BatchNoSaleOutbound = getSettingValue("BatchNoSaleOutbound") == 1,
                //零售单保质期控制
                SaleBillShelfLifeControl = getSettingValue("SaleBillShelfLifeControl"),
                IsEnableMultipleWhs = getSettingValue("IsEnableMultipleWhs") == 1,
                EnableMultiLevelStore = getSettingValue("EnableMultiLevelStore") == 1,
                EnableIndependentUser = getSettingValue("EnableIndependentUser") == 1,
                EenableIndependentCompany = getSettingValue("EenableIndependentCompany") == 1,
                EnableIndependentProduct = getSettingValue("EnableIndependentProduct") == 1,
                EnableStorePrice = getSettingValue("EnableStorePrice") == 1,
                BuyGiftSelectTypeByQty = getSettingValue("BuyGiftSelectTypeByQty"),
                BuyGiftSelectTypeByAmount = getSettingValue("BuyGiftSelectTypeByAmount"),
                IsEnableCrossStorePickup = getSettingValue("IsEnableCrossStorePickup") == 1
            };
            // Only a stored 0 is replaced by 1; a missing BuyBillDefaultQty keeps the -999 value
            // from getSettingValue.
            if (serverConfig.BuyBillDefaultQty == 0)
            {
                serverConfig.BuyBillDefaultQty = 1;
            }
            // The shared configuration is replaced by a new object rather than updated field by
            // field, so references to the previous object held elsewhere keep the old values.
            CommonBasicData.ServerConfig = serverConfig;
        }

        /// <summary>
        /// 按键设置数据处理
        /// </summary>
        /// <returns></returns>
        public static void KeyboardsDataHandle(long userId, out Dictionary<KeyboardShortcutEntity, List<KeyboardShortcutEntity>> clearKeyboardDatas)
        {
            // The out dictionary always starts empty. Each key is a saved shortcut whose key
            // combination a default shortcut also wanted, and its value lists the defaults that
            // gave up that combination. Keys are matched through KeyboardShortcutEntity's own
            // equality.
            clearKeyboardDatas = new Dictionary<KeyboardShortcutEntity, List<KeyboardShortcutEntity>>();
            // Loads the shortcuts saved for this user into the shared list; the merge below edits
            // that list in place.
            CommonKeyboards.KeyboardShortcuts = IocService.DBOperaion<IKeyboardBLL, List<KeyboardShortcutEntity>>(DatabaseOperationEnum.GetKeyboardShorts, userId);

            // Builds the current default set for the user; where a default differs from what was
            // saved, the default object is the one that ends up in the shared list.
            var defaultKeyboardShortcuts = CommonKeyboards.GetDefaultKeyboardShortcut(userId);
            // An empty saved set means first use, and the else branch stores the defaults as they
            // are.
            if (CommonKeyboards.KeyboardShortcuts.Count > 0)
            {
                var addKeyboardShortcuts = new List<KeyboardShortcutEntity>();
                var deleteKeyboardShortcuts = new List<KeyboardShortcutEntity>();
                // Only defaults with no equal saved entry are processed; a default equal to a
                // saved one is skipped and the saved object stays in place.
                for (int i = 0; i < defaultKeyboardShortcuts.Count; i++)
                {
                    var temp = defaultKeyboardShortcuts[i];
                    if (CommonKeyboards.KeyboardShortcuts.Find(ks => ks.Equals(temp)) == null)
                    {
                        // Carries the user's settings from the saved entry for the same method
                        // onto the new default. A changed default definition therefore keeps the
                        // key combination, row position and main-screen flag the user had.
                        var find = CommonKeyboards.KeyboardShortcuts.Find(ks => ks.MethodLocation.Equals(temp.MethodLocation));
                        if (find != null)
                        {
                            temp.RowIndex = find.RowIndex;
                            temp.Shift = find.Shift;
                            temp.Control = find.Control;
                            temp.Alt = find.Alt;
                            temp.NewKey = find.NewKey;
                            temp.MainShow = find.MainShow;
                        }

                        // Looks for a different method in the same module already bound to the
                        // same Shift, Control, Alt and key; Enter is exempt and may be shared.
                        // Example: the default for method A carries Ctrl+F, copied from its saved
                        // entry, and saved method B in that module also uses Ctrl+F; B then
                        // becomes a dictionary key listing A, and A's key is cleared.
                        var kEy = CommonKeyboards.KeyboardShortcuts.Find(ks => !ks.MethodLocation.Equals(temp.MethodLocation)
                            && temp.ModuleName == ks.ModuleName
                            && ks.Shift == temp.Shift
                            && ks.Control == temp.Control
                            && ks.Alt == temp.Alt
                            && ks.NewKey.Equals(temp.NewKey)
                            && !temp.NewKey.Equals("Enter")
                            );

                        // Several defaults that collide with one saved binding are grouped under
                        // that single key.
                        if (kEy != null)
                        {
                            if (clearKeyboardDatas.ContainsKey(kEy))
                            {
                                clearKeyboardDatas[kEy].Add(temp);
                            }
                            else
                            {
                                clearKeyboardDatas.Add(kEy, new List<KeyboardShortcutEntity> { temp });
                            }
                            // Clearing NewKey keeps the default but leaves it unbound, so the
                            // saved binding keeps its combination.
                            temp.NewKey = string.Empty;
                        }
                        // Every default that differed from the saved set is queued for adding,
                        // whether or not its key was cleared.
                        addKeyboardShortcuts.Add(temp);
                    }
                }

                foreach (var ik in addKeyboardShortcuts)
                {
                    // Any saved entry for the same method is swapped out and goes to the delete
                    // list, so the stored table drops the old row while the new one is added.
                    var sKEy = CommonKeyboards.KeyboardShortcuts.Find(ks => ks.MethodLocation.Equals(ik.MethodLocation));
                    if (sKEy != null)
                    {
                        CommonKeyboards.KeyboardShortcuts.Remove(sKEy);
                        deleteKeyboardShortcuts.Add(sKEy);
                    }
                    // The default object itself joins the shared list, so the in-memory list and
                    // the add list hold the same objects.
                    CommonKeyboards.KeyboardShortcuts.Add(ik);
                }

                // Walks backward so Remove does not shift items not yet visited; this drops saved
                // shortcuts for methods that no longer have a default.
                for (int i = CommonKeyboards.KeyboardShortcuts.Count - 1; i >= 0; i--)
                {
                    var keyShort = CommonKeyboards.KeyboardShortcuts[i];
                    if (defaultKeyboardShortcuts.Find(tk => tk.MethodLocation.Equals(keyShort.MethodLocation)) == null)
                    {
                        CommonKeyboards.KeyboardShortcuts.Remove(keyShort);
                        deleteKeyboardShortcuts.Add(keyShort);
                    }
                }
                // The database is written only when something was added or removed; an unchanged
                // saved set causes no write.
                if (deleteKeyboardShortcuts.Count > 0 || addKeyboardShortcuts.Count > 0)
                {
                    IocService.DBOperaion<IKeyboardBLL>(DatabaseOperationEnum.UpdateKeyboardShorts, deleteKeyboardShortcuts, addKeyboardShortcuts);
                }
            }
            else
            {
                // First-use path: the defaults become the shared list and are inserted in full.
                CommonKeyboards.KeyboardShortcuts = defaultKeyboardShortcuts;
                IocService.DBOperaion<IKeyboardBLL>(DatabaseOperationEnum.InsertList, CommonKeyboards.KeyboardShortcuts);
            }

            // Relabels the cash-payment shortcut with the configured cash payment way's name; this
            // dereferences CommonBasicData.CashPaymentWay, so PaymentWayDataHandle must already
            // have set it.
            var kssyKBS = CommonKeyboards.KeyboardShortcuts.Find(k => k.MethodLocation.Equals("CalmebexCashPage.CalmebexCashPageContentUI.KeyboardCashPay"));
            if (kssyKBS != null)
            {
                kssyKBS.ControlText = CommonBasicData.CashPaymentWay.Name;
            }
        }

        /// <summary>
        /// 位置配置数据处理
        /// </summary>
        /// <returns></returns>
        public static void LocationConfigDataHandle()
        {
            //固定的界面模块设置数据
            CommonLocationConfigs.LocationConfigs = IocService.DBOperaion<ILocalSystemDataBLL, List<LocationConfigEntity>>(DatabaseOperationEnum.GetLocationConfigList);
            // Merges stored screen-location records with the built-in defaults. The result is
            // built from the defaults alone, so a stored key without a default is dropped, and a
            // default equal to a stored record is used as is.
            var addDefaultLocationConfigs = CommonLocationConfigs.GetDefaultLocationConfig();
            if (CommonLocationConfigs.LocationConfigs.Count > 0)
            {
                var locationConfigs = new List<LocationConfigEntity>();
                for (int i = 0; i < addDefaultLocationConfigs.Count; i++)
                {
                    var temp = addDefaultLocationConfigs[i];
                    // For a default that differs from its stored record, only DataJson is taken
                    // from the stored entry with the same Key; every other value comes from the
                    // default.
                    if (CommonLocationConfigs.LocationConfigs.Find(c => c.Equals(temp)) == null)
                    {
                        var find = CommonLocationConfigs.LocationConfigs.Find(c => c.Key.Equals(temp.Key));
                        if (find != null)
                        {
                            temp.DataJson = find.DataJson;
                        }
                    }
                    // Each default is added exactly once, matched or not, so the merged list has
                    // the same length and order as the defaults.
                    locationConfigs.Add(temp);
                }
                CommonLocationConfigs.LocationConfigs = locationConfigs;
            }
            else
            {
                // With nothing stored, the defaults are used directly.
                CommonLocationConfigs.LocationConfigs = addDefaultLocationConfigs;
            }
            // The merged list is written back on every call, including calls where nothing
            // changed.
            IocService.DBOperaion<ILocalSystemDataBLL, bool>(DatabaseOperationEnum.InsertLocationConfigList, CommonLocationConfigs.LocationConfigs);
        }

        /// <summary>
        /// 设置品牌促销
        /// </summary>
        private static void SetBrandSalesPromotion<T>(List<ProjectProductBrandEntity> brandDatas, long projectId, ref ProjectMasterEntity projectMaster, ref List<ProjectMasterEntity> brandSalesPromotion)
        {
            // Takes every brand row for this project and removes those rows from the shared pool,
            // so a row attaches to one promotion and later lookups scan a shorter list.
            var brandDetails = brandDatas.FindAll(c => c.ProjectId == projectId);
            brandDatas.RemoveAll(c => c.ProjectId == projectId);
            // T chooses which promotion sub-object receives the rows. For a type other than the
            // seven checked here, the rows are still taken from the pool but attached nowhere, and
            // the master is added without them.
            var type = typeof(T);
            if (type == typeof(ProjectMaster4DiscountEntity))
            {
                projectMaster.Discount.BrandDiscountDetail = brandDetails;
            }
            else if (type == typeof(ProjectMaster4BuyFullEntity))
            {
                projectMaster.BuyFull.BrandSalesPromotionDetail = brandDetails;
            }
            else if (type == typeof(ProjectMaster4FullReductionEntity))
            {
                projectMaster.FullReduction.BrandSalesPromotionDetail = brandDetails;
            }
            else if (type == typeof(ProjectMaster4BuyGiftsEntity))
            {
                projectMaster.BuyGift.BrandSalesPromotionDetail = brandDetails;
            }
            else if (type == typeof(ProjectMaster4CouponGiftsEntity))
            {
                projectMaster.Coupon.BrandSalesPromotionDetail = brandDetails;
            }
            else if (type == typeof(ProjectMaster4BuyFreeEntity))
            {
                projectMaster.BuyFree.BrandSalesPromotionDetail = brandDetails;
            }
            else if (type == typeof(ProjectMaster4CombinationEntity))
            {
                projectMaster.Combination.BrandSalesPromotionDetail = brandDetails;
            }
            // brandSalesPromotion is the same list object as the CommonBasicData list the caller
            // read, so this Add fills the shared cache; the ref on both parameters does not change
            // that.
            brandSalesPromotion.Add(projectMaster);
        }

        /// <summary>
        /// 设置类别促销
        /// </summary>
        private static void SetCategorySalesPromotion<T>(List<ProjectProductCategoryEntity> categoryDatas, long projectId, ref ProjectMasterEntity projectMaster, ref List<ProjectMasterEntity> categorySalesPromotion)
        {
            // Pulls and removes this project's category rows from the shared pool, as the brand
            // helper does with brand rows.
            var categoryDetails = categoryDatas.FindAll(c => c.ProjectId == projectId);
            categoryDatas.RemoveAll(c => c.ProjectId == projectId);
            var type = typeof(T);
            // promotionName records which branch matched, so the child copies below are filled in
            // the same sub-object; for any other T it stays empty and the copies get no details.
            string promotionName = string.Empty;
            if (type == typeof(ProjectMaster4DiscountEntity))
            {
                projectMaster.Discount.CategoreyDiscountDetail = categoryDetails;
                promotionName = "Discount";
            }
            else if (type == typeof(ProjectMaster4BuyFullEntity))
            {
                projectMaster.BuyFull.CategoreySalesPromotionDetail = categoryDetails;
                promotionName = "BuyFull";
            }
            else if (type == typeof(ProjectMaster4FullReductionEntity))
            {
                projectMaster.FullReduction.CategoreySalesPromotionDetail = categoryDetails;
                promotionName = "FullReduction";
            }
            else if (type == typeof(ProjectMaster4BuyGiftsEntity))
            {
                projectMaster.BuyGift.CategoreySalesPromotionDetail = categoryDetails;
                promotionName = "BuyGift";
            }
            else if (type == typeof(ProjectMaster4CouponGiftsEntity))
            {
                projectMaster.Coupon.CategoreySalesPromotionDetail = categoryDetails;
                promotionName = "Coupon";
            }
            else if (type == typeof(ProjectMaster4BuyFreeEntity))
            {
                projectMaster.BuyFree.CategoreySalesPromotionDetail = categoryDetails;
                promotionName = "BuyFree";
            }
            else if (type == typeof(ProjectMaster4CombinationEntity))
            {
                projectMaster.Combination.CategoreySalesPromotionDetail = categoryDetails;
                promotionName = "Combination";
            }

            // Child categories are fetched with one database query per category row. When any come
            // back, a deep copy of the master gets one copied row per child, each pointing at the
            // child's Id. Example: a row for category 10 whose children are 11 and 12 adds one
            // copy holding rows for 11 and 12; the original master with its row for 10 is added
            // afterwards.
            foreach (var categoryDetail in categoryDetails)
            {
                var childCategorys = IocService.DBOperaion<IBaseDataBLL, List<ProductCategoryEntity>>(DatabaseOperationEnum.GetChildProductCategoryEntityById, categoryDetail.ProjectProductCategoryId);
                if (childCategorys != null && childCategorys.Count > 0)
                {
                    var childDetails = new List<ProjectProductCategoryEntity>();
                    // The copy is taken after the parent rows were assigned above, so its detail
                    // list is replaced below rather than merged.
                    var copyMaster = ExtensionLibrary.DeepCopy<ProjectMasterEntity>(projectMaster);
                    foreach (var childCategory in childCategorys)
                    {
                        var copyDetail = ExtensionLibrary.DeepCopy<ProjectProductCategoryEntity>(categoryDetail);
                        copyDetail.ProjectProductCategoryId = childCategory.Id;
                        childDetails.Add(copyDetail);
                    }

                    if (promotionName.Equals("Discount"))
                    {
                        copyMaster.Discount.CategoreyDiscountDetail = childDetails;
                    }
                    else if (promotionName.Equals("BuyFull"))
                    {
                        copyMaster.BuyFull.CategoreySalesPromotionDetail = childDetails;
                    }
                    else if (promotionName.Equals("FullReduction"))
                    {
                        copyMaster.FullReduction.CategoreySalesPromotionDetail = childDetails;
                    }
                    else if (promotionName.Equals("BuyGift"))
                    {
                        copyMaster.BuyGift.CategoreySalesPromotionDetail = childDetails;
                    }
                    else if (promotionName.Equals("Coupon"))
                    {
                        copyMaster.Coupon.CategoreySalesPromotionDetail = childDetails;
                    }
                    else if (promotionName.Equals("BuyFree"))
                    {
                        copyMaster.BuyFree.CategoreySalesPromotionDetail = childDetails;
                    }
                    else if (promotionName.Equals("Combination"))
                    {
                        copyMaster.Combination.CategoreySalesPromotionDetail = childDetails;
                    }
                    // Copies go in before the original master, one per category row that has
                    // children.
                    categorySalesPromotion.Add(copyMaster);
                }
            }
            // The original master, carrying the parent-level rows, is added last in every case.
            categorySalesPromotion.Add(projectMaster);
        }

        /// <summary>
        /// 价格体系数据处理
        /// </summary>
        /// <returns></returns>
        public static void ProjectDataHandle(List<object> baseDatas)
        {
            // Without a List<ProjectMasterEntity> the method does nothing, and the promotion
            // caches from the previous call stay as they were.
            var projectDatas = baseDatas.Find(m => m is List<ProjectMasterEntity>) as List<ProjectMasterEntity>;
            if (projectDatas != null)
            {
                // Each related list is taken from baseDatas and removed from it; a missing list
                // becomes an empty one, and removing that new empty list has no effect.
                var memberMasterDatas = baseDatas.Find(m => m is List<ProjectMemberCardTypeLevelEntity>) as List<ProjectMemberCardTypeLevelEntity> ?? new List<ProjectMemberCardTypeLevelEntity>();
                baseDatas.Remove(memberMasterDatas);

                var categoryDatas = baseDatas.Find(m => m is List<ProjectProductCategoryEntity>) as List<ProjectProductCategoryEntity> ?? new List<ProjectProductCategoryEntity>();
                baseDatas.Remove(categoryDatas);

                var brandDatas = baseDatas.Find(m => m is List<ProjectProductBrandEntity>) as List<ProjectProductBrandEntity> ?? new List<ProjectProductBrandEntity>();
                baseDatas.Remove(brandDatas);

                var specialPriceDatas = baseDatas.Find(m => m is List<ProjectMaster4SpecialPriceEntity>) as List<ProjectMaster4SpecialPriceEntity> ?? new List<ProjectMaster4SpecialPriceEntity>();
                baseDatas.Remove(specialPriceDatas);

                var standardSpecialDatas = baseDatas.Find(m => m is List<ProjectProductStandard4SpecialPriceEntity>) as List<ProjectProductStandard4SpecialPriceEntity> ?? new List<ProjectProductStandard4SpecialPriceEntity>();
                baseDatas.Remove(standardSpecialDatas);

                var standardLadderQtyDatas = baseDatas.Find(m => m is List<ProjectProductStandard4SpecialPriceLadderQtyEntity>) as List<ProjectProductStandard4SpecialPriceLadderQtyEntity> ?? new List<ProjectProductStandard4SpecialPriceLadderQtyEntity>();
                baseDatas.Remove(standardLadderQtyDatas);

                // Each promotion cache is reset to a new empty list before it is filled, so every
                // call rebuilds the caches from scratch.
                CommonBasicData.StandardSpecialPrices = new List<ProjectMasterEntity>();
                var discountDatas = baseDatas.Find(m => m is List<ProjectMaster4DiscountEntity>) as List<ProjectMaster4DiscountEntity> ?? new List<ProjectMaster4DiscountEntity>();
                baseDatas.Remove(discountDatas);

                var discountStandardDatas = baseDatas.Find(m => m is List<ProjectProductStandard4DiscountEntity>) as List<ProjectProductStandard4DiscountEntity> ?? new List<ProjectProductStandard4DiscountEntity>();
                baseDatas.Remove(discountStandardDatas);

                CommonBasicData.StandardDiscounts = new List<ProjectMasterEntity>();
                CommonBasicData.CategoryDiscounts = new List<ProjectMasterEntity>();
                CommonBasicData.BrandDiscounts = new List<ProjectMasterEntity>();
                // The buy-full and full-reduction lists here and below are read but not removed,
                // so they stay in baseDatas after this call.
                var buyFullDatas = baseDatas.Find(m => m is List<ProjectMaster4BuyFullEntity>) as List<ProjectMaster4BuyFullEntity> ?? new List<ProjectMaster4BuyFullEntity>();
                var buyFullStandardDatas = baseDatas.Find(m => m is List<ProjectProductStandard4BuyFullEntity>) as List<ProjectProductStandard4BuyFullEntity> ?? new List<ProjectProductStandard4BuyFullEntity>();
                CommonBasicData.BuyFullStandardSalesPromotion = new List<ProjectMasterEntity>();
                CommonBasicData.BuyFullCategorySalesPromotion = new List<ProjectMasterEntity>();
                CommonBasicData.BuyFullBrandSalesPromotion = new List<ProjectMasterEntity>();

                var fullReductionDatas = baseDatas.Find(m => m is List<ProjectMaster4FullReductionEntity>) as List<ProjectMaster4FullReductionEntity> ?? new List<ProjectMaster4FullReductionEntity>();
                var fullReductionStandardDatas = baseDatas.Find(m => m is List<ProjectProductStandard4FullReductionEntity>) as List<ProjectProductStandard4FullReductionEntity> ?? new List<ProjectProductStandard4FullReductionEntity>();

                CommonBasicData.FullReductionStandardSalesPromotion = new List<ProjectMasterEntity>();
                CommonBasicData.FullReductionCategorySalesPromotion = new List<ProjectMasterEntity>();
                CommonBasicData.FullReductionBrandSalesPromotion = new List<ProjectMasterEntity>();

                var n2SpecialDatas = baseDatas.Find(m => m is List<ProjectMaster4N2SpecialPriceEntity>) as List<ProjectMaster4N2SpecialPriceEntity> ?? new List<ProjectMaster4N2SpecialPriceEntity>();
                baseDatas.Remove(n2SpecialDatas);

                var n2StandardSpecialDatas = baseDatas.Find(m => m is List<ProjectProductStandard4N2SpecialPriceEntity>) as List<ProjectProductStandard4N2SpecialPriceEntity> ?? new List<ProjectProductStandard4N2SpecialPriceEntity>();
                baseDatas.Remove(n2StandardSpecialDatas);

                CommonBasicData.StandardN2SpecialPrices = new List<ProjectMasterEntity>();
                var buyGiftDatas = baseDatas.Find(m => m is List<ProjectMaster4BuyGiftsEntity>) as List<ProjectMaster4BuyGiftsEntity> ?? new List<ProjectMaster4BuyGiftsEntity>();
                baseDatas.Remove(buyGiftDatas);

                var buyGiftStandardDatas = baseDatas.Find(m => m is List<ProjectProductStandard4BuyGiftsEntity>) as List<ProjectProductStandard4BuyGiftsEntity> ?? new List<ProjectProductStandard4BuyGiftsEntity>();
                baseDatas.Remove(buyGiftStandardDatas);

                CommonBasicData.BuyGiftStandardSalesPromotion = new List<ProjectMasterEntity>();
                CommonBasicData.BuyGiftCategorySalesPromotion = new List<ProjectMasterEntity>();
                CommonBasicData.BuyGiftBrandSalesPromotion = new List<ProjectMasterEntity>();
                var combinationDatas = baseDatas.Find(m => m is List<ProjectMaster4CombinationEntity>) as List<ProjectMaster4CombinationEntity> ?? new List<ProjectMaster4CombinationEntity>();
                baseDatas.Remove(combinationDatas);

                CommonBasicData.CombinationSalesPromotion = new List<ProjectMasterEntity>();
                CommonBasicData.CombinationCategorySalesPromotion = new List<ProjectMasterEntity>();
                CommonBasicData.CombinationBrandSalesSalesPromotion = new List<ProjectMasterEntity>();
                var couponGiftsDatas = baseDatas.Find(m => m is List<ProjectMaster4CouponGiftsEntity>) as List<ProjectMaster4CouponGiftsEntity> ?? new List<ProjectMaster4CouponGiftsEntity>();
                baseDatas.Remove(couponGiftsDatas);

                var couponStandardDatas = baseDatas.Find(m => m is List<ProjectProductStandard4CouponGiftsEntity>) as List<ProjectProductStandard4CouponGiftsEntity> ?? new List<ProjectProductStandard4CouponGiftsEntity>();
                baseDatas.Remove(couponStandardDatas);

                CommonBasicData.CouponSalesPromotion = new List<ProjectMasterEntity>();
                CommonBasicData.CouponCategorySalesPromotion = new List<ProjectMasterEntity>();
                CommonBasicData.CouponBrandSalesPromotion = new List<ProjectMasterEntity>();

                var buyFreeDatas = baseDatas.Find(m => m is List<ProjectMaster4BuyFreeEntity>) as List<ProjectMaster4BuyFreeEntity> ?? new List<ProjectMaster4BuyFreeEntity>();
                baseDatas.Remove(buyFreeDatas);

                var buyFreeStandardDatas = baseDatas.Find(m => m is List<ProjectProductStandard4BuyFreeEntity>) as List<ProjectProductStandard4BuyFreeEntity> ?? new List<ProjectProductStandard4BuyFreeEntity>();
                baseDatas.Remove(buyFreeStandardDatas);

                CommonBasicData.BuyFreeStandardSalesPromotion = new List<ProjectMasterEntity>();
                CommonBasicData.BuyFreeCategorySalesPromotion = new List<ProjectMasterEntity>();
                CommonBasicData.BuyFreeBrandSalesPromotion = new List<ProjectMasterEntity>();

                // Projects are dispatched on ProjectType 1 to 9; any other value only gets its
                // member rows. Detail rows are removed from their pools as they are attached, so a
                // row matched by one project is not found by a later one.
                foreach (var pMaster in projectDatas)
                {
                    // id is the same object as pMaster; it exists because a foreach iteration
                    // variable cannot be passed by ref to the helpers.
                    var id = pMaster;
                    // Member card rows are filtered but not removed, so the full pool is searched
                    // for each project.
                    pMaster.MemberMaster = memberMasterDatas.FindAll(m => m.ProjectId == pMaster.Id);
                    switch (pMaster.ProjectType)
                    {
                        //特价
                        case 1:
                            // A type-1 project enters StandardSpecialPrices only when a
                            // special-price record with the same Id exists.
                            pMaster.Special = specialPriceDatas.Find(s => s.Id == pMaster.Id);
                            if (pMaster.Special != null)
                            {
                                pMaster.Special.SpecialDetail = standardSpecialDatas.FindAll(standard => standard.ProjectId == pMaster.Special.Id);
                                standardSpecialDatas.RemoveAll(standard => standard.ProjectId == pMaster.Special.Id);
                                if (pMaster.Special.SpecialDetail?.Any() == true)
                                {
                                    foreach (var special in pMaster.Special.SpecialDetail)
                                    {
                                        // Ladder quantity rows are matched on the detail's own Id,
                                        // not the project Id, and are removed once attached.
                                        special.LadderQtyList = standardLadderQtyDatas.FindAll(l => l.StandardSpecialPriceId == special.Id) ?? new List<ProjectProductStandard4SpecialPriceLadderQtyEntity>();
                                        standardLadderQtyDatas.RemoveAll(l => l.StandardSpecialPriceId == special.Id);
                                    }
                                }
                                CommonBasicData.StandardSpecialPrices.Add(pMaster);
                            }
                            break;
                        //折扣
                        case 2:
                            // Routing used here and in cases 3, 4, 5, 8 and 9: a brand-based
                            // promotion goes to the brand list; otherwise one limited to product
                            // categories goes to the category list; anything else, including
                            // all-product promotions, takes its standard rows and goes to the
                            // standard list.
                            pMaster.Discount = discountDatas.Find(d => d.Id == pMaster.Id);
                            if (pMaster.Discount != null)
                            {
                                if (!pMaster.Discount.IsSetBrand)
                                {
                                    // IsAllProduct takes priority over IsSetProductCategory, so an
                                    // all-product promotion never uses category rows even when
                                    // categories are set.
                                    if (!pMaster.Discount.IsAllProduct && pMaster.Discount.IsSetProductCategory)
                                    {
                                        // The local holds the same list object as the cache, so
                                        // the helper's additions land in
                                        // CommonBasicData.CategoryDiscounts.
                                        var categoryDiscounts = CommonBasicData.CategoryDiscounts;
                                        SetCategorySalesPromotion<ProjectMaster4DiscountEntity>(categoryDatas, pMaster.Discount.Id, ref id, ref categoryDiscounts);
                                    }
                                    else
                                    {
                                        pMaster.Discount.DiscountDetail = discountStandardDatas.FindAll(standard => standard.ProjectId == pMaster.Discount.Id);
                                        discountStandardDatas.RemoveAll(standard => standard.ProjectId == pMaster.Discount.Id);
                                        CommonBasicData.StandardDiscounts.Add(pMaster);
                                    }
                                }
                                else
                                {
                                    var brandDiscounts = CommonBasicData.BrandDiscounts;
                                    SetBrandSalesPromotion<ProjectMaster4DiscountEntity>(brandDatas, pMaster.Discount.Id, ref id, ref brandDiscounts);
                                }
                            }
                            break;
                        //买满
                        case 3:
                            pMaster.BuyFull = buyFullDatas.Find(d => d.Id == pMaster.Id);
                            if (pMaster.BuyFull != null)
                            {
                                if (!pMaster.BuyFull.IsSetBrand)
                                {
                                    if (!pMaster.BuyFull.IsAllProduct && pMaster.BuyFull.IsSetProductCategory)
                                    {
                                        var buyFullCategorys = CommonBasicData.BuyFullCategorySalesPromotion;
                                        SetCategorySalesPromotion<ProjectMaster4BuyFullEntity>(categoryDatas, pMaster.BuyFull.Id, ref id, ref buyFullCategorys);
                                    }
                                    else
                                    {
                                        pMaster.BuyFull.SalesPromotionDetail = buyFullStandardDatas.FindAll(standard => standard.ProjectId == pMaster.BuyFull.Id);
                                        buyFullStandardDatas.RemoveAll(standard => standard.ProjectId == pMaster.BuyFull.Id);
                                        CommonBasicData.BuyFullStandardSalesPromotion.Add(pMaster);
                                    }
                                }
                                else
                                {
                                    var buyFullBrands = CommonBasicData.BuyFullBrandSalesPromotion;
                                    SetBrandSalesPromotion<ProjectMaster4BuyFullEntity>(brandDatas, pMaster.BuyFull.Id, ref id, ref buyFullBrands);
                                }
                            }
                            break;
                        case 4:
                            // Case 4 follows the same routing as the discount case and fills the
                            // full-reduction lists.
                            pMaster.FullReduction = fullReductionDatas.Find(d => d.Id == pMaster.Id);
                            if (pMaster.FullReduction != null)
                            {
                                if (!pMaster.FullReduction.IsSetBrand)
                                {
                                    if (!pMaster.FullReduction.IsAllProduct && pMaster.FullReduction.IsSetProductCategory)
                                    {
                                        var fullReductionCategorys = CommonBasicData.FullReductionCategorySalesPromotion;
                                        SetCategorySalesPromotion<ProjectMaster4FullReductionEntity>(categoryDatas, pMaster.FullReduction.Id, ref id, ref fullReductionCategorys);
                                    }
                                    else
                                    {
                                        pMaster.FullReduction.SalesPromotionDetail = fullReductionStandardDatas.FindAll(standard => standard.ProjectId == pMaster.FullReduction.Id);
                                        fullReductionStandardDatas.RemoveAll(standard => standard.ProjectId == pMaster.FullReduction.Id);
                                        CommonBasicData.FullReductionStandardSalesPromotion.Add(pMaster);
                                    }
                                }
                                else
                                {
                                    var fullReductionBrands = CommonBasicData.FullReductionBrandSalesPromotion;
                                    SetBrandSalesPromotion<ProjectMaster4FullReductionEntity>(brandDatas, pMaster.FullReduction.Id, ref id, ref fullReductionBrands);
                                }
                            }
                            break;
                        //买赠
                        case 5:
                            pMaster.BuyGift = buyGiftDatas.Find(d => d.Id == pMaster.Id);
                            if (pMaster.BuyGift != null)
                            {
                                if (!pMaster.BuyGift.IsSetBrand)
                                {
                                    if (!pMaster.BuyGift.IsAllProduct && pMaster.BuyGift.IsSetProductCategory)
                                    {
                                        var buyGiftCategorys = CommonBasicData.BuyGiftCategorySalesPromotion;
                                        SetCategorySalesPromotion<ProjectMaster4BuyGiftsEntity>(categoryDatas, pMaster.BuyGift.Id, ref id, ref buyGiftCategorys);
                                    }
                                    else
                                    {
                                        pMaster.BuyGift.SalesPromotionDetail = buyGiftStandardDatas.FindAll(standard => standard.ProjectId == pMaster.BuyGift.Id);
                                        buyGiftStandardDatas.RemoveAll(standard => standard.ProjectId == pMaster.BuyGift.Id);
                                        CommonBasicData.BuyGiftStandardSalesPromotion.Add(pMaster);
                                    }
                                }
                                else
                                {
                                    var buyGiftBrands = CommonBasicData.BuyGiftBrandSalesPromotion;
                                    SetBrandSalesPromotion<ProjectMaster4BuyGiftsEntity>(brandDatas, pMaster.BuyGift.Id, ref id, ref buyGiftBrands);
                                }
                            }
                            break;
                        //N2特价
                        case 6:
                            // N2 special prices, like plain special prices, are not split by brand
                            // or category; all their rows are standard rows.
                            pMaster.N2Special = n2SpecialDatas.Find(s => s.Id == pMaster.Id);
                            if (pMaster.N2Special != null)
                            {
                                pMaster.N2Special.SpecialDetail = n2StandardSpecialDatas.FindAll(standard => standard.ProjectId == pMaster.N2Special.Id);
                                n2StandardSpecialDatas.RemoveAll(standard => standard.ProjectId == pMaster.N2Special.Id);

                                CommonBasicData.StandardN2SpecialPrices.Add(pMaster);
                            }
                            break;
                        //组合销售
                        case 7:
                            pMaster.Combination = combinationDatas.Find(d => d.Id == pMaster.Id);
                            if (pMaster.Combination != null)
                            {
                                if (!pMaster.Combination.IsSetBrand)
                                {
                                    if (!pMaster.Combination.IsAllProduct && pMaster.Combination.IsSetProductCategory)
                                    {
                                        var combinationCategorys = CommonBasicData.CombinationCategorySalesPromotion;
                                        // DetailType is set on id, which is pMaster, before the
                                        // helper runs, so the deep copies made for child
                                        // categories carry Categorys too.
                                        id.Combination.DetailType = "Categorys";
                                        SetCategorySalesPromotion<ProjectMaster4CombinationEntity>(categoryDatas, pMaster.Combination.Id, ref id, ref combinationCategorys);
                                    }
                                    else
                                    {
                                        // The standard-based combination needs current prices.
                                        // Each detail's stored RetailPrice is overwritten with the
                                        // price of the matching product standard, and a detail
                                        // with no match keeps its old price.
                                        var psIds = pMaster.Combination.ProjectMaster4CombinationDetailList.Select(c => c.ProductStandardId).ToList();
                                        var queryProductStandards = IocService.DBOperaion<IBaseDataBLL, List<ProductStandardEntity>>(DatabaseOperationEnum.GetStandardsByStandardId, psIds);
                                        var detailList = pMaster.Combination.ProjectMaster4CombinationDetailList;
                                        foreach (var s in detailList)
                                        {
                                            var ps = queryProductStandards.Find(ds => ds.Id == s.ProductStandardId);
                                            if (ps != null)
                                            {
                                                s.RetailPrice = ps.RetailPrice;
                                            }
                                        }
                                        // Example: details priced 10 × 2 and 5 × 1 give cost 25.
                                        // Type 1 subtracts a fixed amount, so a value of 8 yields
                                        // 17. Type 2 treats the value as a percentage cut, so 20
                                        // gives cutMoney 5 and a result of 20. Any other Type
                                        // leaves DiscountTotal at 0.
                                        var cost = detailList.Sum(s => s.RetailPrice * s.Qty);
                                        decimal someMoney = 0;
                                        switch (pMaster.Combination.Type)
                                        {
                                            case 1:
                                                someMoney = cost - pMaster.Combination.SpecialPriceOrDiscount;
                                                break;
                                            case 2:
                                                var cutMoney = cost * pMaster.Combination.SpecialPriceOrDiscount / 100;
                                                someMoney = cost - cutMoney;
                                                break;
                                        }
                                        // DiscountTotal is computed only on this standard path;
                                        // category and brand combinations keep whatever value they
                                        // were loaded with.
                                        pMaster.Combination.DiscountTotal = someMoney;
                                        pMaster.Combination.DetailType = "Standards";
                                        CommonBasicData.CombinationSalesPromotion.Add(pMaster);
                                    }
                                }
                                else
                                {
                                    var combinationBrands = CommonBasicData.CombinationBrandSalesSalesPromotion;
                                    // The brand path labels the combination Brand before handing
                                    // it to the brand helper, so the stored master carries that
                                    // label.
                                    id.Combination.DetailType = "Brand";
                                    SetBrandSalesPromotion<ProjectMaster4CombinationEntity>(brandDatas, pMaster.Combination.Id, ref id, ref combinationBrands);
                                }
                            }
                            break;
                        //消费赠券
                        case 8:
                            // Case 8 follows the same routing and fills the coupon lists.
                            pMaster.Coupon = couponGiftsDatas.Find(d => d.Id == pMaster.Id);
                            if (pMaster.Coupon != null)
                            {
                                if (!pMaster.Coupon.IsSetBrand)
                                {
                                    if (!pMaster.Coupon.IsAllProduct && pMaster.Coupon.IsSetProductCategory)
                                    {
                                        var couponCategorys = CommonBasicData.CouponCategorySalesPromotion;
                                        SetCategorySalesPromotion<ProjectMaster4CouponGiftsEntity>(categoryDatas, pMaster.Coupon.Id, ref id, ref couponCategorys);
                                    }
                                    else
                                    {
                                        pMaster.Coupon.SalesPromotionDetail = couponStandardDatas.FindAll(standard => standard.ProjectId == pMaster.Coupon.Id);
                                        buyFullStandardDatas.RemoveAll(standard => standard.ProjectId == pMaster.Coupon.Id);
                                        CommonBasicData.CouponSalesPromotion.Add(pMaster);
                                    }
                                }
                                else
                                {
                                    var couponBrands = CommonBasicData.CouponBrandSalesPromotion;
                                    SetBrandSalesPromotion<ProjectMaster4CouponGiftsEntity>(brandDatas, pMaster.Coupon.Id, ref id, ref couponBrands);
                                }
                            }
                            break;
                        //买免
                        case 9:
                            // Case 9 follows the same routing and fills the buy-free lists.
                            pMaster.BuyFree = buyFreeDatas.Find(d => d.Id == pMaster.Id);
                            if (pMaster.BuyFree != null)
                            {
                                if (!pMaster.BuyFree.IsSetBrand)
                                {
                                    if (!pMaster.BuyFree.IsAllProduct && pMaster.BuyFree.IsSetProductCategory)
                                    {
                                        var buyFreeCategorys = CommonBasicData.BuyFreeCategorySalesPromotion;
                                        SetCategorySalesPromotion<ProjectMaster4BuyFreeEntity>(categoryDatas, pMaster.BuyFree.Id, ref id, ref buyFreeCategorys);
                                    }
                                    else
                                    {
                                        pMaster.BuyFree.SalesPromotionDetail = buyFreeStandardDatas.FindAll(standard => standard.ProjectId == pMaster.BuyFree.Id);
                                        buyFreeStandardDatas.RemoveAll(standard => standard.ProjectId == pMaster.BuyFree.Id);
                                        CommonBasicData.BuyFreeStandardSalesPromotion.Add(pMaster);
                                    }
                                }
                                else
                                {
                                    var buyFreeBrands = CommonBasicData.BuyFreeBrandSalesPromotion;
                                    SetBrandSalesPromotion<ProjectMaster4BuyFreeEntity>(brandDatas, pMaster.BuyFree.Id, ref id, ref buyFreeBrands);
                                }
                            }
                            break;
                    }
                }

                // Standard combinations are ordered by DiscountTotal from highest to lowest; with
                // the 17 and 20 from the example above, the project with 20 comes first. The
                // category and brand combination lists keep insertion order.
                if (CommonBasicData.CombinationSalesPromotion.Count > 0)
                {
                    CommonBasicData.CombinationSalesPromotion = CommonBasicData.CombinationSalesPromotion.OrderByDescending(c => c.Combination.DiscountTotal).ToList();
                }
                //移除价格体系
                baseDatas.Remove(projectDatas);
            }
        }

        /// <summary>
        /// 支付方式数据处理
        /// </summary>
        /// <returns></returns>
        public static void PaymentWayDataHandle(List<object> baseDatas)
        {
            // Each special payment way is picked out by its exact Code; an absent code leaves the
            // matching field null.
            var paymentWayDatas = baseDatas.Find(p => p is List<PaymentWayEntity>) as List<PaymentWayEntity>;
            CommonBasicData.GotRidOfPaymentWay = paymentWayDatas.Find(p => p.Code.Equals("YH001"));
            CommonBasicData.DiscountPaymentWay = paymentWayDatas.Find(p => p.Code.Equals("YH002"));
            CommonBasicData.LargessPaymentWay = paymentWayDatas.Find(p => p.Code.Equals("YH003"));
            CommonBasicData.FreeOrderPaymentWay = paymentWayDatas.Find(p => p.Code.Equals("YH005"));

            CommonBasicData.CouponPaymentWay = paymentWayDatas.Find(p => p.Code.Equals("YH004"));
            CommonBasicData.GiftCardPaymentWay = paymentWayDatas.Find(p => p.Code.Equals("YH007"));

            CommonBasicData.MemberPaymentWay = paymentWayDatas.Find(p => p.Code.Equals("00003"));
            CommonBasicData.PointPaymentWay = paymentWayDatas.Find(p => p.Code.Equals("00004"));
            CommonBasicData.VeltaTroPaymentWay = paymentWayDatas.Find(p => p.Code.Equals("00002"));
            CommonBasicData.CashPaymentWay = paymentWayDatas.Find(p => p.Code.Equals("00001"));
            CommonBasicData.WouldPaymentWay = paymentWayDatas.Find(p => p.Code.Equals("YS005"));

            CommonBasicData.MemberCreditPaymentWay = paymentWayDatas.Find(p => p.Code.Equals("PS00005"));

            CommonBasicData.HXJFPaymentWay = paymentWayDatas.Find(p => p.Code.Equals("PS00006"));

            // Coupon and gift card get the largest possible Sort, so the ordering below puts them
            // after every other payment way.
            if (CommonBasicData.CouponPaymentWay != null)
            {
                CommonBasicData.CouponPaymentWay.Sort = long.MaxValue;
            }

            if (CommonBasicData.GiftCardPaymentWay != null)
            {
                CommonBasicData.GiftCardPaymentWay.Sort = long.MaxValue;
            }
            //移除结算方式
            baseDatas.Remove(paymentWayDatas);

            // OrderBy is stable, so ways with equal Sort keep their loaded order; the coupon and
            // gift card, both at long.MaxValue, keep their relative order at the end.
            CommonBasicData.PaymentWays = paymentWayDatas.OrderBy(p => p.Sort).ToList();
            // The removed way stays reachable through HXJFPaymentWay; only the displayed list
            // loses it.
            if (CommonBasicData.HXJFPaymentWay != null)
            {
                //隐藏汇学积分
                CommonBasicData.PaymentWays.Remove(CommonBasicData.HXJFPaymentWay);
            }
        }

        /// <summary>
        /// 传秤特价数据处理
        /// </summary>
        public static void HandleTransmitSpecialDatas()
        {
            // The list is rebuilt on every call and stays empty when TransmitSpecial is off.
            CommonBasicData.TransmitSpecialStandards.Clear();
            if (CommonBasicData.AppConfig.TransmitSpecial)
            {
                foreach (var master in CommonBasicData.StandardSpecialPrices)
                {
                    // Reads StandardSpecialPrices as ProjectDataHandle last left them; only
                    // masters accepted by BusinessDataCalculate.CheckProjectMaster that also have
                    // detail rows contribute.
                    if (BusinessDataCalculate.CheckProjectMaster(master) && master.Special.SpecialDetail != null)
                    {
                        for (int i = 0; i < master.Special.SpecialDetail.Count; i++)
                        {
                            var detail = master.Special.SpecialDetail[i];
                            // Each detail becomes a standard carrying only its Id and the
                            // promotion price in RetailPrice; a standard listed in several
                            // accepted specials appears once per detail.
                            CommonBasicData.TransmitSpecialStandards.Add(new ProductStandardEntity { Id = detail.ProductStandardId, RetailPrice = detail.ProjectPrice });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 商品数据处理
        /// </summary>
        /// <param name="baseDatas"></param>
        public static void ProductDataHandle(List<object> baseDatas)
        {
            //询KSSY快速商品
            var kssyProductDetail = IocService.DBOperaion<IBaseDataBLL, ProductDetailEntity>(DatabaseOperationEnum.GetProductDetailByProductCode, "kssy", false);
            // The product looked up by code kssy is optional. When present, its first standard and
            // first bar code are used, so it needs at least one of each.
            if (kssyProductDetail != null)
            {
                CommonBasicData.KSSYProductDetail = BusinessDataCalculate.CreateProductDetail(
                    kssyProductDetail.Category,
                    kssyProductDetail.Product,
                    kssyProductDetail.Standards.First(),
                    kssyProductDetail.BarCodes.First());
            }

            // Runs before the product caches are reloaded, using the special prices
            // ProjectDataHandle built.
            HandleTransmitSpecialDatas();

            //品牌
            CommonBasicData.ProductBrands = baseDatas.Find(b => b is List<ProductBrandEntity>) as List<ProductBrandEntity>;
            // Evaluated before the categories are reloaded. It is true only when no categories
            // were cached earlier, so the background queries run on a first load and not on later
            // refreshes.
            var pretreatment = CommonBasicData.ProductCategorys == null || !(CommonBasicData.ProductCategorys.Count > 0);
            //类别
            CommonBasicData.ProductCategorys = IocService.DBOperaion<IBaseDataBLL, List<ProductCategoryEntity>>(DatabaseOperationEnum.GetHaveProductCategorys, true);

            //商品
            Task.Run(() =>
            {
                // This body runs on the thread pool and is not awaited, so the method goes on and
                // may raise the completion event before these queries finish.
                if (pretreatment)
                {
                    // Falls back to a new empty category when the reloaded list is null or empty.
                    ProductCategoryEntity category = new ProductCategoryEntity();
                    if (CommonBasicData.ProductCategorys != null && CommonBasicData.ProductCategorys.Count > 0)
                    {
                        category = CommonBasicData.ProductCategorys[0];
                    }

                    // The return values of the queries below are discarded; the calls matter only
                    // for whatever effect they have in the data layer.
                    var keywords = "@#$%^&";
                    IocService.DBOperaion<IBaseDataBLL, List<ProductDetailEntity>>(DatabaseOperationEnum.GetProductDetailByBarCode, keywords, false);

                    var inputEntity = new SelectProductKeywordInput { Category = category, Keywords = keywords, IsBusinessScope = false };

                    IocService.DBOperaion<IBaseDataBLL, int>(DatabaseOperationEnum.GetProductBriefInfoCountByKeywords, inputEntity);
                    // MaxResultCount is set after the count query and before the listing query, so
                    // only the listing is limited to one result.
                    inputEntity.MaxResultCount = 1;
                    IocService.DBOperaion<IBaseDataBLL, List<ProductBriefInfoEntity>>(DatabaseOperationEnum.GetProductBriefInfoByKeywords, inputEntity);
                    IocService.DBOperaion<IBaseDataBLL, List<ProductStandardEntity>>(DatabaseOperationEnum.GetStandardsByCategoryId, category, keywords, false, 0, 1);
                }
            });

            // Handlers receive a null sender and null EventArgs and must not rely on either.
            BasicDataHandleCompleted?.Invoke(null, null);
        }
    }
}
